namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Lista de asistencia de una academia (frmListaAcademias): ciclo, academia y un renglon por alumno.
    public class frmListaAcademias_ : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand bottomMarginBand1;
        public XRLabel lblCiclo_escolar;
        public XRLabel lblAcademia;
        private XRLabel lblTit1;
        private XRLabel lblCol1;
        private XRLabel lblTit2;
        private XRLabel lblCol2;
        private XRLabel lblTit3;
        private XRLabel lblCol3;
        public XRPictureBox xrPictureBox1;

        public frmListaAcademias_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Header stacks ciclo at y=0, academia at y=14 and titles at y=28, filling its 42 height.
        /// Detail labels reuse the title x offsets 0, 40 and 140.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.lblCiclo_escolar = new XRLabel();
            this.lblAcademia = new XRLabel();
            this.lblTit1 = new XRLabel();
            this.lblCol1 = new XRLabel();
            this.lblTit2 = new XRLabel();
            this.lblCol2 = new XRLabel();
            this.lblTit3 = new XRLabel();
            this.lblCol3 = new XRLabel();
            this.lblCiclo_escolar.LocationFloat = new PointFloat(0F, 0F);
            this.lblCiclo_escolar.Name = "lblCiclo_escolar";
            this.lblCiclo_escolar.SizeF = new SizeF(750F, 14F);
            this.lblAcademia.LocationFloat = new PointFloat(0F, 14F);
            this.lblAcademia.Name = "lblAcademia";
            this.lblAcademia.SizeF = new SizeF(750F, 14F);
            this.lblTit1.LocationFloat = new PointFloat(0F, 28F);
            this.lblTit1.Name = "lblTit1";
            this.lblTit1.SizeF = new SizeF(40F, 14F);
            this.lblTit1.Text = "No.";
            this.lblCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "numero") });
            this.lblCol1.LocationFloat = new PointFloat(0F, 0F);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.SizeF = new SizeF(40F, 14F);
            this.lblTit2.LocationFloat = new PointFloat(40F, 28F);
            this.lblTit2.Name = "lblTit2";
            this.lblTit2.SizeF = new SizeF(100F, 14F);
            this.lblTit2.Text = "CLAVE";
            this.lblCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "clave") });
            this.lblCol2.LocationFloat = new PointFloat(40F, 0F);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.SizeF = new SizeF(100F, 14F);
            this.lblTit3.LocationFloat = new PointFloat(140F, 28F);
            this.lblTit3.Name = "lblTit3";
            this.lblTit3.SizeF = new SizeF(400F, 14F);
            this.lblTit3.Text = "NOMBRE";
            this.lblCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "nombre") });
            this.lblCol3.LocationFloat = new PointFloat(140F, 0F);
            this.lblCol3.Name = "lblCol3";
            this.lblCol3.SizeF = new SizeF(400F, 14F);
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblCiclo_escolar,
            this.lblAcademia,
            this.lblTit1,
            this.lblTit2,
            this.lblTit3});
            this.PageHeader.HeightF = 42F;
            this.PageHeader.Name = "PageHeader";
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lblCol1,
            this.lblCol2,
            this.lblCol3});
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.xrPictureBox1 = new XRPictureBox();
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(134F, 50F);
            this.PageHeader.Controls.Add(this.xrPictureBox1);
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "frmListaAcademias_";
        }
    }
}
