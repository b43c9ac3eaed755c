namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Concentrado de calificaciones de un grupo en un bimestre (lo crean frmConcentrado_Calif_f y frmConcentrado_sep):
    // un renglon por alumno con la calificacion de cada materia (mat1..mat10, titulos lblMat1..lblMat10 y lblMat12..lblMat102),
    // promedio e inasistencias.
    public class frmConcentrado_Calif : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private BottomMarginBand BottomMargin;
        private XRLabel lblTitulo;
        public XRLabel lblGrupo;
        public XRLabel lblCiclo_escolar;
        public XRLabel lblBimestre;
        public XRLabel lblEspanol;
        public XRLabel lblCaptura;
        public XRLabel lblProfesor;
        public XRLabel lblFecha_imp;
        private XRLabel lblTitClave;
        private XRLabel lblTitAlumno;
        /// <summary>
        /// Header titles lblMat1..lblMat10 sit at x = 195 + 40·(n−1), and lblMat12..lblMat102 sit
        /// below them at the same x. Detail cells mat1..mat10 share those x values, so a title and
        /// its cell must move together. For example, lblMat5 and mat5 are both at 355.
        /// </summary>
        public XRLabel lblMat1;
        public XRLabel lblMat2;
        public XRLabel lblMat3;
        public XRLabel lblMat4;
        public XRLabel lblMat5;
        public XRLabel lblMat6;
        public XRLabel lblMat7;
        public XRLabel lblMat8;
        public XRLabel lblMat9;
        public XRLabel lblMat10;
        public XRLabel lblMat12;
        public XRLabel lblMat22;
        public XRLabel lblMat32;
        public XRLabel lblMat42;
        public XRLabel lblMat52;
        public XRLabel lblMat62;
        public XRLabel lblMat72;
        public XRLabel lblMat82;
        public XRLabel lblMat92;
        public XRLabel lblMat102;
        public XRLabel xrLabel16;
        private XRLabel lblTitIna;
        /// <summary>
        /// Detail labels bind by name to clave, alumno, mat1..mat10, prom and ina, so the
        /// DataSource must have columns with exactly those names.
        /// </summary>
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        /// <summary>
        /// Public so the caller can hide the PROM column together with its title xrLabel16.
        /// </summary>
        public XRLabel lblProm;
        private XRLabel xrLabel13;
        private XRLabel lblFirma;
        public XRLabel lblProfesor2;
        public XRPictureBox xrPictureBox1;

        public frmConcentrado_Calif()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.BottomMargin = new BottomMarginBand();
            this.lblTitulo = new XRLabel();
            this.lblGrupo = new XRLabel();
            this.lblCiclo_escolar = new XRLabel();
            this.lblBimestre = new XRLabel();
            this.lblEspanol = new XRLabel();
            this.lblCaptura = new XRLabel();
            this.lblProfesor = new XRLabel();
            this.lblFecha_imp = new XRLabel();
            this.lblTitClave = new XRLabel();
            this.lblTitAlumno = new XRLabel();
            this.lblMat1 = new XRLabel();
            this.lblMat2 = new XRLabel();
            this.lblMat3 = new XRLabel();
            this.lblMat4 = new XRLabel();
            this.lblMat5 = new XRLabel();
            this.lblMat6 = new XRLabel();
            this.lblMat7 = new XRLabel();
            this.lblMat8 = new XRLabel();
            this.lblMat9 = new XRLabel();
            this.lblMat10 = new XRLabel();
            this.lblMat12 = new XRLabel();
            this.lblMat22 = new XRLabel();
            this.lblMat32 = new XRLabel();
            this.lblMat42 = new XRLabel();
            this.lblMat52 = new XRLabel();
            this.lblMat62 = new XRLabel();
            this.lblMat72 = new XRLabel();
            this.lblMat82 = new XRLabel();
            this.lblMat92 = new XRLabel();
            this.lblMat102 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.lblTitIna = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.lblProm = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.lblFirma = new XRLabel();
            this.lblProfesor2 = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 30F;
            this.TopMargin.Name = "TopMargin";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrPictureBox1,
            this.lblTitulo,
            this.lblGrupo,
            this.lblCiclo_escolar,
            this.lblBimestre,
            this.lblEspanol,
            this.lblCaptura,
            this.lblProfesor,
            this.lblFecha_imp,
            this.lblTitClave,
            this.lblTitAlumno,
            this.lblMat1,
            this.lblMat2,
            this.lblMat3,
            this.lblMat4,
            this.lblMat5,
            this.lblMat6,
            this.lblMat7,
            this.lblMat8,
            this.lblMat9,
            this.lblMat10,
            this.lblMat12,
            this.lblMat22,
            this.lblMat32,
            this.lblMat42,
            this.lblMat52,
            this.lblMat62,
            this.lblMat72,
            this.lblMat82,
            this.lblMat92,
            this.lblMat102,
            this.xrLabel16,
            this.lblTitIna});
            this.PageHeader.HeightF = 150F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.lblProm,
            this.xrLabel13});
            this.Detail.HeightF = 12F;
            this.Detail.Name = "Detail";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.lblFirma,
            this.lblProfesor2});
            this.ReportFooter.HeightF = 50F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(100F, 50F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lblTitulo
            // 
            this.lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.SizeF = new System.Drawing.SizeF(400F, 23F);
            this.lblTitulo.Text = "CONCENTRADO DE CALIFICACIONES";
            // 
            // lblGrupo
            // 
            this.lblGrupo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.SizeF = new System.Drawing.SizeF(250F, 23F);
            this.lblGrupo.Text = "";
            // 
            // lblCiclo_escolar
            // 
            this.lblCiclo_escolar.LocationFloat = new DevExpress.Utils.PointFloat(250F, 25F);
            this.lblCiclo_escolar.Name = "lblCiclo_escolar";
            this.lblCiclo_escolar.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.lblCiclo_escolar.Text = "";
            // 
            // lblBimestre
            // 
            this.lblBimestre.LocationFloat = new DevExpress.Utils.PointFloat(400F, 25F);
            this.lblBimestre.Name = "lblBimestre";
            this.lblBimestre.SizeF = new System.Drawing.SizeF(250F, 23F);
            this.lblBimestre.Text = "";
            // 
            // lblEspanol
            // 
            this.lblEspanol.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.lblEspanol.Name = "lblEspanol";
            this.lblEspanol.SizeF = new System.Drawing.SizeF(250F, 23F);
            this.lblEspanol.Text = "";
            // 
            // lblCaptura
            // 
            this.lblCaptura.LocationFloat = new DevExpress.Utils.PointFloat(250F, 50F);
            this.lblCaptura.Name = "lblCaptura";
            this.lblCaptura.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.lblCaptura.Text = "";
            // 
            // lblProfesor
            // 
            this.lblProfesor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.lblProfesor.Name = "lblProfesor";
            this.lblProfesor.SizeF = new System.Drawing.SizeF(400F, 23F);
            this.lblProfesor.Text = "";
            // 
            // lblFecha_imp
            // 
            this.lblFecha_imp.LocationFloat = new DevExpress.Utils.PointFloat(400F, 75F);
            this.lblFecha_imp.Name = "lblFecha_imp";
            this.lblFecha_imp.SizeF = new System.Drawing.SizeF(250F, 23F);
            this.lblFecha_imp.Text = "";
            // 
            // lblTitClave
            // 
            this.lblTitClave.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.lblTitClave.Name = "lblTitClave";
            this.lblTitClave.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lblTitClave.Text = "CLAVE";
            // 
            // lblTitAlumno
            // 
            this.lblTitAlumno.LocationFloat = new DevExpress.Utils.PointFloat(45F, 100F);
            this.lblTitAlumno.Name = "lblTitAlumno";
            this.lblTitAlumno.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.lblTitAlumno.Text = "ALUMNO";
            // 
            // lblMat1
            // 
            this.lblMat1.LocationFloat = new DevExpress.Utils.PointFloat(195F, 100F);
            this.lblMat1.Name = "lblMat1";
            this.lblMat1.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat1.Text = "";
            // 
            // lblMat2
            // 
            this.lblMat2.LocationFloat = new DevExpress.Utils.PointFloat(235F, 100F);
            this.lblMat2.Name = "lblMat2";
            this.lblMat2.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat2.Text = "";
            // 
            // lblMat3
            // 
            this.lblMat3.LocationFloat = new DevExpress.Utils.PointFloat(275F, 100F);
            this.lblMat3.Name = "lblMat3";
            this.lblMat3.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat3.Text = "";
            // 
            // lblMat4
            // 
            this.lblMat4.LocationFloat = new DevExpress.Utils.PointFloat(315F, 100F);
            this.lblMat4.Name = "lblMat4";
            this.lblMat4.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat4.Text = "";
            // 
            // lblMat5
            // 
            this.lblMat5.LocationFloat = new DevExpress.Utils.PointFloat(355F, 100F);
            this.lblMat5.Name = "lblMat5";
            this.lblMat5.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat5.Text = "";
            // 
            // lblMat6
            // 
            this.lblMat6.LocationFloat = new DevExpress.Utils.PointFloat(395F, 100F);
            this.lblMat6.Name = "lblMat6";
            this.lblMat6.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat6.Text = "";
            // 
            // lblMat7
            // 
            this.lblMat7.LocationFloat = new DevExpress.Utils.PointFloat(435F, 100F);
            this.lblMat7.Name = "lblMat7";
            this.lblMat7.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat7.Text = "";
            // 
            // lblMat8
            // 
            this.lblMat8.LocationFloat = new DevExpress.Utils.PointFloat(475F, 100F);
            this.lblMat8.Name = "lblMat8";
            this.lblMat8.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat8.Text = "";
            // 
            // lblMat9
            // 
            this.lblMat9.LocationFloat = new DevExpress.Utils.PointFloat(515F, 100F);
            this.lblMat9.Name = "lblMat9";
            this.lblMat9.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat9.Text = "";
            // 
            // lblMat10
            // 
            this.lblMat10.LocationFloat = new DevExpress.Utils.PointFloat(555F, 100F);
            this.lblMat10.Name = "lblMat10";
            this.lblMat10.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat10.Text = "";
            // 
            // lblMat12
            // 
            this.lblMat12.LocationFloat = new DevExpress.Utils.PointFloat(195F, 125F);
            this.lblMat12.Name = "lblMat12";
            this.lblMat12.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat12.Text = "";
            // 
            // lblMat22
            // 
            this.lblMat22.LocationFloat = new DevExpress.Utils.PointFloat(235F, 125F);
            this.lblMat22.Name = "lblMat22";
            this.lblMat22.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat22.Text = "";
            // 
            // lblMat32
            // 
            this.lblMat32.LocationFloat = new DevExpress.Utils.PointFloat(275F, 125F);
            this.lblMat32.Name = "lblMat32";
            this.lblMat32.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat32.Text = "";
            // 
            // lblMat42
            // 
            this.lblMat42.LocationFloat = new DevExpress.Utils.PointFloat(315F, 125F);
            this.lblMat42.Name = "lblMat42";
            this.lblMat42.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat42.Text = "";
            // 
            // lblMat52
            // 
            this.lblMat52.LocationFloat = new DevExpress.Utils.PointFloat(355F, 125F);
            this.lblMat52.Name = "lblMat52";
            this.lblMat52.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat52.Text = "";
            // 
            // lblMat62
            // 
            this.lblMat62.LocationFloat = new DevExpress.Utils.PointFloat(395F, 125F);
            this.lblMat62.Name = "lblMat62";
            this.lblMat62.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat62.Text = "";
            // 
            // lblMat72
            // 
            this.lblMat72.LocationFloat = new DevExpress.Utils.PointFloat(435F, 125F);
            this.lblMat72.Name = "lblMat72";
            this.lblMat72.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat72.Text = "";
            // 
            // lblMat82
            // 
            this.lblMat82.LocationFloat = new DevExpress.Utils.PointFloat(475F, 125F);
            this.lblMat82.Name = "lblMat82";
            this.lblMat82.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat82.Text = "";
            // 
            // lblMat92
            // 
            this.lblMat92.LocationFloat = new DevExpress.Utils.PointFloat(515F, 125F);
            this.lblMat92.Name = "lblMat92";
            this.lblMat92.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat92.Text = "";
            // 
            // lblMat102
            // 
            this.lblMat102.LocationFloat = new DevExpress.Utils.PointFloat(555F, 125F);
            this.lblMat102.Name = "lblMat102";
            this.lblMat102.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblMat102.Text = "";
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(595F, 100F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.xrLabel16.Text = "PROM";
            // 
            // lblTitIna
            // 
            this.lblTitIna.LocationFloat = new DevExpress.Utils.PointFloat(635F, 100F);
            this.lblTitIna.Name = "lblTitIna";
            this.lblTitIna.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.lblTitIna.Text = "INA";
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "clave")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "alumno")});
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(45F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(150F, 12F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat1")});
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(195F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat2")});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(235F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat3")});
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(275F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat4")});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(315F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat5")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(355F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat6")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(395F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat7")});
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(435F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat8")});
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(475F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat9")});
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(515F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "mat10")});
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(555F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // lblProm
            // 
            this.lblProm.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "prom")});
            this.lblProm.LocationFloat = new DevExpress.Utils.PointFloat(595F, 0F);
            this.lblProm.Name = "lblProm";
            this.lblProm.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel13
            // 
            this.xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ina")});
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // lblFirma
            // 
            this.lblFirma.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.lblFirma.Text = "PROFESOR:";
            // 
            // lblProfesor2
            // 
            this.lblProfesor2.LocationFloat = new DevExpress.Utils.PointFloat(100F, 25F);
            this.lblProfesor2.Name = "lblProfesor2";
            this.lblProfesor2.SizeF = new System.Drawing.SizeF(400F, 23F);
            this.lblProfesor2.Text = "";
            // 
            // frmConcentrado_Calif
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.ReportFooter,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmConcentrado_Calif";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
