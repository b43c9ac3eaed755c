/*
 * Provides three actions on the selected work centre. Carga Alumnos adds one referencias row per
 * pending monthly payment of each active student, with an empty reference. Referencias CIE builds
 * a reference for each row whose reference is still empty, including two check values, and writes
 * it back. The hidden Aceptar button copies a centre's two dBASE payroll files to C:\, stages
 * their rows in temporary tables on the local connection, and then replaces that period's rows in
 * nom_adtiva and nom_hon_adtiva on the main connection. The methods share the query string, the
 * result fields and the flags that decide whether staging must run again, and herpad must be set
 * before the form loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Net.Mail;
using System.IO;
using System.Data.OleDb;

namespace Ixraro.Movimientos
{
    public partial class frmExpNom : Form
    {
        /// <summary>
        /// Parent form that supplies varEntorno (SelectMQ and the conexion, conexion_local and
        /// conexion_inter connections) and the current values nidtbCentros, nidCiclo_esc, nSemana
        /// and nAnio. It must be assigned before Load runs, because car_centros reads it at once.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Each SelectRM holds the result of one SelectMQ call. MySelect and server are reused as
        /// scratch by several methods, so a value read from them is valid only until the next query
        /// is assigned to them.
        /// </summary>
        clsGlobal.SelectRM MySelect = new clsGlobal.SelectRM();
        clsGlobal.SelectRM tbcen = new clsGlobal.SelectRM();
        clsGlobal.SelectRM server = new clsGlobal.SelectRM();
        clsGlobal.SelectRM tbej = new clsGlobal.SelectRM();
        clsGlobal.SelectRM tbper = new clsGlobal.SelectRM();
        clsGlobal.SelectRM MyAlumnos = new clsGlobal.SelectRM();
        clsGlobal.SelectRM MyDescuento = new clsGlobal.SelectRM();
        clsGlobal.SelectRM MySemanas = new clsGlobal.SelectRM();
        clsGlobal.SelectRM MyUpdate = new clsGlobal.SelectRM();
        /// <summary>
        /// Shared text of the statement being built; each method overwrites it before every call.
        /// </summary>
        private string query = "";
        private string Centro = "";
        /// <summary>
        /// Readers over the staged ITENOADM and ITEHOADM tables, opened in Exporta_Centro and
        /// consumed there in full.
        /// </summary>
        OleDbDataReader Reader = null;
        OleDbDataReader Reader1 = null;
        /// <summary>
        /// Set once a dBASE connection opens; Exporta_Centro checks it before closing the
        /// connections and deleting the copied files.
        /// </summary>
        private bool con_establecida = false;
        /// <summary>
        /// datos_copiados records that staging has run, and cambio_centro asks Exporta_Centro to
        /// drop and rebuild the staging tables for a new centre.
        /// </summary>
        private bool datos_copiados = false;
        private bool cambio_centro = false;

        /// <summary>
        /// When false, Exporta_Centro publishes the nomina or honorarios rows; verifica_inter
        /// resets both to false before each export.
        /// </summary>
        private bool nomina = false;
        private bool honorarios = false;

        /// <summary>
        /// Single live instance returned by GetChildInstance; cleared when the form closes.
        /// </summary>
        private static frmExpNom m_frmExp_Nom = null;
        /// <summary>
        /// Creates the form on the first call and focuses the existing one on later calls, so a
        /// caller gets the same window until it is closed.
        /// </summary>
        public static frmExpNom GetChildInstance()
        {
            if (m_frmExp_Nom == null) m_frmExp_Nom = new frmExpNom();
            else m_frmExp_Nom.Focus();
            return m_frmExp_Nom;
        }

        /// <summary>
        /// Counters raised by verifica_inter for each centre exported and lowered when a centre has
        /// no staged rows of that kind; btnaceptar_Click resets both to 0.
        /// </summary>
        private int nom = 0;
        private int hono = 0;

        public frmExpNom()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString for use inside single quotes, turning null
        /// into an empty string first.
        /// </summary>
        private static string Esc(string valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? "");
        }
        private void car_centros()
        {
            int n = 0;
            query = "select c.centro,c.idtbCentros from tbCentros c, nom_rutas r where c.idtbcentros=r.idtbcentros";
            tbcen = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            txtcen.Properties.Items.Add("TODOS");
            for (int i = 0; i < tbcen.Table.Rows.Count; i++)
            {
                txtcen.Properties.Items.Add(tbcen.Table.Rows[i]["Centro"].ToString());
                if (tbcen.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    n = i + 1;
                }
            }
            txtcen.SelectedIndex = n;
        }
        /// <summary>
        /// Turns every referencias row with an empty reference into one digit string: the student
        /// key with the centre letter removed, then 21, the two-digit week and two-digit year, the
        /// encoded due date, an amount check digit, a literal 2 and a two-digit check value.
        /// </summary>
        void BtnCIE_Click(object sender, EventArgs e)
        {
            string letra = "";
            query = "select * from tbcentros where idtbcentros = "+herpad.nidtbCentros;
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
            // Centre letter taken from the first tbcentros row for the current centre; it is
            // stripped from the key so the reference can be parsed digit by digit below.
            letra = MySelect.Table.Rows[0]["letra"].ToString();
            string ref1="";
            string import = "0.00";
            string fecha_enc="";
            string ref2="";

            // These are the rows BtnCarga_Click inserts with an empty referencia, so running it
            // twice only touches rows added since the last run.
            query = "select * from referencias where referencia =''";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);

            for (int i = 0; i < MySelect.Table.Rows.Count; i++)
            {
                int id = int.Parse(MySelect.Table.Rows[i]["idreferencia"].ToString());

                // Key, 21, week padded to two digits and the last two digits of the year. Key
                // A123, week 5 and year 2015 give A123210515.
                ref1 = MySelect.Table.Rows[i]["clave"].ToString() + "21" + MySelect.Table.Rows[i]["semana"].ToString().PadLeft(2, '0') + MySelect.Table.Rows[i]["anio"].ToString().Substring(2, 2);
                if (letra != "")
                {
                    // Replace removes every occurrence of letra, so with letra A the example
                    // becomes 123210515.
                    ref1 = ref1.Replace(letra, "");
                }
                import = MySelect.Table.Rows[i]["importe"].ToString();
                // Encodes the vigencia date as days on a calendar of 372-day years from 2014 with
                // 31-day months. 2015-03-10 gives 372 + 62 + 9 = 443, padded to 0443; 2014-01-01
                // gives 0000.
                DateTime myDate = DateTime.Parse(MySelect.Table.Rows[i]["vigencia"].ToString());
                int DiasAño = myDate.Year;
                int AñosB = (DiasAño - 2014) * 372;
                int DiasMes = myDate.Month;
                int MesesB = (DiasMes - 1) * 31;
                int DiaF = myDate.Day;
                int DiaR = DiaF - 1;
                fecha_enc = (AñosB + MesesB + DiaR).ToString();
                fecha_enc = fecha_enc.PadLeft(4, '0');

                import = import.Replace(".", "");
                // The amount without its decimal point, for example 1500.00 becomes 150000, so
                // each character is a digit weighed below.
                int len1 = import.Length;
                string cadena1 = import.ToString();

                // Weights repeat 7, 3, 1 starting from the rightmost digit.
                int multi1 = 7;


                int mult1 = 0, multx1 = 0, totalimp1 = 0;
                String carac1 = "", sum1;
                int sy = len1 - 1;
                // For 150000 the digits right to left are 0,0,0,0,5,1 with weights 7,3,1,7,3,1,
                // giving 5*3 + 1*1 = 16.
                for (int y = 0; y < len1; y++)
                {

                    carac1 = cadena1.Substring(sy, 1);
                    multx1 = Int32.Parse(carac1) * multi1;

                    if (multi1 == 7)
                    {

                        multi1 = 3;

                    }
                    else if (multi1 == 3)
                    {

                        multi1 = 1;

                    }
                    else if (multi1 == 1)
                    {

                        multi1 = 7;

                    }
                    sy -= 1;
                    totalimp1 += multx1;

                }
                // The last digit of the weighted sum becomes the amount check digit; 16 gives 6.
                mult1 = totalimp1 % 10;


                sum1 = mult1.ToString();

                // Appends the four-character date and the amount check digit, then a literal 2,
                // before the final check value.
                ref2 = ref1 + fecha_enc + sum1;

                ref2 += "2";
                //'CALCULAR EL DIGITO DE CONTROL
                len1 = ref2.Length;

                sy = len1 - 1;
                totalimp1 = 0;
                // Second pass weighs every digit of ref2 from the right with 11, 13, 17, 19, 23 in
                // a repeating cycle.
                multi1 = 11;
                for (int y = 0; y < len1; y++)
                {
                    carac1 = ref2.Substring(sy, 1);
                    multx1 = Int32.Parse(carac1) * multi1;

                    if (multi1 == 11)
                    {
                        multi1 = 13;
                    }
                    else if (multi1 == 13)
                    {
                        multi1 = 17;
                    }
                    else if (multi1 == 17)
                    {
                        multi1 = 19;
                    }
                    else if (multi1 == 19)
                    {
                        multi1 = 23;
                    }
                    else if (multi1 == 23)
                    {
                        multi1 = 11;
                    }
                    sy--;
                    totalimp1 += multx1;

                }
                // The remainder by 97 plus 1 lies in 1..97 and is padded to two digits. For a
                // string ending in 12, 2*11 + 1*13 = 35 gives 36.
                mult1 = totalimp1 % 97;
                mult1 += 1;

                String sum1aa = mult1.ToString().PadLeft(2, '0');
                ref2 += sum1aa;

                // Writes the finished reference back to its own row by idreferencia and stamps
                // last_update.
                query = "update referencias set referencia='" + ref2 + "', last_update=now() where idreferencia='" + id + "'";
                MyUpdate = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
            }
            // Shown after the loop has processed every row found.
            MessageBox.Show("Proceso de Cambio de Ciclo Escolar Realizado con éxito");
        }
        /// <summary>
        /// Fills the centre combo under a wait cursor; herpad must already be set at this point.
        /// </summary>
        private void frmExp_Nom_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            car_centros();
            Cursor.Current = Cursors.Default;
            
        }

        /// <summary>
        /// Clears the single instance so the next GetChildInstance call builds a new form.
        /// </summary>
        private void frmExp_Nom_Closed(object sender, EventArgs e)
        {
            m_frmExp_Nom = null;
        }
        /// <summary>
        /// For each active student of the current school cycle who has pending payments, inserts
        /// monthly referencias rows with an empty reference, later filled by BtnCIE_Click.
        /// </summary>
        void BtnCarga_Click(object sender, EventArgs e)
        {
            string clave,idgrupos,idciclo,idplan,ultimo_mes,idtipo_plan,idagenda, IdTipo;
            int pp = 0;
            // nidCiclo_esc is placed into the SQL unquoted, so it must be numeric text.
            query = "select * from alumnos where status=1 and idciclo_escolar="+herpad.nidCiclo_esc;
            MyAlumnos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
            // Stops before any insert when the student query reports an error.
            if (Checar.Error_Query(MyAlumnos))
            {
                return;
            }
            for (int k = 0; k < MyAlumnos.Table.Rows.Count; k++)
            {
                clave = MyAlumnos.Table.Rows[k]["clave"].ToString();
                idgrupos = MyAlumnos.Table.Rows[k]["idgrupos"].ToString();
                IdTipo = MyAlumnos.Table.Rows[k]["idtipo"].ToString();
                // Parsed with Convert.ToInt32, so a non-numeric value throws.
                pp = Convert.ToInt32(MyAlumnos.Table.Rows[k]["pagos_pendientes"].ToString());
                idciclo = herpad.nidCiclo_esc;
                idplan = MyAlumnos.Table.Rows[k]["idplanes"].ToString();
                var imp1 = Convert.ToDecimal(MyAlumnos.Table.Rows[k]["importe"].ToString());
                // Students with no pending payments get no rows.
                if (pp > 0)
                {
                    // Only the first discount row whose status is not 2 is used; with no row the
                    // discount stays 0.
                    query = "select descuento_col,descuento_ins, status from descuentos where idciclo_escolar=" + idciclo + " and clave='" + Esc(clave) + "' and status <> 2";
                    MyDescuento = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                    decimal descuento = 0;
                    if (MyDescuento.Table.Rows.Count > 0)
                    {
                        // Only a positive descuento_col replaces the 0 default.
                        if (Convert.ToDecimal(MyDescuento.Table.Rows[0]["descuento_col"].ToString()) > 0)
                        {
                            descuento = Convert.ToDecimal(MyDescuento.Table.Rows[0]["descuento_col"].ToString());
                        }
                    }
                    query = "select * from planes where idplanes=" + idplan;
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    // The plan's mes_inicio becomes the first month to bill and ultimo_mes_pago
                    // the last one; the plan's idtipo selects how many months are inserted.
                    ultimo_mes = MySelect.Table.Rows[0]["mes_inicio"].ToString();
                    var mes = MySelect.Table.Rows[0]["ultimo_mes_pago"].ToString();
                    idtipo_plan = MySelect.Table.Rows[0]["idtipo"].ToString();
                    // Finds the monthly agenda entry of the last payment month, used as the upper
                    // bound in the general case.
                    query = "select * from agenda where idciclo_escolar="+idciclo+" and numero=" + mes + " and tipo_agenda='m'";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                    idagenda = MySelect.Table.Rows[0]["idagenda"].ToString();
                    // Plan type 14 inserts only the first month from mes_inicio, and type 15 the
                    // first two; any other type inserts every month up to the last payment month.
                    if (idtipo_plan == "14")
                    {
                        // Each inserted row copies agenda fields, leaves referencia empty and
                        // stores the amount minus its discount fraction: 1000 with descuento 0.15
                        // stores 850.00.
                        query = "insert referencias (select '', a.idagenda, '" + herpad.nidtbCentros + "' as idtbcentros,'" + Esc(clave) + "' as clave, '" + Esc(IdTipo) + "' as tipo_alumno , '" + Esc(idgrupos) + "' as idgrupos, '" + idciclo + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (imp1 - (imp1 * descuento)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + idciclo + " and numero = " + ultimo_mes + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda LIMIT 1)";
                    }
                    else if (idtipo_plan == "15")
                    {
                        query = "insert referencias (select '', a.idagenda, '" + herpad.nidtbCentros + "' as idtbcentros,'" + Esc(clave) + "' as clave, '" + Esc(IdTipo) + "' as tipo_alumno , '" + Esc(idgrupos) + "' as idgrupos, '" + idciclo + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (imp1 - (imp1 * descuento)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + idciclo + " and numero = " + ultimo_mes + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda LIMIT 2)";
                    }
                    else
                    {
                        // Limited to the current cycle's monthly entries from the start month
                        // through idagenda, in agenda order.
                        query = "insert referencias (select '', a.idagenda, '" + herpad.nidtbCentros + "' as idtbcentros,'" + Esc(clave) + "' as clave, '" + Esc(IdTipo) + "' as tipo_alumno , '" + Esc(idgrupos) + "' as idgrupos, '" + idciclo + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (imp1 - (imp1 * descuento)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + idciclo + " and numero = " + ultimo_mes + " and tipo_agenda='m') and a.tipo_agenda = 'm' and a.idciclo_escolar=" + idciclo + " and a.idagenda <= "+idagenda+" order by idagenda)";
                    }
                    MySemanas = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                    // An insert error ends the whole run, and rows already inserted for earlier
                    // students remain.
                    if (Checar.Error_Query(MySemanas))
                    {
                        return;
                    }
                }
            }
            MessageBox.Show("Proceso Realizado con éxito");
        }
        /// <summary>
        /// Resets nomina and honorarios so both parts are published, and counts one more centre in
        /// nom and hono. control is never changed from 0, so the method returns true.
        /// </summary>
        private bool verifica_inter(string IdCentro)
        {
            int control = 0;
            this.nomina = false;
            this.honorarios = false;

            this.nom++;
            this.hono++;

            if (control == 2)
            {
                return false;
            }
            else {
                return true;
            }
        }

        /// <summary>
        /// Exports either every centre or the selected one, with nom and hono counted from zero.
        /// </summary>
        private void btnaceptar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            nom = hono = 0;
            string IdCentro;
            if (txtcen.Text == "TODOS")
            {
                for (int j = 0; j < tbcen.Table.Rows.Count; j++)
                {
                    IdCentro = tbcen.Table.Rows[j]["idtbCentros"].ToString();
                    Centro = tbcen.Table.Rows[j]["Centro"].ToString();
                    // Forces staging to be rebuilt from each centre's own files, since staging
                    // holds one centre at a time.
                    this.cambio_centro = true;
                    this.Exporta_Centro(IdCentro);
                    
                }
            }
            else
            {
                IdCentro = tbcen.Table.Rows[txtcen.SelectedIndex - 1]["idtbCentros"].ToString();
                Centro = tbcen.Table.Rows[txtcen.SelectedIndex - 1]["Centro"].ToString();
                if (this.Exporta_Centro(IdCentro))
                {
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Stages the centre's dBASE payroll rows when needed, then replaces that centre's rows for
        /// the period in nom_adtiva and nom_hon_adtiva. Returns false when a file copy, connection
        /// or employee lookup fails, or when no honorarios rows are staged.
        /// </summary>
        private bool Exporta_Centro(string IdCentro)
        {
            string clave, cat_codigo, sdiario, sdiaint, cve_conc, concepto = "", percepcion, deduccion, 
                cantidad, procesada, diastraba, emp_regfed, emp_numims, emp_feimss = "", emp_curp, emp_debit1,
                nombre, cat_nombre, periodo = herpad.nSemana, ejercicio = herpad.nAnio, emp_codigo, idempleados;

            // Reuses the staged rows when they were copied before and the centre has not changed;
            // otherwise reloads them from the files.
            if (this.datos_copiados && !this.cambio_centro)
            {
                if (!this.verifica_inter(IdCentro)) { return false;}
            }
            else
            {
                if (this.cambio_centro)
                {
                    // Drops both staging tables so the CREATE statements below rebuild them empty.
                    this.borra_tabla();
                }
                if (!this.verifica_inter(IdCentro)) { return false;}
                query = "select ruta from nom_rutas where idtbCentros=" + IdCentro;
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                string rutaitenoadm, rutaitehoadm;
                // The nom_rutas path is used as a prefix, so it must end with a separator for the
                // file names to join.
                rutaitenoadm = MySelect.Table.Rows[0]["ruta"].ToString() + "ITENOADM.DAT";
                rutaitehoadm = MySelect.Table.Rows[0]["ruta"].ToString() + "ITEHOADM.DAT";
                try
                {
                    // Copied with the .DBF extension into C:\, overwriting older copies, because
                    // the Jet connection below treats C:\ as a dBASE folder whose tables are its
                    // .DBF files.
                    System.IO.File.Copy(rutaitenoadm, @"C:\ITENOADM.DBF", true);
                    System.IO.File.Copy(rutaitehoadm, @"C:\ITEHOADM.DBF", true);
                }
                catch (Exception es)
                {
                    MessageBox.Show(es.Message, es.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Two connections to the same folder keep one reader open on each staged file at
                // the same time.
                OleDbConnection conexion = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\;Extended Properties=dBASE IV;User ID=Admin;Password=");
                OleDbConnection conecion1 = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\;Extended Properties=dBASE IV;User ID=Admin;Password=");
                try
                {
                    conexion.Open();
                    this.con_establecida = true;
                    OleDbCommand cmd = conexion.CreateCommand();
                    // Filters by herpad.nSemana and nAnio as quoted text, so their format must
                    // match the period and year fields in the files.
                    cmd.CommandText = "select * from ITENOADM where periodo='" + periodo + "' and ejercicio='" + ejercicio + "'";
                    Reader = cmd.ExecuteReader();

                    conecion1.Open();
                    this.con_establecida = true;
                    OleDbCommand cmd1 = conecion1.CreateCommand();
                    cmd1.CommandText = "select * from ITEHOADM where periodo='" + periodo + "' and ejercicio='" + ejercicio + "'";
                    Reader1 = cmd1.ExecuteReader();

                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "Error de conexion  " + er.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                //Checar que existan las tablas en el centro de trabajo
                query = "CREATE TABLE if not exists `temp_nom_adtiva` (`idtbCentros` int(11) NOT NULL default '0',`periodo` char(2) NOT NULL default '',`ejercicio` varchar(4) NOT NULL default '',`emp_codigo` varchar(5) NOT NULL default '',`idempleados` varchar(5) NOT NULL default '',`cat_codigo` varchar(5) NOT NULL default '',`sdiario` decimal(9,2) NOT NULL default '0.00',`sdiaint` decimal(9,2) NOT NULL default '0.00',`cve_conc` char(2) NOT NULL default '',`concepto` varchar(20) NOT NULL default '',`percepcion` decimal(9,2) NOT NULL default '0.00',`deduccion` decimal(9,2) NOT NULL default '0.00',`cantidad` decimal(9,2) NOT NULL default '0.00',`procesada` char(1) NOT NULL default '',`diastraba` int(3) NOT NULL default '0',`emp_regfed` varchar(15) NOT NULL default '',`emp_numims` varchar(15) NOT NULL default '',`emp_feimss` date NOT NULL default '2010-01-01',`emp_curp` varchar(18) NOT NULL default '',`emp_debit1` varchar(13) NOT NULL default '',`nombre` varchar(90) NOT NULL default '',`cat_nombre` varchar(30) NOT NULL default '',`last_update` datetime NOT NULL default '2010-01-01 01:01:01') ENGINE=InnoDB";
                // Staging table for nomina rows on the local connection; it holds the centre id
                // with each row so the selects below can filter by it.
                server = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                //Checar que existan las tablas en el centro de trabajo
                query = "CREATE TABLE `temp_nom_hon_adtiva` (`idtbCentros` int(11) NOT NULL default '0',`periodo` char(2) NOT NULL default '',`ejercicio` varchar(4) NOT NULL default '',`escuela` varchar(150) NOT NULL default '',`rfc_esc` varchar(15) NOT NULL default '',`del` varchar(40) NOT NULL default '',`al` varchar(40) NOT NULL default '',`empleado` varchar(40) NOT NULL default '',`rfc_emp` varchar(15) NOT NULL default '',`sueldo_base` varchar(20) NOT NULL default '',`reten` varchar(20) NOT NULL default '',`descuento` decimal(10,2) NOT NULL default '0.00',`sueldo_net` varchar(20) NOT NULL default '',`sueldo_letr` varchar(150) NOT NULL default '',`dia_rec` char(2) NOT NULL default '',`dias` char(2) NOT NULL default '',`mes_rec` varchar(20) NOT NULL default '',`anio_rec` varchar(4) NOT NULL default '',`cuenta` varchar(40) NOT NULL default '',`puesto` varchar(40) NOT NULL default '',`emp_codigo` varchar(20) NOT NULL default '',`emp_curp` varchar(20) NOT NULL default '',`procesada` char(1) NOT NULL default '') ENGINE=InnoDB";
                // Staging table for honorarios rows, created here after borra_tabla dropped it.
                server = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                
                //Borrar todo antes de copiar los datos nuevos
                query = "delete from temp_nom_adtiva;delete from temp_nom_hon_adtiva";
                // Empties both staging tables before the copy, so only the current centre's rows
                // remain.
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                
                // Copies each nomina row field by field; at the end periodo and ejercicio hold the
                // values of the last row read.
                while (Reader.Read())
                {
                    periodo = Reader["periodo"].ToString();
                    ejercicio = Reader["ejercicio"].ToString();
                    emp_codigo = Reader["emp_codigo"].ToString();
                    cat_codigo = Reader["cat_codigo"].ToString();
                    sdiario = Reader["sdiario"].ToString();
                    sdiaint = Reader["sdiaint"].ToString();
                    cve_conc = Reader["cve_conc"].ToString();
                    concepto = Reader["concepto"].ToString();
                    percepcion = Reader["percepcion"].ToString();
                    deduccion = Reader["deduccion"].ToString();
                    cantidad = Reader["cantidad"].ToString();
                    procesada = Reader["procesada"].ToString();
                    diastraba = Reader["diastraba"].ToString();
                    emp_regfed = Reader["emp_regfed"].ToString();
                    emp_numims = Reader["emp_numims"].ToString();
                    string emp_fei = Reader["emp_feimss"].ToString();
                    // Rebuilds the date as year-month-day by position, assuming day, month and
                    // year sit at 0-1, 3-4 and 6-9: 15/03/2010 becomes 2010-03-15.
                    if (emp_fei != "")
                    {
                        emp_feimss = emp_fei.Substring(6, 4) + "-" + emp_fei.Substring(3, 2) + "-" + emp_fei.Substring(0, 2);
                    }
                    else
                    {
                        emp_feimss = emp_fei;
                    }
                    emp_curp = Reader["emp_curp"].ToString();
                    emp_debit1 = Reader["emp_debit1"].ToString();
                    nombre = Reader["nombre"].ToString();
                    cat_nombre = Reader["cat_nombre"].ToString();
                    // Looks up the employee id by emp_codigo on conexion_inter; a query error
                    // aborts the export with staging left partly filled.
                    query = "select idempleados from empleados_codigo where emp_codigo='" + Esc(emp_codigo) + "'";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
                    if (Checar.Error_Query(MySelect))
                    {
                        return false;
                    }
                    else
                    {
                        if (MySelect.Table.Rows.Count > 0)
                        {
                            idempleados = MySelect.Table.Rows[0]["idempleados"].ToString();
                        }
                        else
                        {
                            // Employees without a match are staged with id 0.
                            idempleados = "0";
                        }
                    }
                    // idempleados is inserted unquoted, while the other fields are escaped and
                    // quoted.
                    query = "insert into temp_nom_adtiva set idtbCentros=" + IdCentro + ",periodo='" + Esc(periodo) + "',ejercicio='" + Esc(ejercicio) + "',emp_codigo='" + Esc(emp_codigo) + "',idempleados=" + idempleados + ",cat_codigo='" + Esc(cat_codigo) + "',sdiario='" + Esc(sdiario) + "',sdiaint='" + Esc(sdiaint) + "',cve_conc='" + Esc(cve_conc) + "',concepto='" + Esc(concepto) + "',percepcion='" + Esc(percepcion) + "',deduccion='" + Esc(deduccion) + "',cantidad='" + Esc(cantidad) + "',procesada='" + Esc(procesada) + "',diastraba='" + Esc(diastraba) + "',emp_regfed='" + Esc(emp_regfed) + "',emp_numims='" + Esc(emp_numims) + "',emp_feimss='" + Esc(emp_feimss) + "',emp_curp='" + Esc(emp_curp) + "',emp_debit1='" + Esc(emp_debit1) + "',nombre='" + Esc(nombre) + "',cat_nombre='" + Esc(cat_nombre) + "',last_update=now()";
                    server = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);

                    
                }
                string escuela, rfc_esc, del, al, empleado, rfc_emp, sueldo_base, reten,
                descuento, sueldo_net, sueldo_letr, dia_rec, dias, mes_rec, anio_rec, cuenta, puesto;
                // Honorarios fields are read under their file names (rfcesc, sb, sn, snletras,
                // diarec, mesrec, anorec) and stored under the staging names.
                while (Reader1.Read())
                {

                    periodo = Reader1["periodo"].ToString();
                    ejercicio = Reader1["ejercicio"].ToString();
                    escuela = Reader1["escuela"].ToString();
                    rfc_esc = Reader1["rfcesc"].ToString();
                    del = Reader1["del"].ToString();
                    al = Reader1["al"].ToString();
                    empleado = Reader1["empleado"].ToString();
                    rfc_emp = Reader1["rfcemp"].ToString();
                    sueldo_base = Reader1["sb"].ToString();
                    reten = Reader1["reten"].ToString();
                    descuento = Reader1["descuento"].ToString();
                    sueldo_net = Reader1["sn"].ToString();
                    sueldo_letr = Reader1["snletras"].ToString();
                    dia_rec = Reader1["diarec"].ToString();
                    dias = Reader1["dias"].ToString();
                    mes_rec = Reader1["mesrec"].ToString();
                    anio_rec = Reader1["anorec"].ToString();
                    cuenta = Reader1["cuenta"].ToString();
                    puesto = Reader1["puesto"].ToString();
                    emp_codigo = Reader1["emp_codigo"].ToString();
                    emp_curp = Reader1["emp_curp"].ToString();
                    procesada = Reader1["procesada"].ToString();

                    query = "insert into temp_nom_hon_adtiva set idtbCentros=" + IdCentro + ",periodo='" + Esc(periodo) + "',ejercicio='" + Esc(ejercicio) + "',escuela='" + Esc(escuela) + "',rfc_esc='" + Esc(rfc_esc) + "',del='" + Esc(del) + "',al='" + Esc(al) + "',empleado='" + Esc(empleado) + "',rfc_emp='" + Esc(rfc_emp) + "',sueldo_base='" + Esc(sueldo_base) + "',reten='" + Esc(reten) + "',descuento='" + Esc(descuento) + "',sueldo_net='" + Esc(sueldo_net) + "',sueldo_letr='" + Esc(sueldo_letr) + "',dia_rec='" + Esc(dia_rec) + "',dias='" + Esc(dias) + "',mes_rec='" + Esc(mes_rec) + "',anio_rec='" + Esc(anio_rec) + "',cuenta='" + Esc(cuenta) + "',puesto='" + Esc(puesto) + "',emp_codigo='" + Esc(emp_codigo) + "',emp_curp='" + Esc(emp_curp) + "',procesada='" + Esc(procesada) + "'";
                    server = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                }
                // Marks staging as complete for this centre, so a later call for the same centre
                // skips the file copy.
                this.cambio_centro = false;
                this.datos_copiados = true;
                // Closes both connections before deleting the copies, since an open connection
                // would keep the files in use.
                if (this.con_establecida)
                {
                    conexion.Close();
                    System.IO.File.Delete(@"C:\ITENOADM.DBF");
                    conecion1.Close();
                    System.IO.File.Delete(@"C:\ITEHOADM.DBF");
                }
            }


            // Publishes the staged nomina rows of this centre and period to the main connection.
            if (!this.nomina)
            {
                //nom
                query = "select * from temp_nom_adtiva where periodo='" + Esc(periodo) + "' and ejercicio='" + Esc(ejercicio) + "' and idtbCentros=" + IdCentro;
                server = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                // A centre with no staged nomina rows is taken out of the nom count.
                if (server.Table.Rows.Count > 0)
                {
                }
                else
                {
                    if (this.nom > 0)
                    {
                        this.nom--;
                    }
                }

                // Both period tables are cleared for the centre before inserting, so a rerun
                // replaces rows instead of duplicating them. When no rows are staged, the existing
                // rows are still removed.
                query = "delete from nom_adtiva where idtbCentros=" + IdCentro + " and periodo='" + Esc(periodo) + "' and ejercicio='" + Esc(ejercicio) + "';delete from nom_hon_adtiva where idtbCentros=" + IdCentro + " and periodo='" + Esc(periodo) + "' and ejercicio='" + Esc(ejercicio) + "'";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

                // Each staged row is copied to nom_adtiva with the centre id read back from the
                // staging row.
                for (int i = 0; i < server.Table.Rows.Count; i++)
                {
                    int idcentro = Int32.Parse(server.Table.Rows[i]["idtbCentros"].ToString());
                    periodo = server.Table.Rows[i]["periodo"].ToString();
                    ejercicio = server.Table.Rows[i]["ejercicio"].ToString();
                    emp_codigo = server.Table.Rows[i]["emp_codigo"].ToString();
                    idempleados = server.Table.Rows[i]["idempleados"].ToString();
                    cat_codigo = server.Table.Rows[i]["cat_codigo"].ToString();
                    sdiario = server.Table.Rows[i]["sdiario"].ToString();
                    sdiaint = server.Table.Rows[i]["sdiaint"].ToString();
                    cve_conc = server.Table.Rows[i]["cve_conc"].ToString();
                    concepto = server.Table.Rows[i]["concepto"].ToString();
                    percepcion = server.Table.Rows[i]["percepcion"].ToString();
                    deduccion = server.Table.Rows[i]["deduccion"].ToString();
                    cantidad = server.Table.Rows[i]["cantidad"].ToString();
                    procesada = server.Table.Rows[i]["procesada"].ToString();
                    diastraba = server.Table.Rows[i]["diastraba"].ToString();
                    emp_regfed = server.Table.Rows[i]["emp_regfed"].ToString();
                    emp_numims = server.Table.Rows[i]["emp_numims"].ToString();
                    // The same positional reordering is applied to the text of the date read back
                    // from staging.
                    string emp_fei = server.Table.Rows[i]["emp_feimss"].ToString();
                    if (emp_fei != "")
                    {
                        emp_feimss = emp_fei.Substring(6, 4) + "-" + emp_fei.Substring(3, 2) + "-" + emp_fei.Substring(0, 2);
                    }
                    else
                    {
                        emp_feimss = emp_fei;
                    }
                    emp_curp = server.Table.Rows[i]["emp_curp"].ToString();
                    emp_debit1 = server.Table.Rows[i]["emp_debit1"].ToString();
                    nombre = server.Table.Rows[i]["nombre"].ToString();
                    cat_nombre = server.Table.Rows[i]["cat_nombre"].ToString();
                    query = "insert into nom_adtiva set idtbCentros=" + idcentro + ",periodo='" + Esc(periodo) + "',ejercicio='" + Esc(ejercicio) + "',emp_codigo='" + Esc(emp_codigo) + "',idempleados=" + idempleados + ",cat_codigo='" + Esc(cat_codigo) + "',sdiario='" + Esc(sdiario) + "',sdiaint='" + Esc(sdiaint) + "',cve_conc='" + Esc(cve_conc) + "',concepto='" + Esc(concepto) + "',percepcion='" + Esc(percepcion) + "',deduccion='" + Esc(deduccion) + "',cantidad='" + Esc(cantidad) + "',procesada='" + Esc(procesada) + "',diastraba='" + Esc(diastraba) + "',emp_regfed='" + Esc(emp_regfed) + "',emp_numims='" + Esc(emp_numims) + "',emp_feimss='" + Esc(emp_feimss) + "',emp_curp='" + Esc(emp_curp) + "',emp_debit1='" + Esc(emp_debit1) + "',nombre='" + Esc(nombre) + "',cat_nombre='" + Esc(cat_nombre) + "',last_update=now()";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                }
            }
            
            //Honorarios
            if(!this.honorarios)
            {
                // Publishes the staged honorarios rows; the target rows were already deleted by
                // the nomina step above.
                query = "select * from temp_nom_hon_adtiva where periodo='" + Esc(periodo) + "' and ejercicio='" + Esc(ejercicio) + "' and idtbCentros=" + IdCentro;
                server = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_local);
                // Honorarios rows go to nom_hon_adtiva with a fresh last_update.
                if (server.Table.Rows.Count > 0)
                {
                    string escuela, rfc_esc, del, al, empleado, rfc_emp, sueldo_base, reten,
                    descuento, sueldo_net, sueldo_letr, dia_rec, dias, mes_rec, anio_rec, cuenta, puesto;
                    for (int k = 0; k < server.Table.Rows.Count; k++)
                    {
                        int idcentro = Int32.Parse(server.Table.Rows[k]["idtbCentros"].ToString());
                        periodo = server.Table.Rows[k]["periodo"].ToString();
                        ejercicio = server.Table.Rows[k]["ejercicio"].ToString();
                        escuela = server.Table.Rows[k]["escuela"].ToString();
                        rfc_esc = server.Table.Rows[k]["rfc_esc"].ToString();
                        del = server.Table.Rows[k]["del"].ToString();
                        al = server.Table.Rows[k]["al"].ToString();
                        empleado = server.Table.Rows[k]["empleado"].ToString();
                        rfc_emp = server.Table.Rows[k]["rfc_emp"].ToString();
                        sueldo_base = server.Table.Rows[k]["sueldo_base"].ToString();
                        reten = server.Table.Rows[k]["reten"].ToString();
                        descuento = server.Table.Rows[k]["descuento"].ToString();
                        sueldo_net = server.Table.Rows[k]["sueldo_net"].ToString();
                        sueldo_letr = server.Table.Rows[k]["sueldo_letr"].ToString();
                        dia_rec = server.Table.Rows[k]["dia_rec"].ToString();
                        dias = server.Table.Rows[k]["dias"].ToString();
                        mes_rec = server.Table.Rows[k]["mes_rec"].ToString();
                        anio_rec = server.Table.Rows[k]["anio_rec"].ToString();
                        cuenta = server.Table.Rows[k]["cuenta"].ToString();
                        puesto = server.Table.Rows[k]["puesto"].ToString();
                        emp_codigo = server.Table.Rows[k]["emp_codigo"].ToString();
                        emp_curp = server.Table.Rows[k]["emp_curp"].ToString();
                        procesada = server.Table.Rows[k]["procesada"].ToString();
                        query = "insert into nom_hon_adtiva set idtbCentros=" + idcentro + ",periodo='" + Esc(periodo) + "',ejercicio='" + Esc(ejercicio) + "',escuela='" + Esc(escuela) + "',rfc_esc='" + Esc(rfc_esc) + "',del='" + Esc(del) + "',al='" + Esc(al) + "',empleado='" + Esc(empleado) + "',rfc_emp='" + Esc(rfc_emp) + "',sueldo_base='" + Esc(sueldo_base) + "',reten='" + Esc(reten) + "',descuento='" + Esc(descuento) + "',sueldo_net='" + Esc(sueldo_net) + "',sueldo_letr='" + Esc(sueldo_letr) + "',dia_rec='" + Esc(dia_rec) + "',dias='" + Esc(dias) + "',mes_rec='" + Esc(mes_rec) + "',anio_rec='" + Esc(anio_rec) + "',cuenta='" + Esc(cuenta) + "',puesto='" + Esc(puesto) + "',emp_codigo='" + Esc(emp_codigo) + "',emp_curp='" + Esc(emp_curp) + "',procesada='" + Esc(procesada) + "',last_update=now()";
                        MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    }
                }
                else
                {
                    // No honorarios rows lowers hono and makes the export report false, even when
                    // nomina rows were published.
                    if (this.hono > 0)
                    {
                        this.hono--;
                    }
                    return false;
                }
            }
            // Reached when the honorarios step ran with rows.
            return true;
        }
        /// <summary>
        /// Drops both staging tables on the local connection; if exists avoids an error when they
        /// are absent.
        /// </summary>
        private void borra_tabla()
        {
            query = "drop table if exists temp_nom_adtiva";
            herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion_local);
            query = "drop table if exists temp_nom_hon_adtiva";
            herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion_local);

        }
                
        /// <summary>
        /// Removes the staging tables before closing, so the next export starts from fresh tables.
        /// </summary>
        private void bntsalir_Click(object sender, EventArgs e)
        {
            borra_tabla();
            this.Close();
            Dispose();
        }

        private void txtcen_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtcen_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cmbperiodo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus to the accept button, where a second Enter triggers
        /// btnaceptar_KeyPress.
        /// </summary>
        private void cmbejercicio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnaceptar.Focus();
            }
        }

        /// <summary>
        /// Enter runs the same export as a click, since KeyPreview routes keys through the form.
        /// </summary>
        private void btnaceptar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnaceptar.PerformClick();
            }
        }
    }
}
