/*
 * Lays out a list report with a page header repeated on each page and a 12-unit detail row per
 * data record. The header's public labels start blank and are filled by whoever creates the
 * report, while the detail labels bind by field name to the supplied data source.
 */
namespace Ixraro.ControlEscolar
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Entrega de documentos de un grupo (lo crea frmrepEntrega_doc): un renglon por alumno, "SI" bajo cada
    // documento del paquete del grupo que entrego (columnas docto0..docto11, titulos lbldocto0..lbldocto9).
    public class frmrepEntrega_doc_ : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// These public company, campus, group and date labels are left empty here; only code
        /// outside this class fills them.
        /// </summary>
        public XRLabel lblEmpresa;
        public XRLabel lblplantel;
        public XRLabel lblGrupo;
        public XRLabel lblfecha;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        /// <summary>
        /// The document titles sit in 45-unit columns starting at x=210, the same grid as the
        /// detail cells, so title i lies over field docto i; for example, lbldocto3 and docto3 both
        /// start at x=345.
        /// </summary>
        public XRLabel lbldocto0;
        public XRLabel lbldocto1;
        public XRLabel lbldocto2;
        public XRLabel lbldocto3;
        public XRLabel lbldocto4;
        public XRLabel lbldocto5;
        public XRLabel lbldocto6;
        public XRLabel lbldocto7;
        public XRLabel lbldocto8;
        public XRLabel lbldocto9;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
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

        public frmrepEntrega_doc_()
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
            this.lblGrupo = new XRLabel();
            this.lblfecha = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.lbldocto0 = new XRLabel();
            this.lbldocto1 = new XRLabel();
            this.lbldocto2 = new XRLabel();
            this.lbldocto3 = new XRLabel();
            this.lbldocto4 = new XRLabel();
            this.lbldocto5 = new XRLabel();
            this.lbldocto6 = new XRLabel();
            this.lbldocto7 = new XRLabel();
            this.lbldocto8 = new XRLabel();
            this.lbldocto9 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrLabel16 = new XRLabel();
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
            this.lblGrupo,
            this.lblfecha,
            this.xrLabel1,
            this.xrLabel2,
            this.lbldocto0,
            this.lbldocto1,
            this.lbldocto2,
            this.lbldocto3,
            this.lbldocto4,
            this.lbldocto5,
            this.lbldocto6,
            this.lbldocto7,
            this.lbldocto8,
            this.lbldocto9});
            this.PageHeader.HeightF = 75F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel16});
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
            this.lblEmpresa.SizeF = new System.Drawing.SizeF(750F, 23F);
            this.lblEmpresa.Text = "";
            // 
            // lblplantel
            // 
            this.lblplantel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.lblplantel.Name = "lblplantel";
            this.lblplantel.SizeF = new System.Drawing.SizeF(250F, 23F);
            this.lblplantel.Text = "";
            // 
            // lblGrupo
            // 
            this.lblGrupo.LocationFloat = new DevExpress.Utils.PointFloat(250F, 25F);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.lblGrupo.Text = "";
            // 
            // lblfecha
            // 
            this.lblfecha.LocationFloat = new DevExpress.Utils.PointFloat(550F, 25F);
            this.lblfecha.Name = "lblfecha";
            this.lblfecha.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.lblfecha.Text = "";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 23F);
            this.xrLabel1.Text = "CLAVE";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(60F, 50F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.xrLabel2.Text = "NOMBRE";
            // 
            // lbldocto0
            // 
            this.lbldocto0.LocationFloat = new DevExpress.Utils.PointFloat(210F, 50F);
            this.lbldocto0.Name = "lbldocto0";
            this.lbldocto0.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto0.Text = "";
            // 
            // lbldocto1
            // 
            this.lbldocto1.LocationFloat = new DevExpress.Utils.PointFloat(255F, 50F);
            this.lbldocto1.Name = "lbldocto1";
            this.lbldocto1.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto1.Text = "";
            // 
            // lbldocto2
            // 
            this.lbldocto2.LocationFloat = new DevExpress.Utils.PointFloat(300F, 50F);
            this.lbldocto2.Name = "lbldocto2";
            this.lbldocto2.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto2.Text = "";
            // 
            // lbldocto3
            // 
            this.lbldocto3.LocationFloat = new DevExpress.Utils.PointFloat(345F, 50F);
            this.lbldocto3.Name = "lbldocto3";
            this.lbldocto3.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto3.Text = "";
            // 
            // lbldocto4
            // 
            this.lbldocto4.LocationFloat = new DevExpress.Utils.PointFloat(390F, 50F);
            this.lbldocto4.Name = "lbldocto4";
            this.lbldocto4.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto4.Text = "";
            // 
            // lbldocto5
            // 
            this.lbldocto5.LocationFloat = new DevExpress.Utils.PointFloat(435F, 50F);
            this.lbldocto5.Name = "lbldocto5";
            this.lbldocto5.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto5.Text = "";
            // 
            // lbldocto6
            // 
            this.lbldocto6.LocationFloat = new DevExpress.Utils.PointFloat(480F, 50F);
            this.lbldocto6.Name = "lbldocto6";
            this.lbldocto6.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto6.Text = "";
            // 
            // lbldocto7
            // 
            this.lbldocto7.LocationFloat = new DevExpress.Utils.PointFloat(525F, 50F);
            this.lbldocto7.Name = "lbldocto7";
            this.lbldocto7.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto7.Text = "";
            // 
            // lbldocto8
            // 
            this.lbldocto8.LocationFloat = new DevExpress.Utils.PointFloat(570F, 50F);
            this.lbldocto8.Name = "lbldocto8";
            this.lbldocto8.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto8.Text = "";
            // 
            // lbldocto9
            // 
            this.lbldocto9.LocationFloat = new DevExpress.Utils.PointFloat(615F, 50F);
            this.lbldocto9.Name = "lbldocto9";
            this.lbldocto9.SizeF = new System.Drawing.SizeF(45F, 23F);
            this.lbldocto9.Text = "";
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "clave")});
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nombre")});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(150F, 12F);
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto0")});
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(210F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto1")});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(255F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto2")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto3")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(345F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto4")});
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(390F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto5")});
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(435F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto6")});
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(480F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel12
            // 
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto7")});
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(525F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel13
            // 
            this.xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto8")});
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(570F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto9")});
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(615F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel15
            // 
            this.xrLabel15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto10")});
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(660F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // xrLabel16
            // 
            this.xrLabel16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "docto11")});
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(705F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new System.Drawing.SizeF(45F, 12F);
            // 
            // frmrepEntrega_doc_
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmrepEntrega_doc_";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
