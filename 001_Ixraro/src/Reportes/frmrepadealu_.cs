// Report of frmrepadealu: the active students of a group and horario with their debts, and the counts of students by number of debts.
namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    /// <summary>
    /// Each data source record prints one Detail row from the fields cla, nomcom, ade, adeudos2,
    /// tel, semini_inianio and des. The public labels have no text or binding, so anything they
    /// show must be assigned through these fields.
    /// </summary>
    public class frmrepadealu_ : XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine1;
        public XRLabel lblEmpresa;
        private XRLabel xrLabel1;
        public XRLabel lblpla;
        private XRLabel xrLabel2;
        public XRLabel lblgru;
        private XRLabel xrLabel3;
        public XRLabel lblhor;
        private XRLabel xrLabel4;
        public XRLabel lblpro;
        private XRLabel xrLabel5;
        public XRLabel lblsem;
        private XRLabel xrLabel6;
        public XRLabel lblfechor;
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
        /// <summary>
        /// Footer counts are not computed by the report. lblnd0 to lblnd3 sit beside zero to three
        /// debts, and lblnd4 beside more than three.
        /// </summary>
        public XRLabel lbltotalum;
        private XRLabel xrLabel23;
        public XRLabel lblnd0;
        private XRLabel xrLabel24;
        public XRLabel lblnd1;
        private XRLabel xrLabel25;
        public XRLabel lblnd2;
        private XRLabel xrLabel26;
        public XRLabel lblnd3;
        private XRLabel xrLabel27;
        public XRLabel lblnd4;
        private XRLabel xrLabel28;
        public XRLabel lblBec;

        public frmrepadealu_()
        {
            // Creates every band and label; the public label fields stay null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Column headings and detail cells share x positions (0, 40, 215, 240, 270, 335, 380), so
        /// moving one column means moving both.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblpla = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblgru = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblhor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblpro = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblsem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblfechor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbltotalum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblnd0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblnd1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblnd2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblnd3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblnd4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBec = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblEmpresa,
            this.xrLabel1,
            this.lblpla,
            this.xrLabel2,
            this.lblgru,
            this.xrLabel3,
            this.lblhor,
            this.xrLabel4,
            this.lblpro,
            this.xrLabel5,
            this.lblsem,
            this.xrLabel6,
            this.lblfechor,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLine1});
            this.PageHeader.HeightF = 124.22F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xrLabel16,
            this.xrLabel17,
            this.xrLabel18,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21});
            this.Detail.HeightF = 13.11F;
            this.Detail.Name = "Detail";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel22,
            this.lbltotalum,
            this.xrLabel23,
            this.lblnd0,
            this.xrLabel24,
            this.lblnd1,
            this.xrLabel25,
            this.lblnd2,
            this.xrLabel26,
            this.lblnd3,
            this.xrLabel27,
            this.lblnd4,
            this.xrLabel28,
            this.lblBec});
            this.ReportFooter.HeightF = 90.89F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 111.11F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(650F, 2F);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new System.Drawing.SizeF(650F, 11.11F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.11F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(50F, 11.11F);
            this.xrLabel1.Text = "PLANTEL :";
            // 
            // lblpla
            // 
            this.lblpla.Font = new System.Drawing.Font("Arial", 8F);
            this.lblpla.LocationFloat = new DevExpress.Utils.PointFloat(50F, 11.11F);
            this.lblpla.Name = "lblpla";
            this.lblpla.SizeF = new System.Drawing.SizeF(600F, 11.11F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.22F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(40F, 11.11F);
            this.xrLabel2.Text = "GRUPO :";
            // 
            // lblgru
            // 
            this.lblgru.Font = new System.Drawing.Font("Arial", 8F);
            this.lblgru.LocationFloat = new DevExpress.Utils.PointFloat(40F, 22.22F);
            this.lblgru.Name = "lblgru";
            this.lblgru.SizeF = new System.Drawing.SizeF(610F, 11.11F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.33F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(50F, 11.11F);
            this.xrLabel3.Text = "HORARIO :";
            // 
            // lblhor
            // 
            this.lblhor.Font = new System.Drawing.Font("Arial", 8F);
            this.lblhor.LocationFloat = new DevExpress.Utils.PointFloat(50F, 33.33F);
            this.lblhor.Name = "lblhor";
            this.lblhor.SizeF = new System.Drawing.SizeF(600F, 11.11F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.44F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(55F, 11.11F);
            this.xrLabel4.Text = "PROFESOR :";
            // 
            // lblpro
            // 
            this.lblpro.Font = new System.Drawing.Font("Arial", 8F);
            this.lblpro.LocationFloat = new DevExpress.Utils.PointFloat(55F, 44.44F);
            this.lblpro.Name = "lblpro";
            this.lblpro.SizeF = new System.Drawing.SizeF(595F, 11.11F);
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.56F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(30F, 11.11F);
            this.xrLabel5.Text = "MES :";
            // 
            // lblsem
            // 
            this.lblsem.Font = new System.Drawing.Font("Arial", 8F);
            this.lblsem.LocationFloat = new DevExpress.Utils.PointFloat(30F, 55.56F);
            this.lblsem.Name = "lblsem";
            this.lblsem.SizeF = new System.Drawing.SizeF(620F, 11.11F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.67F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(40F, 11.11F);
            this.xrLabel6.Text = "FECHA :";
            // 
            // lblfechor
            // 
            this.lblfechor.Font = new System.Drawing.Font("Arial", 8F);
            this.lblfechor.LocationFloat = new DevExpress.Utils.PointFloat(40F, 66.67F);
            this.lblfechor.Name = "lblfechor";
            this.lblfechor.SizeF = new System.Drawing.SizeF(610F, 11.11F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.78F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(650F, 11.11F);
            this.xrLabel7.Text = "REPORTE DE ADEUDOS";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(35F, 11.11F);
            this.xrLabel8.Text = "CLAVE";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(40F, 100F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(170F, 11.11F);
            this.xrLabel9.Text = "NOMBRE";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(215F, 100F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(20F, 11.11F);
            this.xrLabel10.Text = "ADEU";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(240F, 100F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(25F, 11.11F);
            this.xrLabel11.Text = "C/INC";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(270F, 100F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(60F, 11.11F);
            this.xrLabel12.Text = "TELEFONO";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(335F, 100F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(40F, 11.11F);
            this.xrLabel13.Text = "INICIO";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(380F, 100F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new System.Drawing.SizeF(120F, 11.11F);
            this.xrLabel14.Text = "CARRERA";
            // 
            // xrLabel15
            // 
            this.xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cla")});
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new System.Drawing.SizeF(35F, 11.11F);
            // 
            // xrLabel16
            // 
            this.xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "nomcom")});
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(40F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new System.Drawing.SizeF(170F, 11.11F);
            // 
            // xrLabel17
            // 
            this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ade")});
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(215F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.SizeF = new System.Drawing.SizeF(20F, 11.11F);
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "adeudos2")});
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(240F, 0F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.SizeF = new System.Drawing.SizeF(25F, 11.11F);
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel19
            // 
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tel")});
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(270F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.SizeF = new System.Drawing.SizeF(60F, 11.11F);
            // 
            // xrLabel20
            // 
            this.xrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "semini_inianio")});
            this.xrLabel20.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(335F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.SizeF = new System.Drawing.SizeF(40F, 11.11F);
            // 
            // xrLabel21
            // 
            this.xrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "des")});
            this.xrLabel21.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(380F, 0F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.SizeF = new System.Drawing.SizeF(120F, 11.11F);
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.11F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.SizeF = new System.Drawing.SizeF(95F, 11.11F);
            this.xrLabel22.Text = "TOTAL DE ALUMNOS :";
            // 
            // lbltotalum
            // 
            this.lbltotalum.Font = new System.Drawing.Font("Arial", 8F);
            this.lbltotalum.LocationFloat = new DevExpress.Utils.PointFloat(95F, 11.11F);
            this.lbltotalum.Name = "lbltotalum";
            this.lbltotalum.SizeF = new System.Drawing.SizeF(555F, 11.11F);
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.22F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.SizeF = new System.Drawing.SizeF(70F, 11.11F);
            this.xrLabel23.Text = "SIN ADEUDOS :";
            // 
            // lblnd0
            // 
            this.lblnd0.Font = new System.Drawing.Font("Arial", 8F);
            this.lblnd0.LocationFloat = new DevExpress.Utils.PointFloat(70F, 22.22F);
            this.lblnd0.Name = "lblnd0";
            this.lblnd0.SizeF = new System.Drawing.SizeF(580F, 11.11F);
            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.33F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.SizeF = new System.Drawing.SizeF(60F, 11.11F);
            this.xrLabel24.Text = "UN ADEUDO :";
            // 
            // lblnd1
            // 
            this.lblnd1.Font = new System.Drawing.Font("Arial", 8F);
            this.lblnd1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 33.33F);
            this.lblnd1.Name = "lblnd1";
            this.lblnd1.SizeF = new System.Drawing.SizeF(590F, 11.11F);
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.44F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.SizeF = new System.Drawing.SizeF(70F, 11.11F);
            this.xrLabel25.Text = "DOS ADEUDOS :";
            // 
            // lblnd2
            // 
            this.lblnd2.Font = new System.Drawing.Font("Arial", 8F);
            this.lblnd2.LocationFloat = new DevExpress.Utils.PointFloat(70F, 44.44F);
            this.lblnd2.Name = "lblnd2";
            this.lblnd2.SizeF = new System.Drawing.SizeF(580F, 11.11F);
            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.56F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.SizeF = new System.Drawing.SizeF(75F, 11.11F);
            this.xrLabel26.Text = "TRES ADEUDOS :";
            // 
            // lblnd3
            // 
            this.lblnd3.Font = new System.Drawing.Font("Arial", 8F);
            this.lblnd3.LocationFloat = new DevExpress.Utils.PointFloat(75F, 55.56F);
            this.lblnd3.Name = "lblnd3";
            this.lblnd3.SizeF = new System.Drawing.SizeF(575F, 11.11F);
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.67F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.SizeF = new System.Drawing.SizeF(70F, 11.11F);
            this.xrLabel27.Text = "MAS DE TRES :";
            // 
            // lblnd4
            // 
            this.lblnd4.Font = new System.Drawing.Font("Arial", 8F);
            this.lblnd4.LocationFloat = new DevExpress.Utils.PointFloat(70F, 66.67F);
            this.lblnd4.Name = "lblnd4";
            this.lblnd4.SizeF = new System.Drawing.SizeF(580F, 11.11F);
            // 
            // xrLabel28
            // 
            this.xrLabel28.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.78F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.SizeF = new System.Drawing.SizeF(50F, 11.11F);
            this.xrLabel28.Text = "BECADOS :";
            // 
            // lblBec
            // 
            this.lblBec.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBec.LocationFloat = new DevExpress.Utils.PointFloat(50F, 77.78F);
            this.lblBec.Name = "lblBec";
            this.lblBec.SizeF = new System.Drawing.SizeF(600F, 11.11F);
            // 
            // frmrepadealu_
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.Version = "8.3";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
