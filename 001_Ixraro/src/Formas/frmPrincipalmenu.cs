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
            statusMensajes.Caption = "Actualizacion terminada";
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

        // Alumnos

        // Cobranza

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

        // Cheques y libros

        // Control escolar

        // Reportes de pagos

        // Estadisticas

        private void frmPrincipalmenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            objFrmp.Cierra();
        }
    }
}
