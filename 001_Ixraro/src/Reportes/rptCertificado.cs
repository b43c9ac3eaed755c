namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Certificado de terminacion (lo imprime frmCaptura_cal para los grupos que terminan): promedio general en
    // numero y en letra.
    public class rptCertificado : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        /// <summary>
        /// Public and blank so the caller can set both averages. The row widths 150+60+490 add to
        /// 700, the width of the title.
        /// </summary>
        public XRLabel lblProm_num;
        public XRLabel lblProm_letra;

        public rptCertificado()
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
            this.xrLabel2 = new XRLabel();
            this.lblProm_num = new XRLabel();
            this.lblProm_letra = new XRLabel();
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
            this.xrLabel2,
            this.lblProm_num,
            this.lblProm_letra});
            this.PageHeader.HeightF = 75F;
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
            this.xrLabel1.SizeF = new System.Drawing.SizeF(700F, 23F);
            this.xrLabel1.Text = "CERTIFICADO DE TERMINACION DE ESTUDIOS";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.xrLabel2.Text = "PROMEDIO GENERAL:";
            // 
            // lblProm_num
            // 
            this.lblProm_num.LocationFloat = new DevExpress.Utils.PointFloat(150F, 50F);
            this.lblProm_num.Name = "lblProm_num";
            this.lblProm_num.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.lblProm_num.Text = "";
            // 
            // lblProm_letra
            // 
            this.lblProm_letra.LocationFloat = new DevExpress.Utils.PointFloat(210F, 50F);
            this.lblProm_letra.Name = "lblProm_letra";
            this.lblProm_letra.SizeF = new System.Drawing.SizeF(490F, 23F);
            this.lblProm_letra.Text = "";
            // 
            // rptCertificado
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "rptCertificado";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
