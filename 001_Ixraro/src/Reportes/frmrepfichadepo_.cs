// Report of frmrepfichadepo: the tuition and academia payments of a centro and date range (on time / late amounts), the totals by concept, the cancelled total and the total to deposit.
namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    /// <summary>
    /// Bands print in order: page header, then one detail row per data row, then the report footer
    /// once after the last row.
    /// </summary>
    public class frmrepfichadepo_ : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// The public labels get no text or binding here, so the calling form must set their Text
        /// before printing; otherwise the header lines and footer totals print blank.
        /// </summary>
        public XRLabel lblEmpresa;
        public XRLabel lblpla;
        public XRLabel lblfecini;
        public XRLabel lblfinfec;
        public XRLabel lbltotcol;
        public XRLabel lbltotins;
        public XRLabel lbltotlib;
        public XRLabel lblotring;
        public XRLabel lblsubtot;
        public XRLabel lbltotcan;
        public XRLabel lbltot;
        public XRLabel lblTotalADepositar;
        private XRLabel lblTit1;
        private XRLabel lblTit2;
        private XRLabel lblTit3;
        private XRLabel lblTit4;
        private XRLabel lblTit5;
        private XRLabel lblTit6;
        private XRLabel lblTit7;
        private XRLabel lblTit8;
        private XRLabel lblTit9;
        /// <summary>
        /// Detail labels bind Text to data source columns by name and share the X and width of the
        /// title above each, so renaming a column or moving a title needs the matching change.
        /// </summary>
        private XRLabel lblCol1;
        private XRLabel lblCol2;
        private XRLabel lblCol3;
        private XRLabel lblCol4;
        private XRLabel lblCol5;
        private XRLabel lblCol6;
        private XRLabel lblCol7;
        private XRLabel lblCol8;
        private XRLabel lblCol9;
        private XRLabel lblPie1;
        private XRLabel lblPie2;
        private XRLabel lblPie3;
        private XRLabel lblPie4;
        private XRLabel lblPie5;
        private XRLabel lblPie6;
        private XRLabel lblPie7;
        private XRLabel lblPie8;

        public frmrepfichadepo_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows sit on a 14-unit grid: header lines at 0 to 42 and titles at 56 give the 70-high
        /// header, and eight footer rows end at 98 + 14 = 112.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.lblEmpresa = new XRLabel();
            this.lblpla = new XRLabel();
            this.lblfecini = new XRLabel();
            this.lblfinfec = new XRLabel();
            this.lbltotcol = new XRLabel();
            this.lbltotins = new XRLabel();
            this.lbltotlib = new XRLabel();
            this.lblotring = new XRLabel();
            this.lblsubtot = new XRLabel();
            this.lbltotcan = new XRLabel();
            this.lbltot = new XRLabel();
            this.lblTotalADepositar = new XRLabel();
            this.lblTit1 = new XRLabel();
            this.lblTit2 = new XRLabel();
            this.lblTit3 = new XRLabel();
            this.lblTit4 = new XRLabel();
            this.lblTit5 = new XRLabel();
            this.lblTit6 = new XRLabel();
            this.lblTit7 = new XRLabel();
            this.lblTit8 = new XRLabel();
            this.lblTit9 = new XRLabel();
            this.lblCol1 = new XRLabel();
            this.lblCol2 = new XRLabel();
            this.lblCol3 = new XRLabel();
            this.lblCol4 = new XRLabel();
            this.lblCol5 = new XRLabel();
            this.lblCol6 = new XRLabel();
            this.lblCol7 = new XRLabel();
            this.lblCol8 = new XRLabel();
            this.lblCol9 = new XRLabel();
            this.lblPie1 = new XRLabel();
            this.lblPie2 = new XRLabel();
            this.lblPie3 = new XRLabel();
            this.lblPie4 = new XRLabel();
            this.lblPie5 = new XRLabel();
            this.lblPie6 = new XRLabel();
            this.lblPie7 = new XRLabel();
            this.lblPie8 = new XRLabel();
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.LocationFloat = new PointFloat(0F, 0F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new SizeF(750F, 14F);
            // 
            // lblpla
            // 
            this.lblpla.LocationFloat = new PointFloat(0F, 14F);
            this.lblpla.Name = "lblpla";
            this.lblpla.SizeF = new SizeF(750F, 14F);
            // 
            // lblfecini
            // 
            this.lblfecini.LocationFloat = new PointFloat(0F, 28F);
            this.lblfecini.Name = "lblfecini";
            this.lblfecini.SizeF = new SizeF(750F, 14F);
            // 
            // lblfinfec
            // 
            this.lblfinfec.LocationFloat = new PointFloat(0F, 42F);
            this.lblfinfec.Name = "lblfinfec";
            this.lblfinfec.SizeF = new SizeF(750F, 14F);
            // 
            // lblTit1
            // 
            this.lblTit1.LocationFloat = new PointFloat(0F, 56F);
            this.lblTit1.Name = "lblTit1";
            this.lblTit1.SizeF = new SizeF(70F, 14F);
            this.lblTit1.Text = "FOLIO";
            // 
            // lblTit2
            // 
            this.lblTit2.LocationFloat = new PointFloat(70F, 56F);
            this.lblTit2.Name = "lblTit2";
            this.lblTit2.SizeF = new SizeF(60F, 14F);
            this.lblTit2.Text = "FECHA";
            // 
            // lblTit3
            // 
            this.lblTit3.LocationFloat = new PointFloat(130F, 56F);
            this.lblTit3.Name = "lblTit3";
            this.lblTit3.SizeF = new SizeF(60F, 14F);
            this.lblTit3.Text = "DEPOSITO";
            // 
            // lblTit4
            // 
            this.lblTit4.LocationFloat = new PointFloat(190F, 56F);
            this.lblTit4.Name = "lblTit4";
            this.lblTit4.SizeF = new SizeF(110F, 14F);
            this.lblTit4.Text = "REFERENCIA";
            // 
            // lblTit5
            // 
            this.lblTit5.LocationFloat = new PointFloat(300F, 56F);
            this.lblTit5.Name = "lblTit5";
            this.lblTit5.SizeF = new SizeF(170F, 14F);
            this.lblTit5.Text = "ALUMNO";
            // 
            // lblTit6
            // 
            this.lblTit6.LocationFloat = new PointFloat(470F, 56F);
            this.lblTit6.Name = "lblTit6";
            this.lblTit6.SizeF = new SizeF(30F, 14F);
            this.lblTit6.Text = "TIPO";
            // 
            // lblTit7
            // 
            this.lblTit7.LocationFloat = new PointFloat(500F, 56F);
            this.lblTit7.Name = "lblTit7";
            this.lblTit7.SizeF = new SizeF(110F, 14F);
            this.lblTit7.Text = "CONCEPTO";
            // 
            // lblTit8
            // 
            this.lblTit8.LocationFloat = new PointFloat(610F, 56F);
            this.lblTit8.Name = "lblTit8";
            this.lblTit8.SizeF = new SizeF(70F, 14F);
            this.lblTit8.Text = "A TIEMPO";
            // 
            // lblTit9
            // 
            this.lblTit9.LocationFloat = new PointFloat(680F, 56F);
            this.lblTit9.Name = "lblTit9";
            this.lblTit9.SizeF = new SizeF(70F, 14F);
            this.lblTit9.Text = "DESTIEMPO";
            // 
            // lblCol1
            // 
            this.lblCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "folio") });
            this.lblCol1.LocationFloat = new PointFloat(0F, 0F);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.SizeF = new SizeF(70F, 14F);
            // 
            // lblCol2
            // 
            this.lblCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fec") });
            this.lblCol2.LocationFloat = new PointFloat(70F, 0F);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.SizeF = new SizeF(60F, 14F);
            // 
            // lblCol3
            // 
            this.lblCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha_dep") });
            this.lblCol3.LocationFloat = new PointFloat(130F, 0F);
            this.lblCol3.Name = "lblCol3";
            this.lblCol3.SizeF = new SizeF(60F, 14F);
            // 
            // lblCol4
            // 
            this.lblCol4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "referencia") });
            this.lblCol4.LocationFloat = new PointFloat(190F, 0F);
            this.lblCol4.Name = "lblCol4";
            this.lblCol4.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol5
            // 
            this.lblCol5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "alu") });
            this.lblCol5.LocationFloat = new PointFloat(300F, 0F);
            this.lblCol5.Name = "lblCol5";
            this.lblCol5.SizeF = new SizeF(170F, 14F);
            // 
            // lblCol6
            // 
            this.lblCol6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipalu") });
            this.lblCol6.LocationFloat = new PointFloat(470F, 0F);
            this.lblCol6.Name = "lblCol6";
            this.lblCol6.SizeF = new SizeF(30F, 14F);
            // 
            // lblCol7
            // 
            this.lblCol7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con") });
            this.lblCol7.LocationFloat = new PointFloat(500F, 0F);
            this.lblCol7.Name = "lblCol7";
            this.lblCol7.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol8
            // 
            this.lblCol8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importeAtiempo") });
            this.lblCol8.LocationFloat = new PointFloat(610F, 0F);
            this.lblCol8.Name = "lblCol8";
            this.lblCol8.SizeF = new SizeF(70F, 14F);
            // 
            // lblCol9
            // 
            this.lblCol9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importeADesTiempo") });
            this.lblCol9.LocationFloat = new PointFloat(680F, 0F);
            this.lblCol9.Name = "lblCol9";
            this.lblCol9.SizeF = new SizeF(70F, 14F);
            // 
            // lblPie1
            // 
            this.lblPie1.LocationFloat = new PointFloat(300F, 0F);
            this.lblPie1.Name = "lblPie1";
            this.lblPie1.SizeF = new SizeF(250F, 14F);
            this.lblPie1.Text = "COLEGIATURAS :";
            // 
            // lbltotcol
            // 
            this.lbltotcol.LocationFloat = new PointFloat(550F, 0F);
            this.lbltotcol.Name = "lbltotcol";
            this.lbltotcol.SizeF = new SizeF(200F, 14F);
            // 
            // lblPie2
            // 
            this.lblPie2.LocationFloat = new PointFloat(300F, 14F);
            this.lblPie2.Name = "lblPie2";
            this.lblPie2.SizeF = new SizeF(250F, 14F);
            this.lblPie2.Text = "INSCRIPCIONES :";
            // 
            // lbltotins
            // 
            this.lbltotins.LocationFloat = new PointFloat(550F, 14F);
            this.lbltotins.Name = "lbltotins";
            this.lbltotins.SizeF = new SizeF(200F, 14F);
            // 
            // lblPie3
            // 
            this.lblPie3.LocationFloat = new PointFloat(300F, 28F);
            this.lblPie3.Name = "lblPie3";
            this.lblPie3.SizeF = new SizeF(250F, 14F);
            this.lblPie3.Text = "LIBROS :";
            // 
            // lbltotlib
            // 
            this.lbltotlib.LocationFloat = new PointFloat(550F, 28F);
            this.lbltotlib.Name = "lbltotlib";
            this.lbltotlib.SizeF = new SizeF(200F, 14F);
            // 
            // lblPie4
            // 
            this.lblPie4.LocationFloat = new PointFloat(300F, 42F);
            this.lblPie4.Name = "lblPie4";
            this.lblPie4.SizeF = new SizeF(250F, 14F);
            this.lblPie4.Text = "OTROS INGRESOS :";
            // 
            // lblotring
            // 
            this.lblotring.LocationFloat = new PointFloat(550F, 42F);
            this.lblotring.Name = "lblotring";
            this.lblotring.SizeF = new SizeF(200F, 14F);
            // 
            // lblPie5
            // 
            this.lblPie5.LocationFloat = new PointFloat(300F, 56F);
            this.lblPie5.Name = "lblPie5";
            this.lblPie5.SizeF = new SizeF(250F, 14F);
            this.lblPie5.Text = "SUBTOTAL :";
            // 
            // lblsubtot
            // 
            this.lblsubtot.LocationFloat = new PointFloat(550F, 56F);
            this.lblsubtot.Name = "lblsubtot";
            this.lblsubtot.SizeF = new SizeF(200F, 14F);
            // 
            // lblPie6
            // 
            this.lblPie6.LocationFloat = new PointFloat(300F, 70F);
            this.lblPie6.Name = "lblPie6";
            this.lblPie6.SizeF = new SizeF(250F, 14F);
            this.lblPie6.Text = "CANCELADOS :";
            // 
            // lbltotcan
            // 
            this.lbltotcan.LocationFloat = new PointFloat(550F, 70F);
            this.lbltotcan.Name = "lbltotcan";
            this.lbltotcan.SizeF = new SizeF(200F, 14F);
            // 
            // lblPie7
            // 
            this.lblPie7.LocationFloat = new PointFloat(300F, 84F);
            this.lblPie7.Name = "lblPie7";
            this.lblPie7.SizeF = new SizeF(250F, 14F);
            this.lblPie7.Text = "TOTAL :";
            // 
            // lbltot
            // 
            this.lbltot.LocationFloat = new PointFloat(550F, 84F);
            this.lbltot.Name = "lbltot";
            this.lbltot.SizeF = new SizeF(200F, 14F);
            // 
            // lblPie8
            // 
            this.lblPie8.LocationFloat = new PointFloat(300F, 98F);
            this.lblPie8.Name = "lblPie8";
            this.lblPie8.SizeF = new SizeF(250F, 14F);
            this.lblPie8.Text = "TOTAL A DEPOSITAR :";
            // 
            // lblTotalADepositar
            // 
            this.lblTotalADepositar.LocationFloat = new PointFloat(550F, 98F);
            this.lblTotalADepositar.Name = "lblTotalADepositar";
            this.lblTotalADepositar.SizeF = new SizeF(200F, 14F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblEmpresa,
            this.lblpla,
            this.lblfecini,
            this.lblfinfec,
            this.lblTit1,
            this.lblTit2,
            this.lblTit3,
            this.lblTit4,
            this.lblTit5,
            this.lblTit6,
            this.lblTit7,
            this.lblTit8,
            this.lblTit9});
            this.PageHeader.HeightF = 70F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lblCol1,
            this.lblCol2,
            this.lblCol3,
            this.lblCol4,
            this.lblCol5,
            this.lblCol6,
            this.lblCol7,
            this.lblCol8,
            this.lblCol9});
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.lblPie1,
            this.lblPie2,
            this.lblPie3,
            this.lblPie4,
            this.lblPie5,
            this.lblPie6,
            this.lblPie7,
            this.lblPie8,
            this.lbltotcol,
            this.lbltotins,
            this.lbltotlib,
            this.lblotring,
            this.lblsubtot,
            this.lbltotcan,
            this.lbltot,
            this.lblTotalADepositar});
            this.ReportFooter.HeightF = 112F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // topMarginBand1, bottomMarginBand1
            // 
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // frmrepfichadepo_
            // 
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.ReportFooter, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "frmrepfichadepo_";
        }
    }
}
