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
            this.mnuConsultaFel = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRepMensual = new DevExpress.XtraBars.BarButtonItem();
            this.mnuTicketsxFac = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDatosfactu = new DevExpress.XtraBars.BarButtonItem();
            this.mnuNotasCredito = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCierre = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPersonal = new DevExpress.XtraBars.BarSubItem();
            this.mnuCheques = new DevExpress.XtraBars.BarSubItem();
            this.mnuEscolar = new DevExpress.XtraBars.BarSubItem();
            this.mnuRepPagos = new DevExpress.XtraBars.BarSubItem();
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
            this.mnuConsultaFel,
            this.mnuRepMensual,
            this.mnuTicketsxFac,
            this.mnuDatosfactu,
            this.mnuNotasCredito,
            this.mnuCierre,
            this.mnuPersonal,
            this.mnuCheques,
            this.mnuEscolar,
            this.mnuRepPagos,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCierre),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuNotasCredito),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDatosfactu),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTicketsxFac),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRepMensual),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuConsultaFel)});
            this.mnuFacturacion.Name = "mnuFacturacion";
            // 
            // mnuCierre
            // 
            this.mnuCierre.Caption = "Cierre de caja (CFDI global)";
            this.mnuCierre.Id = 1401;
            this.mnuCierre.Name = "mnuCierre";
            this.mnuCierre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCierre_ItemClick);
            // 
            // mnuNotasCredito
            // 
            this.mnuNotasCredito.Caption = "Notas de credito";
            this.mnuNotasCredito.Id = 1402;
            this.mnuNotasCredito.Name = "mnuNotasCredito";
            this.mnuNotasCredito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuNotasCredito_ItemClick);
            // 
            // mnuDatosfactu
            // 
            this.mnuDatosfactu.Caption = "Datos de facturacion de alumnos";
            this.mnuDatosfactu.Id = 1403;
            this.mnuDatosfactu.Name = "mnuDatosfactu";
            this.mnuDatosfactu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDatosfactu_ItemClick);
            // 
            // mnuTicketsxFac
            // 
            this.mnuTicketsxFac.Caption = "Tickets por facturar";
            this.mnuTicketsxFac.Id = 1404;
            this.mnuTicketsxFac.Name = "mnuTicketsxFac";
            this.mnuTicketsxFac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTicketsxFac_ItemClick);
            // 
            // mnuRepMensual
            // 
            this.mnuRepMensual.Caption = "Reporte mensual CFD (SAT)";
            this.mnuRepMensual.Id = 1405;
            this.mnuRepMensual.Name = "mnuRepMensual";
            this.mnuRepMensual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRepMensual_ItemClick);
            // 
            // mnuConsultaFel
            // 
            this.mnuConsultaFel.Caption = "Cuenta del PAC por centro";
            this.mnuConsultaFel.Id = 1406;
            this.mnuConsultaFel.Name = "mnuConsultaFel";
            this.mnuConsultaFel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuConsultaFel_ItemClick);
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
            });
            this.mnuRepPagos.Name = "mnuRepPagos";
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
        private DevExpress.XtraBars.BarButtonItem mnuConsultaFel;
        private DevExpress.XtraBars.BarButtonItem mnuRepMensual;
        private DevExpress.XtraBars.BarButtonItem mnuTicketsxFac;
        private DevExpress.XtraBars.BarButtonItem mnuDatosfactu;
        private DevExpress.XtraBars.BarButtonItem mnuNotasCredito;
        private DevExpress.XtraBars.BarButtonItem mnuCierre;
        private DevExpress.XtraBars.BarSubItem mnuPersonal;
        private DevExpress.XtraBars.BarSubItem mnuCheques;
        private DevExpress.XtraBars.BarSubItem mnuEscolar;
        private DevExpress.XtraBars.BarSubItem mnuRepPagos;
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
