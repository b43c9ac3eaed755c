namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Reverso de la boleta SEP (lo imprime frmCaptura_cal): las observaciones del alumno en el ciclo.
    public class frmrepCalificaciones_Rev : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        public XRLabel lblObservaciones;

        public frmrepCalificaciones_Rev()
        {
            InitializeComponent();
        }

        /// <summary>
        /// lblObservaciones is multiline and starts empty. The caller sets its text before
        /// printing.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabel1 = new XRLabel();
            this.lblObservaciones = new XRLabel();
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
            this.lblObservaciones});
            this.PageHeader.HeightF = 50F;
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
            this.xrLabel1.Text = "OBSERVACIONES";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Multiline = true;
            this.lblObservaciones.SizeF = new System.Drawing.SizeF(700F, 23F);
            this.lblObservaciones.Text = "";
            // 
            // frmrepCalificaciones_Rev
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmrepCalificaciones_Rev";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
