namespace Ixraro.Reportes
{
    /// <summary>
    /// Reporte Reloj Checador: el resumen (SubRep_resumen) y el detallado o la lista para firma (SubRep_detallado).
    /// </summary>
    public class frmRepRelojChec_Master : DevExpress.XtraReports.UI.XtraReport
    {
        public DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Public so the caller can set each subreport's source; the resumen sits in the report
        /// header and prints once.
        /// </summary>
        public DevExpress.XtraReports.UI.XRSubreport SubRep_resumen;
        public DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.XRSubreport SubRep_detallado;

        public frmRepRelojChec_Master()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.SubRep_resumen = new DevExpress.XtraReports.UI.XRSubreport();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.SubRep_detallado = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // SubRep_resumen
            // 
            this.SubRep_resumen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubRep_resumen.Name = "SubRep_resumen";
            this.SubRep_resumen.SizeF = new System.Drawing.SizeF(750F, 24F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubRep_resumen});
            this.ReportHeader.HeightF = 24F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // SubRep_detallado
            // 
            this.SubRep_detallado.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubRep_detallado.Name = "SubRep_detallado";
            this.SubRep_detallado.SizeF = new System.Drawing.SizeF(750F, 24F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubRep_detallado});
            this.Detail.HeightF = 24F;
            this.Detail.Name = "Detail";
            // 
            // frmRepRelojChec_Master
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmRepRelojChec_Master";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
