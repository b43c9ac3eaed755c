/*
 * Defines the print layout for the transfers listing. Callers fill the three public header labels.
 * The detail row binds each transfer's date, concept, reference, amount and balance, followed by
 * the charge's date, student and amount. Amounts use the {0:n} format. Header column x positions
 * and widths match the detail labels, so titles sit over their values across the 750-unit width.
 */
namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Listado de transferencias (frmTransferencias): plantel, escuela y tipo en el encabezado;
    // por renglon la transferencia y el cobro al que se aplico.
    public class frmTransferencias_ : XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        public XRLabel lblEmpresa;
        public XRLabel lblpla;
        public XRLabel lblReporte;
        private XRLabel xrLabel1;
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

        public frmTransferencias_()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.lblEmpresa = new XRLabel();
            this.lblpla = new XRLabel();
            this.lblReporte = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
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
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblEmpresa, this.lblpla, this.lblReporte, this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel6, this.xrLabel7, this.xrLabel8 });
            this.PageHeader.HeightF = 80f;
            this.PageHeader.Name = "PageHeader";
            this.lblEmpresa.LocationFloat = new PointFloat(0f, 0f);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new SizeF(750f, 18f);
            this.lblEmpresa.TextAlignment = TextAlignment.TopCenter;
            this.lblpla.LocationFloat = new PointFloat(0f, 18f);
            this.lblpla.Name = "lblpla";
            this.lblpla.SizeF = new SizeF(400f, 18f);
            this.lblReporte.LocationFloat = new PointFloat(400f, 18f);
            this.lblReporte.Name = "lblReporte";
            this.lblReporte.SizeF = new SizeF(350f, 18f);
            this.xrLabel1.LocationFloat = new PointFloat(0f, 50f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new SizeF(70f, 18f);
            this.xrLabel1.Text = "FECHA";
            this.xrLabel2.LocationFloat = new PointFloat(70f, 50f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new SizeF(130f, 18f);
            this.xrLabel2.Text = "CONCEPTO";
            this.xrLabel3.LocationFloat = new PointFloat(200f, 50f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new SizeF(110f, 18f);
            this.xrLabel3.Text = "REFERENCIA";
            this.xrLabel4.LocationFloat = new PointFloat(310f, 50f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new SizeF(70f, 18f);
            this.xrLabel4.Text = "IMPORTE";
            this.xrLabel5.LocationFloat = new PointFloat(380f, 50f);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new SizeF(70f, 18f);
            this.xrLabel5.Text = "SALDO";
            this.xrLabel6.LocationFloat = new PointFloat(450f, 50f);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new SizeF(70f, 18f);
            this.xrLabel6.Text = "COBRO";
            this.xrLabel7.LocationFloat = new PointFloat(520f, 50f);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new SizeF(160f, 18f);
            this.xrLabel7.Text = "ALUMNO";
            this.xrLabel8.LocationFloat = new PointFloat(680f, 50f);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new SizeF(70f, 18f);
            this.xrLabel8.Text = "IMPORTE";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel9, this.xrLabel10, this.xrLabel11, this.xrLabel12, this.xrLabel13, this.xrLabel14, this.xrLabel15, this.xrLabel16 });
            this.Detail.HeightF = 18f;
            this.Detail.Name = "Detail";
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha_dep") });
            this.xrLabel9.LocationFloat = new PointFloat(0f, 0f);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new SizeF(70f, 18f);
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "concepto") });
            this.xrLabel10.LocationFloat = new PointFloat(70f, 0f);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new SizeF(130f, 18f);
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "referencia") });
            this.xrLabel11.LocationFloat = new PointFloat(200f, 0f);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new SizeF(110f, 18f);
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe_dep", "{0:n}") });
            this.xrLabel12.LocationFloat = new PointFloat(310f, 0f);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new SizeF(70f, 18f);
            this.xrLabel12.TextAlignment = TextAlignment.TopRight;
            this.xrLabel13.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "saldo", "{0:n}") });
            this.xrLabel13.LocationFloat = new PointFloat(380f, 0f);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new SizeF(70f, 18f);
            this.xrLabel13.TextAlignment = TextAlignment.TopRight;
            this.xrLabel14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha_cobro") });
            this.xrLabel14.LocationFloat = new PointFloat(450f, 0f);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new SizeF(70f, 18f);
            this.xrLabel15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "alumno") });
            this.xrLabel15.LocationFloat = new PointFloat(520f, 0f);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new SizeF(160f, 18f);
            this.xrLabel16.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe_cobro", "{0:n}") });
            this.xrLabel16.LocationFloat = new PointFloat(680f, 0f);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new SizeF(70f, 18f);
            this.xrLabel16.TextAlignment = TextAlignment.TopRight;
            // 
            // frmTransferencias_
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.PageHeader, this.topMarginBand1, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmTransferencias_";
        }
    }
}
