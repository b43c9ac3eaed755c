using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using MySql.Data.MySqlClient;

namespace Ixraro
{
    /// <summary>
    /// Menu principal (contenedor MDI). frmEntrando lo crea, le pasa el entorno y lo muestra;
    /// al cargar pide el usuario y carga el periodo actual (ciclo escolar, año, mes, agenda).
    /// Cada pantalla se abre con su GetChildInstance(), con MdiParent y objFrmmain/herpad = este menu.
    /// </summary>
    public partial class frmPrincipalmenu : DevExpress.XtraEditors.XtraForm
    {
        //Del archivo ipserver.sys (frmEntrando) y de Centinela (conectSocket)
        public static string nPrinter = "";
        public static string nPrinter2 = "";
        public static string nTipo_printer = "NORMAL";
        public static Int16 nDia_Recargo = 0;
        public static bool NO_REPECO = false;
        public static string nModo = "";

        //Los pone frmEntrando
        public frmEntrando objFrmp;
        public clsGlobal varEntorno;
        public claseRfc genRfc;
        public string nidtbCentros = "";
        public string nFecha = "";
        public string nHora = "";
        public string nTitulo = "";
        public string nVersion = "";
        public string nItem = "";
        public string nImprime = "F";

        //Usuario que entro
        public string nUser = "";
        public string nIdUser = "";
        public string nLoadcombos = "False";

        //Periodo actual y datos del centro
        public string nidCiclo_esc = "";
        public string nCiclo_descrip = "";
        public string ninicio_adeudos = "";
        public string nAnio = "";
        public string nSemana = "";
        public string nIdagenda = "";
        public string nBimestre = "";
        public string nDescrip = "";
        public string nFranquicia = "";
        public string nLetra = "";
        public string nEstado = "";
        public string nMunicipio = "";
        public string nPais = "";
        public string nProceso = "N";
        public bool hay_activo = false;
        public string msj_hay_activo = "";

        private string query;

        public frmPrincipalmenu()
        {
            InitializeComponent();
        }

        private void frmPrincipalmenu_Load(object sender, EventArgs e)
        {
            varEntorno.conexion = varEntorno.conexion_local;
            this.Text = nTitulo + "   (" + nVersion + ")";
            frmAcceso acceso = new frmAcceso();
            acceso.objFrmmain = this;
            if (acceso.ShowDialog() != DialogResult.OK)
            {
                objFrmp.Cierra();
                return;
            }
            if (!Carga_periodo())
            {
                objFrmp.Cierra();
                return;
            }
            statusCentro.Caption = nItem;
            statusMensajes.Caption = "Usuario: " + nUser;
            statusHora.Caption = nFecha + "  " + nHora;
            timerControl.Enabled = true;
        }

        /// <summary>
        /// Revisa el usuario y la contraseña en usuarios (del centro actual) y pone nUser, nIdUser, nLoadcombos.
        /// </summary>
        public bool Acceso(string usuario, string password)
        {
            query = "select a.idusuarios, a.usuario, d.loadcombos from usuarios as a INNER JOIN usuarios_centros as b on a.idusuarios = b.idusuarios INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                    "where a.status = 1 and a.usuario = '" + MySqlHelper.EscapeString(usuario) + "' and a.password = '" + varEntorno.Hash(password) + "' and b.idtbCentros = " + nidtbCentros;
            clsGlobal.SelectRM MyUsuario = varEntorno.SelectMQ(query, varEntorno.conexion);
            if (Checar.Error_Query(MyUsuario) || MyUsuario.Table.Rows.Count == 0)
            {
                return false;
            }
            nIdUser = MyUsuario.Table.Rows[0]["idusuarios"].ToString();
            nUser = MyUsuario.Table.Rows[0]["usuario"].ToString();
            nLoadcombos = Convert.ToBoolean(MyUsuario.Table.Rows[0]["loadcombos"]).ToString();
            return true;
        }

        /// <summary>
        /// Revisa que la contraseña sea la de un usuario activo del centro actual cuyo tipo carga todos los centros (administrador):
        /// autoriza cancelar folios, pagos especiales y cambios a un alumno.
        /// </summary>
        public bool Autoriza(string password)
        {
            query = "select a.idusuarios from usuarios as a INNER JOIN usuarios_centros as b on a.idusuarios = b.idusuarios INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                    "where a.status = 1 and d.loadcombos = 1 and a.password = '" + varEntorno.Hash(password) + "' and b.idtbCentros = " + nidtbCentros;
            clsGlobal.SelectRM MyUsuario = varEntorno.SelectMQ(query, varEntorno.conexion);
            return !Checar.Error_Query(MyUsuario) && MyUsuario.Table.Rows.Count > 0;
        }

