/*
 * Windows Forms screen that creates and prints next-cycle reinscription payment references for the
 * students of one group. On load it fills the centre list for the user and selects a centre, which
 * loads that centre's groups. Choosing a group reads, from cambio_ciclo and the next cycle's
 * centros_tipos row, the validity date, the amount and the period text. The print button first
 * creates missing reference rows through Proceso_Reinscripcion and genera_ref_Reins, which
 * computes each reference with two weighted check-digit passes. It then has imp_ref_ins build a
 * DataTable and open the report preview, so the group handler must run before printing, because
 * these methods share values through form fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Ixraro.Reportes
{
    public class frmReferencias_Reins : System.Windows.Forms.Form
    {
        #region variables
        /// <summary>
        /// Parent menu form that supplies session values (user, centre, current cycle, date,
        /// letter) and the database environment; it must be assigned before the form loads, because
        /// Load reads it at once.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Single open instance handed out by GetChildInstance; the Closed handler clears it so the
        /// next call builds a fresh form.
        /// </summary>
        private static frmReferencias_Reins m_frmReferencias_Reins;
        /// <summary>
        /// Rows of tbgru and MyCentros are in the same order as the items added to txtgru and
        /// cmbCentros, so each combo's SelectedIndex is used directly as a row index.
        /// </summary>
        private clsGlobal.SelectRS tbgru;
        /// <summary>
        /// Filled by txtgru_SelectedIndexChanged: nfecha_vig is the yyyy-MM-dd validity date,
        /// nidgrupo the next-cycle group, and nDel/nAl spoken dates for the report text; nfecha_vig
        /// is null when no agenda data was found.
        /// </summary>
        string query, cad, nFec, nfecha_vig, nidgrupo, nDel, nAl;
        private clsGlobal.SelectRS MyAlumnos, MyRefer;
        private clsGlobal.SelectRS MySelect, MyNow, MyAgenda, MyNivel, MyQuery;
        private clsGlobal.SelectRM MyCentros, MyProceso, MyReferencia, MyUpdate, MyCiclo;

        int numsem;
        /// <summary>
        /// nidciclo_escolar is the cycle after the session's current one, and every reference query
        /// targets it.
        /// </summary>
        int nIndex, nidciclo_escolar;
        /// <summary>
        /// Reinscription amount read from the agenda row and written unquoted into the referencias
        /// insert.
        /// </summary>
        decimal nimporte;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.ComboBoxEdit txtgru;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCiclo;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        #endregion
        #region metodos
        public frmReferencias_Reins()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the existing instance after focusing it, or creates one; the caller still has to
        /// set herpad and show the form.
        /// </summary>
        public static frmReferencias_Reins GetChildInstance()
        {
            if (m_frmReferencias_Reins == null)
                m_frmReferencias_Reins = new frmReferencias_Reins();
            else
                m_frmReferencias_Reins.Focus();
            return
                m_frmReferencias_Reins;
        }

        /// <summary>
        /// Lists the centres linked to the user whose status allows access, preselects the
        /// session's centre, and offers the next cycle as the single cycle item.
        /// </summary>
        private void frmReferencias_Reins_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            numsem = int.Parse(herpad.nSemana);
            // Takes the cycle whose id follows the session's, e.g. current cycle 7 gives 8.
            nidciclo_escolar = int.Parse(herpad.nidCiclo_esc) + 1;
            // When nLoadcombos converts to false, the user keeps the session's centre and cycle.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
                "from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // On a query error the method stops here and the combos stay unfilled.
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }
            for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                // Remembers where the session's centre sits in the list; if no row matches, nIndex
                // keeps 0 and the first centre is chosen.
                if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                    nIndex = i;
            }
            // Changing the selection runs cmbCentros_SelectedIndexChanged, which loads the groups
            // and selects the first one, so the whole centre, group and agenda chain already runs
            // during Load.
            cmbCentros.SelectedIndex = nIndex;
            cmbCiclo.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            query = "select * from ciclo_escolar where idciclo_escolar = " + nidciclo_escolar;
            MyCiclo = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (MyCiclo.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }
            if (MyCiclo.Table.Rows.Count > 0)
            {
                cmbCiclo.Properties.Items.Add(MyCiclo.Table.Rows[0]["ciclo_escolar"].ToString());
                cmbCiclo.SelectedIndex = 0;
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region llenado de datos
        private void frmReferencias_Reins_Closed(object sender, System.EventArgs e)
        {
            // Clearing the static reference lets GetChildInstance create a new form after this one
            // closes.
            m_frmReferencias_Reins = null;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            car_hor_gru_del_cen();
        }

        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads txtgru with the selected centre's groups: groups of type 'E' are listed while
        /// their fecha_egreso is after the session date, other groups while vigente = 1, ordered by
        /// idtipo and then grupo.
        /// </summary>
        public void car_hor_gru_del_cen()
        {
            txtgru.Properties.Items.Clear();
            // Date is built without zero padding, e.g. 2015-03-05 becomes "2015-3-5", and is
            // quoted into the comparison with fecha_egreso.
            nFec = Convert.ToDateTime(herpad.nFecha).Year.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Month.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Day.ToString();
            cad = "select b.idgrupos as idgru,b.grupo as gru,b.descripcion from centros_grupos as a " +
                    "join grupos as b where idtbCentros= " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() +
                    " and a.idgrupos=b.idgrupos and if(b.tipo_grupo = 'E',b.fecha_egreso>'" + nFec + "',b.vigente = 1) order by b.idtipo,b.grupo";
            tbgru = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            for (int j = 0; j < tbgru.Table.Rows.Count; j++)
            {
                txtgru.Properties.Items.Add(tbgru.Table.Rows[j]["descripcion"].ToString());
            }
            // Selecting the first group raises txtgru_SelectedIndexChanged, so the agenda values
            // are refreshed after every centre change.
            txtgru.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// Finds the group the selected one becomes in the next cycle through cambio_ciclo
        /// (idgrupos_act to idgrupos_nvo), then reads that group's centros_tipos row with idtipo 20
        /// for the next cycle and keeps its dates and amount in fields.
        /// </summary>
        private void txtgru_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so a group without agenda data leaves nfecha_vig null, which
            // cmdimp_Click checks before generating references.
            nfecha_vig = null;
            query = "select * from cambio_ciclo where idgrupos_act=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString();
            MyQuery = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyQuery))
            { }
            else if (MyQuery.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen Datos de este Grupo para el siguiente Ciclo Escolar", "Reinscripciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // If several mapping rows exist, only the first one is used.
                nidgrupo = MyQuery.Table.Rows[0]["idgrupos_nvo"].ToString();
                query = "select * from centros_tipos where idciclo_escolar = " + nidciclo_escolar
                    + " and idtipo = 20 and idgrupos = " + nidgrupo;
                MyAgenda = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyAgenda) || MyAgenda.Table.Rows.Count == 0)
                    return;
                // Example: fecha_fin 2015-03-10 gives nfecha_vig "2015-03-10" and nAl "Martes 10
                // de Marzo".
                nfecha_vig = Convert.ToDateTime(MyAgenda.Table.Rows[0]["fecha_fin"].ToString()).ToString("yyyy-MM-dd");
                nimporte = Convert.ToDecimal(MyAgenda.Table.Rows[0]["reinscripcion"].ToString());
                nDel = calcula_fecha(Convert.ToDateTime(MyAgenda.Table.Rows[0]["fecha_inicio"].ToString()));
                nAl = calcula_fecha(Convert.ToDateTime(MyAgenda.Table.Rows[0]["fecha_fin"].ToString()));
            }
        }

        /// <summary>
        /// Generates references only when the group has no active idtipo 20 rows for the next
        /// cycle, and prints in both cases, so a second click reprints the existing rows instead of
        /// creating new ones.
        /// </summary>
        private void cmdimp_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            query = "select * from referencias where idtipo=20 and idciclo_escolar= " + nidciclo_escolar 
                + " and status=1 and idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString();
            MyProceso = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyProceso))
            { }
            else
            {
                if(MyProceso.Table.Rows.Count == 0)
                {
                    // Without agenda data from the group handler there is no validity date or
                    // amount to write, so nothing is generated.
                    if (string.IsNullOrEmpty(nfecha_vig))
                    {
                        MessageBox.Show("No existen Datos de este Grupo para el siguiente Ciclo Escolar", "Reinscripciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    Proceso_Reinscripcion();
                }
                imp_ref_ins();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Inserts referencias rows for each active student of the group who has no inscripciones
        /// row in the next cycle, then has genera_ref_Reins fill in that student's reference.
        /// </summary>
        private void Proceso_Reinscripcion()
        {
            query = "select now() as hoy";
            MyNow = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            string pmes;
            // Takes characters 3 and 4 of the server time as text; these are the month only when
            // the text starts with a two-digit day and a one-character separator, e.g. "10/03/2015
            // ..." gives "03".
            pmes = MyNow.Table.Rows[0]["hoy"].ToString().Substring(3, 2);
            // reinscripciones_temp is rebuilt on every run to hold the claves of students already
            // enrolled in the next cycle; imp_ref_ins rebuilds it the same way.
            query = "truncate table reinscripciones_temp";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            query = "insert reinscripciones_temp (select a.clave, b.idciclo_escolar, now() from alumnos as a " +
                        "join inscripciones as b on (a.clave=b.clave and b.idciclo_escolar= " + nidciclo_escolar +
                        ") where a.status=1 and a.idgrupos =" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() +
                        " and a.idciclo_escolar=" + herpad.nidCiclo_esc + ")";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            { return; }

            // The active students of the group in the current cycle, minus those in the temp
            // table, are the ones still to be reinscribed.
            query = "select * from alumnos where status = 1 and idciclo_escolar= " + herpad.nidCiclo_esc
                + " and idgrupos = " + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString()
                + " and clave not in (select clave from reinscripciones_temp)";
            MyAlumnos = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumnos))
            { return; }
            if (MyAlumnos.Table.Rows.Count == 0)
            {
                 MessageBox.Show("No existen Reinscripciones que procesar", "Reinscripciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
                 return;
            }
            string nClave, ngrado; 
            for (int i = 0; i < MyAlumnos.Table.Rows.Count; i++)
            {
                nClave = MyAlumnos.Table.Rows[i]["clave"].ToString();
                ngrado = MyAlumnos.Table.Rows[i]["idtipo"].ToString();
                // Copies the current cycle's monthly agenda entry whose numero equals pmes and
                // adds centre, student, grade type, group, next cycle, validity and amount;
                // genera_ref_Reins then fills in this student's rows whose referencia is empty.
                query = "insert referencias (select '', a.idagenda, '"+ herpad.nidtbCentros +"' as idtbcentros,'" + nClave + "' as clave, '"
                                             + ngrado + "' as tipo_alumno , '" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + "' as idgrupos, '"
                                            + nidciclo_escolar + "' as idciclo_escolar,'','DESCUENTO',0,20, a.numero, a.anio, '"
                                            + nfecha_vig + "', " + nimporte  
                                    + " as importe, 1, now() from agenda as a where a.idagenda = (select idagenda from agenda where idciclo_escolar= " 
                                    + herpad.nidCiclo_esc + " and numero = " + pmes + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda)";
                // This insert goes through conexion_local, while the lookup in genera_ref_Reins
                // reads through conexion, so the new row is found only if both reach the same
                // referencias table.
                MyRefer = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion_local);
                // An insert error stops the loop; students already handled keep their rows.
                if (Checar.Error_Query(MyRefer))
                {
                    return; 
                }
                else 
                    genera_ref_Reins(nClave);
            }
        }

        /// <summary>
        /// Builds a reference for every active idtipo 20 row of the student whose referencia is
        /// empty and writes it back. The reference is made of base digits, a four-digit date code,
        /// an amount check digit, a constant "2" and a final two-digit check over all of that.
        /// </summary>
        private void genera_ref_Reins(string nClave)
        {
            string nLetra = herpad.nLetra;
            string nReferencia1 = "";
            string nReferencia2 = "";
            string dias = "";
            string nConvia = "0.00";
            int nValor;
            string nvalor;

            query = "select * from referencias where referencia = '' and idtipo=20 and status=1 and clave='" + nClave + "'";
            MyReferencia = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyReferencia))
            { }
            else
            {
                int nidref;
                DateTime fec;
                for (int i = 0; i < MyReferencia.Table.Rows.Count; i++)
                {
                    nidref = int.Parse(MyReferencia.Table.Rows[i]["idreferencia"].ToString());
                    // Base is clave + "20" + cycle id padded to two digits + the last two
                    // characters of the year, e.g. clave 1234, cycle 8, year 2015 gives
                    // "1234200815". Any occurrence of nLetra is then removed, and the result must
                    // be all digits because the later loop parses each character.
                    nReferencia1 = MyReferencia.Table.Rows[i]["clave"].ToString() + "20" + MyReferencia.Table.Rows[i]["idciclo_escolar"].ToString().PadLeft(2, '0')
                        + MyReferencia.Table.Rows[i]["anio"].ToString().Substring(2, 2);
                    nReferencia1 = nReferencia1.Replace(nLetra, "");
                    nConvia = MyReferencia.Table.Rows[i]["importe"].ToString();
                    fec = DateTime.Parse(MyReferencia.Table.Rows[i]["vigencia"].ToString());
                    int an = fec.Year;
                    // Date code is 372 per year counted from 2014, plus 31 per month, plus the day
                    // minus one; e.g. vigencia 2015-03-10 gives 372 + 62 + 9 = 443, padded to
                    // "0443".
                    int ca = (an - 2014) * 372;
                    int mes = fec.Month;
                    int cm = (mes - 1) * 31;
                    int di = fec.Day;
                    int cd = di - 1;
                    dias = (ca + cm + cd).ToString();
                    dias = dias.PadLeft(4, '0');
                    // Amount digits without the decimal point, e.g. "1500.00" becomes "150000".
                    nConvia = nConvia.Replace(".", "");
                    nValor = nConvia.Length;
                    nvalor = nConvia.ToString();
                    int ponderador = 7;
                    int valorabsoluto = 0;
                    string PosicionValor = "";
                    int ultimaP = nvalor.Length - 1;
                    int suma = 0;
                    int residuo;
                    string digito;
                    // Weights 7, 3 and 1 repeat from the rightmost digit; for "150000" only 5×3
                    // and 1×1 count, the sum is 16, so the check digit is 16 % 10 = 6.
                    for (int r = 0; r < nValor; r++)
                    {
                        PosicionValor = nvalor.Substring(ultimaP, 1);
                        valorabsoluto = int.Parse(PosicionValor) * ponderador;
                        if (ponderador == 7)
                            ponderador = 3;
                        else if (ponderador == 3)
                            ponderador = 1;
                        else if (ponderador == 1)
                            ponderador = 7;
                        ultimaP--;
                        suma = suma + valorabsoluto;
                    }
                    residuo = suma % 10;
                    digito = residuo.ToString();
                    // The check digit and a constant "2" follow the base and the date code, e.g.
                    // "1234200815" + "0443" + "6" + "2".
                    nReferencia2 = nReferencia1 + dias + digito + "2";
                    nValor = Convert.ToInt32(nReferencia2.Length);
                    ultimaP = nValor - 1;
                    suma = 0;
                    ponderador = 11;
                    // Weights 11, 13, 17, 19 and 23 repeat from the rightmost character; the final
                    // pair is sum % 97 + 1 padded to two digits, so it ranges from 01 to 97.
                    for (int r = 0; r < nValor; r++)
                    {
                        PosicionValor = nReferencia2.Substring(ultimaP, 1);
                        valorabsoluto = int.Parse(PosicionValor) * ponderador;
                        if (ponderador == 11)
                            ponderador = 13;
                        else if (ponderador == 13)
                            ponderador = 17;
                        else if (ponderador == 17)
                            ponderador = 19;
                        else if (ponderador == 19)
                            ponderador = 23;
                        else if (ponderador == 23)
                            ponderador = 11;
                        ultimaP--;
                        suma = suma + valorabsoluto;
                    }
                    residuo = suma % 97;
                    residuo++;
                    digito = residuo.ToString().PadLeft(2, '0');
                    nReferencia2 = nReferencia2 + digito;

                    query = "update referencias set referencia='" + nReferencia2 + "', last_update=now() where idreferencia='" + nidref + "'";
                    MyUpdate = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    // An update error stops the loop, so any later rows of the student keep an
                    // empty reference.
                    if (Checar.Error_Query(MyUpdate))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// For the selected group, lists every active student without a next-cycle enrollment
        /// together with each active idtipo 20 reference. Each row becomes display text, the
        /// centre's header data is added, and the report preview opens.
        /// </summary>
        public void imp_ref_ins()
        {
            frmReferencias_Reins_ frmR = new frmReferencias_Reins_();
            // Rebuilt here as well, because printing also runs without Proceso_Reinscripcion when
            // references already exist.
            query = "truncate table reinscripciones_temp";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            query = "insert reinscripciones_temp (select a.clave, b.idciclo_escolar, now() from alumnos as a " +
                        "join inscripciones as b on (a.clave=b.clave and b.idciclo_escolar= " + nidciclo_escolar +
                        ") where a.status=1 and a.idgrupos =" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() +
                        " and a.idciclo_escolar=" + herpad.nidCiclo_esc + ")";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            { return; }

            query = "select a.clave, concat_ws(' ',a.nombre, a.apaterno, a.amaterno) as nombre,a.curp, c.descripcion as grupo, d.ciclo_escolar, " +
                "b.tipo_referencia, b.referencia, b.semana, b.anio, b.vigencia, b.importe, now() as fecha from alumnos as a " +
                "join referencias as b on (a.clave=b.clave and b.idtipo=20 and b.status=1) join grupos as c on a.idgrupos=c.idgrupos " +
                "join ciclo_escolar as d on d.idciclo_escolar=" + nidciclo_escolar + " where a.status = 1 and a.idgrupos = " + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString()+
                " and a.clave not in (select clave from reinscripciones_temp) "  ;

            MyAlumnos = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);

            if (Checar.Error_Query(MyAlumnos))
            { return; }

            if (MyAlumnos.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen ReFerencias por Imprimir", "Reinscripciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (MyAlumnos.Table.Rows.Count > 0)
            {
                // All report columns are text with their labels built into the values, e.g. "CURP
                // : " before the CURP; an importe of 1500 becomes "$ 1,500.00" under an English
                // number culture.
                DataTable dtaltemp = new DataTable();
                string nguarda;

                dtaltemp.Columns.Add("clave");
                dtaltemp.Columns.Add("nombre");
                dtaltemp.Columns.Add("curp");
                dtaltemp.Columns.Add("grupo");
                dtaltemp.Columns.Add("ciclo_escolar");
                dtaltemp.Columns.Add("fecha");
                dtaltemp.Columns.Add("tipo1");
                dtaltemp.Columns.Add("con1");
                dtaltemp.Columns.Add("ref1");
                dtaltemp.Columns.Add("fecha1");
                dtaltemp.Columns.Add("importe1");

                for (int i = 0; i < MyAlumnos.Table.Rows.Count; i++)
                {
                    // Looks up the level the student moves to through cambio_ciclo and carreras;
                    // with no match the NIVEL line stays blank, and with several matches only the
                    // first is shown.
                    query = "select c.descripcion as nivel from cambio_ciclo as a join alumnos as b on (a.idcarreras_act=b.idcarreras and a.idgrupos_act=b.idgrupos) "+
                        "join carreras as c on a.idcarreras_nvo=c.idcarreras where b.clave='" + MyAlumnos.Table.Rows[i]["clave"].ToString() + "'";
                    MyNivel = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MyNivel))
                    {
                        return;
                    }
                    DataRow dr;
                    dr = dtaltemp.NewRow();
                    dr["clave"] = "MATRICULA INTERNA : " + MyAlumnos.Table.Rows[i]["clave"].ToString();
                    dr["nombre"] = "ALUMNO : " + MyAlumnos.Table.Rows[i]["nombre"].ToString();
                    dr["curp"] = "CURP : " + MyAlumnos.Table.Rows[i]["curp"].ToString();
                    dr["grupo"] = "NIVEL : " + (MyNivel.Table.Rows.Count > 0 ? MyNivel.Table.Rows[0]["nivel"].ToString() : "");
                    dr["ciclo_escolar"] = "CICLO ESCOLAR :" + MyAlumnos.Table.Rows[i]["ciclo_escolar"].ToString();
                    dr["fecha"] = "FECHA DE EMISIÓN : " + Convert.ToDateTime(MyAlumnos.Table.Rows[i]["fecha"].ToString()).ToString("dd/MM/yyyy");
                    dr["tipo1"] = MyAlumnos.Table.Rows[i]["tipo_referencia"].ToString();
                    dr["con1"] = "REINSCRIPCION " + MyAlumnos.Table.Rows[i]["ciclo_escolar"].ToString();
                    dr["ref1"] = MyAlumnos.Table.Rows[i]["referencia"].ToString();
                    dr["fecha1"] = Convert.ToDateTime(MyAlumnos.Table.Rows[i]["vigencia"].ToString()).ToString("dd/MM/yyyy");
                    dr["importe1"] ="$ "+ string.Format("{0:n}", Convert.ToDecimal(MyAlumnos.Table.Rows[i]["importe"].ToString()));
                    dtaltemp.Rows.Add(dr);
                }

                // Header data comes from the selected centre joined to its locality; a query error
                // or a missing locality row stops printing with a message.
                query = "select * from tbcentros as a join localidades as b on a.idlocalidades=b.idlocalidades where idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();
                MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                if (MySelect.errors.Length != 0 || MySelect.Table.Rows.Count == 0)
                {
                    MessageBox.Show(MySelect.errors.Length != 0 ? MySelect.errors[0] : "El plantel no tiene localidad", "Imposible obtener datos del plantel...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                frmR.picLogo.ImageUrl = "logofac.JPG";
                frmR.lblEscuela.Text = MySelect.Table.Rows[0]["nombre_escuela"].ToString();
                frmR.lblDireccion.Text = MySelect.Table.Rows[0]["domicilio_empresa"].ToString() + " COL. " + MySelect.Table.Rows[0]["colonia"].ToString() + ", TEL:" + MySelect.Table.Rows[0]["telefono_empresa"].ToString() + ", "
                        + MySelect.Table.Rows[0]["municipio"].ToString() + ", " + MySelect.Table.Rows[0]["estado"].ToString() + ".";
                frmR.lblConvenio.Text = "CONVENIO CIE : " + MySelect.Table.Rows[0]["convenio_cie"].ToString();
                // Uses the first student's cycle name and the nDel/nAl period set by the group
                // handler.
                frmR.lbltexto1.Text = "EL " + MySelect.Table.Rows[0]["nombre_escuela"].ToString() +
                    " agradece a usted la elección y la confianza que nos brinda en el proceso educativo de sus hijos y preocupados siempre por la economia familiar,  hemos decidido" +
                    " realizar un esfuerzo por mantener nuevamente como cada año LA REINSCRIPCIÓN CON EL 25% DE DESCUENTO para el próximo ciclo escolar " + 
                    MyAlumnos.Table.Rows[0]["ciclo_escolar"].ToString() + " únicamente para el siguiente periodo del " + nDel + " al " + nAl + " del presente año; para todas las secciones.";
                frmR.lblAdministrador.Text = "LIC. " + MySelect.Table.Rows[0]["admon_escuela"].ToString();
                // Signature image name is built from the centre id, e.g. centre 5 gives
                // "firma5.png"; the logo uses a fixed file name.
                nguarda = "firma" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + ".png";
                frmR.picFirma.ImageUrl = nguarda;
                frmR.DataSource = dtaltemp;

                frmR.PrintingSystem.ShowMarginsWarning = false;
                frmR.ShowPreview();
            }
            else
                 MessageBox.Show("No existe Referencias por imprimir en el grupo : " + txtgru.Text + "...", "Referencias CIE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Formats a date as Spanish weekday, two-digit day and month name, e.g. 2015-03-05, a
        /// Thursday, gives "Jueves 05 de Marzo".
        /// </summary>
        private string calcula_fecha(DateTime fecha)
        {
            string diasemana = null;
            // Switching on the enum's English name works the same under any user culture, because
            // enum ToString does not localize.
            switch (fecha.DayOfWeek.ToString())
            {
                case "Monday":
                    diasemana = "Lunes";
                    break;
                case "Tuesday":
                     diasemana = "Martes";
                    break;
                case "Wednesday":
                     diasemana = "Miercoles";
                    break;
                case "Thursday":
                     diasemana = "Jueves";
                    break;
                case "Friday":
                     diasemana = "Viernes";
                    break;
                case "Saturday":
                     diasemana = "Sabado";
                    break;
                case "Sunday":
                     diasemana = "Domingo";
                    break;
                default:
                    break;
            }
            string mes = null;
            switch (fecha.Month)
            {
                case 1:
                     mes = "Enero";
                    break;
                case 2:
                     mes = "Febrero";
                    break;
                case 3:
                     mes = "Marzo";
                    break;
                case 4:
                     mes = "Abril";
                    break;
                case 5:
                     mes = "Mayo";
                    break;
                case 6:
                     mes = "Junio";
                    break;
                case 7:
                     mes = "Julio";
                    break;
                case 8:
                     mes = "Agosto";
                    break;
                case 9:
                     mes = "Septiembre";
                    break;
                case 10:
                     mes = "Octubre";
                    break;
                case 11:
                     mes = "Noviembre";
                    break;
                case 12:
                     mes = "Diciembre";
                    break;
                default:
                    break;
            }

            return diasemana + " " + fecha.Day.ToString().PadLeft(2,'0') + " de " + mes;
        }

        /// <summary>
        /// Releases the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: wires Load, Closed, the cmbCentros and txtgru selection changes, and
        /// the print and exit buttons to the handlers above; the combos disable free text, so a
        /// selection can only come from their lists.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReferencias_Reins));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCiclo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtgru = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiclo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.btnEnviar);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.cmbCiclo);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.txtgru);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(303, 247);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "REFERENCIAS REINSCRIPCIONES";
            // 
            // btnEnviar
            // 
            this.btnEnviar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviar.Appearance.Options.UseFont = true;
            this.btnEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviar.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviar.Image")));
            this.btnEnviar.Location = new System.Drawing.Point(149, 152);
            this.btnEnviar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(136, 29);
            this.btnEnviar.TabIndex = 102;
            this.btnEnviar.Text = "&Referencias Por Email";
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(15, 152);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(124, 29);
            this.cmdimp.TabIndex = 101;
            this.cmdimp.Text = "&Imprimir Referencias";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 100;
            this.label1.Text = "Ciclo :";
            // 
            // cmbCiclo
            // 
            this.cmbCiclo.EditValue = "";
            this.cmbCiclo.EnterMoveNextControl = true;
            this.cmbCiclo.Location = new System.Drawing.Point(78, 65);
            this.cmbCiclo.Name = "cmbCiclo";
            this.cmbCiclo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCiclo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCiclo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCiclo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCiclo.Size = new System.Drawing.Size(200, 20);
            this.cmbCiclo.TabIndex = 99;
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = global::Ixraro.Properties.Resources.cancelar;
            this.cmdsal.Location = new System.Drawing.Point(78, 194);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(136, 28);
            this.cmdsal.TabIndex = 3;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(78, 38);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(200, 20);
            this.cmbCentros.TabIndex = 57;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(16, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Centro :";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(16, 97);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 16);
            this.label21.TabIndex = 55;
            this.label21.Text = "Grupo :";
            // 
            // txtgru
            // 
            this.txtgru.EditValue = "";
            this.txtgru.EnterMoveNextControl = true;
            this.txtgru.Location = new System.Drawing.Point(78, 94);
            this.txtgru.Name = "txtgru";
            this.txtgru.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtgru.Properties.Appearance.Options.UseForeColor = true;
            this.txtgru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtgru.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgru.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtgru.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtgru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtgru.Size = new System.Drawing.Size(200, 20);
            this.txtgru.TabIndex = 0;
            this.txtgru.SelectedIndexChanged += new System.EventHandler(this.txtgru_SelectedIndexChanged);
            // 
            // frmReferencias_Reins
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(303, 247);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmReferencias_Reins";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMPRESION REFERENCIAS BANCARIAS CIE";
            this.Closed += new System.EventHandler(this.frmReferencias_Reins_Closed);
            this.Load += new System.EventHandler(this.frmReferencias_Reins_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiclo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
