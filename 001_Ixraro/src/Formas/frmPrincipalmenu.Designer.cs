namespace Ixraro
{
    partial class frmPrincipalmenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.menuBarra = new DevExpress.XtraBars.Bar();
            this.mnuSistema = new DevExpress.XtraBars.BarSubItem();
            this.mnuSalir = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCaja = new DevExpress.XtraBars.BarSubItem();
            this.mnuAlumnos = new DevExpress.XtraBars.BarSubItem();
            this.mnuCobranza = new DevExpress.XtraBars.BarSubItem();
            this.mnuFacturacion = new DevExpress.XtraBars.BarSubItem();
            this.mnuPersonal = new DevExpress.XtraBars.BarSubItem();
            this.mnuCheques = new DevExpress.XtraBars.BarSubItem();
            this.mnuEscolar = new DevExpress.XtraBars.BarSubItem();
            this.mnuRepPagos = new DevExpress.XtraBars.BarSubItem();
            this.mnuCumpleanos = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAdeudosAcademia = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAcademiasXMes = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDescuentosXMes = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBecas = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDetIngresos = new DevExpress.XtraBars.BarButtonItem();
            this.mnuIngresosTot = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDetallePagos = new DevExpress.XtraBars.BarButtonItem();
            this.mnuInscripciones = new DevExpress.XtraBars.BarButtonItem();
            this.mnuVentasXfecha = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAdeudosAlumnos = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAdeudosTotales = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEstadisticas = new DevExpress.XtraBars.BarSubItem();
            this.barEstado = new DevExpress.XtraBars.Bar();
            this.statusCentro = new DevExpress.XtraBars.BarStaticItem();
            this.statusMensajes = new DevExpress.XtraBars.BarStaticItem();
            this.statusHora = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.navPrincipal = new DevExpress.XtraNavBar.NavBarControl();
            this.navSistema = new DevExpress.XtraNavBar.NavBarGroup();
            this.navSalir = new DevExpress.XtraNavBar.NavBarItem();
            this.timerControl = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.menuBarra,
            this.barEstado});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mnuSistema,
            this.mnuSalir,
            this.mnuCaja,
            this.mnuAlumnos,
            this.mnuCobranza,
            this.mnuFacturacion,
            this.mnuPersonal,
            this.mnuCheques,
            this.mnuEscolar,
            this.mnuRepPagos,
            this.mnuCumpleanos,
            this.mnuAdeudosAcademia,
            this.mnuAcademiasXMes,
            this.mnuDescuentosXMes,
            this.mnuBecas,
            this.mnuDetIngresos,
            this.mnuIngresosTot,
            this.mnuDetallePagos,
            this.mnuInscripciones,
            this.mnuVentasXfecha,
            this.mnuAdeudosAlumnos,
            this.mnuAdeudosTotales,
            this.mnuEstadisticas,
            this.statusCentro,
            this.statusMensajes,
            this.statusHora});
            this.barManager1.MainMenu = this.menuBarra;
            this.barManager1.MaxItemId = 14;
            this.barManager1.StatusBar = this.barEstado;
            // 
            // menuBarra
            // 
            this.menuBarra.BarName = "Menu principal";
            this.menuBarra.DockCol = 0;
            this.menuBarra.DockRow = 0;
            this.menuBarra.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.menuBarra.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSistema),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCaja),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAlumnos),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCobranza),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFacturacion),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPersonal),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCheques),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEscolar),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRepPagos),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEstadisticas)});
            this.menuBarra.OptionsBar.MultiLine = true;
            this.menuBarra.OptionsBar.UseWholeRow = true;
            this.menuBarra.Text = "Menu principal";
            // 
            // mnuSistema
            // 
            this.mnuSistema.Caption = "&Sistema";
            this.mnuSistema.Id = 0;
            this.mnuSistema.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSalir)});
            this.mnuSistema.Name = "mnuSistema";
            // 
            // mnuSalir
            // 
            this.mnuSalir.Caption = "Salir";
            this.mnuSalir.Id = 1;
            this.mnuSalir.Name = "mnuSalir";
            this.mnuSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSalir_ItemClick);
            // 
            // mnuCaja
            // 
            this.mnuCaja.Caption = "&Caja";
            this.mnuCaja.Id = 5;
            this.mnuCaja.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            });
            this.mnuCaja.Name = "mnuCaja";
            // 
            // mnuAlumnos
            // 
            this.mnuAlumnos.Caption = "&Alumnos";
            this.mnuAlumnos.Id = 6;
            this.mnuAlumnos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            });
            this.mnuAlumnos.Name = "mnuAlumnos";
            // 
            // mnuCobranza
            // 
            this.mnuCobranza.Caption = "C&obranza";
            this.mnuCobranza.Id = 7;
            this.mnuCobranza.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            });
            this.mnuCobranza.Name = "mnuCobranza";
            // 
            // mnuFacturacion
            // 
            this.mnuFacturacion.Caption = "&Facturacion";
            this.mnuFacturacion.Id = 8;
            this.mnuFacturacion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            });
            this.mnuFacturacion.Name = "mnuFacturacion";
            // 
            // mnuPersonal
            // 
            this.mnuPersonal.Caption = "&Personal";
            this.mnuPersonal.Id = 9;
            this.mnuPersonal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            });
            this.mnuPersonal.Name = "mnuPersonal";
            // 
            // mnuCheques
            // 
            this.mnuCheques.Caption = "C&heques y libros";
            this.mnuCheques.Id = 10;
            this.mnuCheques.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            });
            this.mnuCheques.Name = "mnuCheques";
            // 
            // mnuEscolar
            // 
            this.mnuEscolar.Caption = "Control &escolar";
            this.mnuEscolar.Id = 11;
            this.mnuEscolar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            });
            this.mnuEscolar.Name = "mnuEscolar";
            // 
            // mnuRepPagos
            // 
            this.mnuRepPagos.Caption = "&Reportes de pagos";
            this.mnuRepPagos.Id = 12;
            this.mnuRepPagos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAdeudosTotales),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAdeudosAlumnos),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuVentasXfecha),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuInscripciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDetallePagos),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuIngresosTot),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDetIngresos),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBecas),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDescuentosXMes),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAcademiasXMes),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAdeudosAcademia),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCumpleanos),
            });
            this.mnuRepPagos.Name = "mnuRepPagos";
            // 
            // mnuCumpleanos
            // 
            this.mnuCumpleanos.Caption = "C&umpleanos del mes";
            this.mnuCumpleanos.Id = 1812;
            this.mnuCumpleanos.Name = "mnuCumpleanos";
            this.mnuCumpleanos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCumpleanos_ItemClick);
            // 
            // mnuAdeudosAcademia
            // 
            this.mnuAdeudosAcademia.Caption = "Adeudos de a&cademia";
            this.mnuAdeudosAcademia.Id = 1811;
            this.mnuAdeudosAcademia.Name = "mnuAdeudosAcademia";
            this.mnuAdeudosAcademia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAdeudosAcademia_ItemClick);
            // 
            // mnuAcademiasXMes
            // 
            this.mnuAcademiasXMes.Caption = "Academias pagadas por &mes";
            this.mnuAcademiasXMes.Id = 1810;
            this.mnuAcademiasXMes.Name = "mnuAcademiasXMes";
            this.mnuAcademiasXMes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAcademiasXMes_ItemClick);
            // 
            // mnuDescuentosXMes
            // 
            this.mnuDescuentosXMes.Caption = "Pagos de alumnos con &descuento";
            this.mnuDescuentosXMes.Id = 1809;
            this.mnuDescuentosXMes.Name = "mnuDescuentosXMes";
            this.mnuDescuentosXMes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDescuentosXMes_ItemClick);
            // 
            // mnuBecas
            // 
            this.mnuBecas.Caption = "&Becas y descuentos";
            this.mnuBecas.Id = 1808;
            this.mnuBecas.Name = "mnuBecas";
            this.mnuBecas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBecas_ItemClick);
            // 
            // mnuDetIngresos
            // 
            this.mnuDetIngresos.Caption = "Ingresos &detallados";
            this.mnuDetIngresos.Id = 1807;
            this.mnuDetIngresos.Name = "mnuDetIngresos";
            this.mnuDetIngresos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDetIngresos_ItemClick);
            // 
            // mnuIngresosTot
            // 
            this.mnuIngresosTot.Caption = "Ingresos &totales";
            this.mnuIngresosTot.Id = 1806;
            this.mnuIngresosTot.Name = "mnuIngresosTot";
            this.mnuIngresosTot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuIngresosTot_ItemClick);
            // 
            // mnuDetallePagos
            // 
            this.mnuDetallePagos.Caption = "&Detalle de pagos";
            this.mnuDetallePagos.Id = 1805;
            this.mnuDetallePagos.Name = "mnuDetallePagos";
            this.mnuDetallePagos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDetallePagos_ItemClick);
            // 
            // mnuInscripciones
            // 
            this.mnuInscripciones.Caption = "&Inscripciones";
            this.mnuInscripciones.Id = 1804;
            this.mnuInscripciones.Name = "mnuInscripciones";
            this.mnuInscripciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInscripciones_ItemClick);
            // 
            // mnuVentasXfecha
            // 
            this.mnuVentasXfecha.Caption = "Altas por &fecha";
            this.mnuVentasXfecha.Id = 1803;
            this.mnuVentasXfecha.Name = "mnuVentasXfecha";
            this.mnuVentasXfecha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuVentasXfecha_ItemClick);
            // 
            // mnuAdeudosAlumnos
            // 
            this.mnuAdeudosAlumnos.Caption = "Adeudos de &alumnos";
            this.mnuAdeudosAlumnos.Id = 1802;
            this.mnuAdeudosAlumnos.Name = "mnuAdeudosAlumnos";
            this.mnuAdeudosAlumnos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAdeudosAlumnos_ItemClick);
            // 
            // mnuAdeudosTotales
            // 
            this.mnuAdeudosTotales.Caption = "Adeudos &totales";
            this.mnuAdeudosTotales.Id = 1801;
            this.mnuAdeudosTotales.Name = "mnuAdeudosTotales";
            this.mnuAdeudosTotales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAdeudosTotales_ItemClick);
            // 
            // mnuEstadisticas
            // 
            this.mnuEstadisticas.Caption = "Es&tadisticas";
            this.mnuEstadisticas.Id = 13;
            this.mnuEstadisticas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            });
            this.mnuEstadisticas.Name = "mnuEstadisticas";
            // 
            // barEstado
            // 
            this.barEstado.BarName = "Barra de estado";
            this.barEstado.DockCol = 0;
            this.barEstado.DockRow = 0;
            this.barEstado.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barEstado.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusCentro),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusMensajes),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusHora)});
            this.barEstado.OptionsBar.UseWholeRow = true;
            this.barEstado.Text = "Barra de estado";
            // 
            // statusCentro
            // 
            this.statusCentro.Caption = "Centro";
            this.statusCentro.Id = 2;
            this.statusCentro.Name = "statusCentro";
            // 
            // statusMensajes
            // 
            this.statusMensajes.Caption = "";
            this.statusMensajes.Id = 3;
            this.statusMensajes.Name = "statusMensajes";
            // 
            // statusHora
            // 
            this.statusHora.Caption = "";
            this.statusHora.Id = 4;
            this.statusHora.Name = "statusHora";
            // 
            // navPrincipal
            // 
            this.navPrincipal.ActiveGroup = this.navSistema;
            this.navPrincipal.Dock = System.Windows.Forms.DockStyle.Left;
            this.navPrincipal.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navSistema});
            this.navPrincipal.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navSalir});
            this.navPrincipal.Location = new System.Drawing.Point(0, 24);
            this.navPrincipal.Name = "navPrincipal";
            this.navPrincipal.Size = new System.Drawing.Size(160, 520);
            this.navPrincipal.TabIndex = 4;
            // 
            // navSistema
            // 
            this.navSistema.Caption = "Sistema";
            this.navSistema.Expanded = true;
            this.navSistema.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSalir)});
            this.navSistema.Name = "navSistema";
            // 
            // navSalir
            // 
            this.navSalir.Caption = "Salir";
            this.navSalir.Name = "navSalir";
            this.navSalir.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navSalir_LinkClicked);
            // 
            // timerControl
            // 
            this.timerControl.Interval = 1000;
            this.timerControl.Tick += new System.EventHandler(this.timerControl_Tick);
            // 
            // frmPrincipalmenu
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.navPrincipal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "frmPrincipalmenu";
            this.Text = "Ixraro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipalmenu_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrincipalmenu_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navPrincipal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.Bar menuBarra;
        private DevExpress.XtraBars.BarSubItem mnuSistema;
        private DevExpress.XtraBars.BarButtonItem mnuSalir;
        private DevExpress.XtraBars.BarSubItem mnuCaja;
        private DevExpress.XtraBars.BarSubItem mnuAlumnos;
        private DevExpress.XtraBars.BarSubItem mnuCobranza;
        private DevExpress.XtraBars.BarSubItem mnuFacturacion;
        private DevExpress.XtraBars.BarSubItem mnuPersonal;
        private DevExpress.XtraBars.BarSubItem mnuCheques;
        private DevExpress.XtraBars.BarSubItem mnuEscolar;
        private DevExpress.XtraBars.BarSubItem mnuRepPagos;
        private DevExpress.XtraBars.BarButtonItem mnuCumpleanos;
        private DevExpress.XtraBars.BarButtonItem mnuAdeudosAcademia;
        private DevExpress.XtraBars.BarButtonItem mnuAcademiasXMes;
        private DevExpress.XtraBars.BarButtonItem mnuDescuentosXMes;
        private DevExpress.XtraBars.BarButtonItem mnuBecas;
        private DevExpress.XtraBars.BarButtonItem mnuDetIngresos;
        private DevExpress.XtraBars.BarButtonItem mnuIngresosTot;
        private DevExpress.XtraBars.BarButtonItem mnuDetallePagos;
        private DevExpress.XtraBars.BarButtonItem mnuInscripciones;
        private DevExpress.XtraBars.BarButtonItem mnuVentasXfecha;
        private DevExpress.XtraBars.BarButtonItem mnuAdeudosAlumnos;
        private DevExpress.XtraBars.BarButtonItem mnuAdeudosTotales;
        private DevExpress.XtraBars.BarSubItem mnuEstadisticas;
        private DevExpress.XtraBars.Bar barEstado;
        public DevExpress.XtraBars.BarStaticItem statusCentro;
        public DevExpress.XtraBars.BarStaticItem statusMensajes;
        public DevExpress.XtraBars.BarStaticItem statusHora;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraNavBar.NavBarControl navPrincipal;
        private DevExpress.XtraNavBar.NavBarGroup navSistema;
        private DevExpress.XtraNavBar.NavBarItem navSalir;
        public System.Windows.Forms.Timer timerControl;
    }
}
