/*
 * Lets the user pick a work center, group, bimester and area (Spanish or English), then builds and
 * previews a grade concentration report in a frmConcentrado_Calif. On load, the form fills the
 * center combo with the centers linked to the current user. Setting that combo's index fires
 * cmbCentros_SelectedIndexChanged, which reloads the groups through car_hor_gru_del_cen and shows
 * the center's last-update stamp. cmdimp_Click runs a chain of queries, logs one row per print in
 * calificaciones_conc, and pivots the grades into one row per student with rellena_calificaciones.
 * GetChildInstance keeps a single open instance, and herpad must be assigned before the form loads
 * because every handler reads it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;

namespace Ixraro.Reportes
{
    public class frmConcentrado_Calif_f : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parent form that supplies the user id, active center, bimester, school cycle, date and
        /// database connection; Load dereferences it, so it must be set before the form is shown.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Scratch SQL text shared by every handler; each step overwrites it before running its
        /// statement.
        /// </summary>
        private string query;
        /// <summary>
        /// Bimester text read from cmbBimestre when printing and spliced directly into the grade,
        /// insert and count queries.
        /// </summary>
        private string nBimestre;
        /// <summary>
        /// Position of the user's current center inside MyCentros; it keeps its previous value (0
        /// on a new form) when no center id matches.
        /// </summary>
        private int nIndex;
        /// <summary>
        /// Groups of the selected center; its row order equals the cmbGrupo item order, so
        /// cmbGrupo.SelectedIndex indexes both.
        /// </summary>
        clsGlobal.SelectRS MyGrupos;
        /// <summary>
        /// Centers available to the user; row i backs cmbCentros item i, and every handler looks up
        /// idtbCentros through cmbCentros.SelectedIndex.
        /// </summary>
        clsGlobal.SelectRM MyCentros;
        /// <summary>
        /// Reused result holder for one-off lookups: last update, the procesada flag, carrera and
        /// grado, the teacher and the print count.
        /// </summary>
        clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Holds one active student of the group, used only to learn the group's carrera and grado.
        /// </summary>
        clsGlobal.SelectRM MyAlumnos;
        /// <summary>
        /// Result of the print-log insert, kept only so its error state can be checked.
        /// </summary>
        clsGlobal.SelectRM MyInsert;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEspanol;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGrupo;
        /// <summary>
        /// Single live instance handed out by GetChildInstance and cleared when the form closes.
        /// </summary>
        private static frmConcentrado_Calif_f m_frmConcentrado_Calif_f = null;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private Label lblfact2;
        public Label lblBimestre;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBimestre;
        private Label label1;

        /// <summary>
        /// Returns the existing form and focuses it, or creates one when none is open; because
        /// Closed resets the field to null, the next call after closing builds a fresh form.
        /// </summary>
        public static frmConcentrado_Calif_f GetChildInstance()
        {
            if (m_frmConcentrado_Calif_f == null)
                m_frmConcentrado_Calif_f = new frmConcentrado_Calif_f();
            else
                m_frmConcentrado_Calif_f.Focus();

            return m_frmConcentrado_Calif_f;
        }

        private System.ComponentModel.IContainer components = null;

        public frmConcentrado_Calif_f()
        {
            InitializeComponent();
        }

        private void frmConcentrado_Calif_f_Load(object sender, System.EventArgs e)
        {

            // The wait cursor is reset only on the success path below; on a connection error it is
            // left as set.
            Cursor.Current = Cursors.WaitCursor;

            // The center combo is editable only when herpad.nLoadcombos converts to true;
            // otherwise the user stays on the preselected center.
            cmbCentros.Enabled = System.Convert.ToBoolean(herpad.nLoadcombos);
            // Lists only the centers joined to the current user through usuarios_centros whose
            // status row has Accesa = 1, ordered by center id so the combo order is stable.
            query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa," +
                    "d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b " +
                    "on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                    "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";

            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // A non-empty errors string marks a failed query; the combos are then left empty and
            // nothing else loads.
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
            else
            {
                // Adds every center name and remembers the row whose id equals
                // herpad.nidtbCentros; if several rows match, the last one wins.
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() ==
                    herpad.nidtbCentros)
                    {
                        nIndex = i;
                    }
                }
                // Setting the index fires cmbCentros_SelectedIndexChanged, so groups and the
                // last-update label load here as a side effect; e.g. centers with ids 1, 2 and 5
                // and nidtbCentros "5" give nIndex 2.
                cmbCentros.SelectedIndex = nIndex;

                Cursor.Current = Cursors.Default;
                lblBimestre.Text = "BIMESTRE ACTIVO : " + herpad.nBimestre.ToString() + " " + herpad.nDescrip;
            }
        }

        /// <summary>
        /// Reloads cmbGrupo with the selected center's current groups (vigente = 1), ordered by
        /// idtipo then grupo; the center whose id is "2" keeps only idtipo above 5, while every
        /// other center keeps idtipo above 4.
        /// </summary>
        public void car_hor_gru_del_cen()
        {
            if (MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() == "2")
            {
                query = "select b.idgrupos,b.grupo,b.descripcion, b.idtipo from centros_grupos as a join grupos as b on a.idgrupos=b.idgrupos where idtbCentros= " +
                MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and b.idtipo > 5 and b.vigente = 1 order by b.idtipo,b.grupo";
            }
            else
            {
                query = "select b.idgrupos,b.grupo,b.descripcion, b.idtipo from centros_grupos as a join grupos as b on a.idgrupos=b.idgrupos where idtbCentros= " +
                MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and b.idtipo > 4 and b.vigente = 1 order by b.idtipo,b.grupo";
            }//fin ELSE
            // Uses SelectRQ and the SelectRS holder, unlike the SelectMQ calls elsewhere in this
            // form.
            MyGrupos = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            // Cleared first so that switching centers replaces the list instead of appending to
            // it.
            cmbGrupo.Properties.Items.Clear();
            for (int i = 0; i < MyGrupos.Table.Rows.Count; i++)
            {
                cmbGrupo.Properties.Items.Add(MyGrupos.Table.Rows[i]["descripcion"].ToString());
            }//Fin Cargar_grupos
            // Selecting the first group also fires cmbGrupo_SelectedIndexChanged.
            cmbGrupo.SelectedIndex = 0;
            // herpad.nBimestre is 1-based and the combo index is 0-based; "2" gives index 1, which
            // is item "2" of the three designer items "1" to "3".
            cmbBimestre.SelectedIndex = int.Parse(herpad.nBimestre) - 1;
        }

        private void frmConcentrado_Calif_f_Closed(object sender, System.EventArgs e)
        {
            // Releases the singleton so GetChildInstance creates a new form next time.
            m_frmConcentrado_Calif_f = null;
        }

        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Close();
            Cursor.Current = Cursors.Default;
        }

        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of group resets the bimester to the active one, discarding a bimester the
            // user picked earlier.
            cmbBimestre.SelectedIndex = int.Parse(herpad.nBimestre) - 1;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Groups are reloaded before the last-update lookup, so the group list always follows
            // the chosen center.
            car_hor_gru_del_cen();
            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + 
            MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // Reads the first row directly; the lookup is by primary id, so one row is expected.
            lblfact2.Text = MySelect.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;

            // Green when the first ten characters of the stamp equal herpad.nFecha, meaning the
            // date part matches; any shorter text or any other date shows in tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
            {
                lblfact2.ForeColor = Color.Green;
            }
            else
            {
                lblfact2.ForeColor = Color.Tomato;
            }
        }

        /// <summary>
        /// Builds the report for the chosen center, group, bimester and area. Each query result is
        /// checked with Checar.Error_Query, and the handler returns as soon as that check yields
        /// true.
        /// </summary>
        private void cmdimp_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            nBimestre = cmbBimestre.SelectedItem.ToString();
            string idCentro = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();

            // Checks that at least one grade row exists for center, cycle, bimester and group; the
            // procesada flag of that single row decides the capture status header.
            query = "select procesada from calificaciones where idtbcentros=" + idCentro + " and idciclo_escolar=" + herpad.nidCiclo_esc +
            " and bimestre=" + nBimestre + " and idgrupos = " + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " limit 1";

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;
            if (MySelect.Table.Rows.Count == 0)
            {
                // No grades at all for this bimester: the user is told and nothing is printed or
                // logged.
                MessageBox.Show("No hay calificaciones del bimestre [" + nBimestre + "], En el Sistema...",
                "Boletas Bimestrales", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string procesada;
            procesada = MySelect.Table.Rows[0]["procesada"].ToString();
            // The report object is created here; any early return below simply abandons it without
            // showing it.
            frmConcentrado_Calif reporte = new frmConcentrado_Calif();

            // Any one active student (status=1) of the group in the current cycle is enough,
            // because carrera and grado are taken from that student.
            query = "select * from alumnos where status=1 and idgrupos = " + 
            MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " and idciclo_escolar = " + herpad.nidCiclo_esc + " limit 1";


            MyAlumnos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumnos)) return;
            // Single quotes in the clave are doubled so that the value stays inside the SQL string
            // literal.
            query = "select a.idcarreras,b.grado from alumnos a join grupos b on a.idgrupos=b.idgrupos where a.clave='" +
                             MyAlumnos.Table.Rows[0]["clave"].ToString().Replace("'", "''") + "'";

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;
            string idcarrera;
            string grado;
            // Carrera and grado select which subject plan rows in materias_int_ofic apply to this
            // group.
            idcarrera = MySelect.Table.Rows[0]["idcarreras"].ToString();
            grado = MySelect.Table.Rows[0]["grado"].ToString();
            
            
            reporte.lblGrupo.Text = MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["descripcion"].ToString();
            reporte.lblCiclo_escolar.Text = herpad.nCiclo_descrip;
            reporte.lblBimestre.Text = "Bimestre de Impresion : " + nBimestre;
            // Only "N" shows capture in progress; every other value, including an empty one, shows
            // it as closed.
            if (procesada == "N")
            {
                reporte.lblCaptura.Text = "CAPTURA DE CALIFICACIONES EN PROCESO";
            }
            else
            {
                reporte.lblCaptura.Text = "CAPTURA DE CALIFICACIONES CERRADA";
            }

            // strcond filters the teacher's subjects, strcond2 the subject plan, strcond6 the
            // grade rows and strcond7 the plan join; nCol is 1 for Spanish and 2 for English.
            string profesor = "";
            string strcond = "";
            string strcond2 = "";
            string strcond6 = "";
            string strcond7 = "";
            int nCol = 1;

            //Inicia rcondesp
            if (cmbEspanol.SelectedIndex == 0) //ESPAÑOL
            {
                // Group types 5 and 6 receive identical conditions; for a type other than 5, 6 or
                // 67 every condition stays empty, and the queries are then not filtered by area.
                if (MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idtipo"].ToString() == "5") //es primaria
                {
                    strcond = " and a.idmaterias < 50 ";
                    strcond2 = " and b.idtipo = 45 ";  //45 es materias internas primaria
                    strcond6 = " and d.idtipo = 45 ";
                }
                if (MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idtipo"].ToString() == "6") //es primaria
                {
                    strcond = " and a.idmaterias < 50 ";
                    strcond2 = " and b.idtipo = 45 ";
                    strcond6 = " and d.idtipo = 45 ";
                }
                // Type 67 restricts to subjects above 99 and to plan rows tagged 'SEP', both in
                // the plan query and in the grade join.
                if (MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idtipo"].ToString() == "67") //es secundaria y tecnica
                {
                    strcond = " and a.idmaterias > 99 ";
                    strcond2 = " and b.idmaterias > 99 and a.tipo='SEP' ";
                    strcond6 = " and a.idmaterias > 99 ";
                    strcond7 = " and c.tipo = 'SEP'";
                }

                // Takes the first assigned teacher whose subject matches strcond; when no row
                // comes back, both teacher labels are set to an empty string.
                query = "select concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre from " +
                               "asignaciones a join empleados b on a.idempleados=b.idempleados where a.idgrupos=" +
                               MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + strcond + " limit 1";

                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;
                if (MySelect.Table.Rows.Count > 0)
                {
                    profesor = MySelect.Table.Rows[0]["nombre"].ToString();
                }
                reporte.lblProfesor.Text = profesor;
                reporte.lblProfesor2.Text = profesor;

                reporte.lblEspanol.Text = "AREA : ESPAÑOL";

                // The plan order (orden_ofic) fixes which subject becomes mat1, mat2 and so on;
                // rellena_calificaciones relies on this same order.
                query = "select b.idmaterias,b.materia,b.nombre, b.nombre2 from materias_int_ofic a join materias_internas " +
                        "b on a.idmaterias_int=b.idmaterias where a.idcarreras=" + idcarrera + " and a.grado=" + grado + " and " +
                        "a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idtbcentros=" + idCentro + strcond2 +
                        " and b.STATUS=1 order by a.orden_ofic";

                clsGlobal.SelectRM MyMaterias = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyMaterias)) return;

                // Both header rows (nombre and nombre2) are blanked so that columns without a
                // subject print empty.
                reporte.lblMat1.Text = "";
                reporte.lblMat2.Text = "";
                reporte.lblMat3.Text = "";
                reporte.lblMat4.Text = "";
                reporte.lblMat5.Text = "";
                reporte.lblMat6.Text = "";
                reporte.lblMat7.Text = "";
                reporte.lblMat8.Text = "";
                reporte.lblMat9.Text = "";
                reporte.lblMat10.Text = "";
                reporte.lblMat12.Text = "";
                reporte.lblMat22.Text = "";
                reporte.lblMat32.Text = "";
                reporte.lblMat42.Text = "";
                reporte.lblMat52.Text = "";
                reporte.lblMat62.Text = "";
                reporte.lblMat72.Text = "";
                reporte.lblMat82.Text = "";
                reporte.lblMat92.Text = "";
                reporte.lblMat102.Text = "";

                // At most ten subjects get headers; an eleventh plan row has no label, and
                // rellena_calificaciones also drops its grades.
                if (MyMaterias.Table.Rows.Count >= 1)
                {
                    reporte.lblMat1.Text = MyMaterias.Table.Rows[0]["nombre"].ToString();
                    reporte.lblMat12.Text = MyMaterias.Table.Rows[0]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 2)
                {
                    reporte.lblMat2.Text = MyMaterias.Table.Rows[1]["nombre"].ToString();
                    reporte.lblMat22.Text = MyMaterias.Table.Rows[1]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 3)
                {
                    reporte.lblMat3.Text = MyMaterias.Table.Rows[2]["nombre"].ToString();
                    reporte.lblMat32.Text = MyMaterias.Table.Rows[2]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 4)
                {
                    reporte.lblMat4.Text = MyMaterias.Table.Rows[3]["nombre"].ToString();
                    reporte.lblMat42.Text = MyMaterias.Table.Rows[3]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 5)
                {
                    reporte.lblMat5.Text = MyMaterias.Table.Rows[4]["nombre"].ToString();
                    reporte.lblMat52.Text = MyMaterias.Table.Rows[4]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 6)
                {
                    reporte.lblMat6.Text = MyMaterias.Table.Rows[5]["nombre"].ToString();
                    reporte.lblMat62.Text = MyMaterias.Table.Rows[5]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 7)
                {
                    reporte.lblMat7.Text = MyMaterias.Table.Rows[6]["nombre"].ToString();
                    reporte.lblMat72.Text = MyMaterias.Table.Rows[6]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 8)
                {
                    reporte.lblMat8.Text = MyMaterias.Table.Rows[7]["nombre"].ToString();
                    reporte.lblMat82.Text = MyMaterias.Table.Rows[7]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 9)
                {
                    reporte.lblMat9.Text = MyMaterias.Table.Rows[8]["nombre"].ToString();
                    reporte.lblMat92.Text = MyMaterias.Table.Rows[8]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 10)
                {
                    reporte.lblMat10.Text = MyMaterias.Table.Rows[9]["nombre"].ToString();
                    reporte.lblMat102.Text = MyMaterias.Table.Rows[9]["nombre2"].ToString();
                }

                // Each grade is joined to its plan row to get orden_ofic and sorted by student
                // name, then orden_ofic; rellena_calificaciones depends on this order to group
                // rows by student and to scan subjects forward.
                query = "select a.clave, concat_ws(' ',b.apaterno,b.amaterno,b.nombre)as alumno,a.idgrupos, a.bimestre, a.idmaterias," +
                        "a.calificacion, c.orden_ofic  from calificaciones as a join alumnos as b on a.clave=b.clave join materias_int_ofic as " +
                        "c on (a.idmaterias=c.idmaterias_int and c.idciclo_escolar=" + herpad.nidCiclo_esc + 
                        " and c.idcarreras=" + idcarrera + " and grado=" + grado + " and c.idtbcentros=" + idCentro + strcond7 +
                        ") join materias_internas as d on a.idmaterias=d.idmaterias where a.idgrupos=" + 
                        MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + 
                        " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.bimestre=" + nBimestre + strcond6 +
                        " order by alumno, c.orden_ofic";
                clsGlobal.SelectRM MyCalif = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyCalif)) return;
                // Returning here happens before the insert below, so a report with no matching
                // grades is not counted as a print.
                if (MyCalif.Table.Rows.Count == 0)
                {
                    MessageBox.Show("No hay calificaciones Con estas Especificaciones...",
                         "Boletas Bimestrales", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Logs this print with type 'E'; the insert is sent through SelectMQ like the
                // reads.
                query = "insert into calificaciones_conc values(" + idCentro + "," + herpad.nidCiclo_esc + "," +
                nBimestre + "," + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + ", 'E', now())";
                MyInsert = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyInsert)) return;

                // The count includes the row just inserted, so the first Spanish print of a group
                // and bimester shows "(1)".
                query = "select count(*) impre from calificaciones_conc where idtbcentros=" + idCentro + " and " +
                        "idciclo_escolar=" + herpad.nidCiclo_esc + " and bimestre=" + nBimestre +
                        " and idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " and tipo='E'";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;

                string nImpresiones = MySelect.Table.Rows[0]["impre"].ToString();

    	        reporte.lblFecha_imp.Text = DateTime.Now.ToString() + " (" + nImpresiones + ")";
                
                // The pivoted table supplies the mat1..mat10 and ina fields that the report binds
                // to.
                reporte.DataSource = rellena_calificaciones(MyCalif, MyMaterias);
                reporte.xrPictureBox1.ImageUrl = "logofac.jpg";
                // nCol is never changed in this branch, so the prom and xrLabel16 columns are
                // always hidden here.
                if (nCol == 1)
                {
                    reporte.lblProm.Visible = false;
                    reporte.xrLabel16.Visible = false;
                }
                reporte.ShowPreview();
            }//fin if es español
            else //ingles
            {
                // English mirrors the Spanish branch, with its own subject filters and print type.
                nCol = 2;
                if (MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idtipo"].ToString() == "5") //es primaria
                {
                    // For primary groups, English subjects are those with ids greater than 50 and
                    // less than 900, together with subject type 46.
                    strcond = " and a.idmaterias > 50 and a.idmaterias < 900 ";
                    strcond2 = " and b.idtipo = 46";
                    strcond6 = " and d.idtipo = 46";
                }
                if (MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idtipo"].ToString() == "6") //es primaria
                {
                    strcond = " and a.idmaterias > 50 and a.idmaterias < 900 ";
                    strcond2 = " and b.idtipo = 46";
                    strcond6 = " and d.idtipo = 46";
                }
                if (MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idtipo"].ToString() == "67") //es secundaria y tecnica
                {
                    strcond = " and a.idmaterias > 99 ";
                    // Type 67 uses plan rows tagged 'LMS' instead of 'SEP'.
                    strcond2 = " and b.idmaterias > 99 and a.tipo='LMS' ";
                    strcond6 = " and a.idmaterias > 99 ";
                    strcond7 = " and c.tipo = 'LMS'";
                }

                query = "select concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre from " +
                               "asignaciones a join empleados b on a.idempleados=b.idempleados where a.idgrupos=" +
                               MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + strcond + " limit 1";

                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;
                if (MySelect.Table.Rows.Count > 0)
                {
                    profesor = MySelect.Table.Rows[0]["nombre"].ToString();
                }
                reporte.lblProfesor.Text = profesor;
                reporte.lblProfesor2.Text = profesor;

                reporte.lblEspanol.Text = "AREA : INGLES";

                query = "select b.idmaterias,b.materia,b.nombre, b.nombre2 from materias_int_ofic a join materias_internas " +
                        "b on a.idmaterias_int=b.idmaterias where a.idcarreras=" + idcarrera + " and a.grado=" + grado + " and " +
                        "a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idtbcentros=" + idCentro + strcond2 +
                        " and b.STATUS=1 order by a.orden_ofic";

                clsGlobal.SelectRM MyMaterias = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyMaterias)) return;

                reporte.lblMat1.Text = "";
                reporte.lblMat2.Text = "";
                reporte.lblMat3.Text = "";
                reporte.lblMat4.Text = "";
                reporte.lblMat5.Text = "";
                reporte.lblMat6.Text = "";
                reporte.lblMat7.Text = "";
                reporte.lblMat8.Text = "";
                reporte.lblMat9.Text = "";
                reporte.lblMat10.Text = "";
                reporte.lblMat12.Text = "";
                reporte.lblMat22.Text = "";
                reporte.lblMat32.Text = "";
                reporte.lblMat42.Text = "";
                reporte.lblMat52.Text = "";
                reporte.lblMat62.Text = "";
                reporte.lblMat72.Text = "";
                reporte.lblMat82.Text = "";
                reporte.lblMat92.Text = "";
                reporte.lblMat102.Text = "";

                if (MyMaterias.Table.Rows.Count >= 1)
                {
                    reporte.lblMat1.Text = MyMaterias.Table.Rows[0]["nombre"].ToString();
                    reporte.lblMat12.Text = MyMaterias.Table.Rows[0]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 2)
                {
                    reporte.lblMat2.Text = MyMaterias.Table.Rows[1]["nombre"].ToString();
                    reporte.lblMat22.Text = MyMaterias.Table.Rows[1]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 3)
                {
                    reporte.lblMat3.Text = MyMaterias.Table.Rows[2]["nombre"].ToString();
                    reporte.lblMat32.Text = MyMaterias.Table.Rows[2]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 4)
                {
                    reporte.lblMat4.Text = MyMaterias.Table.Rows[3]["nombre"].ToString();
                    reporte.lblMat42.Text = MyMaterias.Table.Rows[3]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 5)
                {
                    reporte.lblMat5.Text = MyMaterias.Table.Rows[4]["nombre"].ToString();
                    reporte.lblMat52.Text = MyMaterias.Table.Rows[4]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 6)
                {
                    reporte.lblMat6.Text = MyMaterias.Table.Rows[5]["nombre"].ToString();
                    reporte.lblMat62.Text = MyMaterias.Table.Rows[5]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 7)
                {
                    reporte.lblMat7.Text = MyMaterias.Table.Rows[6]["nombre"].ToString();
                    reporte.lblMat72.Text = MyMaterias.Table.Rows[6]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 8)
                {
                    reporte.lblMat8.Text = MyMaterias.Table.Rows[7]["nombre"].ToString();
                    reporte.lblMat82.Text = MyMaterias.Table.Rows[7]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 9)
                {
                    reporte.lblMat9.Text = MyMaterias.Table.Rows[8]["nombre"].ToString();
                    reporte.lblMat92.Text = MyMaterias.Table.Rows[8]["nombre2"].ToString();
                }
                if (MyMaterias.Table.Rows.Count >= 10)
                {
                    reporte.lblMat10.Text = MyMaterias.Table.Rows[9]["nombre"].ToString();
                    reporte.lblMat102.Text = MyMaterias.Table.Rows[9]["nombre2"].ToString();
                }

                query = "select a.clave, concat_ws(' ',b.apaterno,b.amaterno,b.nombre)as alumno,a.idgrupos, a.bimestre, a.idmaterias," +
                        "a.calificacion, c.orden_ofic  from calificaciones as a join alumnos as b on a.clave=b.clave join materias_int_ofic as " +
                        "c on (a.idmaterias=c.idmaterias_int and c.idciclo_escolar=" + herpad.nidCiclo_esc + " and c.idcarreras=" + idcarrera + " and grado=" + grado + " and c.idtbcentros=" + idCentro + strcond7 +
                        ") join materias_internas as d on a.idmaterias=d.idmaterias where a.idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + 
                        " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.bimestre=" + nBimestre + strcond6 +
                        " order by alumno, c.orden_ofic";
                clsGlobal.SelectRM MyCalif = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyCalif)) return;
                if (MyCalif.Table.Rows.Count == 0)
                {
                    MessageBox.Show("No hay calificaciones Con estas Especificaciones...",
                        "Concentrado de Materias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Type 'I' keeps English prints counted separately from Spanish ones for the same
                // group and bimester.
                query = "insert into calificaciones_conc values(" + idCentro + "," + herpad.nidCiclo_esc + "," +
                nBimestre + "," + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + ", 'I', now())";
                MyInsert = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyInsert)) return;

                query = "select count(*) impre from calificaciones_conc where idtbcentros=" + idCentro + " and " +
                        "idciclo_escolar=" + herpad.nidCiclo_esc + " and bimestre=" + nBimestre +
                        " and idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " and tipo='I'";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;

                string nImpresiones = MySelect.Table.Rows[0]["impre"].ToString();

    	        reporte.lblFecha_imp.Text = DateTime.Now.ToString() + " (" + nImpresiones + ")";

                // The average columns are hidden here without a check on nCol.
                reporte.lblProm.Visible = false;
                reporte.xrLabel16.Visible = false;
                reporte.DataSource = rellena_calificaciones(MyCalif, MyMaterias);
                reporte.xrPictureBox1.ImageUrl = "logofac.jpg";
                reporte.ShowPreview();
            }//fin del else
        }//fin btnimprimir

        /// <summary>
        /// Pivots the grade rows into one row per student, with columns mat1..mat10 in plan order
        /// plus ina; prom is declared but never filled here. Both callers return early on zero
        /// grades, so the read of row 0 below always has data.
        /// </summary>
        private DataTable rellena_calificaciones(clsGlobal.SelectRM MyCalif, clsGlobal.SelectRM MyMaterias)
        {  
            System.Data.DataRow row;

            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1.Columns.Add("clave");
            dt1.Columns.Add("alumno");
            dt1.Columns.Add("mat1");
            dt1.Columns.Add("mat2");
            dt1.Columns.Add("mat3");
            dt1.Columns.Add("mat4");
            dt1.Columns.Add("mat5");
            dt1.Columns.Add("mat6");
            dt1.Columns.Add("mat7");
            dt1.Columns.Add("mat8");
            dt1.Columns.Add("mat9");
            dt1.Columns.Add("mat10");
            dt1.Columns.Add("prom");
            dt1.Columns.Add("ina");

            // The first student's row is created before the loop, so the loop only adds rows when
            // the clave changes.
            row = dt1.NewRow();
            row["clave"] = MyCalif.Table.Rows[0]["clave"].ToString();
            row["alumno"] = MyCalif.Table.Rows[0]["alumno"].ToString();
            dt1.Rows.Add(row);
            string sClave = MyCalif.Table.Rows[0]["clave"].ToString();
            decimal decinput;
            decinput = 0;

            // ic indexes the current output row; nMat is a 1-based cursor into MyMaterias that
            // only moves forward within one student.
            int ic = 0;
            int nMat = 1;
            for (int iMy = 0; iMy < MyCalif.Table.Rows.Count; iMy++)
            {
                // A different clave starts a new row and rewinds the subject cursor to the first
                // plan row.
                if (MyCalif.Table.Rows[iMy]["clave"].ToString() != sClave) //cambio de persona
                {
                    ic++;
                    nMat = 1;
                    row = dt1.NewRow();
                    row["clave"] = MyCalif.Table.Rows[iMy]["clave"].ToString();
                    row["alumno"] = MyCalif.Table.Rows[iMy]["alumno"].ToString();
                    dt1.Rows.Add(row);
                    sClave = MyCalif.Table.Rows[iMy]["clave"].ToString();
                }
                // Subject id "999" goes to the ina column, not to a subject column; 3.7 truncates
                // to "3", and 0 or a negative value is stored as "0".
                if (MyCalif.Table.Rows[iMy]["idmaterias"].ToString() == "999") //Asistencia Ina
                {
                    decinput = 0;
                    // The text is parsed with Convert.ToDecimal, so it follows the current
                    // culture's number format.
                    decinput = System.Math.Truncate(Convert.ToDecimal(MyCalif.Table.Rows[iMy]["calificacion"].ToString()));
                    if (decinput > 0)
                    {
                        dt1.Rows[ic]["ina"] = decinput.ToString();
                    }
                    else
                    {
                        dt1.Rows[ic]["ina"] = "0";
                    }
                }
                else //buscar en las materias
                {
                    // Scans forward from the cursor for the plan row with the same idmaterias.
                    // With plan ids [10, 20, 30] and grades 10 then 30, id 10 matches at 1 (mat1)
                    // and id 30 skips 20 and matches at 3 (mat3).
                    int nIni = nMat;
                    do
                    {
                        if (nMat > MyMaterias.Table.Rows.Count)
                        {
                            break;
                        }
                        if (MyCalif.Table.Rows[iMy]["idmaterias"].ToString() != MyMaterias.Table.Rows[nMat - 1]["idmaterias"].ToString())
                        {
                            nMat++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    while (true);

                    // No plan row matched: the cursor is restored so that later grades of the same
                    // student can still match, and this grade is skipped.
                    if (nMat > MyMaterias.Table.Rows.Count)
                    {
                        nMat = nIni;
                        continue;
                    }
                    // Only mat1 to mat10 exist; a match at plan position 11 or later is dropped.
                    if (dt1.Columns.Contains("mat" + nMat.ToString()))
                    {
                        dt1.Rows[ic]["mat" + nMat.ToString()] = MyCalif.Table.Rows[iMy]["calificacion"].ToString();
                    }
                    // Moves past the matched subject, so the next grade is searched only among
                    // later plan positions.
                    nMat++;
                }
            }//fin primer for
            return dt1;
        }//fin rellena_dt

        /// <summary>
        /// Disposes the designer components container, then the base form.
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
        /// Designer layout. It wires Load, Closed, both combo change events and both buttons; it
        /// sets cmbBimestre to the items "1" to "3" and cmbEspanol to "ESPAÑOL" then "INGLES", the
        /// order that cmdimp_Click checks by index.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConcentrado_Calif_f));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbBimestre = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBimestre = new System.Windows.Forms.Label();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmbEspanol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbGrupo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBimestre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEspanol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.cmbBimestre);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.lblBimestre);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmbEspanol);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.cmbGrupo);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 268);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Conc. de Calificaciones";
            // 
            // cmbBimestre
            // 
            this.cmbBimestre.EditValue = "1";
            this.cmbBimestre.EnterMoveNextControl = true;
            this.cmbBimestre.Location = new System.Drawing.Point(129, 113);
            this.cmbBimestre.Name = "cmbBimestre";
            this.cmbBimestre.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbBimestre.Properties.Appearance.Options.UseForeColor = true;
            this.cmbBimestre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBimestre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbBimestre.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cmbBimestre.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbBimestre.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbBimestre.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBimestre.Size = new System.Drawing.Size(37, 20);
            this.cmbBimestre.TabIndex = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 99;
            this.label1.Text = "Bimestre :";
            // 
            // lblBimestre
            // 
            this.lblBimestre.AutoSize = true;
            this.lblBimestre.BackColor = System.Drawing.Color.Transparent;
            this.lblBimestre.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBimestre.ForeColor = System.Drawing.Color.Blue;
            this.lblBimestre.Location = new System.Drawing.Point(11, 21);
            this.lblBimestre.Name = "lblBimestre";
            this.lblBimestre.Size = new System.Drawing.Size(143, 16);
            this.lblBimestre.TabIndex = 98;
            this.lblBimestre.Text = "BIMESTRE ACTIVO : 0";
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(204, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 97;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(129, 54);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(185, 20);
            this.cmbCentros.TabIndex = 57;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(10, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Centro de Trabajo :";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = global::Ixraro.Properties.Resources.Salir;
            this.cmdsal.Location = new System.Drawing.Point(181, 210);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 3;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmbEspanol
            // 
            this.cmbEspanol.EditValue = "ESPAÑOL";
            this.cmbEspanol.EnterMoveNextControl = true;
            this.cmbEspanol.Location = new System.Drawing.Point(154, 145);
            this.cmbEspanol.Name = "cmbEspanol";
            this.cmbEspanol.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbEspanol.Properties.Appearance.Options.UseForeColor = true;
            this.cmbEspanol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEspanol.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbEspanol.Properties.Items.AddRange(new object[] {
            "ESPAÑOL",
            "INGLES"});
            this.cmbEspanol.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbEspanol.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbEspanol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbEspanol.Size = new System.Drawing.Size(99, 20);
            this.cmbEspanol.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(11, 86);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 13);
            this.label21.TabIndex = 55;
            this.label21.Text = "Grupo :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 54;
            this.label2.Text = "Tipo (Español o Ingles)";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.EditValue = "";
            this.cmbGrupo.EnterMoveNextControl = true;
            this.cmbGrupo.Location = new System.Drawing.Point(129, 83);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbGrupo.Properties.Appearance.Options.UseForeColor = true;
            this.cmbGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbGrupo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbGrupo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbGrupo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGrupo.Size = new System.Drawing.Size(185, 20);
            this.cmbGrupo.TabIndex = 0;
            this.cmbGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbGrupo_SelectedIndexChanged);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(60, 210);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // frmConcentrado_Calif_f
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(335, 268);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmConcentrado_Calif_f";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concentrado de Calificaciones";
            this.Closed += new System.EventHandler(this.frmConcentrado_Calif_f_Closed);
            this.Load += new System.EventHandler(this.frmConcentrado_Calif_f_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBimestre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEspanol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
