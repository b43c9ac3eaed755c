namespace Ixraro.Catalogos.Nominas
{
    /// <summary>
    /// Nomina administrativa: la nomina (SubNomina), el resumen por concepto (SubResumen) y los traspasos y cheques (SubTraspasos).
    /// </summary>
    public class frmImpNom_Adm_mas : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Public so the caller sets each subreport's source. The 750 width fills a letter page
        /// between the 50 margins: 850 − 50 − 50.
        /// </summary>
        public DevExpress.XtraReports.UI.XRSubreport SubNomina;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.XRSubreport SubResumen;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        public DevExpress.XtraReports.UI.XRSubreport SubTraspasos;

        public frmImpNom_Adm_mas()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.SubNomina = new DevExpress.XtraReports.UI.XRSubreport();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.SubResumen = new DevExpress.XtraReports.UI.XRSubreport();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.SubTraspasos = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // SubNomina
            // 
            this.SubNomina.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubNomina.Name = "SubNomina";
            this.SubNomina.SizeF = new System.Drawing.SizeF(750F, 24F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubNomina});
            this.ReportHeader.HeightF = 24F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // SubResumen
            // 
            this.SubResumen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubResumen.Name = "SubResumen";
            this.SubResumen.SizeF = new System.Drawing.SizeF(750F, 24F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubResumen});
            this.Detail.HeightF = 24F;
            this.Detail.Name = "Detail";
            // 
            // SubTraspasos
            // 
            this.SubTraspasos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubTraspasos.Name = "SubTraspasos";
            this.SubTraspasos.SizeF = new System.Drawing.SizeF(750F, 24F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubTraspasos});
            this.ReportFooter.HeightF = 24F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // frmImpNom_Adm_mas
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmImpNom_Adm_mas";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