        /// <summary>
        /// Ciclo escolar vigente, año, mes, agenda del mes, bimestre y datos del centro.
        /// </summary>
        private bool Carga_periodo()
        {
            nAnio = nFecha.Substring(6, 4);
            nSemana = Convert.ToInt32(nFecha.Substring(3, 2)).ToString();
            query = "select idciclo_escolar, ciclo_escolar, date_format(fecha_inicio,'%d/%m/%Y') inicio from ciclo_escolar where curdate() between fecha_inicio and fecha_fin order by idciclo_escolar desc";
            clsGlobal.SelectRM MyCiclo = varEntorno.SelectMQ(query, varEntorno.conexion);
            if (Checar.Error_Query(MyCiclo))
                return false;
            if (MyCiclo.Table.Rows.Count == 0)
            {
                MessageBox.Show("No hay un ciclo escolar vigente...\nFavor de ponerte en contacto con tu administrador", "Error de acceso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            nidCiclo_esc = MyCiclo.Table.Rows[0]["idciclo_escolar"].ToString();
            nCiclo_descrip = MyCiclo.Table.Rows[0]["ciclo_escolar"].ToString();
            ninicio_adeudos = MyCiclo.Table.Rows[0]["inicio"].ToString();

            query = "select idagenda from agenda where tipo_agenda = 'm' and idciclo_escolar = " + nidCiclo_esc + " and numero = " + nSemana + " and anio = " + nAnio;
            clsGlobal.SelectRM MyAgenda = varEntorno.SelectMQ(query, varEntorno.conexion);
            if (Checar.Error_Query(MyAgenda))
                return false;
            if (MyAgenda.Table.Rows.Count > 0)
                nIdagenda = MyAgenda.Table.Rows[0]["idagenda"].ToString();

            query = "select numero, descrip from agenda where tipo_agenda = 'b' and idciclo_escolar = " + nidCiclo_esc + " and curdate() between fecha_inicio and fecha_final";
            MyAgenda = varEntorno.SelectMQ(query, varEntorno.conexion);
            if (Checar.Error_Query(MyAgenda))
                return false;
            if (MyAgenda.Table.Rows.Count > 0)
            {
                nBimestre = MyAgenda.Table.Rows[0]["numero"].ToString();
                nDescrip = MyAgenda.Table.Rows[0]["descrip"].ToString();
            }

            query = "select a.franquicia, a.letra, b.pais, b.estado, b.municipio from tbCentros as a left join localidades as b on a.idlocalidades = b.idlocalidades where a.idtbCentros = " + nidtbCentros;
            clsGlobal.SelectRM MyCentro = varEntorno.SelectMQ(query, varEntorno.conexion);
            if (Checar.Error_Query(MyCentro))
                return false;
            if (MyCentro.Table.Rows.Count > 0)
            {
                nFranquicia = MyCentro.Table.Rows[0]["franquicia"].ToString();
                nLetra = MyCentro.Table.Rows[0]["letra"].ToString();
                nPais = MyCentro.Table.Rows[0]["pais"].ToString();
                nEstado = MyCentro.Table.Rows[0]["estado"].ToString();
                nMunicipio = MyCentro.Table.Rows[0]["municipio"].ToString();
            }
            return true;
        }

        /// <summary>
        /// Lo llama conectSocket cuando se pierde la conexion con Centinela.
        /// </summary>
        public void ErrorSocket(string msg, string titulo)
        {
            timerControl.Enabled = false;
            MessageBox.Show(msg, titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            objFrmp.Cierra();
        }

        /// <summary>
        /// Lo llama conectSocket cuando Centinela avisa el fin (o error) de una actualizacion.
        /// </summary>
        public void TerminaUpdate()
        {
            // llega por el hilo del socket; una pantalla (frmEmp_horarios) oculta el menu mientras se actualiza
            BeginInvoke(new MethodInvoker(() =>
            {
                statusMensajes.Caption = "Actualizacion terminada";
                menuBarra.Visible = true;
                navPrincipal.Visible = true;
            }));
        }

        private void timerControl_Tick(object sender, EventArgs e)
        {
            statusHora.Caption = nFecha + "  " + DateTime.Now.ToString("HH:mm:ss");
        }

        private void mnuSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void navSalir_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Close();
        }

        // Pantallas: cada una se abre con su GetChildInstance(), MdiParent y objFrmmain (o herpad) = este menu.

        // Caja

        private void mnuPagosEsp_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frmPagosEsp forma = Movimientos.frmPagosEsp.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuPagos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frmPagos forma = Movimientos.frmPagos.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuCancelarfolio_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frmCancelarfolio forma = Movimientos.frmCancelarfolio.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuTransferencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frmTransferencias forma = Movimientos.frmTransferencias.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        // Alumnos

        private void mnuAlumnosLista_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmAlumnos forma = Ixraro.Movimientos.frmAlumnos.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuCambioGrupo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmCambioGrupo_carr forma = Ixraro.Movimientos.frmCambioGrupo_carr.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuBajaActivacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmBaja_Activacion forma = Ixraro.Movimientos.frmBaja_Activacion.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuAcademias_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmAcademias forma = Ixraro.Movimientos.frmAcademias.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuMtoseguro_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmMtoseguro forma = Ixraro.Movimientos.frmMtoseguro.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuEnvioSeguro_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmEnvioSeguro forma = Ixraro.Movimientos.frmEnvioSeguro.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuRecepUtiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmRecepUtiles forma = Ixraro.Movimientos.frmRecepUtiles.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuTelefonoMsg_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Catalogos.frmTelefono_msg forma = Ixraro.Catalogos.frmTelefono_msg.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        // Cobranza

        private void mnuAdeudosDiarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmAdeudosDiarios forma = Ixraro.Movimientos.frmAdeudosDiarios.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuProcesarReferencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmProcesar_referencias forma = Ixraro.Movimientos.frmProcesar_referencias.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuProcesarPagosCIE_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Uteleria.frmProcesar_pagos_CIE forma = Ixraro.Uteleria.frmProcesar_pagos_CIE.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuEnvioSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Uteleria.frmEnvioSMS forma = Ixraro.Uteleria.frmEnvioSMS.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuReferenciasCieXgrupo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmReferencias_CieXgrupo forma = Ixraro.Reportes.frmReferencias_CieXgrupo.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuReferenciasReins_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmReferencias_Reins forma = Ixraro.Reportes.frmReferencias_Reins.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuReferenciasSeguro_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmReferencias_Seguro forma = Ixraro.Reportes.frmReferencias_Seguro.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuFichaDeposito_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmrepfichadepo forma = Ixraro.Reportes.frmrepfichadepo.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        // Facturacion

        private void mnuCierre_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frmCierre forma = Movimientos.frmCierre.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuNotasCredito_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.formularioNotasDeCredito forma = Movimientos.formularioNotasDeCredito.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuDatosfactu_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frmDatosfactu forma = Movimientos.frmDatosfactu.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuTicketsxFac_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frmTicketsxFac forma = Movimientos.frmTicketsxFac.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuRepMensual_ItemClick(object sender, ItemClickEventArgs e)
        {
            Procesos.frmRepMensual forma = Procesos.frmRepMensual.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuConsultaFel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Proceso.frmConsultaFel forma = Proceso.frmConsultaFel.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        // Personal

        private void mnuEmpleados_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Catalogos.frmEmpleados forma = Ixraro.Catalogos.frmEmpleados.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuEmpHorarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Controladmon.frmEmp_horarios forma = Ixraro.Controladmon.frmEmp_horarios.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuChecador_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Controladmon.frmChecador forma = Ixraro.Controladmon.frmChecador.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuRepRelojChec_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmRepRelojChec forma = Ixraro.Reportes.frmRepRelojChec.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuRepParafirma_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.FormularioReporteParafirma forma = Ixraro.Reportes.FormularioReporteParafirma.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuImpNom_Adm_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Catalogos.Nominas.frmImpNom_Adm forma = Ixraro.Catalogos.Nominas.frmImpNom_Adm.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuHono_Admin_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Catalogos.Nominas.frmrepHono_Admin forma = Ixraro.Catalogos.Nominas.frmrepHono_Admin.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuExpNom_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Movimientos.frmExpNom forma = Ixraro.Movimientos.frmExpNom.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        // Cheques y libros
        private void mnuMovLibros_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frmmovlib forma = Movimientos.frmmovlib.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuInvLibros_ItemClick(object sender, ItemClickEventArgs e)
        {
            Movimientos.frminvlbs forma = Movimientos.frminvlbs.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuRepMovLibTot_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reportes.frmrepmovlibtot forma = Reportes.frmrepmovlibtot.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuMovCheques_ItemClick(object sender, ItemClickEventArgs e)
        {
            Catalogos.frmmov_cheques forma = Catalogos.frmmov_cheques.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        // Control escolar
        private void mnuMaestrosAsignados_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reportes.formilarioReporteDeMaestrosAsignados forma = Reportes.formilarioReporteDeMaestrosAsignados.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuAsignaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            ControlEscolar.frmAsignaciones forma = ControlEscolar.frmAsignaciones.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuRecepdoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            ControlEscolar.frmRecepdoc forma = ControlEscolar.frmRecepdoc.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuEntregaDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            ControlEscolar.frmrepEntrega_doc forma = ControlEscolar.frmrepEntrega_doc.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuCintillasDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            ControlEscolar.frmrepCintillas_doc_falt forma = ControlEscolar.frmrepCintillas_doc_falt.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuListaasistencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reportes.frmListaasistencias forma = Reportes.frmListaasistencias.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuRepact_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reportes.frmrepact forma = Reportes.frmrepact.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuConcentradoCalif_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reportes.frmConcentrado_Calif_f forma = Reportes.frmConcentrado_Calif_f.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuConcentradoSep_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reportes.frmConcentrado_sep forma = Reportes.frmConcentrado_sep.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuCapturaCal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ControlEscolar.frmCaptura_cal forma = ControlEscolar.frmCaptura_cal.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuCalificacionesBim_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reportes.frmrepCalificaciones_bim forma = Reportes.frmrepCalificaciones_bim.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        // Reportes de pagos

        private void mnuAdeudosTotales_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.reporteAdeudosTotales forma = Ixraro.Reportes.reporteAdeudosTotales.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuAdeudosAlumnos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmrepadealu forma = Ixraro.Reportes.frmrepadealu.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuVentasXfecha_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmRepVentasXfecha forma = Ixraro.Reportes.frmRepVentasXfecha.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuInscripciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmRepInscripciones forma = Ixraro.Reportes.frmRepInscripciones.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuDetallePagos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmRepDetalle_Pagos forma = Ixraro.Reportes.frmRepDetalle_Pagos.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuIngresosTot_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmrepIngresosTot forma = Ixraro.Reportes.frmrepIngresosTot.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuDetIngresos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmrepdeting forma = Ixraro.Reportes.frmrepdeting.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuBecas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.formularioReporteDeBecas forma = Ixraro.Reportes.formularioReporteDeBecas.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuDescuentosXMes_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.FormularioReportePagosDescuentosXMes forma = Ixraro.Reportes.FormularioReportePagosDescuentosXMes.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuAcademiasXMes_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.formularioAdademiasPagadasXMes forma = Ixraro.Reportes.formularioAdademiasPagadasXMes.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuAdeudosAcademia_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.formularioReporteDeAdeudosDeAcademia forma = Ixraro.Reportes.formularioReporteDeAdeudosDeAcademia.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuCumpleanos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmrepcumplealu forma = Ixraro.Reportes.frmrepcumplealu.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        // Estadisticas

        private void mnuBajasSolicitadas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmBajasSolicitadas forma = Ixraro.Reportes.frmBajasSolicitadas.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuEstadisticasXgrupo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmEstadisticasXgrupo forma = Ixraro.Reportes.frmEstadisticasXgrupo.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuEstadisticasXnivel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmEstadisticasXnivel forma = Ixraro.Reportes.frmEstadisticasXnivel.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuListaAcademias_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmListaAcademias forma = Ixraro.Reportes.frmListaAcademias.GetChildInstance();
            forma.MdiParent = this;
            forma.herpad = this;
            forma.Show();
        }

        private void mnuCintilloSeguro_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.formularioCintilloSeguro forma = Ixraro.Reportes.formularioCintilloSeguro.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuCintilloAcademia_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.formularioCintilloAcademia forma = Ixraro.Reportes.formularioCintilloAcademia.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void mnuRepCintillas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ixraro.Reportes.frmRepCintillas forma = Ixraro.Reportes.frmRepCintillas.GetChildInstance();
            forma.MdiParent = this;
            forma.objFrmmain = this;
            forma.Show();
        }

        private void frmPrincipalmenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            objFrmp.Cierra();
        }
    }
}
