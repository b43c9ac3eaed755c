/*
 * Prepares and prints the school insurance payment references for a school centre, working against
 * a MySQL database through the herpad environment. Loading fills the centre combo with the user's
 * centres, and choosing a centre fills the group combo and shows that centre's last update.
 * Printing first looks in procesos_centros for this month's 'Z' run. If there is none,
 * Proceso_seguro adds a referencias row for each unpaid active student and genera_ref computes its
 * reference number, and then the report for the chosen group is previewed. Before each listing,
 * processing run or report, the seguro_escolar table is emptied and refilled with the students who
 * have paid, and the queries use it as an exclusion list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using MySql.Data.MySqlClient;
using Ixraro;

namespace Ixraro.Reportes
{
    public partial class frmReferencias_Seguro : Form
    {
        string nFec;
        /// <summary>
        /// Parent menu form that supplies the database environment and the session values read
        /// throughout (centre, cycle, user, date). It must be assigned before the form loads,
        /// because Load reads it straight away.
        /// </summary>
        public frmPrincipalmenu herpad;

        private string cad;
        private string query;
        private string Franki;

        private int numsem;
        private int nIndex = 0;
        /// <summary>
        /// Rows of tbgru are added to txtgru in the same order, so txtgru.SelectedIndex is used
        /// directly as a row index into tbgru.
        /// </summary>
        private clsGlobal.SelectRS tbhor, tbgru;

        private clsGlobal.SelectRS MyAlumnos;
        private clsGlobal.SelectRS MyRefer;
        private clsGlobal.SelectRS MySelect;
        private clsGlobal.SelectRS MyNow;
        private clsGlobal.SelectRS MyAgenda;
        /// <summary>
        /// Rows of MyCentros are added to cmbCentros in the same order, so cmbCentros.SelectedIndex
        /// indexes MyCentros.Table rows everywhere in the form.
        /// </summary>
        private clsGlobal.SelectRM MyCentros, MyTemp;
        private clsGlobal.SelectRM MyProceso;
        private clsGlobal.SelectRM MyReferencia;
        private clsGlobal.SelectRM MyUpdate;

        /// <summary>
        /// The single open instance. The Closed handler clears it, so the next GetChildInstance
        /// call builds a fresh form.
        /// </summary>
        private static frmReferencias_Seguro m_frmReferencias_Seguro = null;

        public static frmReferencias_Seguro GetChildInstance()
        {
            //check if instance exists previously
            if (m_frmReferencias_Seguro == null)
                m_frmReferencias_Seguro = new frmReferencias_Seguro();
            //if old instance found, bring the old one to top
            else
                m_frmReferencias_Seguro.Focus();
            //return the instance if new or old
            return m_frmReferencias_Seguro;
        }

        public frmReferencias_Seguro()
        {
            InitializeComponent();
        }
        private void txtgru_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in the group combo moves the focus to the print references
            // button.
            if (e.KeyChar == 13)
            {
                cmdimp.Focus();
            }
        }
        private void btnListado_Click(object sender, EventArgs e)
        {
            // Lists every active student of herpad.nidtbCentros who has no non-cancelled payment
            // in the current cycle whose description contains SEGURO, across all groups.
            frmReferencias_Seguro_Listado escuela = new frmReferencias_Seguro_Listado();

            // Today's date comes from the database server, not the local clock, formatted
            // yyyy-MM-dd for the report header.
            query = "select date_format(now(),'%Y-%m-%d') as hoy";
            MyNow = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            string nHoy = MyNow.Table.Rows[0]["hoy"].ToString();

            //se carga en tabla las personas que ya tienen el  pagado de la referencia para no imprimir su referencia
            query = "truncate table seguro_escolar";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            // Any failed step stops the listing before a report is built. If the insert fails
            // after the truncate, seguro_escolar is left empty.
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            query = "insert seguro_escolar (select a.clave, b.idciclo_escolar, concat(a.apaterno,' ',a.amaterno,' ',a.nombre), b.descripcion as pago, b.fecha, b.importe_total from alumnos as a join pagos as b on a.clave=b.clave where a.status=1 and a.idtbcentros=" + herpad.nidtbCentros + " and b.idciclo_escolar = " + herpad.nidCiclo_esc + " and b.descripcion like('%SEGURO%') and b.cancelado <> 'C')";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }

            // The NOT IN against seguro_escolar is why that table must be rebuilt first. The phone
            // numbers are joined with '-', and concat_ws skips NULL parts. Rows are ordered by
            // group, then surnames and name.
            query = "select a.clave, concat_ws(' ', a.apaterno, a.amaterno, a.nombre) as alumno,concat_ws(' ', a.madre_apaterno,a.madre_amaterno,a.madre_nombre) as mama, concat_ws('-', a.madre_telefono_cel, a.madre_telefono_casa, a.madre_telefono_trab) as tel_mama, concat_ws(' ', a.padre_apaterno,a.padre_amaterno,a.padre_nombre) as papa, concat_ws('-', a.padre_telefono_cel, a.padre_telefono_trab, a.padre_telefono_casa) as tel_papa ,a.curp, c.descripcion as grupo, d.ciclo_escolar, a.adeudos from alumnos as a join grupos as c on a.idgrupos=c.idgrupos join ciclo_escolar as d on d.idciclo_escolar=a.idciclo_escolar where a.status = 1 and a.idtbcentros=" + herpad.nidtbCentros + " and a.clave not in (select clave from seguro_escolar) order by c.descripcion, a.apaterno, a.amaterno, a.nombre;";
            MyAlumnos = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumnos))
            {
                return;
            }
            if (MyAlumnos.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen adeudos que procesar", "Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            escuela.DataSource = MyAlumnos.Table;
            // The header comes from the centre chosen in cmbCentros, while the student rows come
            // from herpad.nidtbCentros. The two match only while the combo still shows the session
            // centre.
            escuela.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
            escuela.lblpla.Text = "PLANTEL : " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString().ToUpper();
            escuela.lblfecha.Text = nHoy;
            escuela.lblTot.Text = MyAlumnos.Table.Rows.Count.ToString();
            escuela.PrintingSystem.ShowMarginsWarning = false;
            escuela.ShowPreview();
            return;
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Resets the progress bar, then calls enviar_ref only when a group is selected.
            progressBarControl1.EditValue = 0;
            Cursor.Current = Cursors.WaitCursor;

            if (val_hor_gru())
            {
                enviar_ref();
            }

            Cursor.Current = Cursors.Default;
        }

        public void car_hor_gru_del_cen()
        {
            // Rebuilds the group list for the centre selected in cmbCentros.
            txtgru.Properties.Items.Clear();
            // The date is built without zero padding, so month 3 and day 5 give "...-3-5".
            nFec = Convert.ToDateTime(herpad.nFecha).Year.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Month.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Day.ToString();
            // Groups of type 'E' stay listed while their fecha_egreso is after that date, and
            // every other group needs vigente = 1. Ordering by idtipo, then grupo, fixes the item
            // order that tbgru indexing relies on.
            cad = "select b.idgrupos as idgru,b.grupo as gru,b.descripcion from centros_grupos as a join grupos as b where idtbCentros= " + int.Parse(MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()) + " and a.idgrupos=b.idgrupos and if(b.tipo_grupo = 'E',b.fecha_egreso>'" + nFec + "',b.vigente = 1) order by b.idtipo,b.grupo";
            tbgru = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            for (int i = 0; i < tbgru.Table.Rows.Count; ++i)
            {
                txtgru.Properties.Items.Add(tbgru.Table.Rows[i]["descripcion"].ToString());
            }
            txtgru.SelectedIndex = 0;

        }
        public bool val_hor_gru()
        {

            bool valida = true;

            // Only an empty group text fails. The combo does not allow typing, so any non-empty
            // text comes from a listed group.
            if (txtgru.Text == "")
            {
                MessageBox.Show("Por favor introduzca el grupo. Dato requerido.", "Grupo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                valida = false;
                return (valida);
            }
            else
                return (valida);

        }
        public void imp_reporte_adeudos()
        {
            // Builds the printable references for the selected group: students who have an active
            // referencias row of idtipo 24 and no SEGURO payment recorded in seguro_escolar.
            frmReferencias_Seguro_ escuela = new frmReferencias_Seguro_();


            //se carga en tabla las personas que ya tienen el pagado de la referencia, para no imprimir su referencia
            query = "truncate table seguro_escolar";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            // Unlike Proceso_seguro and the listing, this rebuild takes the centre from cmbCentros
            // rather than from herpad.nidtbCentros.
            query = "insert seguro_escolar (select a.clave, b.idciclo_escolar, concat(a.apaterno,' ',a.amaterno,' ',a.nombre), b.descripcion as pago, b.fecha, b.importe_total from alumnos as a join pagos as b on a.clave=b.clave where a.status=1 and a.idtbcentros=" + int.Parse(MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()) + " and b.idciclo_escolar = " + herpad.nidCiclo_esc + " and b.descripcion like('%SEGURO%') and b.cancelado <> 'C')";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            //se obtienen los alumnos del grupo que todavia no pagan el seguro, con su referencia
            //------------------------------------------------------------------------------------------------------------
            query = "select a.clave, concat_ws(' ',a.nombre, a.apaterno, a.amaterno) as nombre,a.curp, c.descripcion as grupo, d.ciclo_escolar, b.tipo_referencia, b.referencia, b.semana, b.anio, b.vigencia, b.importe, now() as fecha from alumnos as a join referencias as b on (a.clave=b.clave and b.idtipo=24 and b.status=1) join grupos as c on a.idgrupos=c.idgrupos join ciclo_escolar as d on d.idciclo_escolar=" + herpad.nidCiclo_esc + " where a.status = 1 and a.idgrupos = " + int.Parse(tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString()) + " and a.clave not in (select clave from seguro_escolar) ";

            // The join on referencias yields one row per matching reference, so a student with two
            // active idtipo 24 rows appears twice. The server's now() supplies the issue date.
            MyAlumnos = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (MyAlumnos.Table.Rows.Count > 0)
            {
                // Rows are copied into a table of strings with their captions already in the text,
                // so the report binds ready-made labels.
                DataTable datos = new DataTable();
                datos.Columns.Add("clave");
                datos.Columns.Add("nombre");
                datos.Columns.Add("curp");
                datos.Columns.Add("grupo");
                datos.Columns.Add("ciclo_escolar");
                datos.Columns.Add("fecha");
                datos.Columns.Add("tipo1");
                datos.Columns.Add("con1");
                datos.Columns.Add("ref1");
                datos.Columns.Add("fecha1");
                datos.Columns.Add("importe1");

                DataRow row;


                for (int i = 0; i < MyAlumnos.Table.Rows.Count; i++)
                {
                    row = datos.NewRow();

                    row["clave"] = "MATRICULA INTERNA : " + MyAlumnos.Table.Rows[i]["clave"].ToString();
                    row["nombre"] = "ALUMNO : " + MyAlumnos.Table.Rows[i]["nombre"].ToString();
                    row["curp"] = "CURP : " + MyAlumnos.Table.Rows[i]["curp"].ToString();
                    row["grupo"] = "GRUPO : " + MyAlumnos.Table.Rows[i]["grupo"].ToString();
                    row["ciclo_escolar"] = "CICLO ESCOLAR :" + MyAlumnos.Table.Rows[i]["ciclo_escolar"].ToString();
                    // fecha and vigencia are reformatted to dd/MM/yyyy. importe uses the "n"
                    // format, which gives two decimals with the current culture's separators, so
                    // 150 prints as "$ 150.00" in a culture that uses a dot for decimals.
                    row["fecha"] = "FECHA DE EMISIÓN : " + Convert.ToDateTime(MyAlumnos.Table.Rows[i]["fecha"].ToString()).ToString("dd/MM/yyyy");
                    row["tipo1"] = MyAlumnos.Table.Rows[i]["tipo_referencia"].ToString();
                    row["con1"] = "SEGURO ESCOLAR " + MyAlumnos.Table.Rows[i]["ciclo_escolar"].ToString();
                    row["ref1"] = MyAlumnos.Table.Rows[i]["referencia"].ToString();
                    row["fecha1"] = Convert.ToDateTime(MyAlumnos.Table.Rows[i]["vigencia"].ToString()).ToString("dd/MM/yyyy");
                    row["importe1"] = "$ " + string.Format("{0:n}", Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe"].ToString()));


                    datos.Rows.Add(row);

                }

                // The centre's address, convenio_cie and administrator for the header are read
                // fresh from tbcentros joined with localidades.
                query = "select * from tbcentros as a join localidades as b on a.idlocalidades=b.idlocalidades where idtbcentros = " + int.Parse(MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString());
                MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                if (MySelect.errors.Length != 0)
                {
                    MessageBox.Show(MySelect.errors[0], "Imposible obtener datos del plantel...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


                escuela.picLogo.ImageUrl = "logofac.JPG";
                escuela.lblEscuela.Text = MySelect.Table.Rows[0]["nombre_escuela"].ToString();
                escuela.lblDireccion.Text = MySelect.Table.Rows[0]["domicilio_empresa"].ToString() + " COL. " + MySelect.Table.Rows[0]["colonia"].ToString() + ", TEL:" + MySelect.Table.Rows[0]["telefono_empresa"].ToString() + ", " + MySelect.Table.Rows[0]["municipio"].ToString() + ", " + MySelect.Table.Rows[0]["estado"].ToString() + ".";
                escuela.lblConvenio.Text = "CONVENIO CIE : " + MySelect.Table.Rows[0]["convenio_cie"].ToString();
                escuela.lblAdministrador.Text = "LIC. " + MySelect.Table.Rows[0]["admon_escuela"].ToString();

                escuela.DataSource = datos;
                escuela.PrintingSystem.ShowMarginsWarning = false;
                escuela.ShowPreview();
                return;
            }
            else
            {
                MessageBox.Show("No existe Referencias por imprimir en el grupo : " + txtgru.Text + "...", "Referencias CIE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        public void enviar_ref()
        {
        }
        private void frmReferencias_Seguro_Load(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            numsem = int.Parse(herpad.nSemana);
            // nLoadcombos decides whether the user may switch centres.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);

            // Lists only the centres linked to the user in usuarios_centros whose status has
            // Accesa = 1, in idtbCentros order.
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }
            else
            {
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                    // The session's centre becomes the default selection. When no row matches,
                    // nIndex stays 0 and the first centre is selected.
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                    {
                        nIndex = i;
                    }

                }
                // The combo starts with no selection, so this assignment fires
                // cmbCentros_SelectedIndexChanged, which loads the groups and the last-update
                // label.
                cmbCentros.SelectedIndex = nIndex;
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Genera las referencias del seguro escolar de los alumnos activos que aun no lo han pagado
        /// y registra el proceso del mes en procesos_centros
        /// </summary>
        private void Proceso_seguro()
        {
            query = "select now() as hoy";
            MyNow = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            // Year and month are cut from fixed positions of the server time rendered as text,
            // which expects a dd/MM/yyyy layout: characters 3–4 hold the month and 6–9 the year.
            string nAnio = MyNow.Table.Rows[0]["hoy"].ToString().Substring(6, 4);
            string nMes = MyNow.Table.Rows[0]["hoy"].ToString().Substring(3, 2);
            //tomo la agenda de pagos dependiendo del ciclo y mes en que estamos
            query = "select * from agenda where idciclo_escolar=" + herpad.nidCiclo_esc + " and numero= month(now()) and tipo_agenda='m'";
            // Reads the 'm' agenda for the current month through conexion_local. The first row's
            // fecha_final, as yyyy-MM-dd, becomes the vigencia of every new reference.
            MyAgenda = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion_local);
            if (Checar.Error_Query(MyAgenda))
            {
                return;
            }
            if (MyAgenda.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existe agenda de pagos para el mes actual", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string nClave, nTipo, nGrupo, nvig;
            decimal nMon;
            int nAgenda = Convert.ToInt32(MyAgenda.Table.Rows[0]["idagenda"].ToString());
            nvig = Convert.ToDateTime(MyAgenda.Table.Rows[0]["fecha_final"].ToString()).ToString("yyyy-MM-dd");

            query = "select * from tipo where idtipo=24";
            // The monto of tipo 24 becomes the importe of each new reference.
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            //se carga el monto dependiendo del tipo a procesar
            nMon = Convert.ToDecimal(MySelect.Table.Rows[0]["monto"].ToString());

            //se carga en tabla las personas que ya tienen el  pagado de la referencia, para no procesarla
            query = "truncate table seguro_escolar";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            query = "insert seguro_escolar (select a.clave, b.idciclo_escolar, concat(a.apaterno,' ',a.amaterno,' ',a.nombre), b.descripcion as pago, b.fecha, b.importe_total from alumnos as a join pagos as b on a.clave=b.clave where a.status=1 and a.idtbcentros=" + herpad.nidtbCentros + " and b.idciclo_escolar = " + herpad.nidCiclo_esc + " and b.descripcion like('%SEGURO%') and b.cancelado <> 'C')";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            //se obtienen los alumnos que todavia no pagan el seguro para agregarles la referencia
            //------------------------------------------------------------------------------------------------------------
            query = "select * from alumnos where status = 1 and idtbcentros=" + herpad.nidtbCentros + " and clave not in (select clave from seguro_escolar)";
            // Uses herpad.nidtbCentros, so processing covers the session centre whichever centre
            // the combo shows.
            MyAlumnos = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumnos))
            {
                return;
            }
            // Returning here, as on any earlier error, skips the procesos_centros insert. The
            // month is then not marked, and the next print click runs the whole process again.
            if (MyAlumnos.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen adeudos que procesar", "Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The bar advances one step per student, from 0 up to the student count.
            progressBarControl1.Properties.Step = 1;
            progressBarControl1.Properties.PercentView = true;
            progressBarControl1.Properties.Maximum = MyAlumnos.Table.Rows.Count;
            progressBarControl1.Properties.Minimum = 0;

            for (int i = 0; i < MyAlumnos.Table.Rows.Count; i++)
            {
                nClave = MyAlumnos.Table.Rows[i]["clave"].ToString(); //tomo matricula
                nTipo = MyAlumnos.Table.Rows[i]["idtipo"].ToString(); //tomo id tipo del alumno
                nGrupo = MyAlumnos.Table.Rows[i]["idgrupos"].ToString(); //tomo idgrupo del alumno

                //hago referencia de matricula con agenda de pagos

                query = "insert referencias (select '', a.idagenda, '" + herpad.nidtbCentros + "' as idtbcentros,'" + MySqlHelper.EscapeString(nClave) + "' as clave, '" + MySqlHelper.EscapeString(nTipo) + "' as tipo_alumno , '" + MySqlHelper.EscapeString(nGrupo) + "' as idgrupos, '" + herpad.nidCiclo_esc + "' as idciclo_escolar,'','NORMAL',0,24, a.numero, a.anio, '" + nvig + "', " + nMon + " as importe, 1, now() from agenda as a where a.idagenda = (select idagenda from agenda where idciclo_escolar= " + herpad.nidCiclo_esc + " and numero = " + nMes + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda)";
                // Each student gets one referencias row built from this month's agenda entry,
                // chosen again by the nMes text. genera_ref then fills every row of this clave
                // whose referencia is still empty, so it must run after the insert.
                MyRefer = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion_local);
                if (Checar.Error_Query(MyRefer))
                {
                    return;
                }
                genera_ref(nClave);
                progressBarControl1.PerformStep();
                progressBarControl1.Update();
            }

            // Records this month's 'Z' run for the centre. cmdimp_Click looks for exactly this row
            // (tipo_proceso 'Z', current month and year) to skip processing later, and the semana
            // column receives month(now()).
            query = "insert into procesos_centros (idtbcentros,fecha,procesado,semana,anio,bajas_inicio,tipo_proceso,last_update) values(" + herpad.nidtbCentros + ",now(),'S',month(now()),year(now()),0,'Z',now())";
            herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            progressBarControl1.EditValue = 0;
            progressBarControl1.Update();

        }

        /// <summary>
        /// Esta función recibe la matricula del alumno, calcula la referencia de cada registro
        /// de seguro pendiente (vigencia, digito del importe y modulo 97) y la guarda en referencias
        /// </summary>
        /// <param name="nClave">matricula del alumno</param>
        private void genera_ref(string nClave)
        {
            string nReferencia;
            // nLetra is removed from the built reference wherever it appears.
            string nIniBancos = herpad.nLetra;//prefijo de la referencia banco
            string nCaja;
            string nImpoRef = "0.00";
            string nFecha;
            string nReferFinal = "";

            // Numbers only the rows of this clave that still lack a referencia, so rows that
            // already have one are never recalculated.
            query = "select * from referencias where referencia = '' and idtipo=24 and status=1 and clave='" + MySqlHelper.EscapeString(nClave) + "'";
            MyReferencia = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyReferencia))
            {
                return;
            }

            // ------ seguro
            for (int i = 0; i < MyReferencia.Table.Rows.Count; i++)
            {
                int nIdreferencia = int.Parse(MyReferencia.Table.Rows[i]["idreferencia"].ToString());

                // The base is clave + "24" + semana padded to two digits + the last two digits of
                // anio. For example, clave 1234, semana 3 and anio 2015 give 1234240315. anio
                // needs at least four characters.
                nReferencia = MyReferencia.Table.Rows[i]["clave"].ToString() + "24" + MyReferencia.Table.Rows[i]["semana"].ToString().PadLeft(2, '0') + MyReferencia.Table.Rows[i]["anio"].ToString().Substring(2, 2);


                // Replace removes every occurrence of nIniBancos, not only a leading one.
                nReferencia = nReferencia.Replace(nIniBancos, "");
                nImpoRef = MyReferencia.Table.Rows[i]["importe"].ToString();

                DateTime entra = DateTime.Parse(MyReferencia.Table.Rows[i]["vigencia"].ToString());
                //obtiene la fecha para calcular la secuencia de la vigencia
                int nvanio = entra.Year;
                // Date field = (years since 2014) × 372 + (month − 1) × 31 + (day − 1). For
                // example, a year offset of 1, month 3 and day 10 give 372 + 62 + 9 = 443, padded
                // to "0443". A total above 9999 keeps all of its digits.
                int nvyear = (nvanio - 2014) * 372;
                int nvmes = entra.Month;
                int nvmonth = (nvmes - 1) * 31;
                int nvdia = entra.Day;
                int nvday = nvdia - 1;
                nFecha = (nvyear + nvmonth + nvday).ToString();
                nFecha = nFecha.PadLeft(4, '0');



                //calculo de modulo 10 del importe
                nImpoRef = nImpoRef.Replace(".", "");
                // The importe text loses its dot, so "150.00" becomes "15000". Every remaining
                // character must be a digit, or int.Parse throws.
                int n = nImpoRef.Length;
                string cad = nImpoRef.ToString();
                int nSec = 7;
                int cal = 0;
                int sum = 0;
                int mod;
                string pos = "";
                string nDigito;
                int m = n - 1;
                int nImporte = 0;
                string nImpoMod;

                // Digits are weighted 7, 3, 1, repeating from the rightmost. For 15000 that gives
                // 0·7 + 0·3 + 0·1 + 5·7 + 1·3 = 38.
                for (int ii = 0; ii < n; ii++)
                {
                    pos = cad.Substring(m, 1);
                    sum = int.Parse(pos) * nSec;
                    if (nSec == 7)
                    {
                        nSec = 3;
                    }
                    else if (nSec == 3)
                    {
                        nSec = 1;
                    }
                    else if (nSec == 1)
                    {
                        nSec = 7;
                    }
                    m = m - 1;

                    nImporte = nImporte + sum;
                }

                // The check digit is the weighted sum mod 10 itself, so 38 gives 8.
                cal = nImporte % 10;
                nDigito = cal.ToString();

                //concatenar la referencia maas el importe modulo 10
                nCaja = nReferencia + nFecha + nDigito + "2";

                // realiza la secuencia para calcular el Modulo 97 de la referencia
                n = nCaja.Length;
                // The working string is base + date field + importe digit + a fixed "2", for
                // example 1234240315 + 0443 + 8 + 2. Its digits are now weighted 11, 13, 17, 19,
                // 23, repeating from the right, and any non-digit makes int.Parse throw.
                m = n - 1;
                nImporte = 0;
                nSec = 11;
                for (int ii = 0; ii < n; ii++)
                {
                    pos = nCaja.Substring(m, 1);
                    sum = int.Parse(pos) * nSec;
                    if (nSec == 11)
                    {
                        nSec = 13;
                    }
                    else if (nSec == 13)
                    {
                        nSec = 17;
                    }
                    else if (nSec == 17)
                    {
                        nSec = 19;
                    }
                    else if (nSec == 19)
                    {
                        nSec = 23;
                    }
                    else if (nSec == 23)
                    {
                        nSec = 11;
                    }
                    m = m - 1;
                    nImporte = nImporte + sum;
                }

                // The remainder mod 97 plus one lies between 1 and 97, so the two-digit padding
                // always yields exactly two characters; a remainder of 4, for example, becomes
                // "05".
                cal = nImporte % 97;
                cal = cal + 1;
                nImpoMod = cal.ToString().PadLeft(2, '0');


                // The final reference is the working string followed by those two check digits.
                nReferFinal = nCaja + nImpoMod;

                // Written back by idreferencia. An update error stops numbering the remaining rows
                // of this clave.
                query = "update referencias set referencia='" + nReferFinal + "', last_update=now() where idreferencia='" + nIdreferencia + "'";
                MyUpdate = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyUpdate))
                {
                    return;
                }
            }

            return;
        }

        private void cmdimp_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Processing runs only while no 'Z' row exists for this centre in the current month
            // and year; the row written at the end of Proceso_seguro makes this query non-empty.
            query = "select * from procesos_centros where tipo_proceso='Z' and month(fecha)=month(now()) and anio=year(now()) and idtbcentros=" + herpad.nidtbCentros;
            MyProceso = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyProceso))
            {
                return;
            }
            if (MyProceso.Table.Rows.Count == 0)
            {
                Proceso_seguro();
            }

            // Printing still follows processing, even if processing stopped early, as long as a
            // group is selected.
            if (val_hor_gru())
            {
                imp_reporte_adeudos();
            }

            Cursor.Current = Cursors.Default;
        }
        private void cmdsal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Closing raises Closed, which clears the single-instance reference.
            this.Close();
            Cursor.Current = Cursors.Default;
        }

        private void frmReferencias_Seguro_Closed(object sender, System.EventArgs e)
        {
            // Lets GetChildInstance create a new form after this one closes.
            m_frmReferencias_Seguro = null;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Groups are reloaded first, then the centre's ultima_actualizacion is shown.
            car_hor_gru_del_cen();

            //Consulta la fecha de la ultima actualizacion del centro

            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + int.Parse(MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString());
            MyTemp = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // Green when the first ten characters of the stored value equal the herpad.nFecha
            // text. Shorter or different text leaves the label tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
            {
                lblfact2.ForeColor = Color.Green;
            }
            else
            {
                lblfact2.ForeColor = Color.Tomato;
            }
        }

    }
}
