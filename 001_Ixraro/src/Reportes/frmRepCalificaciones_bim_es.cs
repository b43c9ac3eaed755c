/*
 * Builds a DevExpress grade card. A page header holds the student fields and the column titles. A
 * 12-unit detail row repeats for each data row, with the subject and three grade/average pairs. A
 * footer holds the remarks and the signatures. The public txt labels start blank, so the caller
 * must fill them before printing.
 */
namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Boleta bimestral en espanol (la imprime frmrepCalificaciones_bim): datos del alumno y una fila por materia
    // con la calificacion y el promedio de cada bimestre. La boleta en ingles y la del plantel Internacional son
    // esta misma con sus titulos y sus profesores.
    public class frmRepCalificaciones_bim_es : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        /// <summary>
        /// The title, the odd-numbered column titles, the signature captions and this footer are
        /// protected, so a derived report can change them.
        /// </summary>
        protected ReportFooterBand ReportFooter;
        private BottomMarginBand BottomMargin;
        protected XRLabel lblTitulo;
        public XRLabel txtfolio;
        private XRLabel lblCiclo;
        public XRLabel txtciclo_escolar;
        private XRLabel lblSeccion;
        public XRLabel txtseccion;
        private XRLabel lblNivel;
        public XRLabel txtnivel;
        private XRLabel lblMatricula;
        public XRLabel txtmatricula;
        private XRLabel lblNombre;
        public XRLabel txtnombre;
        public XRLabel txtdate;
        protected XRLabel xrLabel1;
        private XRLabel xrLabel2;
        protected XRLabel xrLabel3;
        private XRLabel xrLabel4;
        protected XRLabel xrLabel5;
        private XRLabel xrLabel6;
        protected XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel lblObservaciones;
        public XRLabel txtobservaciones;
        protected XRLabel lbltxtprofesor;
        public XRLabel txtprofesor;
        protected XRLabel lbltxtdirector;
        public XRLabel txtdirector;

        public frmRepCalificaciones_bim_es()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The header titles at y 75 and the detail labels use the same x and width. For example,
        /// PROM 1 and prom1 both sit at x 310 with width 60, so moving one column means moving its
        /// pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.BottomMargin = new BottomMarginBand();
            this.lblTitulo = new XRLabel();
            this.txtfolio = new XRLabel();
            this.lblCiclo = new XRLabel();
            this.txtciclo_escolar = new XRLabel();
            this.lblSeccion = new XRLabel();
            this.txtseccion = new XRLabel();
            this.lblNivel = new XRLabel();
            this.txtnivel = new XRLabel();
            this.lblMatricula = new XRLabel();
            this.txtmatricula = new XRLabel();
            this.lblNombre = new XRLabel();
            this.txtnombre = new XRLabel();
            this.txtdate = new XRLabel();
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
            this.xrLabel13 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.lblObservaciones = new XRLabel();
            this.txtobservaciones = new XRLabel();
            this.lbltxtprofesor = new XRLabel();
            this.txtprofesor = new XRLabel();
            this.lbltxtdirector = new XRLabel();
            this.txtdirector = new XRLabel();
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
            this.lblTitulo,
            this.txtfolio,
            this.lblCiclo,
            this.txtciclo_escolar,
            this.lblSeccion,
            this.txtseccion,
            this.lblNivel,
            this.txtnivel,
            this.lblMatricula,
            this.txtmatricula,
            this.lblNombre,
            this.txtnombre,
            this.txtdate,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7});
            this.PageHeader.HeightF = 100F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel14});
            this.Detail.HeightF = 12F;
            this.Detail.Name = "Detail";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.lblObservaciones,
            this.txtobservaciones,
            this.lbltxtprofesor,
            this.txtprofesor,
            this.lbltxtdirector,
            this.txtdirector});
            this.ReportFooter.HeightF = 112F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // lblTitulo
            // 
            this.lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.SizeF = new System.Drawing.SizeF(500F, 23F);
            this.lblTitulo.Text = "BOLETA BIMESTRAL";
            // 
            // txtfolio
            // 
            this.txtfolio.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.txtfolio.Name = "txtfolio";
            this.txtfolio.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.txtfolio.Text = "";
            // 
            // lblCiclo
            // 
            this.lblCiclo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblCiclo.Name = "lblCiclo";
            this.lblCiclo.SizeF = new System.Drawing.SizeF(110F, 23F);
            this.lblCiclo.Text = "CICLO ESCOLAR:";
            // 
            // txtciclo_escolar
            // 
            this.txtciclo_escolar.LocationFloat = new DevExpress.Utils.PointFloat(110F, 25F);
            this.txtciclo_escolar.Name = "txtciclo_escolar";
            this.txtciclo_escolar.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.txtciclo_escolar.Text = "";
            // 
            // lblSeccion
            // 
            this.lblSeccion.LocationFloat = new DevExpress.Utils.PointFloat(280F, 25F);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.lblSeccion.Text = "SECCION:";
            // 
            // txtseccion
            // 
            this.txtseccion.LocationFloat = new DevExpress.Utils.PointFloat(350F, 25F);
            this.txtseccion.Name = "txtseccion";
            this.txtseccion.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.txtseccion.Text = "";
            // 
            // lblNivel
            // 
            this.lblNivel.LocationFloat = new DevExpress.Utils.PointFloat(520F, 25F);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.lblNivel.Text = "GRADO:";
            // 
            // txtnivel
            // 
            this.txtnivel.LocationFloat = new DevExpress.Utils.PointFloat(580F, 25F);
            this.txtnivel.Name = "txtnivel";
            this.txtnivel.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.txtnivel.Text = "";
            // 
            // lblMatricula
            // 
            this.lblMatricula.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.SizeF = new System.Drawing.SizeF(110F, 23F);
            this.lblMatricula.Text = "MATRICULA:";
            // 
            // txtmatricula
            // 
            this.txtmatricula.LocationFloat = new DevExpress.Utils.PointFloat(110F, 50F);
            this.txtmatricula.Name = "txtmatricula";
            this.txtmatricula.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.txtmatricula.Text = "";
            // 
            // lblNombre
            // 
            this.lblNombre.LocationFloat = new DevExpress.Utils.PointFloat(220F, 50F);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.SizeF = new System.Drawing.SizeF(70F, 23F);
            this.lblNombre.Text = "ALUMNO:";
            // 
            // txtnombre
            // 
            this.txtnombre.LocationFloat = new DevExpress.Utils.PointFloat(290F, 50F);
            this.txtnombre.Name = "txtnombre";
            this.txtnombre.SizeF = new System.Drawing.SizeF(330F, 23F);
            this.txtnombre.Text = "";
            // 
            // txtdate
            // 
            this.txtdate.LocationFloat = new DevExpress.Utils.PointFloat(630F, 50F);
            this.txtdate.Name = "txtdate";
            this.txtdate.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.txtdate.Text = "";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(250F, 23F);
            this.xrLabel1.Text = "MATERIA";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(250F, 75F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.xrLabel2.Text = "BIM 1";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(310F, 75F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.xrLabel3.Text = "PROM 1";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(370F, 75F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.xrLabel4.Text = "BIM 2";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(430F, 75F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.xrLabel5.Text = "PROM 2";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(490F, 75F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.xrLabel6.Text = "BIM 3";
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(550F, 75F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.xrLabel7.Text = "PROM 3";
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "materia")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(250F, 12F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim1")});
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(250F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "prom1")});
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(310F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim2")});
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(370F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "prom2")});
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(430F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel13
            // 
            this.xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim3")});
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(490F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "prom3")});
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12F);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.SizeF = new System.Drawing.SizeF(130F, 23F);
            this.lblObservaciones.Text = "OBSERVACIONES:";
            // 
            // txtobservaciones
            // 
            this.txtobservaciones.LocationFloat = new DevExpress.Utils.PointFloat(130F, 12F);
            this.txtobservaciones.Name = "txtobservaciones";
            this.txtobservaciones.Multiline = true;
            this.txtobservaciones.SizeF = new System.Drawing.SizeF(620F, 23F);
            this.txtobservaciones.Text = "";
            // 
            // lbltxtprofesor
            // 
            this.lbltxtprofesor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62F);
            this.lbltxtprofesor.Name = "lbltxtprofesor";
            this.lbltxtprofesor.SizeF = new System.Drawing.SizeF(180F, 23F);
            this.lbltxtprofesor.Text = "PROFESOR:";
            // 
            // txtprofesor
            // 
            this.txtprofesor.LocationFloat = new DevExpress.Utils.PointFloat(180F, 62F);
            this.txtprofesor.Name = "txtprofesor";
            this.txtprofesor.SizeF = new System.Drawing.SizeF(400F, 23F);
            this.txtprofesor.Text = "";
            // 
            // lbltxtdirector
            // 
            this.lbltxtdirector.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87F);
            this.lbltxtdirector.Name = "lbltxtdirector";
            this.lbltxtdirector.SizeF = new System.Drawing.SizeF(180F, 23F);
            this.lbltxtdirector.Text = "DIRECTOR:";
            // 
            // txtdirector
            // 
            this.txtdirector.LocationFloat = new DevExpress.Utils.PointFloat(180F, 87F);
            this.txtdirector.Name = "txtdirector";
            this.txtdirector.SizeF = new System.Drawing.SizeF(400F, 23F);
            this.txtdirector.Text = "";
            // 
            // frmRepCalificaciones_bim_es
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.ReportFooter,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmRepCalificaciones_bim_es";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
