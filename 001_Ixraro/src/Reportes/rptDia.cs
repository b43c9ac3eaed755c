namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Hoja del dia de entrega de boletas (la imprime frmCaptura_cal): el dia de entrega.
    public class rptDia : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        /// <summary>
        /// Public and blank so the caller can set the day. It starts at X 200, just after the
        /// 200-wide caption.
        /// </summary>
        public XRLabel lblDia;

        public rptDia()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabel1 = new XRLabel();
            this.lblDia = new XRLabel();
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
            this.xrLabel1,
            this.lblDia});
            this.PageHeader.HeightF = 25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.HeightF = 30F;
            this.Detail.Name = "Detail";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.xrLabel1.Text = "ENTREGA DE BOLETAS - DIA:";
            // 
            // lblDia
            // 
            this.lblDia.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.lblDia.Name = "lblDia";
            this.lblDia.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.lblDia.Text = "";
            // 
            // rptDia
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "rptDia";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
