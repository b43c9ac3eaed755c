/*
 * Builds a secondary-level grade card with the same student header and signature footer as the
 * general card. The header has five bimester groups of grade, homework and absence columns, and
 * the detail row below binds to the matching fields. Four vertical lines in the detail band start
 * hidden and are public, so the printing code can show them.
 */
namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Boleta bimestral de secundaria (la imprime frmrepCalificaciones_bim): por materia calificacion, faltas de tarea e
    // inasistencias de cada bimestre; xrLine1..4 dividen los bimestres ya cursados.
    public class frmRepCalificaciones_bim_es_sec : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private BottomMarginBand BottomMargin;
        private XRLabel lblTitulo;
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
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel23;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel27;
        private XRLabel xrLabel28;
        private XRLabel xrLabel29;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel lblObservaciones;
        public XRLabel txtobservaciones;
        private XRLabel lbltxtprofesor;
        public XRLabel txtprofesor;
        private XRLabel lbltxtdirector;
        public XRLabel txtdirector;
        /// <summary>
        /// Each line is 2 units wide and ends where a group starts. For example, xrLine1 at 276
        /// ends at 278, where B2 CAL begins, so it covers the last 2 units of bim1_faltas (241 + 37
        /// = 278).
        /// </summary>
        public XRLine xrLine1;
        public XRLine xrLine2;
        public XRLine xrLine3;
        public XRLine xrLine4;

        public frmRepCalificaciones_bim_es_sec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each bimester group is 118 wide (44 + 37 + 37), so the groups start at 160, 278, 396,
        /// 514 and 632. The last group ends at 750, which matches the right edge of txtfolio and
        /// txtobservaciones.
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
            this.xrLabel15 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel27 = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel31 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.lblObservaciones = new XRLabel();
            this.txtobservaciones = new XRLabel();
            this.lbltxtprofesor = new XRLabel();
            this.txtprofesor = new XRLabel();
            this.lbltxtdirector = new XRLabel();
            this.txtdirector = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrLine2 = new XRLine();
            this.xrLine3 = new XRLine();
            this.xrLine4 = new XRLine();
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
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel16});
            this.PageHeader.HeightF = 100F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel17,
            this.xrLabel18,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel23,
            this.xrLabel24,
            this.xrLabel25,
            this.xrLabel26,
            this.xrLabel27,
            this.xrLabel28,
            this.xrLabel29,
            this.xrLabel30,
            this.xrLabel31,
            this.xrLabel32});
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
            this.lblTitulo.Text = "BOLETA BIMESTRAL SECUNDARIA";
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
            this.xrLabel1.SizeF = new System.Drawing.SizeF(160F, 23F);
            this.xrLabel1.Text = "MATERIA";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(160F, 75F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(44F, 23F);
            this.xrLabel2.Text = "B1 CAL";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(204F, 75F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel3.Text = "TAR";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(241F, 75F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel4.Text = "FAL";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(278F, 75F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(44F, 23F);
            this.xrLabel5.Text = "B2 CAL";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(322F, 75F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel6.Text = "TAR";
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(359F, 75F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel7.Text = "FAL";
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(396F, 75F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(44F, 23F);
            this.xrLabel8.Text = "B3 CAL";
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(440F, 75F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel9.Text = "TAR";
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(477F, 75F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel10.Text = "FAL";
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(514F, 75F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(44F, 23F);
            this.xrLabel11.Text = "B4 CAL";
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(558F, 75F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel12.Text = "TAR";
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(595F, 75F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel13.Text = "FAL";
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(632F, 75F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new System.Drawing.SizeF(44F, 23F);
            this.xrLabel14.Text = "B5 CAL";
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(676F, 75F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel15.Text = "TAR";
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(713F, 75F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new System.Drawing.SizeF(37F, 23F);
            this.xrLabel16.Text = "FAL";
            // 
            // xrLabel17
            // 
            this.xrLabel17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "materia")});
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.SizeF = new System.Drawing.SizeF(160F, 12F);
            // 
            // xrLabel18
            // 
            this.xrLabel18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim1_cal")});
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(160F, 0F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.SizeF = new System.Drawing.SizeF(44F, 12F);
            // 
            // xrLabel19
            // 
            this.xrLabel19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim1_tareas")});
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(204F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel20
            // 
            this.xrLabel20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim1_faltas")});
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(241F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel21
            // 
            this.xrLabel21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim2_cal")});
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(278F, 0F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.SizeF = new System.Drawing.SizeF(44F, 12F);
            // 
            // xrLabel22
            // 
            this.xrLabel22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim2_tareas")});
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(322F, 0F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel23
            // 
            this.xrLabel23.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim2_faltas")});
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(359F, 0F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel24
            // 
            this.xrLabel24.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim3_cal")});
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(396F, 0F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.SizeF = new System.Drawing.SizeF(44F, 12F);
            // 
            // xrLabel25
            // 
            this.xrLabel25.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim3_tareas")});
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(440F, 0F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel26
            // 
            this.xrLabel26.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim3_faltas")});
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(477F, 0F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel27
            // 
            this.xrLabel27.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim4_cal")});
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(514F, 0F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.SizeF = new System.Drawing.SizeF(44F, 12F);
            // 
            // xrLabel28
            // 
            this.xrLabel28.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim4_tareas")});
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(558F, 0F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel29
            // 
            this.xrLabel29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim4_faltas")});
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(595F, 0F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel30
            // 
            this.xrLabel30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim5_cal")});
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(632F, 0F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.SizeF = new System.Drawing.SizeF(44F, 12F);
            // 
            // xrLabel31
            // 
            this.xrLabel31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim5_tareas")});
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(676F, 0F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.SizeF = new System.Drawing.SizeF(37F, 12F);
            // 
            // xrLabel32
            // 
            this.xrLabel32.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "bim5_faltas")});
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(713F, 0F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.SizeF = new System.Drawing.SizeF(37F, 12F);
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
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(276F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(2F, 12F);
            this.xrLine1.Visible = false;
            this.Detail.Controls.Add(this.xrLine1);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(394F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(2F, 12F);
            this.xrLine2.Visible = false;
            this.Detail.Controls.Add(this.xrLine2);
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(512F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(2F, 12F);
            this.xrLine3.Visible = false;
            this.Detail.Controls.Add(this.xrLine3);
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(630F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(2F, 12F);
            this.xrLine4.Visible = false;
            this.Detail.Controls.Add(this.xrLine4);
            // 
            // frmRepCalificaciones_bim_es_sec
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.ReportFooter,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmRepCalificaciones_bim_es_sec";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
