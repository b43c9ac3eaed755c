/*
 * Defines a DevExpress report layout: a page header with three blank text labels and four column
 * titles, and a detail band whose four labels bind to gradoGrupo, claveMaestro, nombre and titular
 * at the same x positions as those titles.
 */
namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Maestros asignados por grupo (preescolar, primaria); lo crea formilarioReporteDeMaestrosAsignados:
    // un renglon por grupo y maestro, titular SI/NO.
    public class reporteMaestrosAsignaciones : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Public with empty Text so code outside the report can fill this and the next two header
        /// labels.
        /// </summary>
        public XRLabel lblEmpresa;
        public XRLabel lblplantel;
        public XRLabel lblTipoReporte;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;

        public reporteMaestrosAsignaciones()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.BottomMargin = new BottomMarginBand();
            this.lblEmpresa = new XRLabel();
            this.lblplantel = new XRLabel();
            this.lblTipoReporte = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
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
            this.lblEmpresa,
            this.lblplantel,
            this.lblTipoReporte,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4});
            this.PageHeader.HeightF = 75F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8});
            this.Detail.HeightF = 12F;
            this.Detail.Name = "Detail";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new System.Drawing.SizeF(700F, 23F);
            this.lblEmpresa.Text = "";
            // 
            // lblplantel
            // 
            this.lblplantel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblplantel.Name = "lblplantel";
            this.lblplantel.SizeF = new System.Drawing.SizeF(350F, 23F);
            this.lblplantel.Text = "";
            // 
            // lblTipoReporte
            // 
            this.lblTipoReporte.LocationFloat = new DevExpress.Utils.PointFloat(350F, 25F);
            this.lblTipoReporte.Name = "lblTipoReporte";
            this.lblTipoReporte.SizeF = new System.Drawing.SizeF(350F, 23F);
            this.lblTipoReporte.Text = "";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.xrLabel1.Text = "GRUPO";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(200F, 50F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.xrLabel2.Text = "CLAVE";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(260F, 50F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(340F, 23F);
            this.xrLabel3.Text = "MAESTRO";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(600F, 50F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel4.Text = "TITULAR";
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "gradoGrupo")});
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(200F, 12F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "claveMaestro")});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nombre")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(260F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(340F, 12F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "titular")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(100F, 12F);
            // 
            // reporteMaestrosAsignaciones
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "reporteMaestrosAsignaciones";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
