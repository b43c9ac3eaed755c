namespace Ixraro.Reportes
{
    public class frmrepCalificaciones_6 : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        private DevExpress.XtraReports.UI.DetailBand Detail;

		private void InitializeComponent()
		{
            DevExpress.XtraPrinting.Shape.ShapeEllipse shapeEllipse1 = new DevExpress.XtraPrinting.Shape.ShapeEllipse();
            DevExpress.XtraPrinting.Shape.ShapeEllipse shapeEllipse2 = new DevExpress.XtraPrinting.Shape.ShapeEllipse();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblReprobado = new DevExpress.XtraReports.UI.XRShape();
            this.lblCiclo_escolar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAprobado = new DevExpress.XtraReports.UI.XRShape();
            this.lblEscuela1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b1 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b2 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b3 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b4 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8b5 = new DevExpress.XtraReports.UI.XRLabel();
            this.m8p = new DevExpress.XtraReports.UI.XRLabel();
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
            this.lblMaestro = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTurno = new DevExpress.XtraReports.UI.XRLabel();
            this.lblGrupo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCurp = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAp_mat = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAp_pat = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNombre = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEscuela = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClave = new DevExpress.XtraReports.UI.XRLabel();
            this.DataSet = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblReprobado,
            this.lblCiclo_escolar,
            this.lblAprobado,
            this.lblEscuela1,
            this.m8b1,
            this.m8b2,
            this.m8b3,
            this.m8b4,
            this.m8b5,
            this.m8p,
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
            this.lblMaestro,
            this.lblTurno,
            this.lblGrupo,
            this.lblCurp,
            this.lblAp_mat,
            this.lblAp_pat,
            this.lblNombre,
            this.lblEscuela,
            this.lblClave});
            this.Detail.Height = 655;
            this.Detail.Name = "Detail";
            // 
            // lblReprobado
            // 
            this.lblReprobado.Angle = 172;
            this.lblReprobado.FillColor = System.Drawing.Color.Black;
            this.lblReprobado.Location = new System.Drawing.Point(745, 612);
            this.lblReprobado.Name = "lblReprobado";
            this.lblReprobado.Shape = shapeEllipse1;
            this.lblReprobado.Size = new System.Drawing.Size(30, 28);
            this.lblReprobado.Visible = false;
            // 
            // lblCiclo_escolar
            // 
            this.lblCiclo_escolar.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCiclo_escolar.Location = new System.Drawing.Point(317, 89);
            this.lblCiclo_escolar.LockedInUserDesigner = true;
            this.lblCiclo_escolar.Name = "lblCiclo_escolar";
            this.lblCiclo_escolar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCiclo_escolar.ParentStyleUsing.UseFont = false;
            this.lblCiclo_escolar.Size = new System.Drawing.Size(75, 17);
            this.lblCiclo_escolar.Text = "2009-2010";
            this.lblCiclo_escolar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAprobado
            // 
            this.lblAprobado.Angle = 172;
            this.lblAprobado.FillColor = System.Drawing.Color.Black;
            this.lblAprobado.Location = new System.Drawing.Point(557, 611);
            this.lblAprobado.Name = "lblAprobado";
            this.lblAprobado.Shape = shapeEllipse2;
            this.lblAprobado.Size = new System.Drawing.Size(30, 28);
            this.lblAprobado.Visible = false;
            // 
            // lblEscuela1
            // 
            this.lblEscuela1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblEscuela1.Location = new System.Drawing.Point(42, 181);
            this.lblEscuela1.LockedInUserDesigner = true;
            this.lblEscuela1.Name = "lblEscuela1";
            this.lblEscuela1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEscuela1.ParentStyleUsing.UseFont = false;
            this.lblEscuela1.Size = new System.Drawing.Size(158, 16);
            // 
            // m8b1
            // 
            this.m8b1.Location = new System.Drawing.Point(532, 442);
            this.m8b1.LockedInUserDesigner = true;
            this.m8b1.Name = "m8b1";
            this.m8b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m8b1.Size = new System.Drawing.Size(33, 17);
            this.m8b1.Text = "5";
            this.m8b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m8b2
            // 
            this.m8b2.Location = new System.Drawing.Point(582, 442);
            this.m8b2.LockedInUserDesigner = true;
            this.m8b2.Name = "m8b2";
            this.m8b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m8b2.Size = new System.Drawing.Size(33, 17);
            this.m8b2.Text = "5";
            this.m8b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m8b3
            // 
            this.m8b3.Location = new System.Drawing.Point(629, 442);
            this.m8b3.LockedInUserDesigner = true;
            this.m8b3.Name = "m8b3";
            this.m8b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m8b3.Size = new System.Drawing.Size(33, 17);
            this.m8b3.Text = "5";
            this.m8b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m8b4
            // 
            this.m8b4.Location = new System.Drawing.Point(678, 442);
            this.m8b4.LockedInUserDesigner = true;
            this.m8b4.Name = "m8b4";
            this.m8b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m8b4.Size = new System.Drawing.Size(33, 17);
            this.m8b4.Text = "5";
            this.m8b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m8b5
            // 
            this.m8b5.Location = new System.Drawing.Point(727, 442);
            this.m8b5.LockedInUserDesigner = true;
            this.m8b5.Name = "m8b5";
            this.m8b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m8b5.Size = new System.Drawing.Size(33, 17);
            this.m8b5.Text = "5";
            this.m8b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m8p
            // 
            this.m8p.Location = new System.Drawing.Point(782, 442);
            this.m8p.LockedInUserDesigner = true;
            this.m8p.Name = "m8p";
            this.m8p.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m8p.Size = new System.Drawing.Size(33, 17);
            this.m8p.Text = "5";
            this.m8p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblProm_letra
            // 
            this.lblProm_letra.Location = new System.Drawing.Point(610, 573);
            this.lblProm_letra.LockedInUserDesigner = true;
            this.lblProm_letra.Name = "lblProm_letra";
            this.lblProm_letra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblProm_letra.Size = new System.Drawing.Size(192, 17);
            this.lblProm_letra.Text = "NUEVE PUNTO TRES";
            this.lblProm_letra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblProm_num
            // 
            this.lblProm_num.Location = new System.Drawing.Point(555, 573);
            this.lblProm_num.LockedInUserDesigner = true;
            this.lblProm_num.Name = "lblProm_num";
            this.lblProm_num.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblProm_num.Size = new System.Drawing.Size(33, 17);
            this.lblProm_num.Text = "9.3";
            this.lblProm_num.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ab5
            // 
            this.ab5.Location = new System.Drawing.Point(727, 498);
            this.ab5.LockedInUserDesigner = true;
            this.ab5.Name = "ab5";
            this.ab5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ab5.Size = new System.Drawing.Size(33, 17);
            this.ab5.Text = "5";
            this.ab5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ab4
            // 
            this.ab4.Location = new System.Drawing.Point(678, 498);
            this.ab4.LockedInUserDesigner = true;
            this.ab4.Name = "ab4";
            this.ab4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ab4.Size = new System.Drawing.Size(33, 17);
            this.ab4.Text = "5";
            this.ab4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ab1
            // 
            this.ab1.Location = new System.Drawing.Point(531, 498);
            this.ab1.LockedInUserDesigner = true;
            this.ab1.Name = "ab1";
            this.ab1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ab1.Size = new System.Drawing.Size(33, 17);
            this.ab1.Text = "5";
            this.ab1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ab2
            // 
            this.ab2.Location = new System.Drawing.Point(580, 498);
            this.ab2.LockedInUserDesigner = true;
            this.ab2.Name = "ab2";
            this.ab2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ab2.Size = new System.Drawing.Size(33, 17);
            this.ab2.Text = "5";
            this.ab2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ab3
            // 
            this.ab3.Location = new System.Drawing.Point(629, 498);
            this.ab3.LockedInUserDesigner = true;
            this.ab3.Name = "ab3";
            this.ab3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ab3.Size = new System.Drawing.Size(33, 17);
            this.ab3.Text = "5";
            this.ab3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m7p
            // 
            this.m7p.Location = new System.Drawing.Point(780, 392);
            this.m7p.LockedInUserDesigner = true;
            this.m7p.Name = "m7p";
            this.m7p.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m7p.Size = new System.Drawing.Size(33, 17);
            this.m7p.Text = "5";
            this.m7p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m6p
            // 
            this.m6p.Location = new System.Drawing.Point(780, 350);
            this.m6p.LockedInUserDesigner = true;
            this.m6p.Name = "m6p";
            this.m6p.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m6p.Size = new System.Drawing.Size(33, 17);
            this.m6p.Text = "5";
            this.m6p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m5p
            // 
            this.m5p.Location = new System.Drawing.Point(780, 306);
            this.m5p.LockedInUserDesigner = true;
            this.m5p.Name = "m5p";
            this.m5p.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m5p.Size = new System.Drawing.Size(33, 17);
            this.m5p.Text = "5";
            this.m5p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m4p
            // 
            this.m4p.Location = new System.Drawing.Point(780, 258);
            this.m4p.LockedInUserDesigner = true;
            this.m4p.Name = "m4p";
            this.m4p.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m4p.Size = new System.Drawing.Size(33, 17);
            this.m4p.Text = "5";
            this.m4p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m3p
            // 
            this.m3p.Location = new System.Drawing.Point(780, 215);
            this.m3p.LockedInUserDesigner = true;
            this.m3p.Name = "m3p";
            this.m3p.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m3p.Size = new System.Drawing.Size(33, 16);
            this.m3p.Text = "5";
            this.m3p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m2p
            // 
            this.m2p.Location = new System.Drawing.Point(780, 169);
            this.m2p.LockedInUserDesigner = true;
            this.m2p.Name = "m2p";
            this.m2p.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m2p.Size = new System.Drawing.Size(33, 17);
            this.m2p.Text = "5";
            this.m2p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m1p
            // 
            this.m1p.Location = new System.Drawing.Point(780, 125);
            this.m1p.LockedInUserDesigner = true;
            this.m1p.Name = "m1p";
            this.m1p.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m1p.Size = new System.Drawing.Size(33, 17);
            this.m1p.Text = "5";
            this.m1p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m7b5
            // 
            this.m7b5.Location = new System.Drawing.Point(727, 392);
            this.m7b5.LockedInUserDesigner = true;
            this.m7b5.Name = "m7b5";
            this.m7b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m7b5.Size = new System.Drawing.Size(33, 17);
            this.m7b5.Text = "5";
            this.m7b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m6b5
            // 
            this.m6b5.Location = new System.Drawing.Point(727, 350);
            this.m6b5.LockedInUserDesigner = true;
            this.m6b5.Name = "m6b5";
            this.m6b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m6b5.Size = new System.Drawing.Size(33, 17);
            this.m6b5.Text = "5";
            this.m6b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m5b5
            // 
            this.m5b5.Location = new System.Drawing.Point(727, 306);
            this.m5b5.LockedInUserDesigner = true;
            this.m5b5.Name = "m5b5";
            this.m5b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m5b5.Size = new System.Drawing.Size(33, 17);
            this.m5b5.Text = "5";
            this.m5b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m4b5
            // 
            this.m4b5.Location = new System.Drawing.Point(727, 258);
            this.m4b5.LockedInUserDesigner = true;
            this.m4b5.Name = "m4b5";
            this.m4b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m4b5.Size = new System.Drawing.Size(33, 17);
            this.m4b5.Text = "5";
            this.m4b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m3b5
            // 
            this.m3b5.Location = new System.Drawing.Point(727, 215);
            this.m3b5.LockedInUserDesigner = true;
            this.m3b5.Name = "m3b5";
            this.m3b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m3b5.Size = new System.Drawing.Size(33, 16);
            this.m3b5.Text = "5";
            this.m3b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m2b5
            // 
            this.m2b5.Location = new System.Drawing.Point(727, 169);
            this.m2b5.LockedInUserDesigner = true;
            this.m2b5.Name = "m2b5";
            this.m2b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m2b5.Size = new System.Drawing.Size(33, 17);
            this.m2b5.Text = "5";
            this.m2b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m1b5
            // 
            this.m1b5.Location = new System.Drawing.Point(727, 125);
            this.m1b5.LockedInUserDesigner = true;
            this.m1b5.Name = "m1b5";
            this.m1b5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m1b5.Size = new System.Drawing.Size(33, 17);
            this.m1b5.Text = "5";
            this.m1b5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m7b4
            // 
            this.m7b4.Location = new System.Drawing.Point(678, 392);
            this.m7b4.LockedInUserDesigner = true;
            this.m7b4.Name = "m7b4";
            this.m7b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m7b4.Size = new System.Drawing.Size(33, 17);
            this.m7b4.Text = "5";
            this.m7b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m6b4
            // 
            this.m6b4.Location = new System.Drawing.Point(678, 350);
            this.m6b4.LockedInUserDesigner = true;
            this.m6b4.Name = "m6b4";
            this.m6b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m6b4.Size = new System.Drawing.Size(33, 17);
            this.m6b4.Text = "5";
            this.m6b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m5b4
            // 
            this.m5b4.Location = new System.Drawing.Point(678, 306);
            this.m5b4.LockedInUserDesigner = true;
            this.m5b4.Name = "m5b4";
            this.m5b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m5b4.Size = new System.Drawing.Size(33, 17);
            this.m5b4.Text = "5";
            this.m5b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m4b4
            // 
            this.m4b4.Location = new System.Drawing.Point(678, 258);
            this.m4b4.LockedInUserDesigner = true;
            this.m4b4.Name = "m4b4";
            this.m4b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m4b4.Size = new System.Drawing.Size(33, 17);
            this.m4b4.Text = "5";
            this.m4b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m3b4
            // 
            this.m3b4.Location = new System.Drawing.Point(678, 215);
            this.m3b4.LockedInUserDesigner = true;
            this.m3b4.Name = "m3b4";
            this.m3b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m3b4.Size = new System.Drawing.Size(33, 16);
            this.m3b4.Text = "5";
            this.m3b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m2b4
            // 
            this.m2b4.Location = new System.Drawing.Point(678, 169);
            this.m2b4.LockedInUserDesigner = true;
            this.m2b4.Name = "m2b4";
            this.m2b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m2b4.Size = new System.Drawing.Size(33, 17);
            this.m2b4.Text = "5";
            this.m2b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m1b4
            // 
            this.m1b4.Location = new System.Drawing.Point(678, 125);
            this.m1b4.LockedInUserDesigner = true;
            this.m1b4.Name = "m1b4";
            this.m1b4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m1b4.Size = new System.Drawing.Size(33, 17);
            this.m1b4.Text = "5";
            this.m1b4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m7b3
            // 
            this.m7b3.Location = new System.Drawing.Point(629, 392);
            this.m7b3.LockedInUserDesigner = true;
            this.m7b3.Name = "m7b3";
            this.m7b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m7b3.Size = new System.Drawing.Size(33, 17);
            this.m7b3.Text = "5";
            this.m7b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m6b3
            // 
            this.m6b3.Location = new System.Drawing.Point(629, 350);
            this.m6b3.LockedInUserDesigner = true;
            this.m6b3.Name = "m6b3";
            this.m6b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m6b3.Size = new System.Drawing.Size(33, 17);
            this.m6b3.Text = "5";
            this.m6b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m5b3
            // 
            this.m5b3.Location = new System.Drawing.Point(629, 306);
            this.m5b3.LockedInUserDesigner = true;
            this.m5b3.Name = "m5b3";
            this.m5b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m5b3.Size = new System.Drawing.Size(33, 17);
            this.m5b3.Text = "5";
            this.m5b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m4b3
            // 
            this.m4b3.Location = new System.Drawing.Point(629, 258);
            this.m4b3.LockedInUserDesigner = true;
            this.m4b3.Name = "m4b3";
            this.m4b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m4b3.Size = new System.Drawing.Size(33, 17);
            this.m4b3.Text = "5";
            this.m4b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m3b3
            // 
            this.m3b3.Location = new System.Drawing.Point(629, 215);
            this.m3b3.LockedInUserDesigner = true;
            this.m3b3.Name = "m3b3";
            this.m3b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m3b3.Size = new System.Drawing.Size(33, 16);
            this.m3b3.Text = "5";
            this.m3b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m2b3
            // 
            this.m2b3.Location = new System.Drawing.Point(629, 169);
            this.m2b3.LockedInUserDesigner = true;
            this.m2b3.Name = "m2b3";
            this.m2b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m2b3.Size = new System.Drawing.Size(33, 17);
            this.m2b3.Text = "5";
            this.m2b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m1b3
            // 
            this.m1b3.Location = new System.Drawing.Point(629, 125);
            this.m1b3.LockedInUserDesigner = true;
            this.m1b3.Name = "m1b3";
            this.m1b3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m1b3.Size = new System.Drawing.Size(33, 17);
            this.m1b3.Text = "5";
            this.m1b3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m7b2
            // 
            this.m7b2.Location = new System.Drawing.Point(580, 392);
            this.m7b2.LockedInUserDesigner = true;
            this.m7b2.Name = "m7b2";
            this.m7b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m7b2.Size = new System.Drawing.Size(33, 17);
            this.m7b2.Text = "5";
            this.m7b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m6b2
            // 
            this.m6b2.Location = new System.Drawing.Point(580, 350);
            this.m6b2.LockedInUserDesigner = true;
            this.m6b2.Name = "m6b2";
            this.m6b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m6b2.Size = new System.Drawing.Size(33, 17);
            this.m6b2.Text = "5";
            this.m6b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m5b2
            // 
            this.m5b2.Location = new System.Drawing.Point(580, 306);
            this.m5b2.LockedInUserDesigner = true;
            this.m5b2.Name = "m5b2";
            this.m5b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m5b2.Size = new System.Drawing.Size(33, 17);
            this.m5b2.Text = "5";
            this.m5b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m4b2
            // 
            this.m4b2.Location = new System.Drawing.Point(580, 258);
            this.m4b2.LockedInUserDesigner = true;
            this.m4b2.Name = "m4b2";
            this.m4b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m4b2.Size = new System.Drawing.Size(33, 17);
            this.m4b2.Text = "5";
            this.m4b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m3b2
            // 
            this.m3b2.Location = new System.Drawing.Point(580, 215);
            this.m3b2.LockedInUserDesigner = true;
            this.m3b2.Name = "m3b2";
            this.m3b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m3b2.Size = new System.Drawing.Size(33, 16);
            this.m3b2.Text = "5";
            this.m3b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m2b2
            // 
            this.m2b2.Location = new System.Drawing.Point(580, 169);
            this.m2b2.LockedInUserDesigner = true;
            this.m2b2.Name = "m2b2";
            this.m2b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m2b2.Size = new System.Drawing.Size(33, 17);
            this.m2b2.Text = "5";
            this.m2b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m1b2
            // 
            this.m1b2.Location = new System.Drawing.Point(580, 125);
            this.m1b2.LockedInUserDesigner = true;
            this.m1b2.Name = "m1b2";
            this.m1b2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m1b2.Size = new System.Drawing.Size(33, 17);
            this.m1b2.Text = "5";
            this.m1b2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m6b1
            // 
            this.m6b1.Location = new System.Drawing.Point(531, 350);
            this.m6b1.LockedInUserDesigner = true;
            this.m6b1.Name = "m6b1";
            this.m6b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m6b1.Size = new System.Drawing.Size(33, 17);
            this.m6b1.Text = "5";
            this.m6b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m7b1
            // 
            this.m7b1.Location = new System.Drawing.Point(531, 392);
            this.m7b1.LockedInUserDesigner = true;
            this.m7b1.Name = "m7b1";
            this.m7b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m7b1.Size = new System.Drawing.Size(33, 17);
            this.m7b1.Text = "5";
            this.m7b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m5b1
            // 
            this.m5b1.Location = new System.Drawing.Point(531, 306);
            this.m5b1.LockedInUserDesigner = true;
            this.m5b1.Name = "m5b1";
            this.m5b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m5b1.Size = new System.Drawing.Size(33, 17);
            this.m5b1.Text = "5";
            this.m5b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m4b1
            // 
            this.m4b1.Location = new System.Drawing.Point(531, 258);
            this.m4b1.LockedInUserDesigner = true;
            this.m4b1.Name = "m4b1";
            this.m4b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m4b1.Size = new System.Drawing.Size(33, 17);
            this.m4b1.Text = "5";
            this.m4b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m3b1
            // 
            this.m3b1.Location = new System.Drawing.Point(531, 215);
            this.m3b1.LockedInUserDesigner = true;
            this.m3b1.Name = "m3b1";
            this.m3b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m3b1.Size = new System.Drawing.Size(33, 16);
            this.m3b1.Text = "5";
            this.m3b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m2b1
            // 
            this.m2b1.Location = new System.Drawing.Point(531, 169);
            this.m2b1.LockedInUserDesigner = true;
            this.m2b1.Name = "m2b1";
            this.m2b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m2b1.Size = new System.Drawing.Size(33, 17);
            this.m2b1.Text = "5";
            this.m2b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // m1b1
            // 
            this.m1b1.Location = new System.Drawing.Point(531, 125);
            this.m1b1.LockedInUserDesigner = true;
            this.m1b1.Name = "m1b1";
            this.m1b1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.m1b1.Size = new System.Drawing.Size(33, 17);
            this.m1b1.Text = "5";
            this.m1b1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDia
            // 
            this.lblDia.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblDia.Location = new System.Drawing.Point(259, 542);
            this.lblDia.LockedInUserDesigner = true;
            this.lblDia.Name = "lblDia";
            this.lblDia.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDia.ParentStyleUsing.UseFont = false;
            this.lblDia.Size = new System.Drawing.Size(33, 16);
            this.lblDia.Text = "17";
            this.lblDia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMes
            // 
            this.lblMes.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblMes.Location = new System.Drawing.Point(221, 542);
            this.lblMes.LockedInUserDesigner = true;
            this.lblMes.Name = "lblMes";
            this.lblMes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMes.ParentStyleUsing.UseFont = false;
            this.lblMes.Size = new System.Drawing.Size(33, 16);
            this.lblMes.Text = "07";
            this.lblMes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAnio
            // 
            this.lblAnio.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblAnio.Location = new System.Drawing.Point(167, 542);
            this.lblAnio.LockedInUserDesigner = true;
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAnio.ParentStyleUsing.UseFont = false;
            this.lblAnio.Size = new System.Drawing.Size(50, 16);
            this.lblAnio.Text = "2009";
            this.lblAnio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblLugar
            // 
            this.lblLugar.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblLugar.Location = new System.Drawing.Point(25, 493);
            this.lblLugar.LockedInUserDesigner = true;
            this.lblLugar.Name = "lblLugar";
            this.lblLugar.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLugar.ParentStyleUsing.UseFont = false;
            this.lblLugar.Size = new System.Drawing.Size(375, 16);
            this.lblLugar.Text = "TUXTLA GUTIERREZ, CHIAPAS";
            this.lblLugar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDirector
            // 
            this.lblDirector.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblDirector.Location = new System.Drawing.Point(25, 459);
            this.lblDirector.LockedInUserDesigner = true;
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDirector.ParentStyleUsing.UseFont = false;
            this.lblDirector.Size = new System.Drawing.Size(375, 17);
            this.lblDirector.Text = "LAURA PATRICIA GOMEZ RUIZ";
            this.lblDirector.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMaestro
            // 
            this.lblMaestro.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblMaestro.Location = new System.Drawing.Point(25, 410);
            this.lblMaestro.LockedInUserDesigner = true;
            this.lblMaestro.Name = "lblMaestro";
            this.lblMaestro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMaestro.ParentStyleUsing.UseFont = false;
            this.lblMaestro.Size = new System.Drawing.Size(375, 17);
            this.lblMaestro.Text = "ANA LOPEZ MENDEZ";
            this.lblMaestro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTurno
            // 
            this.lblTurno.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTurno.Location = new System.Drawing.Point(308, 311);
            this.lblTurno.LockedInUserDesigner = true;
            this.lblTurno.Name = "lblTurno";
            this.lblTurno.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTurno.ParentStyleUsing.UseFont = false;
            this.lblTurno.Size = new System.Drawing.Size(91, 17);
            this.lblTurno.Text = "MATUTINO";
            this.lblTurno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblGrupo
            // 
            this.lblGrupo.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblGrupo.Location = new System.Drawing.Point(257, 311);
            this.lblGrupo.LockedInUserDesigner = true;
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGrupo.ParentStyleUsing.UseFont = false;
            this.lblGrupo.Size = new System.Drawing.Size(43, 17);
            this.lblGrupo.Text = "UNICO";
            this.lblGrupo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCurp
            // 
            this.lblCurp.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCurp.Location = new System.Drawing.Point(25, 311);
            this.lblCurp.LockedInUserDesigner = true;
            this.lblCurp.Name = "lblCurp";
            this.lblCurp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCurp.ParentStyleUsing.UseFont = false;
            this.lblCurp.Size = new System.Drawing.Size(225, 17);
            this.lblCurp.Text = "XEXX010101HNEXXXA4";
            this.lblCurp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAp_mat
            // 
            this.lblAp_mat.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblAp_mat.Location = new System.Drawing.Point(217, 278);
            this.lblAp_mat.LockedInUserDesigner = true;
            this.lblAp_mat.Name = "lblAp_mat";
            this.lblAp_mat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAp_mat.ParentStyleUsing.UseFont = false;
            this.lblAp_mat.Size = new System.Drawing.Size(183, 17);
            this.lblAp_mat.Text = "SANCHEZ";
            this.lblAp_mat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAp_pat
            // 
            this.lblAp_pat.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblAp_pat.Location = new System.Drawing.Point(25, 278);
            this.lblAp_pat.LockedInUserDesigner = true;
            this.lblAp_pat.Name = "lblAp_pat";
            this.lblAp_pat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAp_pat.ParentStyleUsing.UseFont = false;
            this.lblAp_pat.Size = new System.Drawing.Size(184, 17);
            this.lblAp_pat.Text = "PEREZ";
            this.lblAp_pat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNombre
            // 
            this.lblNombre.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblNombre.Location = new System.Drawing.Point(92, 247);
            this.lblNombre.LockedInUserDesigner = true;
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNombre.ParentStyleUsing.UseFont = false;
            this.lblNombre.Size = new System.Drawing.Size(308, 16);
            this.lblNombre.Text = "JUAN CARLOS";
            this.lblNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblEscuela
            // 
            this.lblEscuela.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblEscuela.Location = new System.Drawing.Point(92, 148);
            this.lblEscuela.LockedInUserDesigner = true;
            this.lblEscuela.Name = "lblEscuela";
            this.lblEscuela.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblEscuela.ParentStyleUsing.UseFont = false;
            this.lblEscuela.Size = new System.Drawing.Size(308, 16);
            this.lblEscuela.Text = "ESCUELA PRIMARIA EJEMPLO ";
            this.lblEscuela.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblClave
            // 
            this.lblClave.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblClave.Location = new System.Drawing.Point(200, 181);
            this.lblClave.LockedInUserDesigner = true;
            this.lblClave.Name = "lblClave";
            this.lblClave.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClave.ParentStyleUsing.UseFont = false;
            this.lblClave.Size = new System.Drawing.Size(200, 17);
            this.lblClave.Text = "00XXX0000X";
            this.lblClave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DataSet
            // 
            this.DataSet.DataSetName = "DataSet";
            this.DataSet.Locale = new System.Globalization.CultureInfo("es-MX");
            // 
            // frmrepCalificaciones_6
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.DataMember = "Table1";
            this.DataSource = this.DataSet;
            this.Margins = new System.Drawing.Printing.Margins(0, 3, 1, 39);
            this.PaperName = "Anglo Boletas";
            ((System.ComponentModel.ISupportInitialize)(this.DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        #endregion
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
        public DevExpress.XtraReports.UI.XRLabel lblMaestro;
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
        public DevExpress.XtraReports.UI.XRLabel m8b1;
        public DevExpress.XtraReports.UI.XRLabel m8b2;
        public DevExpress.XtraReports.UI.XRLabel m8b3;
        public DevExpress.XtraReports.UI.XRLabel m8b4;
        public DevExpress.XtraReports.UI.XRLabel m8b5;
        public DevExpress.XtraReports.UI.XRLabel m8p;
        public DevExpress.XtraReports.UI.XRLabel lblEscuela1;
        public DevExpress.XtraReports.UI.XRShape lblAprobado;
        public DevExpress.XtraReports.UI.XRLabel lblCiclo_escolar;
        public DevExpress.XtraReports.UI.XRShape lblReprobado;
        private System.ComponentModel.Container components = null;

        public frmrepCalificaciones_6()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
