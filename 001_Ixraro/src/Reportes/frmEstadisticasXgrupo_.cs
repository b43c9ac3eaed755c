namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Lista de un grupo (frmEstadisticasXgrupo): titulo, ciclo, grado, grupo, profesor, un renglon por alumno y al final el subreporte de edades.
    public class frmEstadisticasXgrupo_ : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand bottomMarginBand1;
        public XRLabel xrLabel1;
        public XRLabel lblCiclo_escolar;
        public XRLabel lblGrado;
        public XRLabel lblGrupo;
        public XRLabel lblprofesor;
        private XRLabel lblTit1;
        private XRLabel lblCol1;
        private XRLabel lblTit2;
        private XRLabel lblCol2;
        private XRLabel lblTit3;
        private XRLabel lblCol3;
        private XRLabel lblTit4;
        private XRLabel lblCol4;
        private XRLabel lblTit5;
        private XRLabel lblCol5;
        public XRPictureBox xrPictureBox1;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// It lives in ReportFooter, so it prints once, after the last student row.
        /// </summary>
        public XRSubreport xrSubreport1;

        public frmEstadisticasXgrupo_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each lblTitN shares x and width with lblColN, so move both together; PageHeader height
        /// 84 is the title row at 70 plus 14.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrLabel1 = new XRLabel();
            this.lblCiclo_escolar = new XRLabel();
            this.lblGrado = new XRLabel();
            this.lblGrupo = new XRLabel();
            this.lblprofesor = new XRLabel();
            this.lblTit1 = new XRLabel();
            this.lblCol1 = new XRLabel();
            this.lblTit2 = new XRLabel();
            this.lblCol2 = new XRLabel();
            this.lblTit3 = new XRLabel();
            this.lblCol3 = new XRLabel();
            this.lblTit4 = new XRLabel();
            this.lblCol4 = new XRLabel();
            this.lblTit5 = new XRLabel();
            this.lblCol5 = new XRLabel();
            this.xrLabel1.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new SizeF(750F, 14F);
            this.lblCiclo_escolar.LocationFloat = new PointFloat(0F, 14F);
            this.lblCiclo_escolar.Name = "lblCiclo_escolar";
            this.lblCiclo_escolar.SizeF = new SizeF(750F, 14F);
            this.lblGrado.LocationFloat = new PointFloat(0F, 28F);
            this.lblGrado.Name = "lblGrado";
            this.lblGrado.SizeF = new SizeF(750F, 14F);
            this.lblGrupo.LocationFloat = new PointFloat(0F, 42F);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.SizeF = new SizeF(750F, 14F);
            this.lblprofesor.LocationFloat = new PointFloat(0F, 56F);
            this.lblprofesor.Name = "lblprofesor";
            this.lblprofesor.SizeF = new SizeF(750F, 14F);
            this.lblTit1.LocationFloat = new PointFloat(0F, 70F);
            this.lblTit1.Name = "lblTit1";
            this.lblTit1.SizeF = new SizeF(40F, 14F);
            this.lblTit1.Text = "No.";
            this.lblCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "numero") });
            this.lblCol1.LocationFloat = new PointFloat(0F, 0F);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.SizeF = new SizeF(40F, 14F);
            this.lblTit2.LocationFloat = new PointFloat(40F, 70F);
            this.lblTit2.Name = "lblTit2";
            this.lblTit2.SizeF = new SizeF(80F, 14F);
            this.lblTit2.Text = "CLAVE";
            this.lblCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "clave") });
            this.lblCol2.LocationFloat = new PointFloat(40F, 0F);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.SizeF = new SizeF(80F, 14F);
            this.lblTit3.LocationFloat = new PointFloat(120F, 70F);
            this.lblTit3.Name = "lblTit3";
            this.lblTit3.SizeF = new SizeF(380F, 14F);
            this.lblTit3.Text = "NOMBRE";
            this.lblCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "nombre") });
            this.lblCol3.LocationFloat = new PointFloat(120F, 0F);
            this.lblCol3.Name = "lblCol3";
            this.lblCol3.SizeF = new SizeF(380F, 14F);
            this.lblTit4.LocationFloat = new PointFloat(500F, 70F);
            this.lblTit4.Name = "lblTit4";
            this.lblTit4.SizeF = new SizeF(50F, 14F);
            this.lblTit4.Text = "EDAD";
            this.lblCol4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "edad") });
            this.lblCol4.LocationFloat = new PointFloat(500F, 0F);
            this.lblCol4.Name = "lblCol4";
            this.lblCol4.SizeF = new SizeF(50F, 14F);
            this.lblTit5.LocationFloat = new PointFloat(550F, 70F);
            this.lblTit5.Name = "lblTit5";
            this.lblTit5.SizeF = new SizeF(100F, 14F);
            this.lblTit5.Text = "NACIMIENTO";
            this.lblCol5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha_nacimiento") });
            this.lblCol5.LocationFloat = new PointFloat(550F, 0F);
            this.lblCol5.Name = "lblCol5";
            this.lblCol5.SizeF = new SizeF(100F, 14F);
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel1,
            this.lblCiclo_escolar,
            this.lblGrado,
            this.lblGrupo,
            this.lblprofesor,
            this.lblTit1,
            this.lblTit2,
            this.lblTit3,
            this.lblTit4,
            this.lblTit5});
            this.PageHeader.HeightF = 84F;
            this.PageHeader.Name = "PageHeader";
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lblCol1,
            this.lblCol2,
            this.lblCol3,
            this.lblCol4,
            this.lblCol5});
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.xrPictureBox1 = new XRPictureBox();
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(134F, 50F);
            this.PageHeader.Controls.Add(this.xrPictureBox1);
            this.ReportFooter = new ReportFooterBand();
            this.ReportFooter.Name = "ReportFooter";
            this.xrSubreport1 = new XRSubreport();
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new SizeF(400F, 20F);
            this.ReportFooter.Controls.Add(this.xrSubreport1);
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.bottomMarginBand1, this.ReportFooter });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "frmEstadisticasXgrupo_";
        }
    }
}
