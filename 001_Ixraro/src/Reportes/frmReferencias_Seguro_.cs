// Report of frmReferencias_Seguro: per unpaid student of the group, the school-insurance CIE reference (type, concept, reference, due date, amount), with the school data, CIE convenio and the administrator.
// frmReferencias_Reins_ is this slip with an offer text and the administrator's signature.
namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    public class frmReferencias_Seguro_ : XtraReport
    {
        private TopMarginBand topMarginBand1;
        protected PageHeaderBand PageHeader;
        protected DetailBand Detail;
        private BottomMarginBand bottomMarginBand1;
        public XRPictureBox picLogo;
        public XRLabel lblEscuela;
        public XRLabel lblDireccion;
        public XRLabel lblConvenio;
        public XRLabel lblAdministrador;
        private XRLabel lblCol1;
        private XRLabel lblCol2;
        private XRLabel lblCol3;
        private XRLabel lblCol4;
        private XRLabel lblCol5;
        private XRLabel lblCol6;
        private XRLabel lblCol7;
        private XRLabel lblCol8;
        private XRLabel lblCol9;
        private XRLabel lblCol10;
        private XRLabel lblCol11;

        public frmReferencias_Seguro_()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.picLogo = new XRPictureBox();
            this.lblEscuela = new XRLabel();
            this.lblDireccion = new XRLabel();
            this.lblConvenio = new XRLabel();
            this.lblAdministrador = new XRLabel();
            this.lblCol1 = new XRLabel();
            this.lblCol2 = new XRLabel();
            this.lblCol3 = new XRLabel();
            this.lblCol4 = new XRLabel();
            this.lblCol5 = new XRLabel();
            this.lblCol6 = new XRLabel();
            this.lblCol7 = new XRLabel();
            this.lblCol8 = new XRLabel();
            this.lblCol9 = new XRLabel();
            this.lblCol10 = new XRLabel();
            this.lblCol11 = new XRLabel();
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new PointFloat(0F, 0F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new SizeF(100F, 40F);
            // 
            // lblEscuela
            // 
            this.lblEscuela.LocationFloat = new PointFloat(110F, 0F);
            this.lblEscuela.Name = "lblEscuela";
            this.lblEscuela.SizeF = new SizeF(640F, 14F);
            // 
            // lblDireccion
            // 
            this.lblDireccion.LocationFloat = new PointFloat(110F, 14F);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.SizeF = new SizeF(640F, 14F);
            // 
            // lblConvenio
            // 
            this.lblConvenio.LocationFloat = new PointFloat(110F, 28F);
            this.lblConvenio.Name = "lblConvenio";
            this.lblConvenio.SizeF = new SizeF(640F, 14F);
            // 
            // lblCol1
            // 
            this.lblCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "clave") });
            this.lblCol1.LocationFloat = new PointFloat(0F, 0F);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.SizeF = new SizeF(375F, 14F);
            // 
            // lblCol2
            // 
            this.lblCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "nombre") });
            this.lblCol2.LocationFloat = new PointFloat(375F, 0F);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.SizeF = new SizeF(375F, 14F);
            // 
            // lblCol3
            // 
            this.lblCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "curp") });
            this.lblCol3.LocationFloat = new PointFloat(0F, 14F);
            this.lblCol3.Name = "lblCol3";
            this.lblCol3.SizeF = new SizeF(375F, 14F);
            // 
            // lblCol4
            // 
            this.lblCol4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "grupo") });
            this.lblCol4.LocationFloat = new PointFloat(375F, 14F);
            this.lblCol4.Name = "lblCol4";
            this.lblCol4.SizeF = new SizeF(375F, 14F);
            // 
            // lblCol5
            // 
            this.lblCol5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ciclo_escolar") });
            this.lblCol5.LocationFloat = new PointFloat(0F, 28F);
            this.lblCol5.Name = "lblCol5";
            this.lblCol5.SizeF = new SizeF(375F, 14F);
            // 
            // lblCol6
            // 
            this.lblCol6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha") });
            this.lblCol6.LocationFloat = new PointFloat(375F, 28F);
            this.lblCol6.Name = "lblCol6";
            this.lblCol6.SizeF = new SizeF(375F, 14F);
            // 
            // lblCol7
            // 
            this.lblCol7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo1") });
            this.lblCol7.LocationFloat = new PointFloat(0F, 42F);
            this.lblCol7.Name = "lblCol7";
            this.lblCol7.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol8
            // 
            this.lblCol8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con1") });
            this.lblCol8.LocationFloat = new PointFloat(110F, 42F);
            this.lblCol8.Name = "lblCol8";
            this.lblCol8.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol9
            // 
            this.lblCol9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref1") });
            this.lblCol9.LocationFloat = new PointFloat(340F, 42F);
            this.lblCol9.Name = "lblCol9";
            this.lblCol9.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol10
            // 
            this.lblCol10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha1") });
            this.lblCol10.LocationFloat = new PointFloat(570F, 42F);
            this.lblCol10.Name = "lblCol10";
            this.lblCol10.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol11
            // 
            this.lblCol11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe1") });
            this.lblCol11.LocationFloat = new PointFloat(650F, 42F);
            this.lblCol11.Name = "lblCol11";
            this.lblCol11.SizeF = new SizeF(100F, 14F);
            // 
            // lblAdministrador
            // 
            this.lblAdministrador.LocationFloat = new PointFloat(0F, 70F);
            this.lblAdministrador.Name = "lblAdministrador";
            this.lblAdministrador.SizeF = new SizeF(750F, 14F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.picLogo,
            this.lblEscuela,
            this.lblDireccion,
            this.lblConvenio});
            this.PageHeader.HeightF = 42F;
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
            this.lblCol9,
            this.lblCol10,
            this.lblCol11,
            this.lblAdministrador});
            this.Detail.HeightF = 98F;
            this.Detail.Name = "Detail";
            // 
            // topMarginBand1, bottomMarginBand1
            // 
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // frmReferencias_Seguro_
            // 
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "frmReferencias_Seguro_";
        }
    }
}
