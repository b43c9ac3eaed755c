namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Lista de asistencia de un grupo y horario (la crea frmListaasistencias): ciclo, grado, grupo y nivel,
    // y un renglon numerado por alumno (33, 66 o 99 renglones).
    public class frmListaasistencias_ : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Rows are 12 units tall like their labels; the data source needs the columns numero,
        /// clave and nombre.
        /// </summary>
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        /// <summary>
        /// Public and empty so the caller fills the header values.
        /// </summary>
        public XRLabel lblCiclo_escolar;
        private XRLabel xrLabel3;
        public XRLabel lblNivel;
        private XRLabel xrLabel4;
        public XRLabel lblGrado;
        private XRLabel xrLabel5;
        public XRLabel lblGrupo;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        public XRPictureBox xrPictureBox1;

        public frmListaasistencias_()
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
            this.lblCiclo_escolar = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lblNivel = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.lblGrado = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.lblGrupo = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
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
            this.xrPictureBox1,
            this.xrLabel1,
            this.xrLabel2,
            this.lblCiclo_escolar,
            this.xrLabel3,
            this.lblNivel,
            this.xrLabel4,
            this.lblGrado,
            this.xrLabel5,
            this.lblGrupo,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8});
            this.PageHeader.HeightF = 100F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11});
            this.Detail.HeightF = 12F;
            this.Detail.Name = "Detail";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(100F, 50F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(640F, 23F);
            this.xrLabel1.Text = "LISTA DE ASISTENCIA";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel2.Text = "CICLO ESCOLAR:";
            // 
            // lblCiclo_escolar
            // 
            this.lblCiclo_escolar.LocationFloat = new DevExpress.Utils.PointFloat(100F, 25F);
            this.lblCiclo_escolar.Name = "lblCiclo_escolar";
            this.lblCiclo_escolar.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.lblCiclo_escolar.Text = "";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(230F, 25F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrLabel3.Text = "NIVEL:";
            // 
            // lblNivel
            // 
            this.lblNivel.LocationFloat = new DevExpress.Utils.PointFloat(280F, 25F);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.lblNivel.Text = "";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel4.Text = "GRADO:";
            // 
            // lblGrado
            // 
            this.lblGrado.LocationFloat = new DevExpress.Utils.PointFloat(100F, 50F);
            this.lblGrado.Name = "lblGrado";
            this.lblGrado.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.lblGrado.Text = "";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(230F, 50F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(50F, 23F);
            this.xrLabel5.Text = "GRUPO:";
            // 
            // lblGrupo
            // 
            this.lblGrupo.LocationFloat = new DevExpress.Utils.PointFloat(280F, 50F);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.lblGrupo.Text = "";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(40F, 23F);
            this.xrLabel6.Text = "No.";
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(40F, 75F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.xrLabel7.Text = "CLAVE";
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(120F, 75F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrLabel8.Text = "NOMBRE DEL ALUMNO";
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "numero")});
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(40F, 12F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "clave")});
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(40F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(80F, 12F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "nombre")});
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(300F, 12F);
            // 
            // frmListaasistencias_
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmListaasistencias_";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
