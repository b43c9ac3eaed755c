// Report of formularioAdademiasPagadasXMes: the students who paid an academy in a month, what was collected and the instructor's share.
namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    /// <summary>
    /// Report whose detail rows bind by name to the columns nombre, clave, semana, academia,
    /// telefono, gradoGrupo and costo, with costo formatted "{0:n}". Renaming a source column means
    /// changing the binding to match.
    /// </summary>
    public class reporteAcademiasXMes : XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine1;
        /// <summary>
        /// The public header and footer labels have no text of their own; the caller fills them
        /// before showing the report.
        /// </summary>
        public XRLabel lblEmpresa;
        public XRLabel lblplantel;
        public XRLabel lblAcademia;
        private XRLabel xrLabel1;
        public XRLabel lblMes;
        private XRLabel xrLabel2;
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
        public XRLabel lblTotalAlumnos;
        private XRLabel xrLabel17;
        public XRLabel lblTotalColbrado;
        public XRLabel lblEtiqueta;
        private XRLabel xrLabel18;
        public XRLabel lblMontoApagar;

        public reporteAcademiasXMes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblplantel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAcademia = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalAlumnos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalColbrado = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEtiqueta = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMontoApagar = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblEmpresa,
            this.lblplantel,
            this.lblAcademia,
            this.xrLabel1,
            this.lblMes,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLine1});
            this.PageHeader.HeightF = 79.78F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel15});
            this.Detail.HeightF = 13.11F;
            this.Detail.Name = "Detail";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel16,
            this.lblTotalAlumnos,
            this.xrLabel17,
            this.lblTotalColbrado,
            this.lblEtiqueta,
            this.xrLabel18,
            this.lblMontoApagar});
            this.ReportFooter.HeightF = 57.56F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.67F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(650F, 2F);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new System.Drawing.SizeF(650F, 11.11F);
            // 
            // lblplantel
            // 
            this.lblplantel.Font = new System.Drawing.Font("Arial", 8F);
            this.lblplantel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.11F);
            this.lblplantel.Name = "lblplantel";
            this.lblplantel.SizeF = new System.Drawing.SizeF(650F, 11.11F);
            // 
            // lblAcademia
            // 
            this.lblAcademia.Font = new System.Drawing.Font("Arial", 8F);
            this.lblAcademia.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.22F);
            this.lblAcademia.Name = "lblAcademia";
            this.lblAcademia.SizeF = new System.Drawing.SizeF(650F, 11.11F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.33F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(30F, 11.11F);
            this.xrLabel1.Text = "MES :";
            // 
            // lblMes
            // 
            this.lblMes.Font = new System.Drawing.Font("Arial", 8F);
            this.lblMes.LocationFloat = new DevExpress.Utils.PointFloat(30F, 33.33F);
            this.lblMes.Name = "lblMes";
            this.lblMes.SizeF = new System.Drawing.SizeF(620F, 11.11F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.56F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(170F, 11.11F);
            this.xrLabel2.Text = "NOMBRE";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(175F, 55.56F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(35F, 11.11F);
            this.xrLabel3.Text = "CLAVE";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(215F, 55.56F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(20F, 11.11F);
            this.xrLabel4.Text = "MES";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(240F, 55.56F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 11.11F);
            this.xrLabel5.Text = "ACADEMIA";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(345F, 55.56F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(110F, 11.11F);
            this.xrLabel6.Text = "TELEFONO";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(460F, 55.56F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(70F, 11.11F);
            this.xrLabel7.Text = "GRADO Y GRUPO";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(535F, 55.56F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(50F, 11.11F);
            this.xrLabel8.Text = "COSTO";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "nombre")});
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(170F, 11.11F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "clave")});
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(35F, 11.11F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "semana")});
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(215F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(20F, 11.11F);
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "academia")});
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(240F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 11.11F);
            // 
            // xrLabel13
            // 
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "telefono")});
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(345F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(110F, 11.11F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "gradoGrupo")});
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(460F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new System.Drawing.SizeF(70F, 11.11F);
            // 
            // xrLabel15
            // 
            this.xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "costo", "{0:n}")});
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(535F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new System.Drawing.SizeF(50F, 11.11F);
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 11.11F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new System.Drawing.SizeF(95F, 11.11F);
            this.xrLabel16.Text = "TOTAL DE ALUMNOS :";
            // 
            // lblTotalAlumnos
            // 
            this.lblTotalAlumnos.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTotalAlumnos.LocationFloat = new DevExpress.Utils.PointFloat(95F, 11.11F);
            this.lblTotalAlumnos.Name = "lblTotalAlumnos";
            this.lblTotalAlumnos.SizeF = new System.Drawing.SizeF(555F, 11.11F);
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.22F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.SizeF = new System.Drawing.SizeF(80F, 11.11F);
            this.xrLabel17.Text = "TOTAL COBRADO :";
            // 
            // lblTotalColbrado
            // 
            this.lblTotalColbrado.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTotalColbrado.LocationFloat = new DevExpress.Utils.PointFloat(80F, 22.22F);
            this.lblTotalColbrado.Name = "lblTotalColbrado";
            this.lblTotalColbrado.SizeF = new System.Drawing.SizeF(570F, 11.11F);
            // 
            // lblEtiqueta
            // 
            this.lblEtiqueta.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEtiqueta.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.33F);
            this.lblEtiqueta.Name = "lblEtiqueta";
            this.lblEtiqueta.SizeF = new System.Drawing.SizeF(650F, 11.11F);
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.44F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.SizeF = new System.Drawing.SizeF(80F, 11.11F);
            this.xrLabel18.Text = "MONTO A PAGAR :";
            // 
            // lblMontoApagar
            // 
            this.lblMontoApagar.Font = new System.Drawing.Font("Arial", 8F);
            this.lblMontoApagar.LocationFloat = new DevExpress.Utils.PointFloat(80F, 44.44F);
            this.lblMontoApagar.Name = "lblMontoApagar";
            this.lblMontoApagar.SizeF = new System.Drawing.SizeF(570F, 11.11F);
            // 
            // reporteAcademiasXMes
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.Version = "8.3";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
