namespace Ixraro.Reportes {
    public class frmrepCalificaciones_1 : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmrepCalificaciones_1() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblNoPromovido = new DevExpress.XtraReports.UI.XRShape();
            this.lblPromovidoCondiciones = new DevExpress.XtraReports.UI.XRShape();
            this.lblPromovido = new DevExpress.XtraReports.UI.XRShape();
            this.lblAprobado = new DevExpress.XtraReports.UI.XRShape();
            this.lblReprobado = new DevExpress.XtraReports.UI.XRShape();
            this.lblClave = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEscuela = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNombre = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAp_pat = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAp_mat = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCurp = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrupo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTurno = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDirector = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAnio = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDia = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProm_num = new DevExpress.XtraReports.UI.XRLabel();
            this.lblProm_letra = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEscuela1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLugar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCiclo_escolar = new DevExpress.XtraReports.UI.XRLabel();
            this.ab5 = new DevExpress.XtraReports.UI.XRLabel();
            this.ab4 = new DevExpress.XtraReports.UI.XRLabel();
            this.ab1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ab2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ab3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6p = new DevExpress.XtraReports.UI.XRLabel();
            this.m5p = new DevExpress.XtraReports.UI.XRLabel();
            this.m4p = new DevExpress.XtraReports.UI.XRLabel();
            this.m3p = new DevExpress.XtraReports.UI.XRLabel();
            this.m2p = new DevExpress.XtraReports.UI.XRLabel();
            this.m1p = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m6b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m5b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m4b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m3b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m2b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m1b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMaestro = new DevExpress.XtraReports.UI.XRLabel();
            this.DataSet = new System.Data.DataSet();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNoPromovido,
            this.lblPromovidoCondiciones,
            this.lblPromovido,
            this.lblAprobado,
            this.lblReprobado,
            this.lblClave,
            this.lblEscuela,
            this.lblNombre,
            this.lblAp_pat,
            this.lblAp_mat,
            this.lblCurp,
            this.lblGrupo,
            this.lblTurno,
            this.lblDirector,
            this.lblAnio,
            this.lblMes,
            this.lblDia,
            this.lblProm_num,
            this.lblProm_letra,
            this.lblEscuela1,
            this.lblLugar,
            this.lblCiclo_escolar,
            this.ab5,
            this.ab4,
            this.ab1,
            this.ab2,
            this.ab3,
            this.m6p,
            this.m5p,
            this.m4p,
            this.m3p,
            this.m2p,
            this.m1p,
            this.m6b5,
            this.m5b5,
            this.m4b5,
            this.m3b5,
            this.m2b5,
            this.m1b5,
            this.m6b4,
            this.m5b4,
            this.m4b4,
            this.m3b4,
            this.m2b4,
            this.m1b4,
            this.m6b3,
            this.m5b3,
            this.m4b3,
            this.m3b3,
            this.m2b3,
            this.m1b3,
            this.m6b2,
            this.m5b2,
            this.m4b2,
            this.m3b2,
            this.m2b2,
            this.m1b2,
            this.m6b1,
            this.m5b1,
            this.m4b1,
            this.m3b1,
            this.m2b1,
            this.m1b1,
            this.lblMaestro});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2096F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblNoPromovido
            // 
            this.lblNoPromovido.Angle = 44;
            this.lblNoPromovido.Dpi = 254F;
            this.lblNoPromovido.FillColor = System.Drawing.Color.Black;
            this.lblNoPromovido.LocationFloat = new DevExpress.Utils.PointFloat(1651F, 960F);
            this.lblNoPromovido.Name = "lblNoPromovido";
            this.lblNoPromovido.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lblNoPromovido.SizeF = new System.Drawing.SizeF(76F, 71F);
            this.lblNoPromovido.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblNoPromovido.Visible = false;
            // 
            // lblPromovidoCondiciones
            // 
            this.lblPromovidoCondiciones.Angle = 172;
            this.lblPromovidoCondiciones.Dpi = 254F;
            this.lblPromovidoCondiciones.FillColor = System.Drawing.Color.Black;
            this.lblPromovidoCondiciones.LocationFloat = new DevExpress.Utils.PointFloat(2019F, 960F);
            this.lblPromovidoCondiciones.Name = "lblPromovidoCondiciones";
            this.lblPromovidoCondiciones.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lblPromovidoCondiciones.SizeF = new System.Drawing.SizeF(76F, 71F);
            this.lblPromovidoCondiciones.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblPromovidoCondiciones.Visible = false;
            // 
            // lblPromovido
            // 
            this.lblPromovido.Angle = 44;
            this.lblPromovido.Dpi = 254F;
            this.lblPromovido.FillColor = System.Drawing.Color.Black;
            this.lblPromovido.LocationFloat = new DevExpress.Utils.PointFloat(1307F, 960F);
            this.lblPromovido.Name = "lblPromovido";
            this.lblPromovido.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lblPromovido.SizeF = new System.Drawing.SizeF(76F, 71F);
            this.lblPromovido.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblPromovido.Visible = false;
            // 
            // lblAprobado
            // 
            this.lblAprobado.Angle = 172;
            this.lblAprobado.Dpi = 254F;
            this.lblAprobado.FillColor = System.Drawing.Color.Black;
            this.lblAprobado.LocationFloat = new DevExpress.Utils.PointFloat(1360F, 947F);
            this.lblAprobado.Name = "lblAprobado";
            this.lblAprobado.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lblAprobado.SizeF = new System.Drawing.SizeF(76F, 71F);
            this.lblAprobado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblAprobado.Visible = false;
            // 
            // lblReprobado
            // 
            this.lblReprobado.Angle = 52;
            this.lblReprobado.Dpi = 254F;
            this.lblReprobado.FillColor = System.Drawing.Color.Black;
            this.lblReprobado.LocationFloat = new DevExpress.Utils.PointFloat(1363F, 1188F);
            this.lblReprobado.Name = "lblReprobado";
            this.lblReprobado.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lblReprobado.SizeF = new System.Drawing.SizeF(76F, 71F);
            this.lblReprobado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblReprobado.Visible = false;
            // 
            // lblClave
            // 
            this.lblClave.Dpi = 254F;
            this.lblClave.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClave.LocationFloat = new DevExpress.Utils.PointFloat(529F, 431F);
            this.lblClave.LockedInUserDesigner = true;
            this.lblClave.Name = "lblClave";
            this.lblClave.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblClave.SizeF = new System.Drawing.SizeF(508F, 43F);
            this.lblClave.Text = "00XXX0000X";
            this.lblClave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblEscuela
            // 
            this.lblEscuela.Dpi = 254F;
            this.lblEscuela.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEscuela.LocationFloat = new DevExpress.Utils.PointFloat(233F, 347F);
            this.lblEscuela.LockedInUserDesigner = true;
            this.lblEscuela.Name = "lblEscuela";
            this.lblEscuela.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEscuela.SizeF = new System.Drawing.SizeF(782F, 40F);
            this.lblEscuela.Text = "ESCUELA EJEMPLO A.C.";
            this.lblEscuela.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblNombre
            // 
            this.lblNombre.Dpi = 254F;
            this.lblNombre.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.LocationFloat = new DevExpress.Utils.PointFloat(233F, 516F);
            this.lblNombre.LockedInUserDesigner = true;
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNombre.SizeF = new System.Drawing.SizeF(782F, 40F);
            this.lblNombre.Text = "JUAN";
            this.lblNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblAp_pat
            // 
            this.lblAp_pat.Dpi = 254F;
            this.lblAp_pat.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAp_pat.LocationFloat = new DevExpress.Utils.PointFloat(106F, 601F);
            this.lblAp_pat.LockedInUserDesigner = true;
            this.lblAp_pat.Name = "lblAp_pat";
            this.lblAp_pat.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAp_pat.SizeF = new System.Drawing.SizeF(444F, 43F);
            this.lblAp_pat.Text = "PEREZ";
            this.lblAp_pat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblAp_mat
            // 
            this.lblAp_mat.Dpi = 254F;
            this.lblAp_mat.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAp_mat.LocationFloat = new DevExpress.Utils.PointFloat(572F, 601F);
            this.lblAp_mat.LockedInUserDesigner = true;
            this.lblAp_mat.Name = "lblAp_mat";
            this.lblAp_mat.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAp_mat.SizeF = new System.Drawing.SizeF(445F, 43F);
            this.lblAp_mat.Text = "LOPEZ";
            this.lblAp_mat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblCurp
            // 
            this.lblCurp.Dpi = 254F;
            this.lblCurp.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurp.LocationFloat = new DevExpress.Utils.PointFloat(106F, 685F);
            this.lblCurp.LockedInUserDesigner = true;
            this.lblCurp.Name = "lblCurp";
            this.lblCurp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCurp.SizeF = new System.Drawing.SizeF(486F, 42F);
            this.lblCurp.Text = "XXXX000000XXXXXX00";
            this.lblCurp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblGrupo
            // 
            this.lblGrupo.Dpi = 254F;
            this.lblGrupo.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupo.LocationFloat = new DevExpress.Utils.PointFloat(614F, 685F);
            this.lblGrupo.LockedInUserDesigner = true;
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblGrupo.SizeF = new System.Drawing.SizeF(144F, 43F);
            this.lblGrupo.Text = "B";
            this.lblGrupo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblTurno
            // 
            this.lblTurno.Dpi = 254F;
            this.lblTurno.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurno.LocationFloat = new DevExpress.Utils.PointFloat(783F, 685F);
            this.lblTurno.LockedInUserDesigner = true;
            this.lblTurno.Name = "lblTurno";
            this.lblTurno.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTurno.SizeF = new System.Drawing.SizeF(231F, 43F);
            this.lblTurno.Text = "MATUTINO";
            this.lblTurno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDirector
            // 
            this.lblDirector.Dpi = 254F;
            this.lblDirector.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirector.LocationFloat = new DevExpress.Utils.PointFloat(1122F, 339F);
            this.lblDirector.LockedInUserDesigner = true;
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDirector.SizeF = new System.Drawing.SizeF(953F, 40F);
            this.lblDirector.Text = "DIRECTORA EJEMPLO";
            this.lblDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblAnio
            // 
            this.lblAnio.Dpi = 254F;
            this.lblAnio.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnio.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 643F);
            this.lblAnio.LockedInUserDesigner = true;
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAnio.SizeF = new System.Drawing.SizeF(127F, 38F);
            this.lblAnio.Text = "2009";
            this.lblAnio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMes
            // 
            this.lblMes.Dpi = 254F;
            this.lblMes.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMes.LocationFloat = new DevExpress.Utils.PointFloat(1376F, 643F);
            this.lblMes.LockedInUserDesigner = true;
            this.lblMes.Name = "lblMes";
            this.lblMes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMes.SizeF = new System.Drawing.SizeF(84F, 38F);
            this.lblMes.Text = "07";
            this.lblMes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDia
            // 
            this.lblDia.Dpi = 254F;
            this.lblDia.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDia.LocationFloat = new DevExpress.Utils.PointFloat(1466F, 643F);
            this.lblDia.LockedInUserDesigner = true;
            this.lblDia.Name = "lblDia";
            this.lblDia.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDia.SizeF = new System.Drawing.SizeF(84F, 38F);
            this.lblDia.Text = "06";
            this.lblDia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblProm_num
            // 
            this.lblProm_num.Dpi = 254F;
            this.lblProm_num.LocationFloat = new DevExpress.Utils.PointFloat(1392F, 841F);
            this.lblProm_num.LockedInUserDesigner = true;
            this.lblProm_num.Name = "lblProm_num";
            this.lblProm_num.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblProm_num.SizeF = new System.Drawing.SizeF(127F, 63F);
            this.lblProm_num.Text = "9.3";
            this.lblProm_num.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblProm_letra
            // 
            this.lblProm_letra.Dpi = 254F;
            this.lblProm_letra.LocationFloat = new DevExpress.Utils.PointFloat(1540F, 841F);
            this.lblProm_letra.LockedInUserDesigner = true;
            this.lblProm_letra.Name = "lblProm_letra";
            this.lblProm_letra.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblProm_letra.SizeF = new System.Drawing.SizeF(521F, 58F);
            this.lblProm_letra.Text = "NUEVE PUNTO TRES";
            this.lblProm_letra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblEscuela1
            // 
            this.lblEscuela1.Dpi = 254F;
            this.lblEscuela1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEscuela1.LocationFloat = new DevExpress.Utils.PointFloat(106F, 431F);
            this.lblEscuela1.LockedInUserDesigner = true;
            this.lblEscuela1.Name = "lblEscuela1";
            this.lblEscuela1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEscuela1.SizeF = new System.Drawing.SizeF(401F, 40F);
            this.lblEscuela1.Text = "lblEscuela1";
            this.lblEscuela1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblLugar
            // 
            this.lblLugar.Dpi = 254F;
            this.lblLugar.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLugar.LocationFloat = new DevExpress.Utils.PointFloat(1122F, 423F);
            this.lblLugar.LockedInUserDesigner = true;
            this.lblLugar.Name = "lblLugar";
            this.lblLugar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblLugar.SizeF = new System.Drawing.SizeF(952F, 38F);
            this.lblLugar.Text = "TUXTLA GUTIERREZ, CHIAPAS";
            this.lblLugar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblCiclo_escolar
            // 
            this.lblCiclo_escolar.Dpi = 254F;
            this.lblCiclo_escolar.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCiclo_escolar.LocationFloat = new DevExpress.Utils.PointFloat(762F, 212F);
            this.lblCiclo_escolar.LockedInUserDesigner = true;
            this.lblCiclo_escolar.Name = "lblCiclo_escolar";
            this.lblCiclo_escolar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCiclo_escolar.SizeF = new System.Drawing.SizeF(191F, 43F);
            this.lblCiclo_escolar.Text = "2009-2010";
            this.lblCiclo_escolar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab5
            // 
            this.ab5.Dpi = 254F;
            this.ab5.LocationFloat = new DevExpress.Utils.PointFloat(783F, 1630F);
            this.ab5.LockedInUserDesigner = true;
            this.ab5.Name = "ab5";
            this.ab5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab5.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.ab5.Text = "0";
            this.ab5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab4
            // 
            this.ab4.Dpi = 254F;
            this.ab4.LocationFloat = new DevExpress.Utils.PointFloat(656F, 1630F);
            this.ab4.LockedInUserDesigner = true;
            this.ab4.Name = "ab4";
            this.ab4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.ab4.Text = "0";
            this.ab4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab1
            // 
            this.ab1.Dpi = 254F;
            this.ab1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 1630F);
            this.ab1.LockedInUserDesigner = true;
            this.ab1.Name = "ab1";
            this.ab1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab1.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.ab1.Text = "0";
            this.ab1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab2
            // 
            this.ab2.Dpi = 254F;
            this.ab2.LocationFloat = new DevExpress.Utils.PointFloat(402F, 1630F);
            this.ab2.LockedInUserDesigner = true;
            this.ab2.Name = "ab2";
            this.ab2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.ab2.Text = "0";
            this.ab2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ab3
            // 
            this.ab3.Dpi = 254F;
            this.ab3.LocationFloat = new DevExpress.Utils.PointFloat(529F, 1630F);
            this.ab3.LockedInUserDesigner = true;
            this.ab3.Name = "ab3";
            this.ab3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ab3.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.ab3.Text = "0";
            this.ab3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6p
            // 
            this.m6p.Dpi = 254F;
            this.m6p.LocationFloat = new DevExpress.Utils.PointFloat(939F, 1532F);
            this.m6p.LockedInUserDesigner = true;
            this.m6p.Name = "m6p";
            this.m6p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m6p.Text = "0";
            this.m6p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5p
            // 
            this.m5p.Dpi = 254F;
            this.m5p.LocationFloat = new DevExpress.Utils.PointFloat(939F, 1426F);
            this.m5p.LockedInUserDesigner = true;
            this.m5p.Name = "m5p";
            this.m5p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m5p.Text = "0";
            this.m5p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4p
            // 
            this.m4p.Dpi = 254F;
            this.m4p.LocationFloat = new DevExpress.Utils.PointFloat(939F, 1320F);
            this.m4p.LockedInUserDesigner = true;
            this.m4p.Name = "m4p";
            this.m4p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m4p.Text = "0";
            this.m4p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3p
            // 
            this.m3p.Dpi = 254F;
            this.m3p.LocationFloat = new DevExpress.Utils.PointFloat(939F, 1214F);
            this.m3p.LockedInUserDesigner = true;
            this.m3p.Name = "m3p";
            this.m3p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3p.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3p.Text = "0";
            this.m3p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2p
            // 
            this.m2p.Dpi = 254F;
            this.m2p.LocationFloat = new DevExpress.Utils.PointFloat(937F, 1109F);
            this.m2p.LockedInUserDesigner = true;
            this.m2p.Name = "m2p";
            this.m2p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2p.Text = "0";
            this.m2p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1p
            // 
            this.m1p.Dpi = 254F;
            this.m1p.LocationFloat = new DevExpress.Utils.PointFloat(942F, 1003F);
            this.m1p.LockedInUserDesigner = true;
            this.m1p.Name = "m1p";
            this.m1p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1p.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1p.Text = "0";
            this.m1p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b5
            // 
            this.m6b5.Dpi = 254F;
            this.m6b5.LocationFloat = new DevExpress.Utils.PointFloat(794F, 1532F);
            this.m6b5.LockedInUserDesigner = true;
            this.m6b5.Name = "m6b5";
            this.m6b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b5.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m6b5.Text = "0";
            this.m6b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b5
            // 
            this.m5b5.Dpi = 254F;
            this.m5b5.LocationFloat = new DevExpress.Utils.PointFloat(794F, 1426F);
            this.m5b5.LockedInUserDesigner = true;
            this.m5b5.Name = "m5b5";
            this.m5b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b5.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m5b5.Text = "0";
            this.m5b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b5
            // 
            this.m4b5.Dpi = 254F;
            this.m4b5.LocationFloat = new DevExpress.Utils.PointFloat(794F, 1320F);
            this.m4b5.LockedInUserDesigner = true;
            this.m4b5.Name = "m4b5";
            this.m4b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b5.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m4b5.Text = "0";
            this.m4b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b5
            // 
            this.m3b5.Dpi = 254F;
            this.m3b5.LocationFloat = new DevExpress.Utils.PointFloat(794F, 1214F);
            this.m3b5.LockedInUserDesigner = true;
            this.m3b5.Name = "m3b5";
            this.m3b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b5.SizeF = new System.Drawing.SizeF(83F, 40F);
            this.m3b5.Text = "0";
            this.m3b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b5
            // 
            this.m2b5.Dpi = 254F;
            this.m2b5.LocationFloat = new DevExpress.Utils.PointFloat(794F, 1109F);
            this.m2b5.LockedInUserDesigner = true;
            this.m2b5.Name = "m2b5";
            this.m2b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b5.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m2b5.Text = "0";
            this.m2b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b5
            // 
            this.m1b5.Dpi = 254F;
            this.m1b5.LocationFloat = new DevExpress.Utils.PointFloat(794F, 1003F);
            this.m1b5.LockedInUserDesigner = true;
            this.m1b5.Name = "m1b5";
            this.m1b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b5.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m1b5.Text = "0";
            this.m1b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b4
            // 
            this.m6b4.Dpi = 254F;
            this.m6b4.LocationFloat = new DevExpress.Utils.PointFloat(667F, 1532F);
            this.m6b4.LockedInUserDesigner = true;
            this.m6b4.Name = "m6b4";
            this.m6b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m6b4.Text = "0";
            this.m6b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b4
            // 
            this.m5b4.Dpi = 254F;
            this.m5b4.LocationFloat = new DevExpress.Utils.PointFloat(667F, 1426F);
            this.m5b4.LockedInUserDesigner = true;
            this.m5b4.Name = "m5b4";
            this.m5b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m5b4.Text = "0";
            this.m5b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b4
            // 
            this.m4b4.Dpi = 254F;
            this.m4b4.LocationFloat = new DevExpress.Utils.PointFloat(667F, 1320F);
            this.m4b4.LockedInUserDesigner = true;
            this.m4b4.Name = "m4b4";
            this.m4b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m4b4.Text = "0";
            this.m4b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b4
            // 
            this.m3b4.Dpi = 254F;
            this.m3b4.LocationFloat = new DevExpress.Utils.PointFloat(667F, 1214F);
            this.m3b4.LockedInUserDesigner = true;
            this.m3b4.Name = "m3b4";
            this.m3b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b4.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3b4.Text = "0";
            this.m3b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b4
            // 
            this.m2b4.Dpi = 254F;
            this.m2b4.LocationFloat = new DevExpress.Utils.PointFloat(667F, 1109F);
            this.m2b4.LockedInUserDesigner = true;
            this.m2b4.Name = "m2b4";
            this.m2b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2b4.Text = "0";
            this.m2b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b4
            // 
            this.m1b4.Dpi = 254F;
            this.m1b4.LocationFloat = new DevExpress.Utils.PointFloat(667F, 1003F);
            this.m1b4.LockedInUserDesigner = true;
            this.m1b4.Name = "m1b4";
            this.m1b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b4.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1b4.Text = "0";
            this.m1b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b3
            // 
            this.m6b3.Dpi = 254F;
            this.m6b3.LocationFloat = new DevExpress.Utils.PointFloat(540F, 1532F);
            this.m6b3.LockedInUserDesigner = true;
            this.m6b3.Name = "m6b3";
            this.m6b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b3.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m6b3.Text = "0";
            this.m6b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b3
            // 
            this.m5b3.Dpi = 254F;
            this.m5b3.LocationFloat = new DevExpress.Utils.PointFloat(540F, 1426F);
            this.m5b3.LockedInUserDesigner = true;
            this.m5b3.Name = "m5b3";
            this.m5b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b3.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m5b3.Text = "0";
            this.m5b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b3
            // 
            this.m4b3.Dpi = 254F;
            this.m4b3.LocationFloat = new DevExpress.Utils.PointFloat(540F, 1320F);
            this.m4b3.LockedInUserDesigner = true;
            this.m4b3.Name = "m4b3";
            this.m4b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b3.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m4b3.Text = "0";
            this.m4b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b3
            // 
            this.m3b3.Dpi = 254F;
            this.m3b3.LocationFloat = new DevExpress.Utils.PointFloat(540F, 1214F);
            this.m3b3.LockedInUserDesigner = true;
            this.m3b3.Name = "m3b3";
            this.m3b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b3.SizeF = new System.Drawing.SizeF(83F, 40F);
            this.m3b3.Text = "0";
            this.m3b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b3
            // 
            this.m2b3.Dpi = 254F;
            this.m2b3.LocationFloat = new DevExpress.Utils.PointFloat(540F, 1109F);
            this.m2b3.LockedInUserDesigner = true;
            this.m2b3.Name = "m2b3";
            this.m2b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b3.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2b3.Text = "0";
            this.m2b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b3
            // 
            this.m1b3.Dpi = 254F;
            this.m1b3.LocationFloat = new DevExpress.Utils.PointFloat(540F, 1003F);
            this.m1b3.LockedInUserDesigner = true;
            this.m1b3.Name = "m1b3";
            this.m1b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b3.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m1b3.Text = "0";
            this.m1b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b2
            // 
            this.m6b2.Dpi = 254F;
            this.m6b2.LocationFloat = new DevExpress.Utils.PointFloat(413F, 1532F);
            this.m6b2.LockedInUserDesigner = true;
            this.m6b2.Name = "m6b2";
            this.m6b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m6b2.Text = "0";
            this.m6b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b2
            // 
            this.m5b2.Dpi = 254F;
            this.m5b2.LocationFloat = new DevExpress.Utils.PointFloat(413F, 1426F);
            this.m5b2.LockedInUserDesigner = true;
            this.m5b2.Name = "m5b2";
            this.m5b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m5b2.Text = "0";
            this.m5b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b2
            // 
            this.m4b2.Dpi = 254F;
            this.m4b2.LocationFloat = new DevExpress.Utils.PointFloat(413F, 1320F);
            this.m4b2.LockedInUserDesigner = true;
            this.m4b2.Name = "m4b2";
            this.m4b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m4b2.Text = "0";
            this.m4b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b2
            // 
            this.m3b2.Dpi = 254F;
            this.m3b2.LocationFloat = new DevExpress.Utils.PointFloat(413F, 1214F);
            this.m3b2.LockedInUserDesigner = true;
            this.m3b2.Name = "m3b2";
            this.m3b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b2.SizeF = new System.Drawing.SizeF(84F, 40F);
            this.m3b2.Text = "0";
            this.m3b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b2
            // 
            this.m2b2.Dpi = 254F;
            this.m2b2.LocationFloat = new DevExpress.Utils.PointFloat(413F, 1109F);
            this.m2b2.LockedInUserDesigner = true;
            this.m2b2.Name = "m2b2";
            this.m2b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m2b2.Text = "0";
            this.m2b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b2
            // 
            this.m1b2.Dpi = 254F;
            this.m1b2.LocationFloat = new DevExpress.Utils.PointFloat(413F, 1003F);
            this.m1b2.LockedInUserDesigner = true;
            this.m1b2.Name = "m1b2";
            this.m1b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b2.SizeF = new System.Drawing.SizeF(84F, 43F);
            this.m1b2.Text = "0";
            this.m1b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m6b1
            // 
            this.m6b1.Dpi = 254F;
            this.m6b1.LocationFloat = new DevExpress.Utils.PointFloat(286F, 1532F);
            this.m6b1.LockedInUserDesigner = true;
            this.m6b1.Name = "m6b1";
            this.m6b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m6b1.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m6b1.Text = "0";
            this.m6b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m5b1
            // 
            this.m5b1.Dpi = 254F;
            this.m5b1.LocationFloat = new DevExpress.Utils.PointFloat(286F, 1426F);
            this.m5b1.LockedInUserDesigner = true;
            this.m5b1.Name = "m5b1";
            this.m5b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m5b1.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m5b1.Text = "0";
            this.m5b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m4b1
            // 
            this.m4b1.Dpi = 254F;
            this.m4b1.LocationFloat = new DevExpress.Utils.PointFloat(286F, 1320F);
            this.m4b1.LockedInUserDesigner = true;
            this.m4b1.Name = "m4b1";
            this.m4b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m4b1.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m4b1.Text = "0";
            this.m4b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m3b1
            // 
            this.m3b1.Dpi = 254F;
            this.m3b1.LocationFloat = new DevExpress.Utils.PointFloat(286F, 1214F);
            this.m3b1.LockedInUserDesigner = true;
            this.m3b1.Name = "m3b1";
            this.m3b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m3b1.SizeF = new System.Drawing.SizeF(83F, 40F);
            this.m3b1.Text = "0";
            this.m3b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m2b1
            // 
            this.m2b1.Dpi = 254F;
            this.m2b1.LocationFloat = new DevExpress.Utils.PointFloat(286F, 1109F);
            this.m2b1.LockedInUserDesigner = true;
            this.m2b1.Name = "m2b1";
            this.m2b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m2b1.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m2b1.Text = "0";
            this.m2b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // m1b1
            // 
            this.m1b1.Dpi = 254F;
            this.m1b1.LocationFloat = new DevExpress.Utils.PointFloat(286F, 1003F);
            this.m1b1.LockedInUserDesigner = true;
            this.m1b1.Name = "m1b1";
            this.m1b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.m1b1.SizeF = new System.Drawing.SizeF(83F, 43F);
            this.m1b1.Text = "0";
            this.m1b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMaestro
            // 
            this.lblMaestro.Dpi = 254F;
            this.lblMaestro.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro.LocationFloat = new DevExpress.Utils.PointFloat(1122F, 212F);
            this.lblMaestro.LockedInUserDesigner = true;
            this.lblMaestro.Name = "lblMaestro";
            this.lblMaestro.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblMaestro.SizeF = new System.Drawing.SizeF(952F, 43F);
            this.lblMaestro.Text = "MAESTRA EJEMPLO";
            this.lblMaestro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // DataSet
            // 
            this.DataSet.DataSetName = "DataSet";
            this.DataSet.Locale = new System.Globalization.CultureInfo("es-MX");
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 3F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 99F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // frmrepCalificaciones_1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.DataMember = "Table1";
            this.DataSource = this.DataSet;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 8, 3, 99);
            this.PageHeight = 2794;
            this.PageWidth = 2159;
            this.PaperName = "Bravevex Boletas";
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this.DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private System.Data.DataSet DataSet;
        public DevExpress.XtraReports.UI.XRLabel lblMaestro;
        public DevExpress.XtraReports.UI.XRLabel m6b1;
        public DevExpress.XtraReports.UI.XRLabel m5b1;
        public DevExpress.XtraReports.UI.XRLabel m4b1;
        public DevExpress.XtraReports.UI.XRLabel m3b1;
        public DevExpress.XtraReports.UI.XRLabel m2b1;
        public DevExpress.XtraReports.UI.XRLabel m1b1;
        public DevExpress.XtraReports.UI.XRLabel m6p;
        public DevExpress.XtraReports.UI.XRLabel m5p;
        public DevExpress.XtraReports.UI.XRLabel m4p;
        public DevExpress.XtraReports.UI.XRLabel m3p;
        public DevExpress.XtraReports.UI.XRLabel m2p;
        public DevExpress.XtraReports.UI.XRLabel m1p;
        public DevExpress.XtraReports.UI.XRLabel m6b5;
        public DevExpress.XtraReports.UI.XRLabel m5b5;
        public DevExpress.XtraReports.UI.XRLabel m4b5;
        public DevExpress.XtraReports.UI.XRLabel m3b5;
        public DevExpress.XtraReports.UI.XRLabel m2b5;
        public DevExpress.XtraReports.UI.XRLabel m1b5;
        public DevExpress.XtraReports.UI.XRLabel m6b4;
        public DevExpress.XtraReports.UI.XRLabel m5b4;
        public DevExpress.XtraReports.UI.XRLabel m4b4;
        public DevExpress.XtraReports.UI.XRLabel m3b4;
        public DevExpress.XtraReports.UI.XRLabel m2b4;
        public DevExpress.XtraReports.UI.XRLabel m1b4;
        public DevExpress.XtraReports.UI.XRLabel m6b3;
        public DevExpress.XtraReports.UI.XRLabel m5b3;
        public DevExpress.XtraReports.UI.XRLabel m4b3;
        public DevExpress.XtraReports.UI.XRLabel m3b3;
        public DevExpress.XtraReports.UI.XRLabel m2b3;
        public DevExpress.XtraReports.UI.XRLabel m1b3;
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
        public DevExpress.XtraReports.UI.XRLabel lblCiclo_escolar;
        public DevExpress.XtraReports.UI.XRLabel lblClave;
        public DevExpress.XtraReports.UI.XRLabel lblEscuela;
        public DevExpress.XtraReports.UI.XRLabel lblNombre;
        public DevExpress.XtraReports.UI.XRLabel lblAp_pat;
        public DevExpress.XtraReports.UI.XRLabel lblAp_mat;
        public DevExpress.XtraReports.UI.XRLabel lblCurp;
        public DevExpress.XtraReports.UI.XRLabel lblGrupo;
        public DevExpress.XtraReports.UI.XRLabel lblTurno;
        public DevExpress.XtraReports.UI.XRLabel lblDirector;
        public DevExpress.XtraReports.UI.XRLabel lblAnio;
        public DevExpress.XtraReports.UI.XRLabel lblMes;
        public DevExpress.XtraReports.UI.XRLabel lblDia;
        public DevExpress.XtraReports.UI.XRLabel lblProm_num;
        public DevExpress.XtraReports.UI.XRLabel lblProm_letra;
        public DevExpress.XtraReports.UI.XRLabel lblEscuela1;
        public DevExpress.XtraReports.UI.XRLabel lblLugar;
        public DevExpress.XtraReports.UI.XRShape lblAprobado;
        public DevExpress.XtraReports.UI.XRShape lblReprobado;
        public DevExpress.XtraReports.UI.XRShape lblNoPromovido;
        public DevExpress.XtraReports.UI.XRShape lblPromovidoCondiciones;
        public DevExpress.XtraReports.UI.XRShape lblPromovido;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    }
}
