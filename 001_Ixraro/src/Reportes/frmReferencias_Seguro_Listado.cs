// Report of frmReferencias_Seguro (Listado): the active students who have not paid the school insurance, with their parents and phones, and their count.
namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    public class frmReferencias_Seguro_Listado : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private BottomMarginBand bottomMarginBand1;
        public XRLabel lblEmpresa;
        public XRLabel lblpla;
        public XRLabel lblfecha;
        public XRLabel lblTot;
        private XRLabel lblTit1;
        private XRLabel lblTit2;
        private XRLabel lblTit3;
        private XRLabel lblTit4;
        private XRLabel lblTit5;
        private XRLabel lblTit6;
        private XRLabel lblTit7;
        private XRLabel lblTit8;
        private XRLabel lblTit9;
        private XRLabel lblTit10;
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
        private XRLabel lblPie1;

        public frmReferencias_Seguro_Listado()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.lblEmpresa = new XRLabel();
            this.lblpla = new XRLabel();
            this.lblfecha = new XRLabel();
            this.lblTot = new XRLabel();
            this.lblTit1 = new XRLabel();
            this.lblTit2 = new XRLabel();
            this.lblTit3 = new XRLabel();
            this.lblTit4 = new XRLabel();
            this.lblTit5 = new XRLabel();
            this.lblTit6 = new XRLabel();
            this.lblTit7 = new XRLabel();
            this.lblTit8 = new XRLabel();
            this.lblTit9 = new XRLabel();
            this.lblTit10 = new XRLabel();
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
            this.lblPie1 = new XRLabel();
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
            // lblfecha
            // 
            this.lblfecha.LocationFloat = new PointFloat(0F, 28F);
            this.lblfecha.Name = "lblfecha";
            this.lblfecha.SizeF = new SizeF(750F, 14F);
            // 
            // lblTit1
            // 
            this.lblTit1.LocationFloat = new PointFloat(0F, 42F);
            this.lblTit1.Name = "lblTit1";
            this.lblTit1.SizeF = new SizeF(50F, 14F);
            this.lblTit1.Text = "CLAVE";
            // 
            // lblTit2
            // 
            this.lblTit2.LocationFloat = new PointFloat(50F, 42F);
            this.lblTit2.Name = "lblTit2";
            this.lblTit2.SizeF = new SizeF(130F, 14F);
            this.lblTit2.Text = "ALUMNO";
            // 
            // lblTit3
            // 
            this.lblTit3.LocationFloat = new PointFloat(180F, 42F);
            this.lblTit3.Name = "lblTit3";
            this.lblTit3.SizeF = new SizeF(100F, 14F);
            this.lblTit3.Text = "MAMA";
            // 
            // lblTit4
            // 
            this.lblTit4.LocationFloat = new PointFloat(280F, 42F);
            this.lblTit4.Name = "lblTit4";
            this.lblTit4.SizeF = new SizeF(70F, 14F);
            this.lblTit4.Text = "TEL. MAMA";
            // 
            // lblTit5
            // 
            this.lblTit5.LocationFloat = new PointFloat(350F, 42F);
            this.lblTit5.Name = "lblTit5";
            this.lblTit5.SizeF = new SizeF(100F, 14F);
            this.lblTit5.Text = "PAPA";
            // 
            // lblTit6
            // 
            this.lblTit6.LocationFloat = new PointFloat(450F, 42F);
            this.lblTit6.Name = "lblTit6";
            this.lblTit6.SizeF = new SizeF(70F, 14F);
            this.lblTit6.Text = "TEL. PAPA";
            // 
            // lblTit7
            // 
            this.lblTit7.LocationFloat = new PointFloat(520F, 42F);
            this.lblTit7.Name = "lblTit7";
            this.lblTit7.SizeF = new SizeF(90F, 14F);
            this.lblTit7.Text = "CURP";
            // 
            // lblTit8
            // 
            this.lblTit8.LocationFloat = new PointFloat(610F, 42F);
            this.lblTit8.Name = "lblTit8";
            this.lblTit8.SizeF = new SizeF(60F, 14F);
            this.lblTit8.Text = "GRUPO";
            // 
            // lblTit9
            // 
            this.lblTit9.LocationFloat = new PointFloat(670F, 42F);
            this.lblTit9.Name = "lblTit9";
            this.lblTit9.SizeF = new SizeF(50F, 14F);
            this.lblTit9.Text = "CICLO";
            // 
            // lblTit10
            // 
            this.lblTit10.LocationFloat = new PointFloat(720F, 42F);
            this.lblTit10.Name = "lblTit10";
            this.lblTit10.SizeF = new SizeF(30F, 14F);
            this.lblTit10.Text = "ADEUDOS";
            // 
            // lblCol1
            // 
            this.lblCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "clave") });
            this.lblCol1.LocationFloat = new PointFloat(0F, 0F);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.SizeF = new SizeF(50F, 14F);
            // 
            // lblCol2
            // 
            this.lblCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "alumno") });
            this.lblCol2.LocationFloat = new PointFloat(50F, 0F);
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.SizeF = new SizeF(130F, 14F);
            // 
            // lblCol3
            // 
            this.lblCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mama") });
            this.lblCol3.LocationFloat = new PointFloat(180F, 0F);
            this.lblCol3.Name = "lblCol3";
            this.lblCol3.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol4
            // 
            this.lblCol4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tel_mama") });
            this.lblCol4.LocationFloat = new PointFloat(280F, 0F);
            this.lblCol4.Name = "lblCol4";
            this.lblCol4.SizeF = new SizeF(70F, 14F);
            // 
            // lblCol5
            // 
            this.lblCol5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "papa") });
            this.lblCol5.LocationFloat = new PointFloat(350F, 0F);
            this.lblCol5.Name = "lblCol5";
            this.lblCol5.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol6
            // 
            this.lblCol6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tel_papa") });
            this.lblCol6.LocationFloat = new PointFloat(450F, 0F);
            this.lblCol6.Name = "lblCol6";
            this.lblCol6.SizeF = new SizeF(70F, 14F);
            // 
            // lblCol7
            // 
            this.lblCol7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "curp") });
            this.lblCol7.LocationFloat = new PointFloat(520F, 0F);
            this.lblCol7.Name = "lblCol7";
            this.lblCol7.SizeF = new SizeF(90F, 14F);
            // 
            // lblCol8
            // 
            this.lblCol8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "grupo") });
            this.lblCol8.LocationFloat = new PointFloat(610F, 0F);
            this.lblCol8.Name = "lblCol8";
            this.lblCol8.SizeF = new SizeF(60F, 14F);
            // 
            // lblCol9
            // 
            this.lblCol9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ciclo_escolar") });
            this.lblCol9.LocationFloat = new PointFloat(670F, 0F);
            this.lblCol9.Name = "lblCol9";
            this.lblCol9.SizeF = new SizeF(50F, 14F);
            // 
            // lblCol10
            // 
            this.lblCol10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "adeudos") });
            this.lblCol10.LocationFloat = new PointFloat(720F, 0F);
            this.lblCol10.Name = "lblCol10";
            this.lblCol10.SizeF = new SizeF(30F, 14F);
            // 
            // lblPie1
            // 
            this.lblPie1.LocationFloat = new PointFloat(300F, 0F);
            this.lblPie1.Name = "lblPie1";
            this.lblPie1.SizeF = new SizeF(250F, 14F);
            this.lblPie1.Text = "TOTAL DE ALUMNOS :";
            // 
            // lblTot
            // 
            this.lblTot.LocationFloat = new PointFloat(550F, 0F);
            this.lblTot.Name = "lblTot";
            this.lblTot.SizeF = new SizeF(200F, 14F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblEmpresa,
            this.lblpla,
            this.lblfecha,
            this.lblTit1,
            this.lblTit2,
            this.lblTit3,
            this.lblTit4,
            this.lblTit5,
            this.lblTit6,
            this.lblTit7,
            this.lblTit8,
            this.lblTit9,
            this.lblTit10});
            this.PageHeader.HeightF = 56F;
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
            this.lblCol10});
            this.Detail.HeightF = 14F;
            this.Detail.Name = "Detail";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.lblPie1,
            this.lblTot});
            this.ReportFooter.HeightF = 14F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // topMarginBand1, bottomMarginBand1
            // 
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // frmReferencias_Seguro_Listado
            // 
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.ReportFooter, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "frmReferencias_Seguro_Listado";
        }
    }
}
