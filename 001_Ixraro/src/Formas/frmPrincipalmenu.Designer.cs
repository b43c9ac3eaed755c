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
            this.mnuPagosEsp = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPagos = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCancelarfolio = new DevExpress.XtraBars.BarButtonItem();
            this.mnuTransferencias = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAlumnos = new DevExpress.XtraBars.BarSubItem();
            this.mnuAlumnosLista = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCambioGrupo = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBajaActivacion = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAcademias = new DevExpress.XtraBars.BarButtonItem();
            this.mnuMtoseguro = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEnvioSeguro = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRecepUtiles = new DevExpress.XtraBars.BarButtonItem();
            this.mnuTelefonoMsg = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCobranza = new DevExpress.XtraBars.BarSubItem();
            this.mnuAdeudosDiarios = new DevExpress.XtraBars.BarButtonItem();
            this.mnuProcesarReferencias = new DevExpress.XtraBars.BarButtonItem();
            this.mnuProcesarPagosCIE = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEnvioSMS = new DevExpress.XtraBars.BarButtonItem();
            this.mnuReferenciasCieXgrupo = new DevExpress.XtraBars.BarButtonItem();
            this.mnuReferenciasReins = new DevExpress.XtraBars.BarButtonItem();
            this.mnuReferenciasSeguro = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFichaDeposito = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFacturacion = new DevExpress.XtraBars.BarSubItem();
            this.mnuConsultaFel = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRepMensual = new DevExpress.XtraBars.BarButtonItem();
            this.mnuTicketsxFac = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDatosfactu = new DevExpress.XtraBars.BarButtonItem();
            this.mnuNotasCredito = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCierre = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPersonal = new DevExpress.XtraBars.BarSubItem();
            this.mnuEmpleados = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEmpHorarios = new DevExpress.XtraBars.BarButtonItem();
            this.mnuChecador = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRepRelojChec = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRepParafirma = new DevExpress.XtraBars.BarButtonItem();
            this.mnuImpNom_Adm = new DevExpress.XtraBars.BarButtonItem();
            this.mnuHono_Admin = new DevExpress.XtraBars.BarButtonItem();
            this.mnuExpNom = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCheques = new DevExpress.XtraBars.BarSubItem();
            this.mnuMovLibros = new DevExpress.XtraBars.BarButtonItem();
            this.mnuInvLibros = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRepMovLibTot = new DevExpress.XtraBars.BarButtonItem();
            this.mnuMovCheques = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEscolar = new DevExpress.XtraBars.BarSubItem();
            this.mnuMaestrosAsignados = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAsignaciones = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRecepdoc = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEntregaDoc = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCintillasDoc = new DevExpress.XtraBars.BarButtonItem();
            this.mnuListaasistencias = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRepact = new DevExpress.XtraBars.BarButtonItem();
            this.mnuConcentradoCalif = new DevExpress.XtraBars.BarButtonItem();
            this.mnuConcentradoSep = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCapturaCal = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCalificacionesBim = new DevExpress.XtraBars.BarButtonItem();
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
            this.mnuBajasSolicitadas = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEstadisticasXgrupo = new DevExpress.XtraBars.BarButtonItem();
            this.mnuEstadisticasXnivel = new DevExpress.XtraBars.BarButtonItem();
            this.mnuListaAcademias = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCintilloSeguro = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCintilloAcademia = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRepCintillas = new DevExpress.XtraBars.BarButtonItem();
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
            this.mnuPagosEsp,
            this.mnuPagos,
            this.mnuCancelarfolio,
            this.mnuTransferencias,
            this.mnuAlumnos,
            this.mnuAlumnosLista,
            this.mnuCambioGrupo,
            this.mnuBajaActivacion,
            this.mnuAcademias,
            this.mnuMtoseguro,
            this.mnuEnvioSeguro,
            this.mnuRecepUtiles,
            this.mnuTelefonoMsg,
            this.mnuCobranza,
            this.mnuAdeudosDiarios,
            this.mnuProcesarReferencias,
            this.mnuProcesarPagosCIE,
            this.mnuEnvioSMS,
            this.mnuReferenciasCieXgrupo,
            this.mnuReferenciasReins,
            this.mnuReferenciasSeguro,
            this.mnuFichaDeposito,
            this.mnuFacturacion,
            this.mnuConsultaFel,
            this.mnuRepMensual,
            this.mnuTicketsxFac,
            this.mnuDatosfactu,
            this.mnuNotasCredito,
            this.mnuCierre,
            this.mnuPersonal,
            this.mnuEmpleados,
            this.mnuEmpHorarios,
            this.mnuChecador,
            this.mnuRepRelojChec,
            this.mnuRepParafirma,
            this.mnuImpNom_Adm,
            this.mnuHono_Admin,
            this.mnuExpNom,
            this.mnuCheques,
            this.mnuMovLibros,
            this.mnuInvLibros,
            this.mnuRepMovLibTot,
            this.mnuMovCheques,
            this.mnuEscolar,
            this.mnuMaestrosAsignados,
            this.mnuAsignaciones,
            this.mnuRecepdoc,
            this.mnuEntregaDoc,
            this.mnuCintillasDoc,
            this.mnuListaasistencias,
            this.mnuRepact,
            this.mnuConcentradoCalif,
            this.mnuConcentradoSep,
            this.mnuCapturaCal,
            this.mnuCalificacionesBim,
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
            this.mnuBajasSolicitadas,
            this.mnuEstadisticasXgrupo,
            this.mnuEstadisticasXnivel,
            this.mnuListaAcademias,
            this.mnuCintilloSeguro,
            this.mnuCintilloAcademia,
            this.mnuRepCintillas,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPagos),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPagosEsp),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCancelarfolio),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTransferencias)});
            this.mnuCaja.Name = "mnuCaja";
            // 
            // mnuPagosEsp
            // 
            this.mnuPagosEsp.Caption = "Pagos especiales";
            this.mnuPagosEsp.Id = 1102;
            this.mnuPagosEsp.Name = "mnuPagosEsp";
            this.mnuPagosEsp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPagosEsp_ItemClick);
            // 
            // mnuPagos
            // 
            this.mnuPagos.Caption = "Pagos";
            this.mnuPagos.Id = 1101;
            this.mnuPagos.Name = "mnuPagos";
            this.mnuPagos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPagos_ItemClick);
            // 
            // mnuCancelarfolio
            // 
            this.mnuCancelarfolio.Caption = "Cancelar folio";
            this.mnuCancelarfolio.Id = 1103;
            this.mnuCancelarfolio.Name = "mnuCancelarfolio";
            this.mnuCancelarfolio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCancelarfolio_ItemClick);
            // 
            // mnuTransferencias
            // 
            this.mnuTransferencias.Caption = "Transferencias bancarias";
            this.mnuTransferencias.Id = 1104;
            this.mnuTransferencias.Name = "mnuTransferencias";
            this.mnuTransferencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTransferencias_ItemClick);
            // 
            // mnuAlumnos
            // 
            this.mnuAlumnos.Caption = "&Alumnos";
            this.mnuAlumnos.Id = 6;
            this.mnuAlumnos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAlumnosLista),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCambioGrupo),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBajaActivacion),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAcademias),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuMtoseguro),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEnvioSeguro),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRecepUtiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuTelefonoMsg)});
            this.mnuAlumnos.Name = "mnuAlumnos";
            // 
            // mnuAlumnosLista
            // 
            this.mnuAlumnosLista.Caption = "Alumnos (altas y modificaciones)";
            this.mnuAlumnosLista.Id = 1201;
            this.mnuAlumnosLista.Name = "mnuAlumnosLista";
            this.mnuAlumnosLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAlumnosLista_ItemClick);
            // 
            // mnuCambioGrupo
            // 
            this.mnuCambioGrupo.Caption = "Cambio de grupo / carrera";
            this.mnuCambioGrupo.Id = 1202;
            this.mnuCambioGrupo.Name = "mnuCambioGrupo";
            this.mnuCambioGrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCambioGrupo_ItemClick);
            // 
            // mnuBajaActivacion
            // 
            this.mnuBajaActivacion.Caption = "Bajas y reactivaciones";
            this.mnuBajaActivacion.Id = 1203;
            this.mnuBajaActivacion.Name = "mnuBajaActivacion";
            this.mnuBajaActivacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBajaActivacion_ItemClick);
            // 
            // mnuAcademias
            // 
            this.mnuAcademias.Caption = "Academias";
            this.mnuAcademias.Id = 1204;
            this.mnuAcademias.Name = "mnuAcademias";
            this.mnuAcademias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAcademias_ItemClick);
            // 
            // mnuMtoseguro
            // 
            this.mnuMtoseguro.Caption = "Seguro escolar";
            this.mnuMtoseguro.Id = 1205;
            this.mnuMtoseguro.Name = "mnuMtoseguro";
            this.mnuMtoseguro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMtoseguro_ItemClick);
            // 
            // mnuEnvioSeguro
            // 
            this.mnuEnvioSeguro.Caption = "Procesar envio de seguro escolar";
            this.mnuEnvioSeguro.Id = 1206;
            this.mnuEnvioSeguro.Name = "mnuEnvioSeguro";
            this.mnuEnvioSeguro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEnvioSeguro_ItemClick);
            // 
            // mnuRecepUtiles
            // 
            this.mnuRecepUtiles.Caption = "Recepcion de utiles escolares";
            this.mnuRecepUtiles.Id = 1207;
            this.mnuRecepUtiles.Name = "mnuRecepUtiles";
            this.mnuRecepUtiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRecepUtiles_ItemClick);
            // 
            // mnuTelefonoMsg
            // 
            this.mnuTelefonoMsg.Caption = "Telefonos para mensajes";
            this.mnuTelefonoMsg.Id = 1208;
            this.mnuTelefonoMsg.Name = "mnuTelefonoMsg";
            this.mnuTelefonoMsg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuTelefonoMsg_ItemClick);
            // 
            // mnuCobranza
            // 
            this.mnuCobranza.Caption = "C&obranza";
            this.mnuCobranza.Id = 7;
            this.mnuCobranza.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAdeudosDiarios),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuProcesarReferencias),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuProcesarPagosCIE),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEnvioSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReferenciasCieXgrupo),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReferenciasReins),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReferenciasSeguro),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFichaDeposito)});
            this.mnuCobranza.Name = "mnuCobranza";
            // 
            // mnuAdeudosDiarios
            // 
            this.mnuAdeudosDiarios.Caption = "Procesar &Adeudos Diarios";
            this.mnuAdeudosDiarios.Id = 1301;
            this.mnuAdeudosDiarios.Name = "mnuAdeudosDiarios";
            this.mnuAdeudosDiarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAdeudosDiarios_ItemClick);
            // 
            // mnuProcesarReferencias
            // 
            this.mnuProcesarReferencias.Caption = "Procesar &Referencias con Adeudo";
            this.mnuProcesarReferencias.Id = 1302;
            this.mnuProcesarReferencias.Name = "mnuProcesarReferencias";
            this.mnuProcesarReferencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProcesarReferencias_ItemClick);
            // 
            // mnuProcesarPagosCIE
            // 
            this.mnuProcesarPagosCIE.Caption = "Procesar &Pagos CIE";
            this.mnuProcesarPagosCIE.Id = 1303;
            this.mnuProcesarPagosCIE.Name = "mnuProcesarPagosCIE";
            this.mnuProcesarPagosCIE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuProcesarPagosCIE_ItemClick);
            // 
            // mnuEnvioSMS
            // 
            this.mnuEnvioSMS.Caption = "&Envio de SMS";
            this.mnuEnvioSMS.Id = 1304;
            this.mnuEnvioSMS.Name = "mnuEnvioSMS";
            this.mnuEnvioSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEnvioSMS_ItemClick);
            // 
            // mnuReferenciasCieXgrupo
            // 
            this.mnuReferenciasCieXgrupo.Caption = "Referencias CIE por &Grupo";
            this.mnuReferenciasCieXgrupo.Id = 1305;
            this.mnuReferenciasCieXgrupo.Name = "mnuReferenciasCieXgrupo";
            this.mnuReferenciasCieXgrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuReferenciasCieXgrupo_ItemClick);
            // 
            // mnuReferenciasReins
            // 
            this.mnuReferenciasReins.Caption = "Referencias de Re&inscripcion";
            this.mnuReferenciasReins.Id = 1306;
            this.mnuReferenciasReins.Name = "mnuReferenciasReins";
            this.mnuReferenciasReins.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuReferenciasReins_ItemClick);
            // 
            // mnuReferenciasSeguro
            // 
            this.mnuReferenciasSeguro.Caption = "Referencias de &Seguro Escolar";
            this.mnuReferenciasSeguro.Id = 1307;
            this.mnuReferenciasSeguro.Name = "mnuReferenciasSeguro";
            this.mnuReferenciasSeguro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuReferenciasSeguro_ItemClick);
            // 
            // mnuFichaDeposito
            // 
            this.mnuFichaDeposito.Caption = "&Ficha de Deposito";
            this.mnuFichaDeposito.Id = 1308;
            this.mnuFichaDeposito.Name = "mnuFichaDeposito";
            this.mnuFichaDeposito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFichaDeposito_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEmpleados),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEmpHorarios),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuChecador),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRepRelojChec),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRepParafirma),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuImpNom_Adm),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuHono_Admin),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuExpNom)});
            this.mnuPersonal.Name = "mnuPersonal";
            // 
            // mnuEmpleados
            // 
            this.mnuEmpleados.Caption = "&Empleados";
            this.mnuEmpleados.Id = 1501;
            this.mnuEmpleados.Name = "mnuEmpleados";
            this.mnuEmpleados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEmpleados_ItemClick);
            // 
            // mnuEmpHorarios
            // 
            this.mnuEmpHorarios.Caption = "&Horarios de empleados";
            this.mnuEmpHorarios.Id = 1502;
            this.mnuEmpHorarios.Name = "mnuEmpHorarios";
            this.mnuEmpHorarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEmpHorarios_ItemClick);
            // 
            // mnuChecador
            // 
            this.mnuChecador.Caption = "Reloj &checador";
            this.mnuChecador.Id = 1503;
            this.mnuChecador.Name = "mnuChecador";
            this.mnuChecador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuChecador_ItemClick);
            // 
            // mnuRepRelojChec
            // 
            this.mnuRepRelojChec.Caption = "&Reporte del reloj checador";
            this.mnuRepRelojChec.Id = 1504;
            this.mnuRepRelojChec.Name = "mnuRepRelojChec";
            this.mnuRepRelojChec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRepRelojChec_ItemClick);
            // 
            // mnuRepParafirma
            // 
            this.mnuRepParafirma.Caption = "Reporte checador para &firma";
            this.mnuRepParafirma.Id = 1505;
            this.mnuRepParafirma.Name = "mnuRepParafirma";
            this.mnuRepParafirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRepParafirma_ItemClick);
            // 
            // mnuImpNom_Adm
            // 
            this.mnuImpNom_Adm.Caption = "Impresion de &nomina administrativa";
            this.mnuImpNom_Adm.Id = 1506;
            this.mnuImpNom_Adm.Name = "mnuImpNom_Adm";
            this.mnuImpNom_Adm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuImpNom_Adm_ItemClick);
            // 
            // mnuHono_Admin
            // 
            this.mnuHono_Admin.Caption = "Honorarios &administrativos";
            this.mnuHono_Admin.Id = 1507;
            this.mnuHono_Admin.Name = "mnuHono_Admin";
            this.mnuHono_Admin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuHono_Admin_ItemClick);
            // 
            // mnuExpNom
            // 
            this.mnuExpNom.Caption = "&Generar referencias CIE e importar nomina";
            this.mnuExpNom.Id = 1508;
            this.mnuExpNom.Name = "mnuExpNom";
            this.mnuExpNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuExpNom_ItemClick);
            // 
            // mnuCheques
            // 
            this.mnuCheques.Caption = "C&heques y libros";
            this.mnuCheques.Id = 10;
            this.mnuCheques.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuMovLibros),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuInvLibros),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRepMovLibTot),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuMovCheques),
            });
            this.mnuCheques.Name = "mnuCheques";
            // 
            // mnuMovLibros
            // 
            this.mnuMovLibros.Caption = "Movimientos de productos";
            this.mnuMovLibros.Id = 1603;
            this.mnuMovLibros.Name = "mnuMovLibros";
            this.mnuMovLibros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMovLibros_ItemClick);
            // 
            // mnuInvLibros
            // 
            this.mnuInvLibros.Caption = "Inventario de productos";
            this.mnuInvLibros.Id = 1602;
            this.mnuInvLibros.Name = "mnuInvLibros";
            this.mnuInvLibros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInvLibros_ItemClick);
            // 
            // mnuRepMovLibTot
            // 
            this.mnuRepMovLibTot.Caption = "Reporte de movimientos de productos";
            this.mnuRepMovLibTot.Id = 1604;
            this.mnuRepMovLibTot.Name = "mnuRepMovLibTot";
            this.mnuRepMovLibTot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRepMovLibTot_ItemClick);
            // 
            // mnuMovCheques
            // 
            this.mnuMovCheques.Caption = "Movimientos de cheques";
            this.mnuMovCheques.Id = 1601;
            this.mnuMovCheques.Name = "mnuMovCheques";
            this.mnuMovCheques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMovCheques_ItemClick);
            // 
            // mnuEscolar
            // 
            this.mnuEscolar.Caption = "Control &escolar";
            this.mnuEscolar.Id = 11;
            this.mnuEscolar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuMaestrosAsignados),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAsignaciones),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRecepdoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEntregaDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCintillasDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuListaasistencias),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRepact),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuConcentradoCalif),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuConcentradoSep),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCapturaCal),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCalificacionesBim)});
            this.mnuEscolar.Name = "mnuEscolar";
            // 
            // mnuMaestrosAsignados
            // 
            this.mnuMaestrosAsignados.Caption = "Maestros asignados";
            this.mnuMaestrosAsignados.Id = 1701;
            this.mnuMaestrosAsignados.Name = "mnuMaestrosAsignados";
            this.mnuMaestrosAsignados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuMaestrosAsignados_ItemClick);
            // 
            // mnuAsignaciones
            // 
            this.mnuAsignaciones.Caption = "Asignacion de docentes";
            this.mnuAsignaciones.Id = 1702;
            this.mnuAsignaciones.Name = "mnuAsignaciones";
            this.mnuAsignaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAsignaciones_ItemClick);
            // 
            // mnuRecepdoc
            // 
            this.mnuRecepdoc.Caption = "Recepcion de documentos";
            this.mnuRecepdoc.Id = 1703;
            this.mnuRecepdoc.Name = "mnuRecepdoc";
            this.mnuRecepdoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRecepdoc_ItemClick);
            // 
            // mnuEntregaDoc
            // 
            this.mnuEntregaDoc.Caption = "Entrega de documentos por grupo";
            this.mnuEntregaDoc.Id = 1704;
            this.mnuEntregaDoc.Name = "mnuEntregaDoc";
            this.mnuEntregaDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEntregaDoc_ItemClick);
            // 
            // mnuCintillasDoc
            // 
            this.mnuCintillasDoc.Caption = "Cintillas de documentos faltantes";
            this.mnuCintillasDoc.Id = 1705;
            this.mnuCintillasDoc.Name = "mnuCintillasDoc";
            this.mnuCintillasDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCintillasDoc_ItemClick);
            // 
            // mnuListaasistencias
            // 
            this.mnuListaasistencias.Caption = "Lista de asistencia";
            this.mnuListaasistencias.Id = 1706;
            this.mnuListaasistencias.Name = "mnuListaasistencias";
            this.mnuListaasistencias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuListaasistencias_ItemClick);
            // 
            // mnuRepact
            // 
            this.mnuRepact.Caption = "Activos totales por nivel";
            this.mnuRepact.Id = 1707;
            this.mnuRepact.Name = "mnuRepact";
            this.mnuRepact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRepact_ItemClick);
            // 
            // mnuConcentradoCalif
            // 
            this.mnuConcentradoCalif.Caption = "Concentrado de calificaciones";
            this.mnuConcentradoCalif.Id = 1708;
            this.mnuConcentradoCalif.Name = "mnuConcentradoCalif";
            this.mnuConcentradoCalif.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuConcentradoCalif_ItemClick);
            // 
            // mnuConcentradoSep
            // 
            this.mnuConcentradoSep.Caption = "Concentrado de campos formativos (SEP)";
            this.mnuConcentradoSep.Id = 1709;
            this.mnuConcentradoSep.Name = "mnuConcentradoSep";
            this.mnuConcentradoSep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuConcentradoSep_ItemClick);
            // 
            // mnuCapturaCal
            // 
            this.mnuCapturaCal.Caption = "Captura de calificaciones y boletas";
            this.mnuCapturaCal.Id = 1710;
            this.mnuCapturaCal.Name = "mnuCapturaCal";
            this.mnuCapturaCal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCapturaCal_ItemClick);
            // 
            // mnuCalificacionesBim
            // 
            this.mnuCalificacionesBim.Caption = "Boletas bimestrales";
            this.mnuCalificacionesBim.Id = 1711;
            this.mnuCalificacionesBim.Name = "mnuCalificacionesBim";
            this.mnuCalificacionesBim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCalificacionesBim_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBajasSolicitadas),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEstadisticasXgrupo),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEstadisticasXnivel),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuListaAcademias),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCintilloSeguro),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCintilloAcademia),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRepCintillas)});
            this.mnuEstadisticas.Name = "mnuEstadisticas";
            // 
            // mnuBajasSolicitadas
            // 
            this.mnuBajasSolicitadas.Caption = "Bajas solicitadas";
            this.mnuBajasSolicitadas.Id = 1901;
            this.mnuBajasSolicitadas.Name = "mnuBajasSolicitadas";
            this.mnuBajasSolicitadas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBajasSolicitadas_ItemClick);
            // 
            // mnuEstadisticasXgrupo
            // 
            this.mnuEstadisticasXgrupo.Caption = "Estadisticas por grupo";
            this.mnuEstadisticasXgrupo.Id = 1902;
            this.mnuEstadisticasXgrupo.Name = "mnuEstadisticasXgrupo";
            this.mnuEstadisticasXgrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEstadisticasXgrupo_ItemClick);
            // 
            // mnuEstadisticasXnivel
            // 
            this.mnuEstadisticasXnivel.Caption = "Estadisticas por nivel escolar";
            this.mnuEstadisticasXnivel.Id = 1903;
            this.mnuEstadisticasXnivel.Name = "mnuEstadisticasXnivel";
            this.mnuEstadisticasXnivel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuEstadisticasXnivel_ItemClick);
            // 
            // mnuListaAcademias
            // 
            this.mnuListaAcademias.Caption = "Listas de asistencia de academias";
            this.mnuListaAcademias.Id = 1904;
            this.mnuListaAcademias.Name = "mnuListaAcademias";
            this.mnuListaAcademias.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuListaAcademias_ItemClick);
            // 
            // mnuCintilloSeguro
            // 
            this.mnuCintilloSeguro.Caption = "Cintillos de seguro escolar";
            this.mnuCintilloSeguro.Id = 1905;
            this.mnuCintilloSeguro.Name = "mnuCintilloSeguro";
            this.mnuCintilloSeguro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCintilloSeguro_ItemClick);
            // 
            // mnuCintilloAcademia
            // 
            this.mnuCintilloAcademia.Caption = "Cintillos de academias";
            this.mnuCintilloAcademia.Id = 1906;
            this.mnuCintilloAcademia.Name = "mnuCintilloAcademia";
            this.mnuCintilloAcademia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCintilloAcademia_ItemClick);
            // 
            // mnuRepCintillas
            // 
            this.mnuRepCintillas.Caption = "Cintillas de adeudos";
            this.mnuRepCintillas.Id = 1907;
            this.mnuRepCintillas.Name = "mnuRepCintillas";
            this.mnuRepCintillas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRepCintillas_ItemClick);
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
        private DevExpress.XtraBars.BarButtonItem mnuPagosEsp;
        private DevExpress.XtraBars.BarButtonItem mnuPagos;
        private DevExpress.XtraBars.BarButtonItem mnuCancelarfolio;
        private DevExpress.XtraBars.BarButtonItem mnuTransferencias;
        private DevExpress.XtraBars.BarSubItem mnuAlumnos;
        private DevExpress.XtraBars.BarButtonItem mnuAlumnosLista;
        private DevExpress.XtraBars.BarButtonItem mnuCambioGrupo;
        private DevExpress.XtraBars.BarButtonItem mnuBajaActivacion;
        private DevExpress.XtraBars.BarButtonItem mnuAcademias;
        private DevExpress.XtraBars.BarButtonItem mnuMtoseguro;
        private DevExpress.XtraBars.BarButtonItem mnuEnvioSeguro;
        private DevExpress.XtraBars.BarButtonItem mnuRecepUtiles;
        private DevExpress.XtraBars.BarButtonItem mnuTelefonoMsg;
        private DevExpress.XtraBars.BarSubItem mnuCobranza;
        private DevExpress.XtraBars.BarButtonItem mnuAdeudosDiarios;
        private DevExpress.XtraBars.BarButtonItem mnuProcesarReferencias;
        private DevExpress.XtraBars.BarButtonItem mnuProcesarPagosCIE;
        private DevExpress.XtraBars.BarButtonItem mnuEnvioSMS;
        private DevExpress.XtraBars.BarButtonItem mnuReferenciasCieXgrupo;
        private DevExpress.XtraBars.BarButtonItem mnuReferenciasReins;
        private DevExpress.XtraBars.BarButtonItem mnuReferenciasSeguro;
        private DevExpress.XtraBars.BarButtonItem mnuFichaDeposito;
        private DevExpress.XtraBars.BarSubItem mnuFacturacion;
        private DevExpress.XtraBars.BarButtonItem mnuConsultaFel;
        private DevExpress.XtraBars.BarButtonItem mnuRepMensual;
        private DevExpress.XtraBars.BarButtonItem mnuTicketsxFac;
        private DevExpress.XtraBars.BarButtonItem mnuDatosfactu;
        private DevExpress.XtraBars.BarButtonItem mnuNotasCredito;
        private DevExpress.XtraBars.BarButtonItem mnuCierre;
        private DevExpress.XtraBars.BarSubItem mnuPersonal;
        private DevExpress.XtraBars.BarButtonItem mnuEmpleados;
        private DevExpress.XtraBars.BarButtonItem mnuEmpHorarios;
        private DevExpress.XtraBars.BarButtonItem mnuChecador;
        private DevExpress.XtraBars.BarButtonItem mnuRepRelojChec;
        private DevExpress.XtraBars.BarButtonItem mnuRepParafirma;
        private DevExpress.XtraBars.BarButtonItem mnuImpNom_Adm;
        private DevExpress.XtraBars.BarButtonItem mnuHono_Admin;
        private DevExpress.XtraBars.BarButtonItem mnuExpNom;
        private DevExpress.XtraBars.BarSubItem mnuCheques;
        private DevExpress.XtraBars.BarButtonItem mnuMovLibros;
        private DevExpress.XtraBars.BarButtonItem mnuInvLibros;
        private DevExpress.XtraBars.BarButtonItem mnuRepMovLibTot;
        private DevExpress.XtraBars.BarButtonItem mnuMovCheques;
        private DevExpress.XtraBars.BarSubItem mnuEscolar;
        private DevExpress.XtraBars.BarButtonItem mnuMaestrosAsignados;
        private DevExpress.XtraBars.BarButtonItem mnuAsignaciones;
        private DevExpress.XtraBars.BarButtonItem mnuRecepdoc;
        private DevExpress.XtraBars.BarButtonItem mnuEntregaDoc;
        private DevExpress.XtraBars.BarButtonItem mnuCintillasDoc;
        private DevExpress.XtraBars.BarButtonItem mnuListaasistencias;
        private DevExpress.XtraBars.BarButtonItem mnuRepact;
        private DevExpress.XtraBars.BarButtonItem mnuConcentradoCalif;
        private DevExpress.XtraBars.BarButtonItem mnuConcentradoSep;
        private DevExpress.XtraBars.BarButtonItem mnuCapturaCal;
        private DevExpress.XtraBars.BarButtonItem mnuCalificacionesBim;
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
        private DevExpress.XtraBars.BarButtonItem mnuBajasSolicitadas;
        private DevExpress.XtraBars.BarButtonItem mnuEstadisticasXgrupo;
        private DevExpress.XtraBars.BarButtonItem mnuEstadisticasXnivel;
        private DevExpress.XtraBars.BarButtonItem mnuListaAcademias;
        private DevExpress.XtraBars.BarButtonItem mnuCintilloSeguro;
        private DevExpress.XtraBars.BarButtonItem mnuCintilloAcademia;
        private DevExpress.XtraBars.BarButtonItem mnuRepCintillas;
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
