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
            this.statusCentro,
            this.statusMensajes,
            this.statusHora});
            this.barManager1.MainMenu = this.menuBarra;
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.barEstado;
            // 
            // menuBarra
            // 
            this.menuBarra.BarName = "Menu principal";
            this.menuBarra.DockCol = 0;
            this.menuBarra.DockRow = 0;
            this.menuBarra.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.menuBarra.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuSistema)});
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
