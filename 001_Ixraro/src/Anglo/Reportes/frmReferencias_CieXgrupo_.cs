// Report of frmReferencias_CieXgrupo: per student of the group, its CIE payment references (up to 12 months: type, concept, reference, due date, amount), with the school data, CIE convenio and the administrator.
namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    /// <summary>
    /// Prints one block per data record: the record's key, name, CURP, group, school cycle and
    /// date, followed by twelve rows of payment slots, each with type, concept, reference, due date
    /// and amount. A page header repeats the logo and four text lines on every page. Each record's
    /// block ends with a signature image and the administrator line. All layout is built in
    /// InitializeComponent, and the report does no data processing of its own.
    /// </summary>
    public class frmReferencias_CieXgrupo_ : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// These public controls get no text or image here, so the code that creates the report
        /// fills them. The header ones print once per page; picFirma and lblAdministrador sit in
        /// the detail band and repeat for each record.
        /// </summary>
        public XRPictureBox picLogo;
        public XRPictureBox picFirma;
        public XRLabel lblEscuela;
        public XRLabel lblDireccion;
        public XRLabel lblConvenio;
        public XRLabel lbltexto1;
        public XRLabel lblAdministrador;
        /// <summary>
        /// lblCol1 to lblCol6 place the record's heading fields in two columns 375 wide. After
        /// them, each run of five labels forms month slot N: tipoN, conN, refN, fechaN and
        /// importeN.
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
        private XRLabel lblCol10;
        private XRLabel lblCol11;
        private XRLabel lblCol12;
        private XRLabel lblCol13;
        private XRLabel lblCol14;
        private XRLabel lblCol15;
        private XRLabel lblCol16;
        private XRLabel lblCol17;
        private XRLabel lblCol18;
        private XRLabel lblCol19;
        private XRLabel lblCol20;
        private XRLabel lblCol21;
        private XRLabel lblCol22;
        private XRLabel lblCol23;
        private XRLabel lblCol24;
        private XRLabel lblCol25;
        private XRLabel lblCol26;
        private XRLabel lblCol27;
        private XRLabel lblCol28;
        private XRLabel lblCol29;
        private XRLabel lblCol30;
        private XRLabel lblCol31;
        private XRLabel lblCol32;
        private XRLabel lblCol33;
        private XRLabel lblCol34;
        private XRLabel lblCol35;
        private XRLabel lblCol36;
        private XRLabel lblCol37;
        private XRLabel lblCol38;
        private XRLabel lblCol39;
        private XRLabel lblCol40;
        private XRLabel lblCol41;
        private XRLabel lblCol42;
        private XRLabel lblCol43;
        private XRLabel lblCol44;
        private XRLabel lblCol45;
        private XRLabel lblCol46;
        private XRLabel lblCol47;
        private XRLabel lblCol48;
        private XRLabel lblCol49;
        private XRLabel lblCol50;
        private XRLabel lblCol51;
        private XRLabel lblCol52;
        private XRLabel lblCol53;
        private XRLabel lblCol54;
        private XRLabel lblCol55;
        private XRLabel lblCol56;
        private XRLabel lblCol57;
        private XRLabel lblCol58;
        private XRLabel lblCol59;
        private XRLabel lblCol60;
        private XRLabel lblCol61;
        private XRLabel lblCol62;
        private XRLabel lblCol63;
        private XRLabel lblCol64;
        private XRLabel lblCol65;
        private XRLabel lblCol66;

        public frmReferencias_CieXgrupo_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Slot N's row sits at y = 42 + 14·(N−1), so slot 12 lands at y = 196. Its columns start
        /// at 0, 110, 340, 570 and 650 and total 750 wide. Bindings pass no data source of their
        /// own, so each field name is read from the report's data source.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.picLogo = new XRPictureBox();
            this.picFirma = new XRPictureBox();
            this.lblEscuela = new XRLabel();
            this.lblDireccion = new XRLabel();
            this.lblConvenio = new XRLabel();
            this.lbltexto1 = new XRLabel();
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
            this.lblCol12 = new XRLabel();
            this.lblCol13 = new XRLabel();
            this.lblCol14 = new XRLabel();
            this.lblCol15 = new XRLabel();
            this.lblCol16 = new XRLabel();
            this.lblCol17 = new XRLabel();
            this.lblCol18 = new XRLabel();
            this.lblCol19 = new XRLabel();
            this.lblCol20 = new XRLabel();
            this.lblCol21 = new XRLabel();
            this.lblCol22 = new XRLabel();
            this.lblCol23 = new XRLabel();
            this.lblCol24 = new XRLabel();
            this.lblCol25 = new XRLabel();
            this.lblCol26 = new XRLabel();
            this.lblCol27 = new XRLabel();
            this.lblCol28 = new XRLabel();
            this.lblCol29 = new XRLabel();
            this.lblCol30 = new XRLabel();
            this.lblCol31 = new XRLabel();
            this.lblCol32 = new XRLabel();
            this.lblCol33 = new XRLabel();
            this.lblCol34 = new XRLabel();
            this.lblCol35 = new XRLabel();
            this.lblCol36 = new XRLabel();
            this.lblCol37 = new XRLabel();
            this.lblCol38 = new XRLabel();
            this.lblCol39 = new XRLabel();
            this.lblCol40 = new XRLabel();
            this.lblCol41 = new XRLabel();
            this.lblCol42 = new XRLabel();
            this.lblCol43 = new XRLabel();
            this.lblCol44 = new XRLabel();
            this.lblCol45 = new XRLabel();
            this.lblCol46 = new XRLabel();
            this.lblCol47 = new XRLabel();
            this.lblCol48 = new XRLabel();
            this.lblCol49 = new XRLabel();
            this.lblCol50 = new XRLabel();
            this.lblCol51 = new XRLabel();
            this.lblCol52 = new XRLabel();
            this.lblCol53 = new XRLabel();
            this.lblCol54 = new XRLabel();
            this.lblCol55 = new XRLabel();
            this.lblCol56 = new XRLabel();
            this.lblCol57 = new XRLabel();
            this.lblCol58 = new XRLabel();
            this.lblCol59 = new XRLabel();
            this.lblCol60 = new XRLabel();
            this.lblCol61 = new XRLabel();
            this.lblCol62 = new XRLabel();
            this.lblCol63 = new XRLabel();
            this.lblCol64 = new XRLabel();
            this.lblCol65 = new XRLabel();
            this.lblCol66 = new XRLabel();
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
            // lbltexto1
            // 
            this.lbltexto1.LocationFloat = new PointFloat(110F, 42F);
            this.lbltexto1.Name = "lbltexto1";
            this.lbltexto1.SizeF = new SizeF(640F, 14F);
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
            // lblCol12
            // 
            this.lblCol12.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo2") });
            this.lblCol12.LocationFloat = new PointFloat(0F, 56F);
            this.lblCol12.Name = "lblCol12";
            this.lblCol12.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol13
            // 
            this.lblCol13.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con2") });
            this.lblCol13.LocationFloat = new PointFloat(110F, 56F);
            this.lblCol13.Name = "lblCol13";
            this.lblCol13.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol14
            // 
            this.lblCol14.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref2") });
            this.lblCol14.LocationFloat = new PointFloat(340F, 56F);
            this.lblCol14.Name = "lblCol14";
            this.lblCol14.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol15
            // 
            this.lblCol15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha2") });
            this.lblCol15.LocationFloat = new PointFloat(570F, 56F);
            this.lblCol15.Name = "lblCol15";
            this.lblCol15.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol16
            // 
            this.lblCol16.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe2") });
            this.lblCol16.LocationFloat = new PointFloat(650F, 56F);
            this.lblCol16.Name = "lblCol16";
            this.lblCol16.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol17
            // 
            this.lblCol17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo3") });
            this.lblCol17.LocationFloat = new PointFloat(0F, 70F);
            this.lblCol17.Name = "lblCol17";
            this.lblCol17.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol18
            // 
            this.lblCol18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con3") });
            this.lblCol18.LocationFloat = new PointFloat(110F, 70F);
            this.lblCol18.Name = "lblCol18";
            this.lblCol18.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol19
            // 
            this.lblCol19.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref3") });
            this.lblCol19.LocationFloat = new PointFloat(340F, 70F);
            this.lblCol19.Name = "lblCol19";
            this.lblCol19.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol20
            // 
            this.lblCol20.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha3") });
            this.lblCol20.LocationFloat = new PointFloat(570F, 70F);
            this.lblCol20.Name = "lblCol20";
            this.lblCol20.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol21
            // 
            this.lblCol21.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe3") });
            this.lblCol21.LocationFloat = new PointFloat(650F, 70F);
            this.lblCol21.Name = "lblCol21";
            this.lblCol21.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol22
            // 
            this.lblCol22.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo4") });
            this.lblCol22.LocationFloat = new PointFloat(0F, 84F);
            this.lblCol22.Name = "lblCol22";
            this.lblCol22.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol23
            // 
            this.lblCol23.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con4") });
            this.lblCol23.LocationFloat = new PointFloat(110F, 84F);
            this.lblCol23.Name = "lblCol23";
            this.lblCol23.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol24
            // 
            this.lblCol24.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref4") });
            this.lblCol24.LocationFloat = new PointFloat(340F, 84F);
            this.lblCol24.Name = "lblCol24";
            this.lblCol24.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol25
            // 
            this.lblCol25.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha4") });
            this.lblCol25.LocationFloat = new PointFloat(570F, 84F);
            this.lblCol25.Name = "lblCol25";
            this.lblCol25.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol26
            // 
            this.lblCol26.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe4") });
            this.lblCol26.LocationFloat = new PointFloat(650F, 84F);
            this.lblCol26.Name = "lblCol26";
            this.lblCol26.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol27
            // 
            this.lblCol27.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo5") });
            this.lblCol27.LocationFloat = new PointFloat(0F, 98F);
            this.lblCol27.Name = "lblCol27";
            this.lblCol27.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol28
            // 
            this.lblCol28.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con5") });
            this.lblCol28.LocationFloat = new PointFloat(110F, 98F);
            this.lblCol28.Name = "lblCol28";
            this.lblCol28.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol29
            // 
            this.lblCol29.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref5") });
            this.lblCol29.LocationFloat = new PointFloat(340F, 98F);
            this.lblCol29.Name = "lblCol29";
            this.lblCol29.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol30
            // 
            this.lblCol30.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha5") });
            this.lblCol30.LocationFloat = new PointFloat(570F, 98F);
            this.lblCol30.Name = "lblCol30";
            this.lblCol30.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol31
            // 
            this.lblCol31.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe5") });
            this.lblCol31.LocationFloat = new PointFloat(650F, 98F);
            this.lblCol31.Name = "lblCol31";
            this.lblCol31.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol32
            // 
            this.lblCol32.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo6") });
            this.lblCol32.LocationFloat = new PointFloat(0F, 112F);
            this.lblCol32.Name = "lblCol32";
            this.lblCol32.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol33
            // 
            this.lblCol33.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con6") });
            this.lblCol33.LocationFloat = new PointFloat(110F, 112F);
            this.lblCol33.Name = "lblCol33";
            this.lblCol33.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol34
            // 
            this.lblCol34.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref6") });
            this.lblCol34.LocationFloat = new PointFloat(340F, 112F);
            this.lblCol34.Name = "lblCol34";
            this.lblCol34.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol35
            // 
            this.lblCol35.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha6") });
            this.lblCol35.LocationFloat = new PointFloat(570F, 112F);
            this.lblCol35.Name = "lblCol35";
            this.lblCol35.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol36
            // 
            this.lblCol36.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe6") });
            this.lblCol36.LocationFloat = new PointFloat(650F, 112F);
            this.lblCol36.Name = "lblCol36";
            this.lblCol36.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol37
            // 
            this.lblCol37.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo7") });
            this.lblCol37.LocationFloat = new PointFloat(0F, 126F);
            this.lblCol37.Name = "lblCol37";
            this.lblCol37.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol38
            // 
            this.lblCol38.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con7") });
            this.lblCol38.LocationFloat = new PointFloat(110F, 126F);
            this.lblCol38.Name = "lblCol38";
            this.lblCol38.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol39
            // 
            this.lblCol39.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref7") });
            this.lblCol39.LocationFloat = new PointFloat(340F, 126F);
            this.lblCol39.Name = "lblCol39";
            this.lblCol39.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol40
            // 
            this.lblCol40.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha7") });
            this.lblCol40.LocationFloat = new PointFloat(570F, 126F);
            this.lblCol40.Name = "lblCol40";
            this.lblCol40.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol41
            // 
            this.lblCol41.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe7") });
            this.lblCol41.LocationFloat = new PointFloat(650F, 126F);
            this.lblCol41.Name = "lblCol41";
            this.lblCol41.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol42
            // 
            this.lblCol42.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo8") });
            this.lblCol42.LocationFloat = new PointFloat(0F, 140F);
            this.lblCol42.Name = "lblCol42";
            this.lblCol42.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol43
            // 
            this.lblCol43.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con8") });
            this.lblCol43.LocationFloat = new PointFloat(110F, 140F);
            this.lblCol43.Name = "lblCol43";
            this.lblCol43.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol44
            // 
            this.lblCol44.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref8") });
            this.lblCol44.LocationFloat = new PointFloat(340F, 140F);
            this.lblCol44.Name = "lblCol44";
            this.lblCol44.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol45
            // 
            this.lblCol45.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha8") });
            this.lblCol45.LocationFloat = new PointFloat(570F, 140F);
            this.lblCol45.Name = "lblCol45";
            this.lblCol45.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol46
            // 
            this.lblCol46.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe8") });
            this.lblCol46.LocationFloat = new PointFloat(650F, 140F);
            this.lblCol46.Name = "lblCol46";
            this.lblCol46.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol47
            // 
            this.lblCol47.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo9") });
            this.lblCol47.LocationFloat = new PointFloat(0F, 154F);
            this.lblCol47.Name = "lblCol47";
            this.lblCol47.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol48
            // 
            this.lblCol48.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con9") });
            this.lblCol48.LocationFloat = new PointFloat(110F, 154F);
            this.lblCol48.Name = "lblCol48";
            this.lblCol48.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol49
            // 
            this.lblCol49.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref9") });
            this.lblCol49.LocationFloat = new PointFloat(340F, 154F);
            this.lblCol49.Name = "lblCol49";
            this.lblCol49.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol50
            // 
            this.lblCol50.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha9") });
            this.lblCol50.LocationFloat = new PointFloat(570F, 154F);
            this.lblCol50.Name = "lblCol50";
            this.lblCol50.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol51
            // 
            this.lblCol51.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe9") });
            this.lblCol51.LocationFloat = new PointFloat(650F, 154F);
            this.lblCol51.Name = "lblCol51";
            this.lblCol51.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol52
            // 
            this.lblCol52.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo10") });
            this.lblCol52.LocationFloat = new PointFloat(0F, 168F);
            this.lblCol52.Name = "lblCol52";
            this.lblCol52.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol53
            // 
            this.lblCol53.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con10") });
            this.lblCol53.LocationFloat = new PointFloat(110F, 168F);
            this.lblCol53.Name = "lblCol53";
            this.lblCol53.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol54
            // 
            this.lblCol54.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref10") });
            this.lblCol54.LocationFloat = new PointFloat(340F, 168F);
            this.lblCol54.Name = "lblCol54";
            this.lblCol54.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol55
            // 
            this.lblCol55.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha10") });
            this.lblCol55.LocationFloat = new PointFloat(570F, 168F);
            this.lblCol55.Name = "lblCol55";
            this.lblCol55.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol56
            // 
            this.lblCol56.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe10") });
            this.lblCol56.LocationFloat = new PointFloat(650F, 168F);
            this.lblCol56.Name = "lblCol56";
            this.lblCol56.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol57
            // 
            this.lblCol57.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo11") });
            this.lblCol57.LocationFloat = new PointFloat(0F, 182F);
            this.lblCol57.Name = "lblCol57";
            this.lblCol57.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol58
            // 
            this.lblCol58.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con11") });
            this.lblCol58.LocationFloat = new PointFloat(110F, 182F);
            this.lblCol58.Name = "lblCol58";
            this.lblCol58.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol59
            // 
            this.lblCol59.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref11") });
            this.lblCol59.LocationFloat = new PointFloat(340F, 182F);
            this.lblCol59.Name = "lblCol59";
            this.lblCol59.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol60
            // 
            this.lblCol60.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha11") });
            this.lblCol60.LocationFloat = new PointFloat(570F, 182F);
            this.lblCol60.Name = "lblCol60";
            this.lblCol60.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol61
            // 
            this.lblCol61.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe11") });
            this.lblCol61.LocationFloat = new PointFloat(650F, 182F);
            this.lblCol61.Name = "lblCol61";
            this.lblCol61.SizeF = new SizeF(100F, 14F);
            // 
            // lblCol62
            // 
            this.lblCol62.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "tipo12") });
            this.lblCol62.LocationFloat = new PointFloat(0F, 196F);
            this.lblCol62.Name = "lblCol62";
            this.lblCol62.SizeF = new SizeF(110F, 14F);
            // 
            // lblCol63
            // 
            this.lblCol63.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "con12") });
            this.lblCol63.LocationFloat = new PointFloat(110F, 196F);
            this.lblCol63.Name = "lblCol63";
            this.lblCol63.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol64
            // 
            this.lblCol64.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ref12") });
            this.lblCol64.LocationFloat = new PointFloat(340F, 196F);
            this.lblCol64.Name = "lblCol64";
            this.lblCol64.SizeF = new SizeF(230F, 14F);
            // 
            // lblCol65
            // 
            this.lblCol65.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "fecha12") });
            this.lblCol65.LocationFloat = new PointFloat(570F, 196F);
            this.lblCol65.Name = "lblCol65";
            this.lblCol65.SizeF = new SizeF(80F, 14F);
            // 
            // lblCol66
            // 
            this.lblCol66.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "importe12") });
            this.lblCol66.LocationFloat = new PointFloat(650F, 196F);
            this.lblCol66.Name = "lblCol66";
            this.lblCol66.SizeF = new SizeF(100F, 14F);
            // 
            // lblAdministrador
            // 
            this.lblAdministrador.LocationFloat = new PointFloat(0F, 264F);
            this.lblAdministrador.Name = "lblAdministrador";
            this.lblAdministrador.SizeF = new SizeF(750F, 14F);
            // 
            // picFirma
            // 
            this.picFirma.LocationFloat = new PointFloat(325F, 224F);
            this.picFirma.Name = "picFirma";
            this.picFirma.SizeF = new SizeF(100F, 40F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.picLogo,
            this.lblEscuela,
            this.lblDireccion,
            this.lblConvenio,
            this.lbltexto1});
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
            this.lblCol10,
            this.lblCol11,
            this.lblCol12,
            this.lblCol13,
            this.lblCol14,
            this.lblCol15,
            this.lblCol16,
            this.lblCol17,
            this.lblCol18,
            this.lblCol19,
            this.lblCol20,
            this.lblCol21,
            this.lblCol22,
            this.lblCol23,
            this.lblCol24,
            this.lblCol25,
            this.lblCol26,
            this.lblCol27,
            this.lblCol28,
            this.lblCol29,
            this.lblCol30,
            this.lblCol31,
            this.lblCol32,
            this.lblCol33,
            this.lblCol34,
            this.lblCol35,
            this.lblCol36,
            this.lblCol37,
            this.lblCol38,
            this.lblCol39,
            this.lblCol40,
            this.lblCol41,
            this.lblCol42,
            this.lblCol43,
            this.lblCol44,
            this.lblCol45,
            this.lblCol46,
            this.lblCol47,
            this.lblCol48,
            this.lblCol49,
            this.lblCol50,
            this.lblCol51,
            this.lblCol52,
            this.lblCol53,
            this.lblCol54,
            this.lblCol55,
            this.lblCol56,
            this.lblCol57,
            this.lblCol58,
            this.lblCol59,
            this.lblCol60,
            this.lblCol61,
            this.lblCol62,
            this.lblCol63,
            this.lblCol64,
            this.lblCol65,
            this.lblCol66,
            this.lblAdministrador,
            this.picFirma});
            this.Detail.HeightF = 292F;
            this.Detail.Name = "Detail";
            // 
            // topMarginBand1, bottomMarginBand1
            // 
            this.topMarginBand1.HeightF = 40F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 40F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // frmReferencias_CieXgrupo_
            // 
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.bottomMarginBand1 });
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.Name = "frmReferencias_CieXgrupo_";
        }
    }
}
