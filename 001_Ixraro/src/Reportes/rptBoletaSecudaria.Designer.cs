namespace Ixraro.Reportes {
    partial class rptBoletaSecudaria {

        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblCiclo_escolar = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m9b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m9b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m9b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m9b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m9b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m9p = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8p = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEscuela1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProm_letra = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProm_num = new DevExpress.XtraReports.UI.XRLabel();
            this.ab5 = new DevExpress.XtraReports.UI.XRLabel();
            this.ab4 = new DevExpress.XtraReports.UI.XRLabel();
            this.ab1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ab2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ab3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m7p = new DevExpress.XtraReports.UI.XRLabel();
            this.m6p = new DevExpress.XtraReports.UI.XRLabel();
            this.m5p = new DevExpress.XtraReports.UI.XRLabel();
            this.m4p = new DevExpress.XtraReports.UI.XRLabel();
            this.m3p = new DevExpress.XtraReports.UI.XRLabel();
            this.m2p = new DevExpress.XtraReports.UI.XRLabel();
            this.m1p = new DevExpress.XtraReports.UI.XRLabel();
            this.m7b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m7b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m7b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m7b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m7b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDia = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAnio = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLugar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDirector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTurno = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrupo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCurp = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAp_mat = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAp_pat = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNombre = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEscuela = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClave = new DevExpress.XtraReports.UI.XRLabel();
            this.DataSet = new System.Data.DataSet();
            this.tlbCalificaciones = new System.Data.DataTable();
            this.col_bim1 = new System.Data.DataColumn();
            this.col_bim2 = new System.Data.DataColumn();
            this.col_bim3 = new System.Data.DataColumn();
            this.col_bim4 = new System.Data.DataColumn();
            this.col_bim5 = new System.Data.DataColumn();
            this.promedio = new System.Data.DataColumn();
            this.lbClave = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlbCalificaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbClave,
            this.lblCiclo_escolar,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.m9b1,
            this.m9b2,
            this.m9b3,
            this.m9b4,
            this.m9b5,
            this.m9p,
            this.m8b1,
            this.m8b2,
            this.m8b3,
            this.m8b4,
            this.m8b5,
            this.m8p,
            this.lblEscuela1,
            this.lblProm_letra,
            this.lblProm_num,
            this.ab5,
            this.ab4,
            this.ab1,
            this.ab2,
            this.ab3,
            this.m7p,
            this.m6p,
            this.m5p,
            this.m4p,
            this.m3p,
            this.m2p,
            this.m1p,
            this.m7b5,
            this.m6b5,
            this.m5b5,
            this.m4b5,
            this.m3b5,
            this.m2b5,
            this.m1b5,
            this.m7b4,
            this.m6b4,
            this.m5b4,
            this.m4b4,
            this.m3b4,
            this.m2b4,
            this.m1b4,
            this.m7b3,
            this.m6b3,
            this.m5b3,
            this.m4b3,
            this.m3b3,
            this.m2b3,
            this.m1b3,
            this.m7b2,
            this.m6b2,
            this.m5b2,
            this.m4b2,
            this.m3b2,
            this.m2b2,
            this.m1b2,
            this.m6b1,
            this.m7b1,
            this.m5b1,
            this.m4b1,
            this.m3b1,
            this.m2b1,
            this.m1b1,
            this.lblDia,
            this.lblMes,
            this.lblAnio,
            this.lblLugar,
            this.lblDirector,
            this.lblTurno,
            this.lblGrupo,
            this.lblCurp,
            this.lblAp_mat,
            this.lblAp_pat,
            this.lblNombre,
            this.lblEscuela,
            this.lblClave});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2169F;
            this.Detail.Name = "Detail";
            // 
            // lblCiclo_escolar
            // 
            this.lblCiclo_escolar.Dpi = 254F;
            this.lblCiclo_escolar.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCiclo_escolar.LocationFloat = new DevExpress.Utils.PointFloat(826F, 235F);
            this.lblCiclo_escolar.LockedInUserDesigner = true;
            this.lblCiclo_escolar.Name = "lblCiclo_escolar";
            this.lblCiclo_escolar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCiclo_escolar.SizeF = new System.Drawing.SizeF(191F, 43F);
            this.lblCiclo_escolar.StylePriority.UseFont = false;
            this.lblCiclo_escolar.Text = "2009-2010";
            this.lblCiclo_escolar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1249F, 1040F);
            this.xrLabel3.LockedInUserDesigner = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(593F, 42F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "CHIAPAS, ESPACIO Y TIEMPO";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1249F, 955F);
            this.xrLabel2.LockedInUserDesigner = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(488F, 43F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "DANZA";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1249F, 870F);
            this.xrLabel1.LockedInUserDesigner = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(488F, 43F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "INFORMATICA";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m9b1
            // 
            this.m9b1.Dpi = 254F;
            this.m9b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1545F);
            this.m9b1.LockedInUserDesigner = true;
            this.m9b1.Name = "m9b1";
            this.m9b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m9b1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m9b1.Text = "10";
            this.m9b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m9b2
            // 
            this.m9b2.Dpi = 254F;
            this.m9b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1545F);
            this.m9b2.LockedInUserDesigner = true;
            this.m9b2.Name = "m9b2";
            this.m9b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m9b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m9b2.Text = "10";
            this.m9b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m9b3
            // 
            this.m9b3.Dpi = 254F;
            this.m9b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1545F);
            this.m9b3.LockedInUserDesigner = true;
            this.m9b3.Name = "m9b3";
            this.m9b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m9b3.SizeF = new System.Drawing.SizeF(85F, 42F);
            this.m9b3.Text = "10";
            this.m9b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m9b4
            // 
            this.m9b4.Dpi = 254F;
            this.m9b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1545F);
            this.m9b4.LockedInUserDesigner = true;
            this.m9b4.Name = "m9b4";
            this.m9b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m9b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m9b4.Text = "10";
            this.m9b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m9b5
            // 
            this.m9b5.Dpi = 254F;
            this.m9b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1545F);
            this.m9b5.LockedInUserDesigner = true;
            this.m9b5.Name = "m9b5";
            this.m9b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m9b5.SizeF = new System.Drawing.SizeF(85F, 42F);
            this.m9b5.Text = "9";
            this.m9b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m9p
            // 
            this.m9p.Dpi = 254F;
            this.m9p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1545F);
            this.m9p.LockedInUserDesigner = true;
            this.m9p.Name = "m9p";
            this.m9p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m9p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m9p.Text = "9.8";
            this.m9p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m8b1
            // 
            this.m8b1.Dpi = 254F;
            this.m8b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1479F);
            this.m8b1.LockedInUserDesigner = true;
            this.m8b1.Name = "m8b1";
            this.m8b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m8b1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m8b1.Text = "10";
            this.m8b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m8b2
            // 
            this.m8b2.Dpi = 254F;
            this.m8b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1479F);
            this.m8b2.LockedInUserDesigner = true;
            this.m8b2.Name = "m8b2";
            this.m8b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m8b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m8b2.Text = "10";
            this.m8b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m8b3
            // 
            this.m8b3.Dpi = 254F;
            this.m8b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1479F);
            this.m8b3.LockedInUserDesigner = true;
            this.m8b3.Name = "m8b3";
            this.m8b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m8b3.SizeF = new System.Drawing.SizeF(85F, 42F);
            this.m8b3.Text = "10";
            this.m8b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m8b4
            // 
            this.m8b4.Dpi = 254F;
            this.m8b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1479F);
            this.m8b4.LockedInUserDesigner = true;
            this.m8b4.Name = "m8b4";
            this.m8b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m8b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m8b4.Text = "10";
            this.m8b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m8b5
            // 
            this.m8b5.Dpi = 254F;
            this.m8b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1479F);
            this.m8b5.LockedInUserDesigner = true;
            this.m8b5.Name = "m8b5";
            this.m8b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m8b5.SizeF = new System.Drawing.SizeF(85F, 42F);
            this.m8b5.Text = "9";
            this.m8b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m8p
            // 
            this.m8p.Dpi = 254F;
            this.m8p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1479F);
            this.m8p.LockedInUserDesigner = true;
            this.m8p.Name = "m8p";
            this.m8p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m8p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m8p.Text = "9.8";
            this.m8p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblEscuela1
            // 
            this.lblEscuela1.Dpi = 254F;
            this.lblEscuela1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEscuela1.LocationFloat = new DevExpress.Utils.PointFloat(127F, 455F);
            this.lblEscuela1.LockedInUserDesigner = true;
            this.lblEscuela1.Name = "lblEscuela1";
            this.lblEscuela1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEscuela1.SizeF = new System.Drawing.SizeF(401F, 40F);
            this.lblEscuela1.StylePriority.UseFont = false;
            // 
            // lblProm_letra
            // 
            this.lblProm_letra.Dpi = 254F;
            this.lblProm_letra.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProm_letra.LocationFloat = new DevExpress.Utils.PointFloat(1545F, 701F);
            this.lblProm_letra.LockedInUserDesigner = true;
            this.lblProm_letra.Name = "lblProm_letra";
            this.lblProm_letra.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblProm_letra.SizeF = new System.Drawing.SizeF(488F, 43F);
            this.lblProm_letra.StylePriority.UseFont = false;
            this.lblProm_letra.Text = "NUEVE PUNTO TRES";
            this.lblProm_letra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblProm_num
            // 
            this.lblProm_num.Dpi = 254F;
            this.lblProm_num.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProm_num.LocationFloat = new DevExpress.Utils.PointFloat(1408F, 701F);
            this.lblProm_num.LockedInUserDesigner = true;
            this.lblProm_num.Name = "lblProm_num";
            this.lblProm_num.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblProm_num.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.lblProm_num.StylePriority.UseFont = false;
            this.lblProm_num.Text = "9.3";
            this.lblProm_num.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab5
            // 
            this.ab5.Dpi = 254F;
            this.ab5.LocationFloat = new DevExpress.Utils.PointFloat(833F, 1643F);
            this.ab5.LockedInUserDesigner = true;
            this.ab5.Name = "ab5";
            this.ab5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab5.SizeF = new System.Drawing.SizeF(85F, 42F);
            this.ab5.Text = "7";
            this.ab5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab4
            // 
            this.ab4.Dpi = 254F;
            this.ab4.LocationFloat = new DevExpress.Utils.PointFloat(706F, 1643F);
            this.ab4.LockedInUserDesigner = true;
            this.ab4.Name = "ab4";
            this.ab4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.ab4.Text = "-";
            this.ab4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab1
            // 
            this.ab1.Dpi = 254F;
            this.ab1.LocationFloat = new DevExpress.Utils.PointFloat(344F, 1643F);
            this.ab1.LockedInUserDesigner = true;
            this.ab1.Name = "ab1";
            this.ab1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.ab1.Text = "-";
            this.ab1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab2
            // 
            this.ab2.Dpi = 254F;
            this.ab2.LocationFloat = new DevExpress.Utils.PointFloat(468F, 1643F);
            this.ab2.LockedInUserDesigner = true;
            this.ab2.Name = "ab2";
            this.ab2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.ab2.Text = "4";
            this.ab2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab3
            // 
            this.ab3.Dpi = 254F;
            this.ab3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1643F);
            this.ab3.LockedInUserDesigner = true;
            this.ab3.Name = "ab3";
            this.ab3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab3.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.ab3.Text = "-";
            this.ab3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m7p
            // 
            this.m7p.Dpi = 254F;
            this.m7p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1413F);
            this.m7p.LockedInUserDesigner = true;
            this.m7p.Name = "m7p";
            this.m7p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m7p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m7p.Text = "9.8";
            this.m7p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6p
            // 
            this.m6p.Dpi = 254F;
            this.m6p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1347F);
            this.m6p.LockedInUserDesigner = true;
            this.m6p.Name = "m6p";
            this.m6p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m6p.Text = "9.6";
            this.m6p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5p
            // 
            this.m5p.Dpi = 254F;
            this.m5p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1281F);
            this.m5p.LockedInUserDesigner = true;
            this.m5p.Name = "m5p";
            this.m5p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m5p.Text = "9.8";
            this.m5p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4p
            // 
            this.m4p.Dpi = 254F;
            this.m4p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1214F);
            this.m4p.LockedInUserDesigner = true;
            this.m4p.Name = "m4p";
            this.m4p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m4p.Text = "8.8";
            this.m4p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3p
            // 
            this.m3p.Dpi = 254F;
            this.m3p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1148F);
            this.m3p.LockedInUserDesigner = true;
            this.m3p.Name = "m3p";
            this.m3p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3p.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3p.Text = "9.4";
            this.m3p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2p
            // 
            this.m2p.Dpi = 254F;
            this.m2p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1082F);
            this.m2p.LockedInUserDesigner = true;
            this.m2p.Name = "m2p";
            this.m2p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2p.Text = "8.8";
            this.m2p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1p
            // 
            this.m1p.Dpi = 254F;
            this.m1p.LocationFloat = new DevExpress.Utils.PointFloat(963F, 1019F);
            this.m1p.LockedInUserDesigner = true;
            this.m1p.Name = "m1p";
            this.m1p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1p.Text = "9.4";
            this.m1p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m7b5
            // 
            this.m7b5.Dpi = 254F;
            this.m7b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1413F);
            this.m7b5.LockedInUserDesigner = true;
            this.m7b5.Name = "m7b5";
            this.m7b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m7b5.SizeF = new System.Drawing.SizeF(84F, 42F);
            this.m7b5.Text = "9";
            this.m7b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b5
            // 
            this.m6b5.Dpi = 254F;
            this.m6b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1347F);
            this.m6b5.LockedInUserDesigner = true;
            this.m6b5.Name = "m6b5";
            this.m6b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b5.SizeF = new System.Drawing.SizeF(84F, 42F);
            this.m6b5.Text = "9";
            this.m6b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b5
            // 
            this.m5b5.Dpi = 254F;
            this.m5b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1281F);
            this.m5b5.LockedInUserDesigner = true;
            this.m5b5.Name = "m5b5";
            this.m5b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b5.SizeF = new System.Drawing.SizeF(84F, 42F);
            this.m5b5.Text = "10";
            this.m5b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b5
            // 
            this.m4b5.Dpi = 254F;
            this.m4b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1214F);
            this.m4b5.LockedInUserDesigner = true;
            this.m4b5.Name = "m4b5";
            this.m4b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b5.SizeF = new System.Drawing.SizeF(84F, 42F);
            this.m4b5.Text = "9";
            this.m4b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b5
            // 
            this.m3b5.Dpi = 254F;
            this.m3b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1148F);
            this.m3b5.LockedInUserDesigner = true;
            this.m3b5.Name = "m3b5";
            this.m3b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b5.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3b5.Text = "10";
            this.m3b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b5
            // 
            this.m2b5.Dpi = 254F;
            this.m2b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1082F);
            this.m2b5.LockedInUserDesigner = true;
            this.m2b5.Name = "m2b5";
            this.m2b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b5.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2b5.Text = "8";
            this.m2b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b5
            // 
            this.m1b5.Dpi = 254F;
            this.m1b5.LocationFloat = new DevExpress.Utils.PointFloat(836F, 1019F);
            this.m1b5.LockedInUserDesigner = true;
            this.m1b5.Name = "m1b5";
            this.m1b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b5.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1b5.Text = "10";
            this.m1b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m7b4
            // 
            this.m7b4.Dpi = 254F;
            this.m7b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1413F);
            this.m7b4.LockedInUserDesigner = true;
            this.m7b4.Name = "m7b4";
            this.m7b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m7b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m7b4.Text = "10";
            this.m7b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b4
            // 
            this.m6b4.Dpi = 254F;
            this.m6b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1347F);
            this.m6b4.LockedInUserDesigner = true;
            this.m6b4.Name = "m6b4";
            this.m6b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m6b4.Text = "10";
            this.m6b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b4
            // 
            this.m5b4.Dpi = 254F;
            this.m5b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1281F);
            this.m5b4.LockedInUserDesigner = true;
            this.m5b4.Name = "m5b4";
            this.m5b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m5b4.Text = "9";
            this.m5b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b4
            // 
            this.m4b4.Dpi = 254F;
            this.m4b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1214F);
            this.m4b4.LockedInUserDesigner = true;
            this.m4b4.Name = "m4b4";
            this.m4b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m4b4.Text = "8";
            this.m4b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b4
            // 
            this.m3b4.Dpi = 254F;
            this.m3b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1148F);
            this.m3b4.LockedInUserDesigner = true;
            this.m3b4.Name = "m3b4";
            this.m3b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b4.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3b4.Text = "9";
            this.m3b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b4
            // 
            this.m2b4.Dpi = 254F;
            this.m2b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1082F);
            this.m2b4.LockedInUserDesigner = true;
            this.m2b4.Name = "m2b4";
            this.m2b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2b4.Text = "9";
            this.m2b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b4
            // 
            this.m1b4.Dpi = 254F;
            this.m1b4.LocationFloat = new DevExpress.Utils.PointFloat(709F, 1019F);
            this.m1b4.LockedInUserDesigner = true;
            this.m1b4.Name = "m1b4";
            this.m1b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1b4.Text = "9";
            this.m1b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m7b3
            // 
            this.m7b3.Dpi = 254F;
            this.m7b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1413F);
            this.m7b3.LockedInUserDesigner = true;
            this.m7b3.Name = "m7b3";
            this.m7b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m7b3.SizeF = new System.Drawing.SizeF(84F, 42F);
            this.m7b3.Text = "10";
            this.m7b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b3
            // 
            this.m6b3.Dpi = 254F;
            this.m6b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1347F);
            this.m6b3.LockedInUserDesigner = true;
            this.m6b3.Name = "m6b3";
            this.m6b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b3.SizeF = new System.Drawing.SizeF(84F, 42F);
            this.m6b3.Text = "10";
            this.m6b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b3
            // 
            this.m5b3.Dpi = 254F;
            this.m5b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1281F);
            this.m5b3.LockedInUserDesigner = true;
            this.m5b3.Name = "m5b3";
            this.m5b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b3.SizeF = new System.Drawing.SizeF(84F, 42F);
            this.m5b3.Text = "10";
            this.m5b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b3
            // 
            this.m4b3.Dpi = 254F;
            this.m4b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1214F);
            this.m4b3.LockedInUserDesigner = true;
            this.m4b3.Name = "m4b3";
            this.m4b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b3.SizeF = new System.Drawing.SizeF(84F, 42F);
            this.m4b3.Text = "8";
            this.m4b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b3
            // 
            this.m3b3.Dpi = 254F;
            this.m3b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1148F);
            this.m3b3.LockedInUserDesigner = true;
            this.m3b3.Name = "m3b3";
            this.m3b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b3.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3b3.Text = "9";
            this.m3b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b3
            // 
            this.m2b3.Dpi = 254F;
            this.m2b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1082F);
            this.m2b3.LockedInUserDesigner = true;
            this.m2b3.Name = "m2b3";
            this.m2b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b3.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2b3.Text = "9";
            this.m2b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b3
            // 
            this.m1b3.Dpi = 254F;
            this.m1b3.LocationFloat = new DevExpress.Utils.PointFloat(582F, 1019F);
            this.m1b3.LockedInUserDesigner = true;
            this.m1b3.Name = "m1b3";
            this.m1b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b3.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1b3.Text = "9";
            this.m1b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m7b2
            // 
            this.m7b2.Dpi = 254F;
            this.m7b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1413F);
            this.m7b2.LockedInUserDesigner = true;
            this.m7b2.Name = "m7b2";
            this.m7b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m7b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m7b2.Text = "10";
            this.m7b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b2
            // 
            this.m6b2.Dpi = 254F;
            this.m6b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1347F);
            this.m6b2.LockedInUserDesigner = true;
            this.m6b2.Name = "m6b2";
            this.m6b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m6b2.Text = "10";
            this.m6b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b2
            // 
            this.m5b2.Dpi = 254F;
            this.m5b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1281F);
            this.m5b2.LockedInUserDesigner = true;
            this.m5b2.Name = "m5b2";
            this.m5b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m5b2.Text = "10";
            this.m5b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b2
            // 
            this.m4b2.Dpi = 254F;
            this.m4b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1214F);
            this.m4b2.LockedInUserDesigner = true;
            this.m4b2.Name = "m4b2";
            this.m4b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m4b2.Text = "9";
            this.m4b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b2
            // 
            this.m3b2.Dpi = 254F;
            this.m3b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1148F);
            this.m3b2.LockedInUserDesigner = true;
            this.m3b2.Name = "m3b2";
            this.m3b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b2.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3b2.Text = "9";
            this.m3b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b2
            // 
            this.m2b2.Dpi = 254F;
            this.m2b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1082F);
            this.m2b2.LockedInUserDesigner = true;
            this.m2b2.Name = "m2b2";
            this.m2b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2b2.Text = "8";
            this.m2b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b2
            // 
            this.m1b2.Dpi = 254F;
            this.m1b2.LocationFloat = new DevExpress.Utils.PointFloat(466F, 1019F);
            this.m1b2.LockedInUserDesigner = true;
            this.m1b2.Name = "m1b2";
            this.m1b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1b2.Text = "9";
            this.m1b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b1
            // 
            this.m6b1.Dpi = 254F;
            this.m6b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1347F);
            this.m6b1.LockedInUserDesigner = true;
            this.m6b1.Name = "m6b1";
            this.m6b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m6b1.Text = "17";
            this.m6b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m7b1
            // 
            this.m7b1.Dpi = 254F;
            this.m7b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1413F);
            this.m7b1.LockedInUserDesigner = true;
            this.m7b1.Name = "m7b1";
            this.m7b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m7b1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m7b1.Text = "10";
            this.m7b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b1
            // 
            this.m5b1.Dpi = 254F;
            this.m5b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1281F);
            this.m5b1.LockedInUserDesigner = true;
            this.m5b1.Name = "m5b1";
            this.m5b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m5b1.Text = "10";
            this.m5b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b1
            // 
            this.m4b1.Dpi = 254F;
            this.m4b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1214F);
            this.m4b1.LockedInUserDesigner = true;
            this.m4b1.Name = "m4b1";
            this.m4b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m4b1.Text = "10";
            this.m4b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b1
            // 
            this.m3b1.Dpi = 254F;
            this.m3b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1148F);
            this.m3b1.LockedInUserDesigner = true;
            this.m3b1.Name = "m3b1";
            this.m3b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b1.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3b1.Text = "10";
            this.m3b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b1
            // 
            this.m2b1.Dpi = 254F;
            this.m2b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1082F);
            this.m2b1.LockedInUserDesigner = true;
            this.m2b1.Name = "m2b1";
            this.m2b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2b1.Text = "10";
            this.m2b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b1
            // 
            this.m1b1.Dpi = 254F;
            this.m1b1.LocationFloat = new DevExpress.Utils.PointFloat(339F, 1019F);
            this.m1b1.LockedInUserDesigner = true;
            this.m1b1.Name = "m1b1";
            this.m1b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b1.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1b1.Text = "10";
            this.m1b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDia
            // 
            this.lblDia.Dpi = 254F;
            this.lblDia.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDia.LocationFloat = new DevExpress.Utils.PointFloat(1492F, 532F);
            this.lblDia.LockedInUserDesigner = true;
            this.lblDia.Name = "lblDia";
            this.lblDia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDia.SizeF = new System.Drawing.SizeF(84F, 38F);
            this.lblDia.StylePriority.UseFont = false;
            this.lblDia.Text = "17";
            this.lblDia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMes
            // 
            this.lblMes.Dpi = 254F;
            this.lblMes.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMes.LocationFloat = new DevExpress.Utils.PointFloat(1408F, 532F);
            this.lblMes.LockedInUserDesigner = true;
            this.lblMes.Name = "lblMes";
            this.lblMes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes.SizeF = new System.Drawing.SizeF(84F, 38F);
            this.lblMes.StylePriority.UseFont = false;
            this.lblMes.Text = "07";
            this.lblMes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblAnio
            // 
            this.lblAnio.Dpi = 254F;
            this.lblAnio.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnio.LocationFloat = new DevExpress.Utils.PointFloat(1259F, 532F);
            this.lblAnio.LockedInUserDesigner = true;
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAnio.SizeF = new System.Drawing.SizeF(127F, 38F);
            this.lblAnio.StylePriority.UseFont = false;
            this.lblAnio.Text = "2009";
            this.lblAnio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblLugar
            // 
            this.lblLugar.Dpi = 254F;
            this.lblLugar.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLugar.LocationFloat = new DevExpress.Utils.PointFloat(1122F, 320F);
            this.lblLugar.LockedInUserDesigner = true;
            this.lblLugar.Name = "lblLugar";
            this.lblLugar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblLugar.SizeF = new System.Drawing.SizeF(952F, 38F);
            this.lblLugar.StylePriority.UseFont = false;
            this.lblLugar.Text = "TUXTLA GUTIERREZ, CHIAPAS";
            this.lblLugar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDirector
            // 
            this.lblDirector.Dpi = 254F;
            this.lblDirector.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirector.LocationFloat = new DevExpress.Utils.PointFloat(1122F, 235F);
            this.lblDirector.LockedInUserDesigner = true;
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDirector.SizeF = new System.Drawing.SizeF(953F, 40F);
            this.lblDirector.StylePriority.UseFont = false;
            this.lblDirector.Text = "LAURA ELENA RUIZ MORALES";
            this.lblDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblTurno
            // 
            this.lblTurno.Dpi = 254F;
            this.lblTurno.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurno.LocationFloat = new DevExpress.Utils.PointFloat(804F, 701F);
            this.lblTurno.LockedInUserDesigner = true;
            this.lblTurno.Name = "lblTurno";
            this.lblTurno.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTurno.SizeF = new System.Drawing.SizeF(231F, 43F);
            this.lblTurno.StylePriority.UseFont = false;
            this.lblTurno.Text = "MATUTINO";
            this.lblTurno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblGrupo
            // 
            this.lblGrupo.Dpi = 254F;
            this.lblGrupo.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupo.LocationFloat = new DevExpress.Utils.PointFloat(635F, 701F);
            this.lblGrupo.LockedInUserDesigner = true;
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGrupo.SizeF = new System.Drawing.SizeF(144F, 43F);
            this.lblGrupo.StylePriority.UseFont = false;
            this.lblGrupo.Text = "B";
            this.lblGrupo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblCurp
            // 
            this.lblCurp.Dpi = 254F;
            this.lblCurp.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurp.LocationFloat = new DevExpress.Utils.PointFloat(127F, 701F);
            this.lblCurp.LockedInUserDesigner = true;
            this.lblCurp.Name = "lblCurp";
            this.lblCurp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCurp.SizeF = new System.Drawing.SizeF(486F, 42F);
            this.lblCurp.StylePriority.UseFont = false;
            this.lblCurp.Text = "XAXX000101MXXXXXA0";
            this.lblCurp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblAp_mat
            // 
            this.lblAp_mat.Dpi = 254F;
            this.lblAp_mat.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAp_mat.LocationFloat = new DevExpress.Utils.PointFloat(593F, 616F);
            this.lblAp_mat.LockedInUserDesigner = true;
            this.lblAp_mat.Name = "lblAp_mat";
            this.lblAp_mat.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAp_mat.SizeF = new System.Drawing.SizeF(445F, 43F);
            this.lblAp_mat.StylePriority.UseFont = false;
            this.lblAp_mat.Text = "GOMEZ";
            this.lblAp_mat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblAp_pat
            // 
            this.lblAp_pat.Dpi = 254F;
            this.lblAp_pat.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAp_pat.LocationFloat = new DevExpress.Utils.PointFloat(127F, 616F);
            this.lblAp_pat.LockedInUserDesigner = true;
            this.lblAp_pat.Name = "lblAp_pat";
            this.lblAp_pat.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAp_pat.SizeF = new System.Drawing.SizeF(444F, 43F);
            this.lblAp_pat.StylePriority.UseFont = false;
            this.lblAp_pat.Text = "PEREZ";
            this.lblAp_pat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblNombre
            // 
            this.lblNombre.Dpi = 254F;
            this.lblNombre.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.LocationFloat = new DevExpress.Utils.PointFloat(254F, 532F);
            this.lblNombre.LockedInUserDesigner = true;
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNombre.SizeF = new System.Drawing.SizeF(782F, 40F);
            this.lblNombre.StylePriority.UseFont = false;
            this.lblNombre.Text = "JUANA LUCIA";
            this.lblNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblEscuela
            // 
            this.lblEscuela.Dpi = 254F;
            this.lblEscuela.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEscuela.LocationFloat = new DevExpress.Utils.PointFloat(254F, 362F);
            this.lblEscuela.LockedInUserDesigner = true;
            this.lblEscuela.Name = "lblEscuela";
            this.lblEscuela.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEscuela.SizeF = new System.Drawing.SizeF(782F, 40F);
            this.lblEscuela.StylePriority.UseFont = false;
            this.lblEscuela.Text = "ESCUELA MODELO";
            this.lblEscuela.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblClave
            // 
            this.lblClave.Dpi = 254F;
            this.lblClave.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClave.LocationFloat = new DevExpress.Utils.PointFloat(529F, 455F);
            this.lblClave.LockedInUserDesigner = true;
            this.lblClave.Name = "lblClave";
            this.lblClave.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblClave.SizeF = new System.Drawing.SizeF(508F, 43F);
            this.lblClave.StylePriority.UseFont = false;
            this.lblClave.Text = "00XXX0000X";
            this.lblClave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // DataSet
            // 
            this.DataSet.DataSetName = "DataSet";
            this.DataSet.Locale = new System.Globalization.CultureInfo("es-MX");
            this.DataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.tlbCalificaciones});
            // 
            // tlbCalificaciones
            // 
            this.tlbCalificaciones.Columns.AddRange(new System.Data.DataColumn[] {
            this.col_bim1,
            this.col_bim2,
            this.col_bim3,
            this.col_bim4,
            this.col_bim5,
            this.promedio});
            this.tlbCalificaciones.TableName = "Table1";
            // 
            // col_bim1
            // 
            this.col_bim1.Caption = "bimestre1";
            this.col_bim1.ColumnName = "bim1";
            // 
            // col_bim2
            // 
            this.col_bim2.Caption = "bimestre2";
            this.col_bim2.ColumnName = "bim2";
            // 
            // col_bim3
            // 
            this.col_bim3.Caption = "bimestre3";
            this.col_bim3.ColumnName = "bim3";
            // 
            // col_bim4
            // 
            this.col_bim4.Caption = "bimestre4";
            this.col_bim4.ColumnName = "bim4";
            // 
            // col_bim5
            // 
            this.col_bim5.Caption = "bimestre5";
            this.col_bim5.ColumnName = "bim5";
            // 
            // promedio
            // 
            this.promedio.Caption = "promedio";
            this.promedio.ColumnName = "promedio";
            // 
            // lbClave
            // 
            this.lbClave.Dpi = 254F;
            this.lbClave.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbClave.LocationFloat = new DevExpress.Utils.PointFloat(1905F, 836F);
            this.lbClave.LockedInUserDesigner = true;
            this.lbClave.Name = "lbClave";
            this.lbClave.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbClave.SizeF = new System.Drawing.SizeF(153F, 42F);
            this.lbClave.StylePriority.UseFont = false;
            this.lbClave.Text = "5022";
            this.lbClave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // rptBoletaSecudaria
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.DataSource = this.DataSet;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 71, 3, 99);
            this.PageHeight = 2794;
            this.PageWidth = 2159;
            this.PaperName = "Bravevex Boletas";
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(this.DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlbCalificaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private System.Data.DataSet DataSet;
        public DevExpress.XtraReports.UI.XRLabel lblEscuela;
        public DevExpress.XtraReports.UI.XRLabel lblClave;
        public DevExpress.XtraReports.UI.XRLabel lblNombre;
        public DevExpress.XtraReports.UI.XRLabel lblAp_mat;
        public DevExpress.XtraReports.UI.XRLabel lblAp_pat;
        public DevExpress.XtraReports.UI.XRLabel lblCurp;
        public DevExpress.XtraReports.UI.XRLabel lblTurno;
        public DevExpress.XtraReports.UI.XRLabel lblGrupo;
        public DevExpress.XtraReports.UI.XRLabel lblLugar;
        public DevExpress.XtraReports.UI.XRLabel lblDirector;
        public DevExpress.XtraReports.UI.XRLabel lblMes;
        public DevExpress.XtraReports.UI.XRLabel lblAnio;
        public DevExpress.XtraReports.UI.XRLabel lblDia;
        public DevExpress.XtraReports.UI.XRLabel m6b1;
        public DevExpress.XtraReports.UI.XRLabel m7b1;
        public DevExpress.XtraReports.UI.XRLabel m5b1;
        public DevExpress.XtraReports.UI.XRLabel m4b1;
        public DevExpress.XtraReports.UI.XRLabel m3b1;
        public DevExpress.XtraReports.UI.XRLabel m2b1;
        public DevExpress.XtraReports.UI.XRLabel m1b1;
        public DevExpress.XtraReports.UI.XRLabel m7p;
        public DevExpress.XtraReports.UI.XRLabel m6p;
        public DevExpress.XtraReports.UI.XRLabel m5p;
        public DevExpress.XtraReports.UI.XRLabel m4p;
        public DevExpress.XtraReports.UI.XRLabel m3p;
        public DevExpress.XtraReports.UI.XRLabel m2p;
        public DevExpress.XtraReports.UI.XRLabel m1p;
        public DevExpress.XtraReports.UI.XRLabel m7b5;
        public DevExpress.XtraReports.UI.XRLabel m6b5;
        public DevExpress.XtraReports.UI.XRLabel m5b5;
        public DevExpress.XtraReports.UI.XRLabel m4b5;
        public DevExpress.XtraReports.UI.XRLabel m3b5;
        public DevExpress.XtraReports.UI.XRLabel m2b5;
        public DevExpress.XtraReports.UI.XRLabel m1b5;
        public DevExpress.XtraReports.UI.XRLabel m7b4;
        public DevExpress.XtraReports.UI.XRLabel m6b4;
        public DevExpress.XtraReports.UI.XRLabel m5b4;
        public DevExpress.XtraReports.UI.XRLabel m4b4;
        public DevExpress.XtraReports.UI.XRLabel m3b4;
        public DevExpress.XtraReports.UI.XRLabel m2b4;
        public DevExpress.XtraReports.UI.XRLabel m1b4;
        public DevExpress.XtraReports.UI.XRLabel m7b3;
        public DevExpress.XtraReports.UI.XRLabel m6b3;
        public DevExpress.XtraReports.UI.XRLabel m5b3;
        public DevExpress.XtraReports.UI.XRLabel m4b3;
        public DevExpress.XtraReports.UI.XRLabel m3b3;
        public DevExpress.XtraReports.UI.XRLabel m2b3;
        public DevExpress.XtraReports.UI.XRLabel m1b3;
        public DevExpress.XtraReports.UI.XRLabel m7b2;
        public DevExpress.XtraReports.UI.XRLabel m6b2;
        public DevExpress.XtraReports.UI.XRLabel m5b2;
        public DevExpress.XtraReports.UI.XRLabel m4b2;
        public DevExpress.XtraReports.UI.XRLabel m3b2;
        public DevExpress.XtraReports.UI.XRLabel m2b2;
        public DevExpress.XtraReports.UI.XRLabel m1b2;
        public DevExpress.XtraReports.UI.XRLabel ab5;
        public DevExpress.XtraReports.UI.XRLabel ab4;
        public DevExpress.XtraReports.UI.XRLabel ab1;
        public DevExpress.XtraReports.UI.XRLabel ab2;
        public DevExpress.XtraReports.UI.XRLabel ab3;
        public DevExpress.XtraReports.UI.XRLabel lblProm_num;
        public DevExpress.XtraReports.UI.XRLabel lblProm_letra;
        public DevExpress.XtraReports.UI.XRLabel lblEscuela1;
        private System.Data.DataTable tlbCalificaciones;
        private System.Data.DataColumn col_bim1;
        private System.Data.DataColumn col_bim2;
        private System.Data.DataColumn col_bim3;
        private System.Data.DataColumn col_bim4;
        private System.Data.DataColumn col_bim5;
        private System.Data.DataColumn promedio;
        public DevExpress.XtraReports.UI.XRLabel m8b1;
        public DevExpress.XtraReports.UI.XRLabel m8b2;
        public DevExpress.XtraReports.UI.XRLabel m8b3;
        public DevExpress.XtraReports.UI.XRLabel m8b4;
        public DevExpress.XtraReports.UI.XRLabel m8b5;
        public DevExpress.XtraReports.UI.XRLabel m8p;
        public DevExpress.XtraReports.UI.XRLabel m9b1;
        public DevExpress.XtraReports.UI.XRLabel m9b2;
        public DevExpress.XtraReports.UI.XRLabel m9b3;
        public DevExpress.XtraReports.UI.XRLabel m9b4;
        public DevExpress.XtraReports.UI.XRLabel m9b5;
        public DevExpress.XtraReports.UI.XRLabel m9p;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel lblCiclo_escolar;
        public DevExpress.XtraReports.UI.XRLabel lbClave;
    }
}
