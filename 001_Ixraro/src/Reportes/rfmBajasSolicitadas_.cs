namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Reporte de bajas (frmBajasSolicitadas): encabezado que pone la pantalla y un renglon por solicitud de baja.
    public class rfmBajasSolicitadas_ : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Header lines stack every 14 units from y 0 to 56; the column titles sit at 70, so
        /// PageHeader is 84 high.
        /// </summary>
        public XRLabel lblEmpresa;
        public XRLabel xrLabel3;
        public XRLabel lblplantel;
        public XRLabel lblfecha;
        public XRLabel lblFechas;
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
        private XRLabel lblTit6;
        private XRLabel lblCol6;
        private XRLabel lblTit7;
        private XRLabel lblCol7;
        private XRLabel lblTit8;
        private XRLabel lblCol8;
        private XRLabel lblTit9;
        private XRLabel lblCol9;
        private XRLabel lblTit10;
        private XRLabel lblCol10;
        private XRLabel lblTit11;
        private XRLabel lblCol11;

        public rfmBajasSolicitadas_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each lblTitN shares its X and width with lblColN so headings line up over cells. The
        /// widths 45+110+50+90+90+55+55+60+60+90+45 add to 750, the width of the header lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.lblEmpresa = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lblplantel = new XRLabel();
            this.lblfecha = new XRLabel();
            this.lblFechas = new XRLabel();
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
            this.lblTit6 = new XRLabel();
            this.lblCol6 = new XRLabel();
            this.lblTit7 = new XRLabel();
            this.lblCol7 = new XRLabel();
            this.lblTit8 = new XRLabel();
            this.lblCol8 = new XRLabel();
            this.lblTit9 = new XRLabel();
            this.lblCol9 = new XRLabel();
            this.lblTit10 = new XRLabel();
            this.lblCol10 = new XRLabel();
            this.lblTit11 = new XRLabel();
            this.lblCol11 = new XRLabel();
            this.lblEmpresa.LocationFloat = new PointFloat(0F, 0F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new SizeF(750F, 14F);
            this.xrLabel3.LocationFloat = new PointFloat(0F, 14F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new SizeF(750F, 14F);
            this.lblplantel.LocationFloat = new PointFloat(0F, 28F);
            this.lblplantel.Name = "lblplantel";
            this.lblplantel.SizeF = new SizeF(750F, 14F);
            this.lblfecha.LocationFloat = new PointFloat(0F, 42F);
            this.lblfecha.Name = "lblfecha";
            this.lblfecha.SizeF = new SizeF(750F, 14F);
            this.lblFechas.LocationFloat = new PointFloat(0F, 56F);
            this.lblFechas.Name = "lblFechas";
            this.lblFechas.SizeF = new SizeF(750F, 14F);
            this.lblTit1.LocationFloat = new PointFloat(0F, 70F);
            this.lblTit1.Name = "lblTit1";
            this.lblTit1.SizeF = new SizeF(45F, 14F);
            this.lblTit1.Text = "CLAVE";
            this.lblCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "clave") });
            this.lblCol1.LocationFloat = new PointFloat(0F, 0F);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.SizeF = new SizeF(45F, 14F);
            this.lblTit2.LocationFloat = new PointFloat(45F, 70F);
            this.lblTit2.Name = "lblTit2";
            this.lblTit2.SizeF = new SizeF(110F, 14F);
            this.lblTit2.Text = "ALUMNO";
            this.lblCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "alumno") });
            this.lblCol2.LocationFloat = new PointFloat(45F, 0F);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.SizeF = new SizeF(110F, 14F);
            this.lblTit3.LocationFloat = new PointFloat(155F, 70F);
            this.lblTit3.Name = "lblTit3";
            this.lblTit3.SizeF = new SizeF(50F, 14F);
            this.lblTit3.Text = "GRUPO";
            this.lblCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "grupo") });
            this.lblCol3.LocationFloat = new PointFloat(155F, 0F);
            this.lblCol3.Name = "lblCol3";
            this.lblCol3.SizeF = new SizeF(50F, 14F);
            this.lblTit4.LocationFloat = new PointFloat(205F, 70F);
            this.lblTit4.Name = "lblTit4";
            this.lblTit4.SizeF = new SizeF(90F, 14F);
            this.lblTit4.Text = "PADRE";
            this.lblCol4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "padre") });
            this.lblCol4.LocationFloat = new PointFloat(205F, 0F);
            this.lblCol4.Name = "lblCol4";
            this.lblCol4.SizeF = new SizeF(90F, 14F);
            this.lblTit5.LocationFloat = new PointFloat(295F, 70F);
            this.lblTit5.Name = "lblTit5";
            this.lblTit5.SizeF = new SizeF(90F, 14F);
            this.lblTit5.Text = "MADRE";
            this.lblCol5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "madre") });
            this.lblCol5.LocationFloat = new PointFloat(295F, 0F);
            this.lblCol5.Name = "lblCol5";
            this.lblCol5.SizeF = new SizeF(90F, 14F);
            this.lblTit6.LocationFloat = new PointFloat(385F, 70F);
            this.lblTit6.Name = "lblTit6";
            this.lblTit6.SizeF = new SizeF(55F, 14F);
            this.lblTit6.Text = "SOLICITUD";
            this.lblCol6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha_solicitud") });
            this.lblCol6.LocationFloat = new PointFloat(385F, 0F);
            this.lblCol6.Name = "lblCol6";
            this.lblCol6.SizeF = new SizeF(55F, 14F);
            this.lblTit7.LocationFloat = new PointFloat(440F, 70F);
            this.lblTit7.Name = "lblTit7";
            this.lblTit7.SizeF = new SizeF(55F, 14F);
            this.lblTit7.Text = "BAJA";
            this.lblCol7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha_baja") });
            this.lblCol7.LocationFloat = new PointFloat(440F, 0F);
            this.lblCol7.Name = "lblCol7";
            this.lblCol7.SizeF = new SizeF(55F, 14F);
            this.lblTit8.LocationFloat = new PointFloat(495F, 70F);
            this.lblTit8.Name = "lblTit8";
            this.lblTit8.SizeF = new SizeF(60F, 14F);
            this.lblTit8.Text = "AUTORIZADO";
            this.lblCol8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha_autorizado") });
            this.lblCol8.LocationFloat = new PointFloat(495F, 0F);
            this.lblCol8.Name = "lblCol8";
            this.lblCol8.SizeF = new SizeF(60F, 14F);
            this.lblTit9.LocationFloat = new PointFloat(555F, 70F);
            this.lblTit9.Name = "lblTit9";
            this.lblTit9.SizeF = new SizeF(60F, 14F);
            this.lblTit9.Text = "PROCESADO";
            this.lblCol9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha_procesado") });
            this.lblCol9.LocationFloat = new PointFloat(555F, 0F);
            this.lblCol9.Name = "lblCol9";
            this.lblCol9.SizeF = new SizeF(60F, 14F);
            this.lblTit10.LocationFloat = new PointFloat(615F, 70F);
            this.lblTit10.Name = "lblTit10";
            this.lblTit10.SizeF = new SizeF(90F, 14F);
            this.lblTit10.Text = "MOTIVO";
            this.lblCol10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "motivo") });
            this.lblCol10.LocationFloat = new PointFloat(615F, 0F);
            this.lblCol10.Name = "lblCol10";
            this.lblCol10.SizeF = new SizeF(90F, 14F);
            this.lblTit11.LocationFloat = new PointFloat(705F, 70F);
            this.lblTit11.Name = "lblTit11";
            this.lblTit11.SizeF = new SizeF(45F, 14F);
            this.lblTit11.Text = "ADEUDOS";
            this.lblCol11.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "adeudos") });
            this.lblCol11.LocationFloat = new PointFloat(705F, 0F);
            this.lblCol11.Name = "lblCol11";
            this.lblCol11.SizeF = new SizeF(45F, 14F);
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblEmpresa,
            this.xrLabel3,
            this.lblplantel,
            this.lblfecha,
            this.lblFechas,
            this.lblTit1,
            this.lblTit2,
            this.lblTit3,
            this.lblTit4,
            this.lblTit5,
            this.lblTit6,
            this.lblTit7,
            this.lblTit8,
            this.lblTit9,
            this.lblTit10,
            this.lblTit11});
            this.PageHeader.HeightF = 84F;
            this.PageHeader.Name = "PageHeader";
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
            this.lblCol11});
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "rfmBajasSolicitadas_";
        }
    }
}
