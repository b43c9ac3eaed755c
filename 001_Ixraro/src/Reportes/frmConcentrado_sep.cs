/*
 * Lets a user pick a work center, a group and a bimestre, then previews a grade summary report for
 * that group. Loading the form fills the center list from the centers linked to the user held by
 * herpad. Choosing a center reloads its groups and shows the center's last update time, and
 * choosing a group resets the bimestre to the active one. The print button checks that grades
 * exist, gathers header data, subject names and each student's grades through herpad.varEntorno
 * queries, logs the print in calificaciones_conc and previews a frmConcentrado_Calif report bound
 * to the table built by rellena_calificaciones. Combo indexes double as row indexes into MyCentros
 * and MyGrupos, so each table and its combo list must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Data.Odbc;
using MySql.Data.MySqlClient;

namespace Ixraro.Reportes
{
	/// <summary>
	/// Single-instance form: GetChildInstance hands out one instance and the Closed handler clears
	/// it. herpad must be assigned before the form loads, because Load, the combo handlers and the
	/// print handler all read user, center, cycle and bimestre values from it.
	/// </summary>
	public class frmConcentrado_sep: System.Windows.Forms.Form
	{
		private DevExpress.XtraEditors.ComboBoxEdit cmbBimestre;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label lblBimestre;
		private System.Windows.Forms.Label lblfact2;
		private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.SimpleButton cmdsal;
		private System.Windows.Forms.Label label21;
		private DevExpress.XtraEditors.ComboBoxEdit cmbGrupo;
		private DevExpress.XtraEditors.SimpleButton cmdimp;
		private DevExpress.XtraEditors.GroupControl groupControl1;

		/// <summary>
		/// Parent menu form that supplies the user id, default center, active bimestre, current
		/// date, cycle and the database environment for every query; this form reads it but never
		/// assigns it.
		/// </summary>
		public frmPrincipalmenu herpad;
		/// <summary>
		/// Live instance returned by GetChildInstance; it is set back to null when the form closes,
		/// so the next call builds a new form.
		/// </summary>
		private static frmConcentrado_sep m_frmConcentrado_sep;
		/// <summary>
		/// Scratch SQL text shared by every method; each step overwrites it before running its own
		/// query.
		/// </summary>
		private string query;
		private string nBimestre;
		/// <summary>
		/// Position of the user's default center within MyCentros; it stays 0 when no row matches
		/// herpad.nidtbCentros, so the first center is selected.
		/// </summary>
		private int nIndex;
		/// <summary>
		/// Groups of the selected center; row order matches the cmbGrupo items, so
		/// cmbGrupo.SelectedIndex indexes this table directly.
		/// </summary>
		private clsGlobal.SelectRS MyGrupos;
		/// <summary>
		/// Centers available to the user; row order matches the cmbCentros items, so
		/// cmbCentros.SelectedIndex is used as a row index.
		/// </summary>
		private clsGlobal.SelectRM MyCentros;
		private clsGlobal.SelectRM MySelect;
		private clsGlobal.SelectRM MyAlumnos;
		private clsGlobal.SelectRM MyInsert;
		

		/// <summary>
		/// Returns the open form after focusing it, or creates a new one when none exists; the
		/// caller still has to set herpad and show it.
		/// </summary>
		public static frmConcentrado_sep GetChildInstance()
		{
			if (m_frmConcentrado_sep == null)
				m_frmConcentrado_sep = new frmConcentrado_sep();
			else
				m_frmConcentrado_sep.Focus();

			return m_frmConcentrado_sep;

		}


		private System.ComponentModel.IContainer components = null;

		public frmConcentrado_sep()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Fills the center combo with the user's centers, preselects the default one and shows the
        /// active bimestre.
        /// </summary>
        private void frmConcentrado_sep_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The center combo is editable only when herpad.nLoadcombos converts to true;
            // otherwise the user stays on the preselected center.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            // Lists the centers linked to the current user whose status row has Accesa = 1,
            // ordered by center id.
            query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +

                      "from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                      "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                      "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser +
                      " order by idtbCentros";

            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // A non-empty errors string means the query failed; the combo then stays empty and
            // lblBimestre keeps its designer text.
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
            else
            {
                for (int x = 0; x < MyCentros.Table.Rows.Count; x++)
                {
                    cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[x]["Centro"].ToString());

                    // Ids are compared as text, so herpad.nidtbCentros must match the column's
                    // string form exactly; if several rows matched, the last one would win.
                    if (MyCentros.Table.Rows[x]["idtbCentros"].ToString() == herpad.nidtbCentros)
                    {
                        nIndex = x;
                    }
                }

                // Setting the index raises cmbCentros_SelectedIndexChanged, which loads the groups
                // and the last-update label for that center.
                cmbCentros.SelectedIndex = nIndex;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                lblBimestre.Text = "BIMESTRE ACTIVO : " + herpad.nBimestre + " " + herpad.nDescrip;
            }



        }




		/// <summary>
		/// Reloads cmbGrupo with the groups of the selected center that pass the idtipo and vigente
		/// filters, then selects the first group and the active bimestre. Selecting group 0 raises
		/// cmbGrupo_SelectedIndexChanged, which sets the bimestre as well, so both the event and
		/// the last line set it.
		/// </summary>
		public void car_hor_gru_del_cen()
		{
			query = "select b.idgrupos,b.grupo,b.descripcion, b.idtipo from centros_grupos as a join grupos as b on a.idgrupos=b.idgrupos where idtbCentros= " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and b.idtipo = 6 and b.vigente = 1 order by b.idtipo,b.grupo";
            MyGrupos = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            // Clearing first keeps groups of a previously selected center out of the list and
            // keeps the items in step with the new MyGrupos.
            cmbGrupo.Properties.Items.Clear();
            for (int s = 0; s < MyGrupos.Table.Rows.Count; s++)
            {
                cmbGrupo.Properties.Items.Add(MyGrupos.Table.Rows[s]["descripcion"].ToString());
            }
            cmbGrupo.SelectedIndex = 0;
            // herpad.nBimestre counts from 1 while the combo index counts from 0: an active
            // bimestre of "2" selects index 1, the item "2". The combo holds only "1" to "3".
            cmbBimestre.SelectedIndex = int.Parse(herpad.nBimestre) - 1;
		}

        private void frmConcentrado_sep_Closed(object sender, System.EventArgs e)
        {
            // Releases the stored instance so GetChildInstance creates a fresh form after this one
            // closes.
            m_frmConcentrado_sep = null;
        }

        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.Close();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        /// <summary>
        /// Any group change puts the bimestre back to the active one, so a user who wants another
        /// bimestre must pick it after choosing the group.
        /// </summary>
        private void cmbGrupo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbBimestre.SelectedIndex = int.Parse(herpad.nBimestre) - 1;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Groups are reloaded before the date lookup, so cmbGrupo always reflects the newly
            // selected center.
            car_hor_gru_del_cen();
            // Reads the center's ultima_actualizacion value; Rows[0] expects the selected center
            // id to exist in tbCentros.
            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            lblfact2.Text = MySelect.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;

            // Green when the first ten characters of the last update equal herpad.nFecha, tomato
            // otherwise. The length check keeps Substring from throwing on text shorter than ten
            // characters, and such text counts as not matching.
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
        /// Builds and previews the report for the selected center, group and bimestre. Every query
        /// result is passed to Checar.Error_Query, and the handler returns at the first one it
        /// flags, before any later step runs.
        /// </summary>
        private void cmdimp_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The bimestre is taken from the combo text rather than from herpad, so a bimestre
            // other than the active one can be printed.
            nBimestre = cmbBimestre.SelectedItem.ToString();
            string nCentro = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();

            // Existence check: a single calificaciones row for this center, cycle, bimestre and
            // group is enough, and its procesada flag later chooses the capture-status caption.
            query = "select procesada from calificaciones where idtbcentros=" + nCentro + " and idciclo_escolar=" + herpad.nidCiclo_esc + " and bimestre=" + nBimestre + " and idgrupos = " + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " limit 1";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
            {
                return;
            }

            // With no grades at all for the selection, only a message is shown and no report is
            // built.
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No hay calificaciones del bimestre [" + nBimestre + "], En el Sistema...", "Boletas Bimestrales", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                string Processed = MySelect.Table.Rows[0]["procesada"].ToString();
                frmConcentrado_Calif Reporte = new frmConcentrado_Calif();

                //'consulta del grupo y carrera
                query = "select * from alumnos where status=1 and idgrupos = " + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " and idciclo_escolar = " + herpad.nidCiclo_esc + " limit 1";
                // One active student of the group in the current cycle is taken; its clave is then
                // used to look up idcarreras and grado.
                MyAlumnos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyAlumnos))
                {
                    return;
                }

                // Career and grado come from the first row for that clave, and both feed the
                // subject and grades queries below.
                query = "select a.idcarreras,b.grado from alumnos a join grupos b on a.idgrupos=b.idgrupos where a.clave='" + MyAlumnos.Table.Rows[0]["clave"].ToString() + "'";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                string carrera = MySelect.Table.Rows[0]["idcarreras"].ToString();
                string grado = MySelect.Table.Rows[0]["grado"].ToString();

                //'encabezado y pie
                ((XRControl)Reporte.lblGrupo).Text = MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["descripcion"].ToString();
                ((XRControl)Reporte.lblCiclo_escolar).Text = herpad.nCiclo_descrip;
                ((XRControl)Reporte.lblBimestre).Text = "Bimestre de Impresion : " + nBimestre;
                // Only a procesada value of exactly "N" prints the in-process caption; any other
                // value, including empty, prints the closed caption.
                if (Processed == "N")
                {
                    ((XRControl)Reporte.lblCaptura).Text = "CAPTURA DE CALIFICACIONES EN PROCESO";
                }
                else
                {
                    ((XRControl)Reporte.lblCaptura).Text = "CAPTURA DE CALIFICACIONES CERRADA";
                }
                string nombre_prof = "";
                string s_and_i = "";
                string s_and_i_status = "";
                string s_fac = "";

                // Filter fragments spliced into later queries: s_and_i limits the professor lookup
                // to assignments with idmaterias below 50, and s_and_i_status limits the grades to
                // subjects whose materias_internas status is 3. s_fac is appended inside the
                // grades join condition.
                s_and_i = " and a.idmaterias < 50 ";
                s_and_i_status = " and d.status = 3 ";

                //'consulta profesor
                query = "select concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre from asignaciones a join empleados b on a.idempleados=b.idempleados where a.idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + s_and_i + " limit 1";
                // The first assignment of the group that passes s_and_i supplies a full name built
                // from nombre, apaterno and amaterno.
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                // When there is no assignment, the name stays empty and both professor labels
                // print blank.
                if (MySelect.Table.Rows.Count > 0)
                {
                    nombre_prof = MySelect.Table.Rows[0]["nombre"].ToString();
                }

                ((XRControl)Reporte.lblProfesor).Text = nombre_prof;
                ((XRControl)Reporte.lblProfesor2).Text = nombre_prof;
                ((XRControl)Reporte.lblEspanol).Text = "AREA : CAMPOS FORMATIVOS DE LA SEP";


                //'materias

                query = "select b.idmaterias,b.materia,b.nombre, b.nombre2 from materias_int_ofic a join materias_internas b on a.idmaterias_int=b.idmaterias where a.idcarreras=" + carrera + " and a.grado=" + grado + " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idtbcentros=" + nCentro + " and b.STATUS=3 order by a.orden_ofic";
                // Subjects mapped for this career, grado, cycle and center, ordered by orden_ofic.
                // This order defines the report columns and must match the order of the grades
                // query, because rellena_calificaciones walks both in step.
                clsGlobal.SelectRM MyMaterias = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

                if (Checar.Error_Query(MyMaterias))
                {
                    return;
                }

                ((XRControl)Reporte.lblMat1).Text = "";
                ((XRControl)Reporte.lblMat2).Text = "";
                ((XRControl)Reporte.lblMat3).Text = "";
                ((XRControl)Reporte.lblMat4).Text = "";
                ((XRControl)Reporte.lblMat5).Text = "";
                ((XRControl)Reporte.lblMat6).Text = "";
                ((XRControl)Reporte.lblMat7).Text = "";
                ((XRControl)Reporte.lblMat8).Text = "";
                ((XRControl)Reporte.lblMat9).Text = "";
                ((XRControl)Reporte.lblMat10).Text = "";

                ((XRControl)Reporte.lblMat12).Text = "";
                ((XRControl)Reporte.lblMat22).Text = "";
                ((XRControl)Reporte.lblMat32).Text = "";
                ((XRControl)Reporte.lblMat42).Text = "";
                ((XRControl)Reporte.lblMat52).Text = "";
                ((XRControl)Reporte.lblMat62).Text = "";
                ((XRControl)Reporte.lblMat72).Text = "";
                ((XRControl)Reporte.lblMat82).Text = "";
                ((XRControl)Reporte.lblMat92).Text = "";
                ((XRControl)Reporte.lblMat102).Text = "";

                // All twenty header labels were blanked first, so unused slots print empty. Slot N
                // takes nombre and nombre2 from subject row N-1 only when at least N subjects
                // exist. With nMat = 3, slots 1 to 3 are filled and 4 to 10 stay blank, and
                // subjects past the tenth get no header.
                int nMat = MyMaterias.Table.Rows.Count;

                if (!(nMat < 1))
                {
                    ((XRControl)Reporte.lblMat1).Text = MyMaterias.Table.Rows[0]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat12).Text = MyMaterias.Table.Rows[0]["nombre2"].ToString();
                }
                if (!(nMat < 2))
                {
                    ((XRControl)Reporte.lblMat2).Text = MyMaterias.Table.Rows[1]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat22).Text = MyMaterias.Table.Rows[1]["nombre2"].ToString();
                }
                if (!(nMat < 3))
                {
                    ((XRControl)Reporte.lblMat3).Text = MyMaterias.Table.Rows[2]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat32).Text = MyMaterias.Table.Rows[2]["nombre2"].ToString();
                }
                if (!(nMat < 4))
                {
                    ((XRControl)Reporte.lblMat4).Text = MyMaterias.Table.Rows[3]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat42).Text = MyMaterias.Table.Rows[3]["nombre2"].ToString();
                }
                if (!(nMat < 5))
                {
                    ((XRControl)Reporte.lblMat5).Text = MyMaterias.Table.Rows[4]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat52).Text = MyMaterias.Table.Rows[4]["nombre2"].ToString();
                }
                if (!(nMat < 6))
                {
                    ((XRControl)Reporte.lblMat6).Text = MyMaterias.Table.Rows[5]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat62).Text = MyMaterias.Table.Rows[5]["nombre2"].ToString();
                }
                if (!(nMat < 7))
                {
                    ((XRControl)Reporte.lblMat7).Text = MyMaterias.Table.Rows[6]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat72).Text = MyMaterias.Table.Rows[6]["nombre2"].ToString();
                }
                if (!(nMat < 8))
                {
                    ((XRControl)Reporte.lblMat8).Text = MyMaterias.Table.Rows[7]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat82).Text = MyMaterias.Table.Rows[7]["nombre2"].ToString();
                }
                if (!(nMat < 9))
                {
                    ((XRControl)Reporte.lblMat9).Text = MyMaterias.Table.Rows[8]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat92).Text = MyMaterias.Table.Rows[8]["nombre2"].ToString();
                }
                if (!(nMat < 10))
                {
                    ((XRControl)Reporte.lblMat10).Text = MyMaterias.Table.Rows[9]["nombre"].ToString();
                    ((XRControl)Reporte.lblMat102).Text = MyMaterias.Table.Rows[9]["nombre2"].ToString();
                }

                //'consulta de la calificacion
                query = "select a.clave, concat_ws(' ',b.apaterno,b.amaterno,b.nombre)as alumno,a.idgrupos, a.bimestre, a.idmaterias,a.calificacion, c.orden_ofic " +
                " from calificaciones as a join alumnos as b on a.clave=b.clave join materias_int_ofic as c on (a.idmaterias=c.idmaterias_int and c.idciclo_escolar=" + herpad.nidCiclo_esc + " and c.idcarreras=" + carrera + " and grado=" + grado + " and c.idtbcentros=" + nCentro + s_fac + ") " +
                "join materias_internas as d on a.idmaterias=d.idmaterias where a.idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " and a.idciclo_escolar=" + herpad.nidCiclo_esc +
                " and a.bimestre=" + nBimestre + s_and_i_status + " order by alumno, c.orden_ofic";
                // Grades of the group for this cycle and bimestre, joined to the same career,
                // grado and center mapping as the subjects and sorted by student name and then
                // orden_ofic, so each student's rows arrive together and in column order.
                clsGlobal.SelectRM MyCalif = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

                if (Checar.Error_Query(MyCalif))
                {
                    return;
                }

                // Grades existed for the group, but none passed the joins and the status filter.
                if (MyCalif.Table.Rows.Count == 0)
                {
                    MessageBox.Show("No hay calificaciones Con estas Especificaciones...", "Boletas Bimestrales", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Logs this print as a type 'E' row stamped with now(). The row is written
                    // before the preview opens and goes through SelectMQ like the reads.
                    query = "insert into calificaciones_conc values(" + nCentro + "," + herpad.nidCiclo_esc + "," + nBimestre + "," + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + ", 'E', now())";
                    MyInsert = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MyInsert))
                    {
                        return;
                    }
                    // Counts the logged 'E' prints for this center, cycle, bimestre and group,
                    // including the row just inserted; on the third print the footer shows the
                    // timestamp followed by " (3)".
                    query = "select count(*) impre from calificaciones_conc where idtbcentros=" + nCentro + " and idciclo_escolar=" + herpad.nidCiclo_esc + " and bimestre=" + nBimestre + " and idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " and tipo='E'";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }
                    string nImpre = MySelect.Table.Rows[0]["impre"].ToString();


                    ((XRControl)Reporte.lblFecha_imp).Text = DateTime.Now.ToString() + " (" + nImpre + ")";

                    ((XtraReportBase)Reporte).DataSource = rellena_calificaciones(MyCalif, MyMaterias);

                    // The logo is given as a file path rather than as an image resource.
                    Reporte.xrPictureBox1.ImageUrl = "logofac.jpg";
                    ((XRControl)Reporte.lblProm).Visible = false;
                    ((XRControl)Reporte.xrLabel16).Visible = false;

                    Reporte.ShowPreview();

                }
            }
        }




        /// <summary>
        /// Pivots the sorted grade rows into one row per student, with columns mat1 to mat10
        /// matching the header slots plus ina. It needs at least one grade row, which cmdimp_Click
        /// ensures, and relies on both inputs being ordered by orden_ofic.
        /// </summary>
        private DataTable rellena_calificaciones(clsGlobal.SelectRM MyCalif, clsGlobal.SelectRM MyMaterias)
        {

            DataTable MyData = new DataTable();
            MyData.Columns.Add("clave");
            MyData.Columns.Add("alumno");
            MyData.Columns.Add("mat1");
            MyData.Columns.Add("mat2");
            MyData.Columns.Add("mat3");
            MyData.Columns.Add("mat4");
            MyData.Columns.Add("mat5");
            MyData.Columns.Add("mat6");
            MyData.Columns.Add("mat7");
            MyData.Columns.Add("mat8");
            MyData.Columns.Add("mat9");
            MyData.Columns.Add("mat10");
            MyData.Columns.Add("prom");
            MyData.Columns.Add("ina");

            DataRow MyRow;

            // The first student's row is created before the loop, so the loop opens a new row only
            // when the clave changes.
            MyRow = MyData.NewRow();

            MyRow["clave"] = MyCalif.Table.Rows[0]["clave"].ToString();
            MyRow["alumno"] = MyCalif.Table.Rows[0]["alumno"].ToString();
            MyData.Rows.Add(MyRow);


            string t_clave = MyCalif.Table.Rows[0]["clave"].ToString();
            decimal d_calif;
            d_calif = default(decimal);

            // n is the index of the current student's output row, and ct is the 1-based column to
            // try next for that student.
            int n = 0;
            int ct = 1;
            for (int x = 0; x < MyCalif.Table.Rows.Count; x++)
            {
                // A new clave starts a new output row and restarts the column search at mat1.
                if (MyCalif.Table.Rows[x]["clave"].ToString() != t_clave)
                {
                    n = n + 1;
                    ct = 1;
                    MyRow = MyData.NewRow();

                    MyRow["clave"] = MyCalif.Table.Rows[x]["clave"].ToString();
                    MyRow["alumno"] = MyCalif.Table.Rows[x]["alumno"].ToString();
                    MyData.Rows.Add(MyRow);

                    t_clave = MyCalif.Table.Rows[x]["clave"].ToString();
                }

                // Rows with idmaterias "999" take no subject column. Their value goes to ina
                // truncated toward zero, so 2.7 becomes "2", and zero or negative values are
                // written as "0".
                if (MyCalif.Table.Rows[x]["idmaterias"].ToString() == "999")
                {
                    d_calif = default(decimal);
                    d_calif = Math.Truncate(Convert.ToDecimal(MyCalif.Table.Rows[x]["calificacion"].ToString()));
                    if (d_calif > 0)
                    {
                        MyData.Rows[n]["ina"] = d_calif.ToString();
                    }
                    else
                    {
                        MyData.Rows[n]["ina"] = "0";
                    }
                }
                else
                {
                    // Advances ct to the subject whose idmaterias matches this grade. Example with
                    // subjects [10, 20, 30] and grades for 10 and 30: the first grade matches at
                    // ct 1 and fills mat1, and ct becomes 2. The next grade skips 20, matches at
                    // ct 3 and fills mat3, so mat2 stays empty.
                    while (MyCalif.Table.Rows[x]["idmaterias"].ToString() != MyMaterias.Table.Rows[ct - 1]["idmaterias"].ToString())
                    {
                        ct = ct + 1;
                    }
                    MyData.Rows[n]["mat" + ct] = MyCalif.Table.Rows[x]["calificacion"].ToString();
                    // Moving past the filled column makes the next search start after it, which
                    // works only because the grades arrive in the same order as MyMaterias.
                    ct = ct + 1;
                }
            }

            return MyData;

        }










        /// <summary>
        /// Disposes the designer component container together with the form when disposing is true.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates and lays out the controls and wires the handlers: Load and Closed on the form,
		/// SelectedIndexChanged on the center and group combos, and Click on the print and exit
		/// buttons. Text editing is disabled on all three combos, so only list items can be chosen,
		/// and cmbBimestre offers the fixed items "1" to "3".
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConcentrado_sep));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbBimestre = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBimestre = new System.Windows.Forms.Label();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbGrupo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBimestre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.cmbGrupo);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 268);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Conc. Campos Formativos";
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
            this.cmdsal.Location = new System.Drawing.Point(184, 189);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 3;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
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
            this.cmdimp.Location = new System.Drawing.Point(55, 189);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // frmConcentrado_sep
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(335, 268);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmConcentrado_sep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concentrado de Calificaciones";
            this.Closed += new System.EventHandler(this.frmConcentrado_sep_Closed);
            this.Load += new System.EventHandler(this.frmConcentrado_sep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBimestre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
