namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Estadisticas por nivel (frmEstadisticasXnivel): titulo, ciclo, nivel y la columna de la edad; la pantalla agrega en tiempo de ejecucion las columnas H/M de cada grupo, sus totales y el pie.
    public class frmEstadisticasXnivel_ : XtraReport
    {
        private TopMarginBand topMarginBand1;
        public PageHeaderBand PageHeader;
        public DetailBand Detail;
        public ReportFooterBand ReportFooter;
        public System.Data.DataTable dataTable1;
        private BottomMarginBand bottomMarginBand1;
        public XRLabel xrLabel1;
        public XRLabel lblCiclo_escolar;
        public XRLabel lblNivel;
        private XRLabel lblTit1;
        private XRLabel lblCol1;
        public XRPictureBox xrPictureBox1;

        public frmEstadisticasXnivel_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PageHeader is 204 high with EDAD at y=183, near its bottom; PageHeader, Detail,
        /// ReportFooter and dataTable1 are public so the screen can extend them.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.dataTable1 = new System.Data.DataTable();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrLabel1 = new XRLabel();
            this.lblCiclo_escolar = new XRLabel();
            this.lblNivel = new XRLabel();
            this.lblTit1 = new XRLabel();
            this.lblCol1 = new XRLabel();
            this.xrLabel1.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new SizeF(750F, 14F);
            this.lblCiclo_escolar.LocationFloat = new PointFloat(0F, 14F);
            this.lblCiclo_escolar.Name = "lblCiclo_escolar";
            this.lblCiclo_escolar.SizeF = new SizeF(750F, 14F);
            this.lblNivel.LocationFloat = new PointFloat(0F, 28F);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.SizeF = new SizeF(750F, 14F);
            this.lblTit1.LocationFloat = new PointFloat(0F, 183F);
            this.lblTit1.Name = "lblTit1";
            this.lblTit1.SizeF = new SizeF(60F, 17F);
            this.lblTit1.Text = "EDAD";
            this.lblCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "edad") });
            this.lblCol1.LocationFloat = new PointFloat(0F, 0F);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.SizeF = new SizeF(60F, 18F);
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.lblCiclo_escolar,
            this.lblNivel,
            this.lblTit1});
            this.PageHeader.HeightF = 204F;
            this.PageHeader.Name = "PageHeader";
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lblCol1});
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            this.ReportFooter.HeightF = 60F;
            this.ReportFooter.Name = "ReportFooter";
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.xrPictureBox1 = new XRPictureBox();
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(134F, 50F);
            this.PageHeader.Controls.Add(this.xrPictureBox1);
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.ReportFooter, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "frmEstadisticasXnivel_";
        }
    }
}
