namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Subreporte de frmEstadisticasXgrupo_: alumnos del grupo por edad y sexo.
    public class frmEstadisticasXgrupo__ : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel lblTit1;
        private XRLabel lblCol1;
        private XRLabel lblTit2;
        private XRLabel lblCol2;
        private XRLabel lblTit3;
        private XRLabel lblCol3;
        private XRLabel lblTit4;
        private XRLabel lblCol4;

        public frmEstadisticasXgrupo__()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Title and value labels share x and width per column; edad, mujer, hombre and total must
        /// exist as columns of the DataSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.lblTit1 = new XRLabel();
            this.lblCol1 = new XRLabel();
            this.lblTit2 = new XRLabel();
            this.lblCol2 = new XRLabel();
            this.lblTit3 = new XRLabel();
            this.lblCol3 = new XRLabel();
            this.lblTit4 = new XRLabel();
            this.lblCol4 = new XRLabel();
            this.lblTit1.LocationFloat = new PointFloat(0F, 0F);
            this.lblTit1.Name = "lblTit1";
            this.lblTit1.SizeF = new SizeF(60F, 14F);
            this.lblTit1.Text = "EDAD";
            this.lblCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "edad") });
            this.lblCol1.LocationFloat = new PointFloat(0F, 0F);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.SizeF = new SizeF(60F, 14F);
            this.lblTit2.LocationFloat = new PointFloat(60F, 0F);
            this.lblTit2.Name = "lblTit2";
            this.lblTit2.SizeF = new SizeF(80F, 14F);
            this.lblTit2.Text = "MUJERES";
            this.lblCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mujer") });
            this.lblCol2.LocationFloat = new PointFloat(60F, 0F);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.SizeF = new SizeF(80F, 14F);
            this.lblTit3.LocationFloat = new PointFloat(140F, 0F);
            this.lblTit3.Name = "lblTit3";
            this.lblTit3.SizeF = new SizeF(80F, 14F);
            this.lblTit3.Text = "HOMBRES";
            this.lblCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "hombre") });
            this.lblCol3.LocationFloat = new PointFloat(140F, 0F);
            this.lblCol3.Name = "lblCol3";
            this.lblCol3.SizeF = new SizeF(80F, 14F);
            this.lblTit4.LocationFloat = new PointFloat(220F, 0F);
            this.lblTit4.Name = "lblTit4";
            this.lblTit4.SizeF = new SizeF(80F, 14F);
            this.lblTit4.Text = "TOTAL";
            this.lblCol4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "total") });
            this.lblCol4.LocationFloat = new PointFloat(220F, 0F);
            this.lblCol4.Name = "lblCol4";
            this.lblCol4.SizeF = new SizeF(80F, 14F);
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.lblTit1,
            this.lblTit2,
            this.lblTit3,
            this.lblTit4});
            this.ReportHeader.HeightF = 14F;
            this.ReportHeader.Name = "ReportHeader";
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lblCol1,
            this.lblCol2,
            this.lblCol3,
            this.lblCol4});
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.ReportHeader, this.Detail, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "frmEstadisticasXgrupo__";
        }
    }
}
