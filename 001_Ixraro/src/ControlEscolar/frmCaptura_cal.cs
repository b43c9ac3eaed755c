/*
 * Lets staff look up a student by key, view and edit five bimester grades per subject for a chosen
 * school cycle, save them with an observation, and preview the report card, its reverse, a
 * certificate or a day report. Lookups start from leaving the key box or changing the cycle combo
 * and run through busca_alumno, which resolves the student's group, career and grade, fills the
 * shared DataTable tabla through one of two loaders, and reads the saved observation and folio.
 * Saving, recalculating averages after an edit, and every print routine then read tabla and the
 * fields busca_alumno set, so a student must be loaded before those buttons work on meaningful
 * data. Every query is built as text and run through objFrmmain.varEntorno.SelectMQ. The combo's
 * selected index also serves as the row index into the cycle table loaded at start-up. Group "22"
 * has its own loading and printing path, with separate completeness and absence rules.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixraro;
using DevExpress.XtraEditors;
using System.Management;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports.UI;
using Ixraro.Reportes;
using MySql.Data.MySqlClient;

namespace Ixraro.ControlEscolar
{
    public partial class frmCaptura_cal : DevExpress.XtraEditors.XtraForm
    {
        #region "Variables globales"
        /// <summary>
        /// Scratch result reused by most queries. Each call overwrites it, so a value read from it
        /// must be used before the next query runs.
        /// </summary>
        private clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Holds the subject rows of the last grade load. The primary loader stores full grade rows
        /// here; the group 22 loader stores only the subject list.
        /// </summary>
        private clsGlobal.SelectRM MyselectMateriasLumnos;
        /// <summary>
        /// Result of the lookup by key. busca_alumno reads the name, schedule, status and fallback
        /// group data from its first row.
        /// </summary>
        private clsGlobal.SelectRM MyAlumno;
        /// <summary>
        /// Cycle list loaded once at start-up. Its row order matches the combo items, so
        /// cmbCiclo_Escolar.SelectedIndex indexes straight into this table throughout the form.
        /// </summary>
        private clsGlobal.SelectRM MyCiclo_esc;
        /// <summary>
        /// Result of the advanced search, bound directly to grdAlumnos.
        /// </summary>
        private clsGlobal.SelectRM MyBusca;
        /// <summary>
        /// Grade and absence rows for group 22. llena_calificaciones_secundaria fills it, and the
        /// secondary boleta reads it again to total absences per bimester.
        /// </summary>
        private clsGlobal.SelectRM MySelectMaterias;
        /// <summary>
        /// School header data for the primary reports and the day report.
        /// </summary>
        private clsGlobal.SelectRM MySelectEscuela;

        /// <summary>
        /// Owner form. It must be set before Load runs, because every query uses its connection,
        /// center id and current cycle id.
        /// </summary>
        public frmPrincipalmenu objFrmmain;

        public string nidtbcentros;
        /// <summary>
        /// Of these fields, idgrupos is set by busca_alumno and decides which loader, which printer
        /// and which certificate rule apply.
        /// </summary>
        public string nModificar, nClave, nGrupo, nHorario, nCarrera, nStatus, idgrupos;
        public String nEmpresa, Paterno1, Materno1, Nombre1;
        public int index_alum;
        /// <summary>
        /// idcarreras and grado come from the student's grade records or, failing that, from the
        /// student record. folio_entregado keeps the stored folio so that saving the observation
        /// does not overwrite it with empty text.
        /// </summary>
        private String query, idcarreras, grado, folio_entregado;
        /// <summary>
        /// Backing table of the grades grid: one row per subject, with bim1 to bim5 and promedio
        /// stored as text. The print routines index its rows by position, so subject order
        /// determines where each subject lands on a report.
        /// </summary>
        private DataTable tabla;
        /// <summary>
        /// The single open instance, handed out by GetChildInstance and cleared on FormClosing.
        /// </summary>
        private static frmCaptura_cal m_nfrmCaptura_cal = null;
        /// <summary>
        /// General average used by the group 22 print and the certificate. imprimir_calificaciones
        /// uses a local variable of the same name instead.
        /// </summary>
        private decimal prom_gen = 0;

        #endregion

        /// <summary>
        /// Returns the open form after focusing it, or creates a new one when none exists.
        /// FormClosing resets the field, so the next call after a close builds a fresh form, which
        /// needs objFrmmain set before it loads.
        /// </summary>
        public static frmCaptura_cal GetChildInstance()
        {
            if (m_nfrmCaptura_cal == null)
                m_nfrmCaptura_cal = new frmCaptura_cal();
            else
                m_nfrmCaptura_cal.Focus();

            return m_nfrmCaptura_cal;
        }

        public frmCaptura_cal()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted MySQL string literal. A null value
        /// becomes an empty string, so the concatenated query never contains the word null.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Cancel clears only the student fields and the grid; the selected cycle stays as it is.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            limpiar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which clears the singleton, before Dispose releases the
            // controls.
            this.Close();
            this.Dispose();

        }

        private void frmCaptura_cal_Load(object sender, EventArgs e)
        {
            // Certificate printing stays off until busca_alumno loads a student in one of the
            // certificate groups.
            btnCertificado.Enabled = false;
            // Starts with an empty table that has the grid's column names, so tabla is never null
            // before the first student is loaded.
            tabla = new DataTable();
            tabla.Columns.Add("idmaterias");
            tabla.Columns.Add("materia");
            tabla.Columns.Add("bim1");
            tabla.Columns.Add("bim2");
            tabla.Columns.Add("bim3");
            tabla.Columns.Add("bim4");
            tabla.Columns.Add("bim5");
            tabla.Columns.Add("promedio");

            // Besides the id and name, each cycle row carries a label built from the start and end
            // years joined by a dash. It also carries the end date split into year, month and day
            // strings, which the reports print.
            query = "select idciclo_escolar,ciclo_escolar,concat(date_format(fecha_inicio,'%Y'),'-',date_format(fecha_fin,'%Y'))as ciclo_escolar1,date_format(fecha_fin,'%Y')as anio_fin,date_format(fecha_fin,'%m')as mes_fin,date_format(fecha_fin,'%d')as dia_fin from ciclo_escolar";
            MyCiclo_esc = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            // If the cycle query fails, the combo stays empty and no cycle is preselected.
            if (Checar.Error_Query(MyCiclo_esc))
                return;

            // Items are added in table order, which keeps the combo index aligned with the row
            // index of MyCiclo_esc.
            for (int j = 0; j < MyCiclo_esc.Table.Rows.Count; j++)
            {
                cmbCiclo_Escolar.Properties.Items.Add(MyCiclo_esc.Table.Rows[j]["ciclo_escolar"].ToString());
            }

            if (cmbCiclo_Escolar.Properties.Items.Count > 0)
            {
                // Looks up the owner's current cycle by id. Rows[0] assumes that id exists in the
                // table.
                query = "select * from ciclo_escolar where idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                if (Checar.Error_Query(MySelect))
                    return;

                // Setting SelectedItem raises SelectedIndexChanged, which runs busca_alumno. With
                // the key box still empty, that call only clears the form.
                cmbCiclo_Escolar.SelectedItem = MySelect.Table.Rows[0]["ciclo_escolar"].ToString();
            }
        }

        /// <summary>
        /// Loads everything shown for the student whose key is in txtClave, for the selected cycle:
        /// the header labels, group, grade grid, observation and stored folio. An empty key clears
        /// the form instead.
        /// </summary>
        private void busca_alumno()
        {
            if (txtClave.Text != "")
            {
                string clave = txtClave.Text;
                // Keys are compared as seven characters: "123" becomes "0000123", while a key of
                // seven or more characters is left unchanged.
                clave = clave.PadLeft(7, '0');

                // The inner joins require the student's locality, career, group, schedule, plan,
                // type and status to exist. A student missing any of them returns zero rows and is
                // reported as not found. grado is the second character of the group code.
                query = "select a.idtipo,a.CLAVE, a.idtipo,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)nombre_,a.nombre,a.apaterno,a.amaterno,a.rfc,a.curp,a.sexo,a.direccion,b.colonia,b.codigo_postal,c.idcarreras,c.descripcion as carrera,"+
                        "d.descripcion as grupo,e.descripcion as horario,g.descripcion as forma_pago,substr(d.grupo,2,1)as grado,d.idgrupos,e.idhorarios,h.descrip as status,a.status as idstatus from alumnos as a join localidades as b on a.idlocalidades = b.idlocalidades "+
                        "join carreras c on a.idcarreras=c.idcarreras join grupos d on a.idgrupos=d.idgrupos join horarios e on a.idhorarios=e.idhorarios join planes f on a.idplanes=f.idplanes join tipo g on f.idtipo=g.idtipo join itecstatus h on a.status=h.status "+
                        "where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + escapar(clave) + "' Order by CLAVE";
                MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                // When nothing matches, the message is shown and the form is cleared through the
                // Cancel button's handler.
                if (MyAlumno.Table.Rows.Count == 0)
                {
                    MessageBox.Show("El alumno no se encuentra dentro de la base de datos.. Favor de verificar...", "Error de alumno...");
                    btnCancelar.PerformClick();
                }
                else
                {
                    // Writes the padded key back, so later queries and the user see the same
                    // value.
                    txtClave.Text = clave;
                    lblnombre.Text = MyAlumno.Table.Rows[0]["nombre_"].ToString();

                    lblHorario.Text = MyAlumno.Table.Rows[0]["horario"].ToString();

                    lblStatus.Text = MyAlumno.Table.Rows[0]["status"].ToString().ToUpper();

                    //Consultando calificaciones
					query = "select b.idgrupos,b.descripcion as grupo,substr(b.grupo,2,1)as grado,a.idcarreras from calificaciones a join grupos b on a.idgrupos=b.idgrupos where idtbcentros=" + objFrmmain.nidtbCentros + " and a.idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"] + " and clave='" + escapar(txtClave.Text) + "' limit 1;";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                        return;

                    // A grades row for this student, center and cycle determines the group the
                    // grades were recorded under. This lets an earlier cycle show the group the
                    // student had at that time.
                    if (MySelect.Table.Rows.Count > 0)
                    {
                        idgrupos = MySelect.Table.Rows[0]["idgrupos"].ToString();
                        idcarreras = MySelect.Table.Rows[0]["idcarreras"].ToString();
                        grado = MySelect.Table.Rows[0]["grado"].ToString();

                        // The group is tagged ACTUAL only when the selected cycle is the owner's
                        // current cycle, and ANTERIOR otherwise.
                        if (MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"].ToString() == objFrmmain.nidCiclo_esc)
                        {
                            lblGrupo.Text = MySelect.Table.Rows[0]["grupo"].ToString() + "   [ACTUAL]";
                        }
                        else
                        {
                            lblGrupo.Text = MySelect.Table.Rows[0]["grupo"].ToString() + "   [ANTERIOR]";
                        }
                    }
                    else
                    {
						// Without any recorded grades, the student's present group from the
						// student row is used, and it is always tagged ACTUAL.
						idgrupos = MyAlumno.Table.Rows[0]["idgrupos"].ToString();
                        lblGrupo.Text = MyAlumno.Table.Rows[0]["grupo"].ToString() + "   [ACTUAL]";
                        idcarreras = MyAlumno.Table.Rows[0]["idcarreras"].ToString();
                        grado = MyAlumno.Table.Rows[0]["grado"].ToString();
                    }

                    // Group "22" loads grades from the detail table using the secondary rules;
                    // every other group uses the primary loader.
                    switch (idgrupos)
                    {
                        case "22"://Lista de calificaciones SECUNDARIA COMUN
                            llena_calificaciones_secundaria();
                            break;
                        default:
                            llena_calificaciones();
                            break;

                    }
                    // Reads this cycle's observation and folio. With no row, both become empty
                    // strings.
                    query = "select observacion,folio_entregado from observaciones where clave='" + escapar(txtClave.Text) + "' and idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"] + " and idtbCentros=" + objFrmmain.nidtbCentros;
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                        return;
                    txtObservacion.Text = MySelect.Table.Rows.Count > 0 ? MySelect.Table.Rows[0]["observacion"].ToString() : "";
                    // Kept so that btnGuardar can write the folio back unchanged when it replaces
                    // the observation row.
                    folio_entregado = MySelect.Table.Rows.Count > 0 ? MySelect.Table.Rows[0]["folio_entregado"].ToString() : "";

                    // Only these four groups enable the certificate button; other groups leave its
                    // state as it was.
                    switch (idgrupos) 
                    {
                        case "26"://SEL EXAMEN
                        case "27"://TERCER GRADO (3)
                        case "11":
                        case "21":
                            btnCertificado.Enabled = true;
                            break;
                    }

                }
            }
            else {
                // An empty key clears the student data instead of querying.
                limpiar();
            }
        }

        /// <summary>
        /// Returns a table with the same columns as dt, holding the first row for each distinct
        /// value of columnName, in the order the distinct values come from the default view. For
        /// example, rows with idmaterias 5, 5 and 7 produce two rows: the first row with 5 and the
        /// row with 7.
        /// </summary>
        public static DataTable selectDisctinct(DataTable dt, string columnName)
        {
            try
            {
                // A null or empty column name throws ArgumentNullException before any work is
                // done.
                if (columnName == null)
                    throw new ArgumentNullException(columnName, "El parámetro no puede ser nulo");
                if (columnName.Length == 0)
                    throw new ArgumentNullException(columnName, "El parámetro no puede ser nulo");

                // The unique table has only one column, so the full rows are recovered below by
                // filtering dt on each value.
                DataTable dtUnique = dt.DefaultView.ToTable(true, columnName);

                DataTable dtClone = new DataTable();

                // Columns are cloned by caption and type, and rows are imported into the new table
                // rather than moved out of dt.
                foreach (DataColumn c in dt.Columns)
                    dtClone.Columns.Add(new DataColumn(c.Caption, c.DataType));

                foreach (DataRow drUnique in dtUnique.Rows)
                {
                    // Only the first match per value is kept. The other bimester rows of the same
                    // subject are dropped here and picked up later with Select.
                    dtClone.ImportRow(dt.Select(columnName + " = '" + drUnique[0] + "'")[0]);
                }

                return dtClone;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds tabla from the subjects configured for the student's career, grade, center and
        /// cycle, joined to the student's grades for that cycle. It then binds tabla to the grid
        /// and shows the general average in lblProm_Gen.
        /// </summary>
        private void llena_calificaciones()
        {
            tabla = new DataTable();
            tabla.Columns.Add("idmaterias");
            tabla.Columns.Add("materia");
            tabla.Columns.Add("bim1");
            tabla.Columns.Add("bim2");
            tabla.Columns.Add("bim3");
            tabla.Columns.Add("bim4");
            tabla.Columns.Add("bim5");
            tabla.Columns.Add("promedio");

            Double suma = 0;
            int renglon = 0;

			// The left join keeps subjects that have no grade. ifnull(c.bimestre,1) gives such a
			// subject one row for bimester 1 with an empty grade, so it still appears in the grid.
			// Rows are ordered by the official subject order, then by bimester.
			query = "select distinct a.idcarreras,a.grado,b.idmaterias,b.materia,c.idciclo_escolar,ifnull(c.bimestre,1)bimestre,c.bimestre,c.calificacion from materias_int_ofic a "+ 
                    "join materias_internas b on a.idmaterias_int=b.idmaterias "+
                    "left join calificaciones c on b.idmaterias=c.idmaterias and clave='"+escapar(txtClave.Text)+"' and c.idtbcentros="+objFrmmain.nidtbCentros+ " and c.idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"] +
                    " where a.idcarreras="+idcarreras+" and a.grado="+grado+" and a.idtbcentros="+objFrmmain.nidtbCentros+" and a.tipo='SEP' and a.idciclo_escolar="+ MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"] +" order by a.orden_ofic,c.bimestre";
            MyselectMateriasLumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            // If the query fails, the grid keeps its previous content.
            if (Checar.Error_Query(MyselectMateriasLumnos))
                return;

            if (MyselectMateriasLumnos.Table.Rows.Count > 0)
            {
                // Produces one row per subject, in the order of each subject's first row in the
                // query result.
                DataTable DT = selectDisctinct(MyselectMateriasLumnos.Table, "idmaterias");

                foreach (DataRow row in DT.Rows)
                {
                    DataRow rw = tabla.NewRow();
                    rw["idmaterias"] = row["idmaterias"].ToString();
                    rw["materia"] = row["materia"].ToString();

                    renglon = 0;
                    suma = 0;

                    // Selects all bimester rows for the subject. idmaterias is unquoted here, so
                    // it is compared as a number.
                    DataRow[] result = MyselectMateriasLumnos.Table.Select("idmaterias=" + row["idmaterias"]);
                    foreach (DataRow r in result)
                    {
                        // The bimester number names the target column, so it must be 1 to 5. Any
                        // other value has no matching column, and DataRow throws
                        // ArgumentException.
                        rw["bim" + r["bimestre"]] = r["calificacion"].ToString();
                        // Blank grades are shown blank and left out of both the sum and the count.
                        if (r["calificacion"].ToString() == "") continue;
                        suma =suma+ Double.Parse(r["calificacion"].ToString());
                        renglon++;
                    }
                    // Example: grades 8 and 9 give 17 / 2 = 8.5, stored as "8.5". A subject with
                    // no grades gets "0". The raw double text is kept here and only cut to one
                    // decimal when the general average is computed below.
                    rw["promedio"] = renglon > 0 ? (suma / renglon).ToString() : "0";
                    // Subject 999 is a special row whose average is always "0". It is excluded
                    // from the general average below.
                    if (row["idmaterias"].ToString() == "999")//--promedio anterior
                        rw["promedio"] = "0";

                    tabla.Rows.Add(rw);

                }
                grdCalificaciones.DataSource = tabla;

                // The general average sums un_decimal of each subject's average, skipping subject
                // 999.
                decimal prom = 0;
                foreach (DataRow r in tabla.Rows)
                {
                    if (r["idmaterias"].ToString() != "999")
                    {
                        prom = prom + decimal.Parse(un_decimal(r["promedio"].ToString()));
                    }
                }
                int cont = tabla.Rows.Count;
                // Dividing by the row count minus one assumes exactly one 999 row is present.
                // Example: averages 8.5, 9.0 and 7.0 plus the 999 row give 24.5 / 3 = 8.1666…, cut
                // below to 8.1. With a single row the divisor is zero, and decimal division throws
                // DivideByZeroException.
                prom = prom / (cont - 1);
                // Truncates to three characters rather than rounding: 8.1666… becomes "8.1", and a
                // result such as 10.00 becomes "10.", which converts back to 10.
                if (prom.ToString().Length > 3)
                {
                    prom = Convert.ToDecimal(prom.ToString().Substring(0, 3));
                }

                lblProm_Gen.Text = prom.ToString();
            }
            else
            {
                // When no subjects are configured, the grid is emptied and the observation
                // cleared, though busca_alumno reloads the observation right after this call.
                grdCalificaciones.DataSource = null;
                txtObservacion.Text = "";
            }
        }
        /// <summary>
        /// Set to false by llena_calificaciones_secundaria when any subject has fewer than five
        /// bimester rows or a grade of zero or less. imprimir_calificaciones_secundaria uses it to
        /// decide whether averages and zero absence totals are printed.
        /// </summary>
        bool banderaCalificacionIncompleta = true;
        /// <summary>
        /// Builds tabla for group 22 from the detail table. The subject list comes from every
        /// detail record of the student; the grades come from rubric 6 rows of group 22 in the
        /// selected cycle, each with a faltas column summing the rubric 8 rows for the same subject
        /// and bimester.
        /// </summary>
        private void llena_calificaciones_secundaria()
        {
            // Reset on every load, so a previous student's missing grades do not carry over.
            banderaCalificacionIncompleta = true;
            tabla = new DataTable();
            tabla.Columns.Add("idmaterias");
            tabla.Columns.Add("materia");
            tabla.Columns.Add("bim1");
            tabla.Columns.Add("bim2");
            tabla.Columns.Add("bim3");
            tabla.Columns.Add("bim4");
            tabla.Columns.Add("bim5");
            tabla.Columns.Add("promedio");

            Double suma = 0;
            int renglon = 0;

            // The subject list spans all of the student's detail rows, not only the selected
            // cycle, with one row per subject through GROUP BY.
            string queryColumns = "SELECT f.idmaterias,materia from calificaciones_detalle as f INNER JOIN materias_oficiales USING(idmaterias) where f.clave='" + escapar(txtClave.Text) + "' GROUP BY f.idmaterias";
            MyselectMateriasLumnos = objFrmmain.varEntorno.SelectMQ(queryColumns, objFrmmain.varEntorno.conexion);

            // Each grade row gets its faltas value through a correlated subquery. With no rubric 8
            // rows, SUM yields NULL.
            query = "SELECT materias_oficiales.materia, f.idmaterias, f.calificacion, f.bimestre, "
                +"(SELECT  "
                + "SUM(g.calificacion) from calificaciones_detalle as g where g.idgrupos=f.idgrupos and g.idciclo_escolar=f.idciclo_escolar " +
                        "and g.idrubros=8 and g.clave=f.clave AND g.idmaterias=f.idmaterias and g.bimestre=f.bimestre) as faltas " +
                " from calificaciones_detalle as f INNER JOIN materias_oficiales USING(idmaterias) "+
                "where f.idgrupos=22 and f.idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"] + 
                " and f.idrubros=6 and f.clave='" + escapar(txtClave.Text) + "'";
            MySelectMaterias = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            if (Checar.Error_Query(MySelectMaterias))
                return;

            // If no grade rows come back, the grid is not rebound and keeps what it showed before.
            if (MySelectMaterias.Table.Rows.Count > 0)
            {
                foreach (DataRow row in MyselectMateriasLumnos.Table.Rows)
                {
                    DataRow rw = tabla.NewRow();
                    rw["idmaterias"] = row["idmaterias"].ToString();
                    rw["materia"] = row["materia"].ToString();

                    renglon = 0;
                    suma = 0;
                    DataRow[] result = MySelectMaterias.Table.Select("idmaterias=" + row["idmaterias"]);
                    // Fewer than five rows means at least one bimester is missing.
                    if (result.Length < 5)
                    {
                        banderaCalificacionIncompleta = false;
                    }
                    foreach (DataRow r in result)
                    {
                        // A zero or negative grade is shown blank and marks the record incomplete,
                        // but it still counts in the sum and the count below.
                        if (Double.Parse(r["calificacion"].ToString()) > 0)
                            rw["bim" + r["bimestre"]] = r["calificacion"].ToString();
                        else
                        {
                            rw["bim" + r["bimestre"]] = "";
                            banderaCalificacionIncompleta = false;
                        }

                        suma = suma + Double.Parse(r["calificacion"].ToString());
                        renglon++;
                    }
                    // Example: grades 8, 9 and 0 display as "8", "9" and blank, and average 17 / 3
                    // = 5.666…, stored as "5.6". A subject with no grade rows divides 0 by 0 in
                    // double arithmetic, which gives NaN instead of throwing.
                    rw["promedio"] = un_decimal((suma / renglon).ToString());
                    if (row["idmaterias"].ToString() == "999")//--promedio anterior
                        rw["promedio"] = "0";

                    tabla.Rows.Add(rw);

                }
                // Subject order follows the subject-list query, so rows 0 to 8 of the printed
                // boleta depend on that order.
                grdCalificaciones.DataSource = tabla;
            }
        }

        /// <summary>
        /// Clears the student labels, key, grid and observation. The cycle selection, the group
        /// fields and the general average label are left as they are.
        /// </summary>
        private void limpiar()
        {
            lblnombre.Text = "";
            lblHorario.Text = "";
            lblGrupo.Text = "";
            lblStatus.Text = "";
            txtClave.Text = ""; 
            grdCalificaciones.DataSource = null;
            txtObservacion.Text = "";
        }


        /// <summary>
        /// Moves the hidden search panel into view at a fixed position and resets its filters and
        /// results.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            buscaAlumno.Location = new System.Drawing.Point(74, 35);
            txtApaterno.Text = "";
            txtAmaterno.Text = "";
            txtNombre.Text = "";
            grdAlumnos.DataSource = null;
            buscaAlumno.Visible = true;

        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Hides the search panel without changing the loaded student.
            buscaAlumno.Visible = false;


        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            // Negative handles include the auto-filter row and an empty grid, so only a real
            // result row is taken.
            if (grdVAlumnos.FocusedRowHandle >= 0)
            {
                // The focused row's key is read again from the database, but only CLAVE from the
                // first row is used afterwards.
                query = "select a.CLAVE,a.idtipo,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio,b.colonia,concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal," +
                        "a.domicilio_empresa,a.rfc_empresa, a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo, d.plan, d.idtipo as idtipo_plan " +
                        "from alumnos as a join localidades as b on if(a.facturar='S',a.idlocalidades_empresa,a.idlocalidades) = b.idlocalidades join planes as d on d.idplanes = a.idplanes " +
                        "where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + (grdVAlumnos.GetRowCellValue(grdVAlumnos.FocusedRowHandle, "CLAVE")) + "' Order by CLAVE";
                MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                txtClave.Text = MyAlumno.Table.Rows[0]["CLAVE"].ToString();
                buscaAlumno.Visible = false;

                // Runs the normal lookup, the same as leaving the key box.
                txtClave_Leave(sender, e);
            }
        }

        private void frmCaptura_cal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lets GetChildInstance create a new form after this one closes.
            m_nfrmCaptura_cal = null;
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Saving happens only after the user confirms.
            if (MessageBox.Show("Desea Guardar los datos?", "Calificaciones", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The cycle id is taken from the cycle table row that matches the combo's current
                // index.
                string  idciclo_escolar = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"].ToString();

                // Grid row handles are used as indexes. The designer disables sorting on these
                // columns, so handle order follows tabla.
                for (int i = 0; i < grdVCalificaciones.RowCount; i++)
                {
                    for (int j = 1; j < 6; j++)
                    {
                        // Blank cells are skipped, so clearing a cell in the grid leaves any
                        // stored grade for that bimester untouched.
                        if (Convert.ToString(grdVCalificaciones.GetRowCellValue(i, "bim" + j)) == "") continue;
                        // MySQL REPLACE inserts the row, or deletes and reinserts a row that
                        // clashes on a unique key, so saving again overwrites rather than
                        // duplicates when such a key exists. The group and career written are the
                        // ones busca_alumno resolved.
                        query = "replace calificaciones set clave='" + escapar(txtClave.Text) + "',idtbcentros='" + objFrmmain.nidtbCentros + "',idciclo_escolar='" + idciclo_escolar + "',bimestre='" + j + "',idcarreras=" + idcarreras + ",idgrupos=" + idgrupos + ",idmaterias='" + grdVCalificaciones.GetRowCellValue(i, "idmaterias") + "',calificacion='" + escapar(Convert.ToString(grdVCalificaciones.GetRowCellValue(i, "bim" + j))) + "',fecha=now(),last_update=now()";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        // The first failing statement stops the loop. Grades written before it
                        // stay written, and the observation is not saved.
                        if (Checar.Error_Query(MySelect))
                            return;
                    }
                }
                // The folio read at load, or set through the folio panel, is written back so that
                // replacing the observation row keeps it.
                query = "replace observaciones set clave='" + escapar(txtClave.Text) + "',idciclo_escolar=" + idciclo_escolar + ",idtbcentros=" + objFrmmain.nidtbCentros + ",observacion='"+escapar(txtObservacion.Text)+"',folio_entregado='"+escapar(folio_entregado)+"',last_update=now()";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                    return;

                MessageBox.Show("Datos Guardados Correctamente", "Calificaciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Recomputes every subject average from tabla after any cell edit, writing one-decimal
        /// text, or a blank when there is nothing to average.
        /// </summary>
        private void grdVCalificaciones_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int cantidad;
            decimal importe;

            // The loop stops before the last row, so the final row's average is never recalculated
            // here.
            for (int i = 0; i < grdVCalificaciones.RowCount-1; i++)
            {
                cantidad = 0;
                importe = 0;
                // The average is rewritten after each bimester; only the value written on the
                // fifth pass remains.
                for (int j = 0; j < 5; j++)
                {
                    if (!Convert.IsDBNull(tabla.Rows[i]["bim" + (j + 1)]))
                    {
                        if (Convert.ToString(tabla.Rows[i]["bim" + (j + 1)]) != "")
                        {
                            // Convert.ToDecimal throws FormatException when non-numeric text is
                            // typed into a cell.
                            importe += Convert.ToDecimal(tabla.Rows[i]["bim" + (j + 1)]);
                            cantidad++;
                        }
                    }
                    // A zero total, including the case where every grade is zero, leaves the
                    // average blank rather than 0.
                    if (importe > 0)
                    {
                        // Example: bim1 8, bim2 blank and bim3 9 give 17 / 2 = 8.5, kept as "8.5";
                        // a total of 25 over 3 grades gives 8.333…, cut to "8.3".
                        tabla.Rows[i]["promedio"] = importe / cantidad;
                        tabla.Rows[i]["promedio"] = un_decimal(tabla.Rows[i]["promedio"].ToString());
                    }
                    else
                    {
                        tabla.Rows[i]["promedio"] = "";
                    }
                }

            }
        }

        /// <summary>
        /// Changing the cycle reloads the current key for that cycle, or clears the form when the
        /// key is empty.
        /// </summary>
        private void cmbCiclo_Escolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            busca_alumno();
        }

        /// <summary>
        /// Leaving the key box is the main trigger for a lookup; the search panel calls this
        /// handler too.
        /// </summary>
        private void txtClave_Leave(object sender, EventArgs e)
        {
            busca_alumno();
        }

        private void importacion_calificacines()
        {
        }

        /// <summary>
        /// Lists active students (status 1) of the center who are enrolled in the owner's current
        /// cycle, filtered by name prefixes. For example, "GAR" in the first-surname box adds
        /// apaterno like 'GAR%'. Empty boxes add no filter, so leaving all three empty lists every
        /// active student.
        /// </summary>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            query = "select CLAVE,nombre,apaterno,amaterno from alumnos where idtbCentros = " + objFrmmain.nidtbCentros + " and status=1 and idciclo_escolar=" + objFrmmain.nidCiclo_esc;

            if (txtNombre.Text != "")
            {
                query = query + " and nombre like '" + escapar(txtNombre.Text) + "%'";
            }

            if (txtApaterno.Text != "")
            {
                query = query + " and apaterno like '" + escapar(txtApaterno.Text) + "%'";
            }

            if (txtAmaterno.Text != "")
            {
                query = query + " and amaterno like '" + escapar(txtAmaterno.Text) + "%'";
            }
            query = query + " Order by CLAVE";
            MyBusca = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // Each search replaces the previous results in the grid.
            grdAlumnos.DataSource = MyBusca.Table;
        }

        /// <summary>
        /// Works like Seleccionar, but runs the lookup before hiding the panel.
        /// </summary>
        private void grdVAlumnos_DoubleClick(object sender, EventArgs e)
        {
            if (grdVAlumnos.FocusedRowHandle >= 0)
            {
                query = "select a.CLAVE,a.idtipo,a.idciclo_escolar,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio,b.colonia,concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal," +
                        "a.domicilio_empresa,a.rfc_empresa, a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo, d.plan, d.idtipo as idtipo_plan " +
                        "from alumnos as a join localidades as b on if(a.facturar='S',a.idlocalidades_empresa,a.idlocalidades) = b.idlocalidades join planes as d on d.idplanes = a.idplanes " +
                        "where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + (grdVAlumnos.GetRowCellValue(grdVAlumnos.FocusedRowHandle, "CLAVE")) + "' Order by CLAVE";
                MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                txtClave.Text = MyAlumno.Table.Rows[0]["CLAVE"].ToString();
                txtClave_Leave(sender, e);

                buscaAlumno.Visible = false;
            }
        }

        /// <summary>
        /// Front printing starts by showing the folio panel; the boleta itself is printed from
        /// btnAceptarFolio_Click once a folio is entered.
        /// </summary>
        private void btnImpresion_frente_Click(object sender, EventArgs e)
        {
            txtFolio.Text = "";
            PanelFolios.Visible = true;
            txtFolio.Focus();
        }

        /// <summary>
        /// Builds and previews the primary report card from tabla, the school record and the
        /// student's titular teacher. The layout is chosen by grado; any grade outside 1 to 6
        /// prints nothing.
        /// </summary>
        private void imprimir_calificaciones()
        {
            // A value of 6 is the passing mark for both the general average and the first two
            // subject averages.
            decimal limite = Convert.ToDecimal(6.0);
            // This local variable hides the field prom_gen, so the field is left unchanged.
            decimal prom_gen;
            prom_gen = 0;
            foreach (DataRow r in tabla.Rows)
            {
                if (r["idmaterias"].ToString() != "999")
                {
                    prom_gen =prom_gen + decimal.Parse(un_decimal(r["promedio"].ToString()));
                }
            }
            int cont = tabla.Rows.Count;
            // Uses the same averaging as llena_calificaciones: divide by the row count minus one,
            // then truncate to three characters.
            prom_gen = prom_gen / (cont - 1);
            if (prom_gen.ToString().Length > 3)
            {
                prom_gen = Convert.ToDecimal(prom_gen.ToString().Substring(0, 3));
            }

            //Consutando escuela
            query = "select a.nombre_escuela,a.clave_primaria,a.director_primaria,concat(b.municipio,', ',b.estado)as lugar_escuela from tbCentros a join localidades b on a.idlocalidades=b.idlocalidades where idtbcentros=" + objFrmmain.nidtbCentros;
            MySelectEscuela = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelectEscuela))
                return;
            
            // The school name, which is later split across two report lines.
            string escuela=MySelectEscuela.Table.Rows[0]["nombre_escuela"].ToString();
           
            // Requires the student's group to have an assignment with titular 'S'. With none, the
            // query returns no rows and Rows[0] below throws IndexOutOfRangeException.
            query = "select DISTINCT a.nombre,a.apaterno,a.amaterno,a.curp,b.grupo,c.turno_horario as turno,concat_ws(' ',e.nombre,e.apaterno,e.amaterno)maestro,DATE_FORMAT(now(),'%Y')anio,DATE_FORMAT(now(),'%m')mes,DATE_FORMAT(now(),'%d')dia from alumnos a join grupos b on a.idgrupos=b.idgrupos join  horarios c on a.idhorarios=c.idhorarios "+
                    "join asignaciones d on a.idgrupos=d.idgrupos join empleados e on d.idempleados=e.idempleados where clave='" + escapar(txtClave.Text) + "' and d.titular='S'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;

            string grupo = MySelect.Table.Rows[0]["grupo"].ToString();
            // Example: a group text of "2 B" gives "B"; any text of two characters or fewer prints
            // "UNICO".
            if (grupo.Length > 2)
            {
                grupo = (grupo.Substring((grupo.Length) - 1, 1));
            }
            else
            {
                grupo = "UNICO";
            }
            frmrepCalificaciones_1 rpt;
            frmrepCalificaciones_3 rpt1;
            frmrepCalificaciones_4 rpt2;

            // grado is the second character of the group code set by busca_alumno.
            switch (grado)
            {
                case "1":
                    rpt = new frmrepCalificaciones_1();
                    // Names longer than 36 characters break after the first space at or past
                    // position 36. Example: a space at index 38 gives com 39, so characters 0 to
                    // 38 go on the first line and the rest on the second. With no space there,
                    // IndexOf returns -1, com becomes 0, and the whole name lands on the second
                    // line.
                    if (escuela.Length > 36)
                    {
                        int com = escuela.IndexOf(" ", 36) + 1;
                        rpt.lblEscuela.Text = escuela.Substring(0, com);
                        rpt.lblEscuela1.Text = escuela.Substring(com);
                    }
                    else
                    {
                        rpt.lblEscuela.Text = escuela;
                        rpt.lblEscuela1.Text = "";
                    }


                    rpt.lblClave.Text=MySelectEscuela.Table.Rows[0]["clave_primaria"].ToString();
                    rpt.lblDirector.Text = MySelectEscuela.Table.Rows[0]["director_primaria"].ToString();

                    rpt.lblNombre.Text = MySelect.Table.Rows[0]["nombre"].ToString();
                    rpt.lblAp_pat.Text = MySelect.Table.Rows[0]["apaterno"].ToString();
                    rpt.lblAp_mat.Text = MySelect.Table.Rows[0]["amaterno"].ToString();
                    rpt.lblCurp.Text = MySelect.Table.Rows[0]["curp"].ToString();
                    rpt.lblTurno.Text = MySelect.Table.Rows[0]["turno"].ToString();
                    rpt.lblMaestro.Text = MySelect.Table.Rows[0]["maestro"].ToString();
                    rpt.lblAnio.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["anio_fin"].ToString();
                    rpt.lblMes.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["mes_fin"].ToString();
                    rpt.lblDia.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["dia_fin"].ToString();
                    rpt.lblGrupo.Text = grupo;
                    rpt.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();
                    rpt.lblGrupo.Text = grupo;
                    rpt.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();

                    // Rows 0 to 5 are the six subjects printed for grades 1 and 2, and row 6 fills
                    // the ab cells. tabla needs at least seven rows, or indexing throws.
                    rpt.m1b1.Text = tabla.Rows[0]["bim1"].ToString();
                    rpt.m1b2.Text = tabla.Rows[0]["bim2"].ToString();
                    rpt.m1b3.Text = tabla.Rows[0]["bim3"].ToString();
                    rpt.m1b4.Text = tabla.Rows[0]["bim4"].ToString();
                    rpt.m1b5.Text = tabla.Rows[0]["bim5"].ToString();
                    rpt.m1p.Text = tabla.Rows[0]["promedio"].ToString();

                    rpt.m2b1.Text = tabla.Rows[1]["bim1"].ToString();
                    rpt.m2b2.Text = tabla.Rows[1]["bim2"].ToString();
                    rpt.m2b3.Text = tabla.Rows[1]["bim3"].ToString();
                    rpt.m2b4.Text = tabla.Rows[1]["bim4"].ToString();
                    rpt.m2b5.Text = tabla.Rows[1]["bim5"].ToString();
                    rpt.m2p.Text = tabla.Rows[1]["promedio"].ToString();

                    rpt.m3b1.Text = tabla.Rows[2]["bim1"].ToString();
                    rpt.m3b2.Text = tabla.Rows[2]["bim2"].ToString();
                    rpt.m3b3.Text = tabla.Rows[2]["bim3"].ToString();
                    rpt.m3b4.Text = tabla.Rows[2]["bim4"].ToString();
                    rpt.m3b5.Text = tabla.Rows[2]["bim5"].ToString();
                    rpt.m3p.Text = tabla.Rows[2]["promedio"].ToString();

                    rpt.m4b1.Text = tabla.Rows[3]["bim1"].ToString();
                    rpt.m4b2.Text = tabla.Rows[3]["bim2"].ToString();
                    rpt.m4b3.Text = tabla.Rows[3]["bim3"].ToString();
                    rpt.m4b4.Text = tabla.Rows[3]["bim4"].ToString();
                    rpt.m4b5.Text = tabla.Rows[3]["bim5"].ToString();
                    rpt.m4p.Text = tabla.Rows[3]["promedio"].ToString();

                    rpt.m5b1.Text = tabla.Rows[4]["bim1"].ToString();
                    rpt.m5b2.Text = tabla.Rows[4]["bim2"].ToString();
                    rpt.m5b3.Text = tabla.Rows[4]["bim3"].ToString();
                    rpt.m5b4.Text = tabla.Rows[4]["bim4"].ToString();
                    rpt.m5b5.Text = tabla.Rows[4]["bim5"].ToString();
                    rpt.m5p.Text = tabla.Rows[4]["promedio"].ToString();

                    rpt.m6b1.Text = tabla.Rows[5]["bim1"].ToString();
                    rpt.m6b2.Text = tabla.Rows[5]["bim2"].ToString();
                    rpt.m6b3.Text = tabla.Rows[5]["bim3"].ToString();
                    rpt.m6b4.Text = tabla.Rows[5]["bim4"].ToString();
                    rpt.m6b5.Text = tabla.Rows[5]["bim5"].ToString();
                    rpt.m6p.Text = tabla.Rows[5]["promedio"].ToString();

                    rpt.ab1.Text = tabla.Rows[6]["bim1"].ToString();
                    rpt.ab2.Text = tabla.Rows[6]["bim2"].ToString();
                    rpt.ab3.Text = tabla.Rows[6]["bim3"].ToString();
                    rpt.ab4.Text = tabla.Rows[6]["bim4"].ToString();
                    rpt.ab5.Text = tabla.Rows[6]["bim5"].ToString();

                    // The student passes only if the general average and the first two subject
                    // averages are all at least 6. Those promedio texts must parse as decimals.
                    if (prom_gen >= limite && Convert.ToDecimal(rpt.m1p.Text) >= limite && Convert.ToDecimal(rpt.m2p.Text) >= limite)
                    {
                        rpt.lblAprobado.Visible = true;
                        rpt.lblReprobado.Visible = false;
                        rpt.lblPromovido.Visible = false;
                        rpt.lblNoPromovido.Visible = false;
                        rpt.lblPromovidoCondiciones.Visible = false;
                    }
                    else
                    {
                        // A failing report hides both the numeric and the written average.
                        rpt.lblProm_num.Visible = false;
                        rpt.lblProm_letra.Visible = false;
                        rpt.lblAprobado.Visible = false;
                        rpt.lblReprobado.Visible = true;
                        rpt.lblPromovido.Visible = false;
                        rpt.lblNoPromovido.Visible = false;
                        rpt.lblPromovidoCondiciones.Visible = false;
                    }

                    // The average text is set in both branches; it only shows when it was not
                    // hidden above.
                    rpt.lblProm_num.Text = prom_gen.ToString();
                    rpt.lblProm_letra.Text = numeros_letras(prom_gen);
                    rpt.ShowPreview();
                    break;
                // Grade 2 uses the same layout but labels a pass as promovido, and it prints a
                // fixed day instead of the cycle's end day.
                case "2":
                    rpt = new frmrepCalificaciones_1();
                    if (escuela.Length > 36)
                    {
                        int com=escuela.IndexOf(" ", 36) + 1;
                        rpt.lblEscuela.Text = escuela.Substring(0, com);
                        rpt.lblEscuela1.Text = escuela.Substring(com);
                    }
                    else
                    {
                        rpt.lblEscuela.Text =escuela ;
                        rpt.lblEscuela1.Text = "";
                    }
                    

                    rpt.lblClave.Text = MySelectEscuela.Table.Rows[0]["clave_primaria"].ToString();
                    rpt.lblDirector.Text = MySelectEscuela.Table.Rows[0]["director_primaria"].ToString();

                    rpt.lblNombre.Text = MySelect.Table.Rows[0]["nombre"].ToString();
                    rpt.lblAp_pat.Text = MySelect.Table.Rows[0]["apaterno"].ToString();
                    rpt.lblAp_mat.Text = MySelect.Table.Rows[0]["amaterno"].ToString();
                    rpt.lblCurp.Text = MySelect.Table.Rows[0]["curp"].ToString();
                    rpt.lblTurno.Text = MySelect.Table.Rows[0]["turno"].ToString();
                    rpt.lblMaestro.Text = MySelect.Table.Rows[0]["maestro"].ToString();
                    rpt.lblAnio.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["anio_fin"].ToString();
                    rpt.lblMes.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["mes_fin"].ToString();
                    rpt.lblDia.Text = "06";
                    rpt.lblGrupo.Text = grupo;
                    rpt.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();
                    rpt.lblGrupo.Text = grupo;
                    rpt.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();

                    rpt.m1b1.Text = tabla.Rows[0]["bim1"].ToString();
                    rpt.m1b2.Text = tabla.Rows[0]["bim2"].ToString();
                    rpt.m1b3.Text = tabla.Rows[0]["bim3"].ToString();
                    rpt.m1b4.Text = tabla.Rows[0]["bim4"].ToString();
                    rpt.m1b5.Text = tabla.Rows[0]["bim5"].ToString();
                    rpt.m1p.Text = tabla.Rows[0]["promedio"].ToString();

                    rpt.m2b1.Text = tabla.Rows[1]["bim1"].ToString();
                    rpt.m2b2.Text = tabla.Rows[1]["bim2"].ToString();
                    rpt.m2b3.Text = tabla.Rows[1]["bim3"].ToString();
                    rpt.m2b4.Text = tabla.Rows[1]["bim4"].ToString();
                    rpt.m2b5.Text = tabla.Rows[1]["bim5"].ToString();
                    rpt.m2p.Text = tabla.Rows[1]["promedio"].ToString();

                    rpt.m3b1.Text = tabla.Rows[2]["bim1"].ToString();
                    rpt.m3b2.Text = tabla.Rows[2]["bim2"].ToString();
                    rpt.m3b3.Text = tabla.Rows[2]["bim3"].ToString();
                    rpt.m3b4.Text = tabla.Rows[2]["bim4"].ToString();
                    rpt.m3b5.Text = tabla.Rows[2]["bim5"].ToString();
                    rpt.m3p.Text = tabla.Rows[2]["promedio"].ToString();

                    rpt.m4b1.Text = tabla.Rows[3]["bim1"].ToString();
                    rpt.m4b2.Text = tabla.Rows[3]["bim2"].ToString();
                    rpt.m4b3.Text = tabla.Rows[3]["bim3"].ToString();
                    rpt.m4b4.Text = tabla.Rows[3]["bim4"].ToString();
                    rpt.m4b5.Text = tabla.Rows[3]["bim5"].ToString();
                    rpt.m4p.Text = tabla.Rows[3]["promedio"].ToString();

                    rpt.m5b1.Text = tabla.Rows[4]["bim1"].ToString();
                    rpt.m5b2.Text = tabla.Rows[4]["bim2"].ToString();
                    rpt.m5b3.Text = tabla.Rows[4]["bim3"].ToString();
                    rpt.m5b4.Text = tabla.Rows[4]["bim4"].ToString();
                    rpt.m5b5.Text = tabla.Rows[4]["bim5"].ToString();
                    rpt.m5p.Text = tabla.Rows[4]["promedio"].ToString();

                    rpt.m6b1.Text = tabla.Rows[5]["bim1"].ToString();
                    rpt.m6b2.Text = tabla.Rows[5]["bim2"].ToString();
                    rpt.m6b3.Text = tabla.Rows[5]["bim3"].ToString();
                    rpt.m6b4.Text = tabla.Rows[5]["bim4"].ToString();
                    rpt.m6b5.Text = tabla.Rows[5]["bim5"].ToString();
                    rpt.m6p.Text = tabla.Rows[5]["promedio"].ToString();

                    rpt.ab1.Text = tabla.Rows[6]["bim1"].ToString();
                    rpt.ab2.Text = tabla.Rows[6]["bim2"].ToString();
                    rpt.ab3.Text = tabla.Rows[6]["bim3"].ToString();
                    rpt.ab4.Text = tabla.Rows[6]["bim4"].ToString();
                    rpt.ab5.Text = tabla.Rows[6]["bim5"].ToString();

                    if (prom_gen >= limite && Convert.ToDecimal(rpt.m1p.Text) >= limite && Convert.ToDecimal(rpt.m2p.Text) >= limite)
                    {
                        rpt.lblAprobado.Visible = false;
                        rpt.lblReprobado.Visible = false;
                        rpt.lblPromovido.Visible = true;
                        rpt.lblNoPromovido.Visible = false;
                        rpt.lblPromovidoCondiciones.Visible = false;
                    }
                    else
                    {
                        rpt.lblProm_num.Visible = false;
                        rpt.lblProm_letra.Visible = false;
                        rpt.lblAprobado.Visible = false;
                        rpt.lblReprobado.Visible = false;
                        rpt.lblPromovido.Visible = false;
                        rpt.lblNoPromovido.Visible = true;
                        rpt.lblPromovidoCondiciones.Visible = false;
                    }

                    rpt.lblProm_num.Text = prom_gen.ToString();
                    rpt.lblProm_letra.Text = numeros_letras(prom_gen);
                    rpt.ShowPreview();
                    break;
                // Grade 3 uses a layout with seven subject rows (0 to 6) and takes row 7 for the
                // ab cells. Its only outcome labels are promovido and no promovido.
                case "3":
                    rpt1 = new frmrepCalificaciones_3();
                    if (escuela.Length > 36)
                    {
                        int com = escuela.IndexOf(" ", 36) + 1;
                        rpt1.lblEscuela.Text = escuela.Substring(0, com);
                        rpt1.lblEscuela1.Text = escuela.Substring(com);
                    }
                    else
                    {
                        rpt1.lblEscuela.Text = escuela;
                        rpt1.lblEscuela1.Text = "";
                    }

                    rpt1.lblClave.Text = MySelectEscuela.Table.Rows[0]["clave_primaria"].ToString();
                    rpt1.lblDirector.Text = MySelectEscuela.Table.Rows[0]["director_primaria"].ToString();

                    rpt1.lblNombre.Text = MySelect.Table.Rows[0]["nombre"].ToString();
                    rpt1.lblAp_pat.Text = MySelect.Table.Rows[0]["apaterno"].ToString();
                    rpt1.lblAp_mat.Text = MySelect.Table.Rows[0]["amaterno"].ToString();
                    rpt1.lblCurp.Text = MySelect.Table.Rows[0]["curp"].ToString();
                    rpt1.lblTurno.Text = MySelect.Table.Rows[0]["turno"].ToString();
                    rpt1.lblMaestro.Text = MySelect.Table.Rows[0]["maestro"].ToString();
                    rpt1.lblAnio.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["anio_fin"].ToString();
                    rpt1.lblMes.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["mes_fin"].ToString();
                    rpt1.lblDia.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["dia_fin"].ToString();
                    rpt1.lblGrupo.Text = grupo;
                    rpt1.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();
                    rpt1.lblGrupo.Text = grupo;
                    rpt1.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();

                    rpt1.m1b1.Text = tabla.Rows[0]["bim1"].ToString();
                    rpt1.m1b2.Text = tabla.Rows[0]["bim2"].ToString();
                    rpt1.m1b3.Text = tabla.Rows[0]["bim3"].ToString();
                    rpt1.m1b4.Text = tabla.Rows[0]["bim4"].ToString();
                    rpt1.m1b5.Text = tabla.Rows[0]["bim5"].ToString();
                    rpt1.m1p.Text = tabla.Rows[0]["promedio"].ToString();


                    rpt1.m2b1.Text = tabla.Rows[1]["bim1"].ToString();
                    rpt1.m2b2.Text = tabla.Rows[1]["bim2"].ToString();
                    rpt1.m2b3.Text = tabla.Rows[1]["bim3"].ToString();
                    rpt1.m2b4.Text = tabla.Rows[1]["bim4"].ToString();
                    rpt1.m2b5.Text = tabla.Rows[1]["bim5"].ToString();
                    rpt1.m2p.Text = tabla.Rows[1]["promedio"].ToString();

                    rpt1.m3b1.Text = tabla.Rows[2]["bim1"].ToString();
                    rpt1.m3b2.Text = tabla.Rows[2]["bim2"].ToString();
                    rpt1.m3b3.Text = tabla.Rows[2]["bim3"].ToString();
                    rpt1.m3b4.Text = tabla.Rows[2]["bim4"].ToString();
                    rpt1.m3b5.Text = tabla.Rows[2]["bim5"].ToString();
                    rpt1.m3p.Text = tabla.Rows[2]["promedio"].ToString();

                    rpt1.m4b1.Text = tabla.Rows[3]["bim1"].ToString();
                    rpt1.m4b2.Text = tabla.Rows[3]["bim2"].ToString();
                    rpt1.m4b3.Text = tabla.Rows[3]["bim3"].ToString();
                    rpt1.m4b4.Text = tabla.Rows[3]["bim4"].ToString();
                    rpt1.m4b5.Text = tabla.Rows[3]["bim5"].ToString();
                    rpt1.m4p.Text = tabla.Rows[3]["promedio"].ToString();

                    rpt1.m5b1.Text = tabla.Rows[4]["bim1"].ToString();
                    rpt1.m5b2.Text = tabla.Rows[4]["bim2"].ToString();
                    rpt1.m5b3.Text = tabla.Rows[4]["bim3"].ToString();
                    rpt1.m5b4.Text = tabla.Rows[4]["bim4"].ToString();
                    rpt1.m5b5.Text = tabla.Rows[4]["bim5"].ToString();
                    rpt1.m5p.Text = tabla.Rows[4]["promedio"].ToString();

                    rpt1.m6b1.Text = tabla.Rows[5]["bim1"].ToString();
                    rpt1.m6b2.Text = tabla.Rows[5]["bim2"].ToString();
                    rpt1.m6b3.Text = tabla.Rows[5]["bim3"].ToString();
                    rpt1.m6b4.Text = tabla.Rows[5]["bim4"].ToString();
                    rpt1.m6b5.Text = tabla.Rows[5]["bim5"].ToString();
                    rpt1.m6p.Text = tabla.Rows[5]["promedio"].ToString();

                    rpt1.m7b1.Text = tabla.Rows[6]["bim1"].ToString();
                    rpt1.m7b2.Text = tabla.Rows[6]["bim2"].ToString();
                    rpt1.m7b3.Text = tabla.Rows[6]["bim3"].ToString();
                    rpt1.m7b4.Text = tabla.Rows[6]["bim4"].ToString();
                    rpt1.m7b5.Text = tabla.Rows[6]["bim5"].ToString();
                    rpt1.m7p.Text = tabla.Rows[6]["promedio"].ToString();


                    rpt1.ab1.Text = tabla.Rows[7]["bim1"].ToString();
                    rpt1.ab2.Text = tabla.Rows[7]["bim2"].ToString();
                    rpt1.ab3.Text = tabla.Rows[7]["bim3"].ToString();
                    rpt1.ab4.Text = tabla.Rows[7]["bim4"].ToString();
                    rpt1.ab5.Text = tabla.Rows[7]["bim5"].ToString();

                    // Applies the same passing rule as the other grades, showing promovido or no
                    // promovido.
                    if (prom_gen >= limite && Convert.ToDecimal(rpt1.m1p.Text) >= limite && Convert.ToDecimal(rpt1.m2p.Text) >= limite)
                    {
                        rpt1.lblPromovido.Visible = true;
                        rpt1.lblNoPromovido.Visible = false;
                        rpt1.lblPromovidoCondiciones.Visible = false;
                    }
                    else
                    {
                        rpt1.lblProm_num.Visible = false;
                        rpt1.lblProm_letra.Visible = false;
                        rpt1.lblPromovido.Visible = false;
                        rpt1.lblNoPromovido.Visible = true;
                        rpt1.lblPromovidoCondiciones.Visible = false;
                    }

                    rpt1.lblProm_num.Text = prom_gen.ToString();
                    rpt1.lblProm_letra.Text = numeros_letras(prom_gen);
                    rpt1.ShowPreview();
                    break;
                // Grades 4 to 6 share one layout with eight subject rows and row 8 for the ab
                // cells, so tabla needs nine rows.
                case "4":
                case "5":
                case "6":
                    rpt2 = new frmrepCalificaciones_4();
                    if (escuela.Length > 36)
                    {
                        int com = escuela.IndexOf(" ", 36) + 1;
                        rpt2.lblEscuela.Text = escuela.Substring(0, com);
                        rpt2.lblEscuela1.Text = escuela.Substring(com);
                    }
                    else
                    {
                        rpt2.lblEscuela.Text = escuela;
                        rpt2.lblEscuela1.Text = "";
                    }

                    rpt2.lblClave.Text = MySelectEscuela.Table.Rows[0]["clave_primaria"].ToString();
                    rpt2.lblDirector.Text = MySelectEscuela.Table.Rows[0]["director_primaria"].ToString();


                    rpt2.lblNombre.Text = MySelect.Table.Rows[0]["nombre"].ToString();
                    rpt2.lblAp_pat.Text = MySelect.Table.Rows[0]["apaterno"].ToString();
                    rpt2.lblAp_mat.Text = MySelect.Table.Rows[0]["amaterno"].ToString();
                    rpt2.lblCurp.Text = MySelect.Table.Rows[0]["curp"].ToString();
                    rpt2.lblTurno.Text = MySelect.Table.Rows[0]["turno"].ToString();
                    rpt2.lblMaestro.Text = MySelect.Table.Rows[0]["maestro"].ToString();
                    rpt2.lblAnio.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["anio_fin"].ToString();
                    rpt2.lblMes.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["mes_fin"].ToString();
                    rpt2.lblDia.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["dia_fin"].ToString();
                    rpt2.lblGrupo.Text = grupo;
                    rpt2.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();
                    rpt2.lblGrupo.Text = grupo;
                    rpt2.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();

                    rpt2.m1b1.Text = tabla.Rows[0]["bim1"].ToString();
                    rpt2.m1b2.Text = tabla.Rows[0]["bim2"].ToString();
                    rpt2.m1b3.Text = tabla.Rows[0]["bim3"].ToString();
                    rpt2.m1b4.Text = tabla.Rows[0]["bim4"].ToString();
                    rpt2.m1b5.Text = tabla.Rows[0]["bim5"].ToString();
                    rpt2.m1p.Text = tabla.Rows[0]["promedio"].ToString();

                    rpt2.m2b1.Text = tabla.Rows[1]["bim1"].ToString();
                    rpt2.m2b2.Text = tabla.Rows[1]["bim2"].ToString();
                    rpt2.m2b3.Text = tabla.Rows[1]["bim3"].ToString();
                    rpt2.m2b4.Text = tabla.Rows[1]["bim4"].ToString();
                    rpt2.m2b5.Text = tabla.Rows[1]["bim5"].ToString();
                    rpt2.m2p.Text = tabla.Rows[1]["promedio"].ToString();

                    rpt2.m3b1.Text = tabla.Rows[2]["bim1"].ToString();
                    rpt2.m3b2.Text = tabla.Rows[2]["bim2"].ToString();
                    rpt2.m3b3.Text = tabla.Rows[2]["bim3"].ToString();
                    rpt2.m3b4.Text = tabla.Rows[2]["bim4"].ToString();
                    rpt2.m3b5.Text = tabla.Rows[2]["bim5"].ToString();
                    rpt2.m3p.Text = tabla.Rows[2]["promedio"].ToString();

                    rpt2.m4b1.Text = tabla.Rows[3]["bim1"].ToString();
                    rpt2.m4b2.Text = tabla.Rows[3]["bim2"].ToString();
                    rpt2.m4b3.Text = tabla.Rows[3]["bim3"].ToString();
                    rpt2.m4b4.Text = tabla.Rows[3]["bim4"].ToString();
                    rpt2.m4b5.Text = tabla.Rows[3]["bim5"].ToString();
                    rpt2.m4p.Text = tabla.Rows[3]["promedio"].ToString();

                    rpt2.m5b1.Text = tabla.Rows[4]["bim1"].ToString();
                    rpt2.m5b2.Text = tabla.Rows[4]["bim2"].ToString();
                    rpt2.m5b3.Text = tabla.Rows[4]["bim3"].ToString();
                    rpt2.m5b4.Text = tabla.Rows[4]["bim4"].ToString();
                    rpt2.m5b5.Text = tabla.Rows[4]["bim5"].ToString();
                    rpt2.m5p.Text = tabla.Rows[4]["promedio"].ToString();

                    rpt2.m6b1.Text = tabla.Rows[5]["bim1"].ToString();
                    rpt2.m6b2.Text = tabla.Rows[5]["bim2"].ToString();
                    rpt2.m6b3.Text = tabla.Rows[5]["bim3"].ToString();
                    rpt2.m6b4.Text = tabla.Rows[5]["bim4"].ToString();
                    rpt2.m6b5.Text = tabla.Rows[5]["bim5"].ToString();
                    rpt2.m6p.Text = tabla.Rows[5]["promedio"].ToString();

                    rpt2.m7b1.Text = tabla.Rows[6]["bim1"].ToString();
                    rpt2.m7b2.Text = tabla.Rows[6]["bim2"].ToString();
                    rpt2.m7b3.Text = tabla.Rows[6]["bim3"].ToString();
                    rpt2.m7b4.Text = tabla.Rows[6]["bim4"].ToString();
                    rpt2.m7b5.Text = tabla.Rows[6]["bim5"].ToString();
                    rpt2.m7p.Text = tabla.Rows[6]["promedio"].ToString();

                    rpt2.m8b1.Text = tabla.Rows[7]["bim1"].ToString();
                    rpt2.m8b2.Text = tabla.Rows[7]["bim2"].ToString();
                    rpt2.m8b3.Text = tabla.Rows[7]["bim3"].ToString();
                    rpt2.m8b4.Text = tabla.Rows[7]["bim4"].ToString();
                    rpt2.m8b5.Text = tabla.Rows[7]["bim5"].ToString();
                    rpt2.m8p.Text = tabla.Rows[7]["promedio"].ToString();

                    rpt2.ab1.Text = tabla.Rows[8]["bim1"].ToString();
                    rpt2.ab2.Text = tabla.Rows[8]["bim2"].ToString();
                    rpt2.ab3.Text = tabla.Rows[8]["bim3"].ToString();
                    rpt2.ab4.Text = tabla.Rows[8]["bim4"].ToString();
                    rpt2.ab5.Text = tabla.Rows[8]["bim5"].ToString();

                    // All outcome labels and the average start hidden; the branch below turns on
                    // only what applies.
                    rpt2.lblPromovido.Visible = false;
                    rpt2.lblNoPromovido.Visible = false;
                    rpt2.lblPromovidoCondiciones.Visible = false;
                    rpt2.lblAprobado.Visible = false;
                    rpt2.lblReprobado.Visible = false;
                    rpt2.lblProm_num.Visible = false;
                    rpt2.lblProm_letra.Visible = false;

                    if (prom_gen >= limite && Convert.ToDecimal(rpt2.m1p.Text) >= limite && Convert.ToDecimal(rpt2.m2p.Text) >= limite)
                    {
                        rpt2.lblProm_num.Visible = true;
                        rpt2.lblProm_letra.Visible = true;
                        // On a pass, grade 6 shows aprobado, while grades 4 and 5 show promovido.
                        if (grado == "6")
                        {
                            rpt2.lblAprobado.Visible = true;
                        }
                        else
                        {
                            rpt2.lblPromovido.Visible = true;
                        }
                    }
                    else
                    {
                        // On a failure the average stays hidden; grade 6 shows reprobado and the
                        // other grades show no promovido.
                        if (grado == "6")
                        {
                            rpt2.lblReprobado.Visible = true;
                        }
                        else
                        {
                            rpt2.lblNoPromovido.Visible = true;
                        }
                    }

                    rpt2.lblProm_num.Text = prom_gen.ToString();
                    rpt2.lblProm_letra.Text = numeros_letras(prom_gen);
                    rpt2.ShowPreview();
                    break;
            }
        }

        /// <summary>
        /// Shapes an average's text to at most three characters by truncation. Examples: "8"
        /// becomes "8.0", "10" stays "10", "8.5" stays "8.5", "8.4666" becomes "8.4", and "10.0"
        /// becomes "10.". Inputs that fit none of these cases, such as "", ".5" or "100", return
        /// "0".
        /// </summary>
        private string un_decimal(string num)
        {
            if (num.Length == 1)
            {
                return num + ".0";
            }
            else
            if (num.Length == 2 && num.IndexOf('.') == -1)
            {
                return num;
            }
            else
            if (num.Length == 3 && num.IndexOf('.') > -1)
            {
                return num;
            }
            else
            if (num.Length > 3)
            {
                return num.Substring(0, 3);
            }
                return "0";
        }
        /// <summary>
        /// Spells an average digit by digit, with a trailing space after each word. Example: 8.4
        /// becomes "OCHO PUNTO CUATRO ". A value exactly equal to 10, including 10.0, becomes
        /// "DIEZ".
        /// </summary>
        private string numeros_letras(decimal numero)
        {
            string letras = "";

            if (numero == 10)
            {
                letras = "DIEZ";
            }
            else
            {
                // Walks the decimal's ToString output, so the separator follows the current
                // culture. A comma separator has no case in numeros and is simply left out.
                for (int i = 0; i < Convert.ToString(numero).Length; i++)
                {
                    letras = letras + numeros(numero.ToString().Substring(i, 1));
                }
            }

            return letras;
        }
        /// <summary>
        /// Maps a single character to its Spanish word followed by a space; any other character
        /// returns an empty string.
        /// </summary>
        private string numeros(string num)
        {
            string numero = "";
            switch (num)
            {
                case "0":
                    numero = "CERO ";
                    break;
                case "1":
                    numero = "UNO ";
                    break;
                case "2":
                    numero = "DOS ";
                    break;
                case "3":
                    numero = "TRES ";
                    break;
                case "4":
                    numero = "CUATRO ";
                    break;
                case "5":
                    numero = "CINCO ";
                    break;
                case "6":
                    numero = "SEIS ";
                    break;
                case "7":
                    numero = "SIETE ";
                    break;
                case "8":
                    numero = "OCHO ";
                    break;
                case "9":
                    numero = "NUEVE ";
                    break;
                case ".":
                    numero = "PUNTO ";
                    break;
            }
            return numero;
        }

        /// <summary>
        /// Previews the back page with this cycle's observation in upper case. The observation is
        /// read from the database rather than the text box, so unsaved edits do not appear.
        /// </summary>
        private void btnImpresion_atras_Click(object sender, EventArgs e)
        {
            frmrepCalificaciones_Rev rpt = new frmrepCalificaciones_Rev();
            query = "select * from observaciones where clave='" + escapar(txtClave.Text) + "' and idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"] + " and idtbCentros=" + objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;

            if (MySelect.Table.Rows.Count > 0)
            {
                rpt.lblObservaciones.Text = MySelect.Table.Rows[0]["observacion"].ToString().ToUpper();
            }
            else
            {
                rpt.lblObservaciones.Text = "";
            }

            rpt.ShowPreview();
        }

        /// <summary>
        /// Hides the folio panel without printing.
        /// </summary>
        private void btnRegresar_Click(object sender, EventArgs e)
        {
            PanelFolios.Visible = false;
        }

        /// <summary>
        /// Requires a folio, stores it, then prints the front page for the loaded student's group.
        /// </summary>
        private void btnAceptarFolio_Click(object sender, EventArgs e)
        {
                if (txtFolio.Text == "")
                {
                    MessageBox.Show("Indique el folio de la boleta a imprimir", "Folio a Imprimir", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtFolio.Focus();
                }
                else
                {
                    // UPDATE changes only an existing observation row. When the student has no row
                    // for this cycle, nothing is stored, but printing still goes ahead.
                    query = "update observaciones set folio_entregado='"+escapar(txtFolio.Text)+"',last_update=now() where clave='" + escapar(txtClave.Text) + "' and idciclo_escolar="+MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"]+" and idtbCentros=" + objFrmmain.nidtbCentros;
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                        return;
                    // Keeps the in-memory folio in step, so a later save writes this folio.
                    folio_entregado = txtFolio.Text;

                    PanelFolios.Visible = false;

                    // Uses the same group switch as the loaders: group 22 prints the secondary
                    // boleta, which depends on the data llena_calificaciones_secundaria left
                    // behind.
                    switch (idgrupos)
                    {
                        case "22"://Lista de calificaciones SECUNDARIA COMUN
                            imprimir_calificaciones_secundaria();
                            break;
                        default:
                            imprimir_calificaciones();
                            break;
                    }
                }
        }

        /// <summary>
        /// Fills the group 22 boleta from tabla, MySelectMaterias and
        /// banderaCalificacionIncompleta, all left by llena_calificaciones_secundaria, so the
        /// student must have been loaded through that path first. Subjects 999, 110 and 109 are
        /// left out of the averages, the pass check and the absence totals.
        /// </summary>
        private void imprimir_calificaciones_secundaria()
        {
            decimal limite = Convert.ToDecimal(6.0);
            prom_gen = 0;
            foreach (DataRow r in tabla.Rows)
            {
                switch (r["idmaterias"].ToString())
                {
                    case "999":
                    case "110":
                    case "109":
                        break;
                    default:
                        prom_gen = prom_gen + decimal.Parse(un_decimal(r["promedio"].ToString()));
                        break;
                }
            }

            // Uses a fixed divisor of nine subjects; for example, counted averages summing 76.5
            // give 8.5. The same three-character truncation follows.
            prom_gen = prom_gen / new decimal(9);
            if (prom_gen.ToString().Length > 3)
            {
                prom_gen = Convert.ToDecimal(prom_gen.ToString().Substring(0, 3));
            }
            rptBoletaSecudaria rpt;
            rpt = new rptBoletaSecudaria();

            //Consutando escuela
            query = "select a.nombre_escuela,a.clave_secundaria,a.director_secundaria,concat(b.municipio,', ',b.estado)as lugar_escuela from tbCentros a join localidades b on a.idlocalidades=b.idlocalidades where idtbcentros=" + objFrmmain.nidtbCentros;
            // The secondary school key and director come from the center record.
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;

            string escuela = MySelect.Table.Rows[0]["nombre_escuela"].ToString();

            // Uses the same 36-character line split as the primary reports.
            if (escuela.Length > 36)
            {
                int com = escuela.IndexOf(" ", 36) + 1;
                rpt.lblEscuela.Text = escuela.Substring(0, com);
                rpt.lblEscuela1.Text = escuela.Substring(com);
            }
            else
            {
                rpt.lblEscuela.Text = escuela;
                rpt.lblEscuela1.Text = "";
            }
            rpt.lblClave.Text = MySelect.Table.Rows[0]["clave_secundaria"].ToString();
            rpt.lblDirector.Text = MySelect.Table.Rows[0]["director_secundaria"].ToString();
            rpt.lblLugar.Text = MySelect.Table.Rows[0]["lugar_escuela"].ToString();

            //Consultando datos alumno
            query = "select a.nombre,a.apaterno,a.amaterno,a.curp,b.grupo,c.turno_horario as turno,concat_ws(' ',e.nombre,e.apaterno,e.amaterno)maestro,DATE_FORMAT(now(),'%Y')anio,DATE_FORMAT(now(),'%m')mes,DATE_FORMAT(now(),'%d')dia from alumnos a join grupos b on a.idgrupos=b.idgrupos join  horarios c on a.idhorarios=c.idhorarios " +
                    "join asignaciones d on a.idgrupos=d.idgrupos join empleados e on d.idempleados=e.idempleados where clave='" + escapar(txtClave.Text) + "'";
            // Unlike the primary print, this join has no titular filter; only the first returned
            // row is read.
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;

            rpt.lblNombre.Text = MySelect.Table.Rows[0]["nombre"].ToString();
            rpt.lblAp_pat.Text = MySelect.Table.Rows[0]["apaterno"].ToString();
            rpt.lblAp_mat.Text = MySelect.Table.Rows[0]["amaterno"].ToString();
            rpt.lblCurp.Text = MySelect.Table.Rows[0]["curp"].ToString();

            // Maps the shift text to a code: MATUTINO to 1, VESPERTINO to 2, MIXTO to 3, and
            // anything else to 0.
            string turno = "0";
            switch (MySelect.Table.Rows[0]["turno"].ToString())
            {
                case "MATUTINO":
                    turno = "1";
                    break;
                case "VESPERTINO":
                    turno = "2";
                    break;
                case "MIXTO":
                    turno = "3";
                    break;
            }
            rpt.lblTurno.Text = turno;
            rpt.lblAnio.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["anio_fin"].ToString();
            rpt.lblMes.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["mes_fin"].ToString();
            rpt.lblDia.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["dia_fin"].ToString();
            // Uses the same group-letter rule: the last character when the text is longer than two
            // characters, otherwise "UNICO".
            string grupo = MySelect.Table.Rows[0]["grupo"].ToString();
            if (grupo.Length > 2)
            {
                grupo = (grupo.Substring((grupo.Length) - 1, 1));
            }
            else
            {
                grupo = "UNICO";
            }
            rpt.lblGrupo.Text = grupo;
            rpt.lblCiclo_escolar.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["ciclo_escolar1"].ToString();

            // Rows 0 to 8 fill the nine subject lines, so tabla needs nine rows.
            rpt.m1b1.Text = tabla.Rows[0]["bim1"].ToString();
            rpt.m1b2.Text = tabla.Rows[0]["bim2"].ToString();
            rpt.m1b3.Text = tabla.Rows[0]["bim3"].ToString();
            rpt.m1b4.Text = tabla.Rows[0]["bim4"].ToString();
            rpt.m1b5.Text = tabla.Rows[0]["bim5"].ToString();

            rpt.m2b1.Text = tabla.Rows[1]["bim1"].ToString();
            rpt.m2b2.Text = tabla.Rows[1]["bim2"].ToString();
            rpt.m2b3.Text = tabla.Rows[1]["bim3"].ToString();
            rpt.m2b4.Text = tabla.Rows[1]["bim4"].ToString();
            rpt.m2b5.Text = tabla.Rows[1]["bim5"].ToString();

            rpt.m3b1.Text = tabla.Rows[2]["bim1"].ToString();
            rpt.m3b2.Text = tabla.Rows[2]["bim2"].ToString();
            rpt.m3b3.Text = tabla.Rows[2]["bim3"].ToString();
            rpt.m3b4.Text = tabla.Rows[2]["bim4"].ToString();
            rpt.m3b5.Text = tabla.Rows[2]["bim5"].ToString();

            rpt.m4b1.Text = tabla.Rows[3]["bim1"].ToString();
            rpt.m4b2.Text = tabla.Rows[3]["bim2"].ToString();
            rpt.m4b3.Text = tabla.Rows[3]["bim3"].ToString();
            rpt.m4b4.Text = tabla.Rows[3]["bim4"].ToString();
            rpt.m4b5.Text = tabla.Rows[3]["bim5"].ToString();

            rpt.m5b1.Text = tabla.Rows[4]["bim1"].ToString();
            rpt.m5b2.Text = tabla.Rows[4]["bim2"].ToString();
            rpt.m5b3.Text = tabla.Rows[4]["bim3"].ToString();
            rpt.m5b4.Text = tabla.Rows[4]["bim4"].ToString();
            rpt.m5b5.Text = tabla.Rows[4]["bim5"].ToString();

            rpt.m6b1.Text = tabla.Rows[5]["bim1"].ToString();
            rpt.m6b2.Text = tabla.Rows[5]["bim2"].ToString();
            rpt.m6b3.Text = tabla.Rows[5]["bim3"].ToString();
            rpt.m6b4.Text = tabla.Rows[5]["bim4"].ToString();
            rpt.m6b5.Text = tabla.Rows[5]["bim5"].ToString();

            rpt.m7b1.Text = tabla.Rows[6]["bim1"].ToString();
            rpt.m7b2.Text = tabla.Rows[6]["bim2"].ToString();
            rpt.m7b3.Text = tabla.Rows[6]["bim3"].ToString();
            rpt.m7b4.Text = tabla.Rows[6]["bim4"].ToString();
            rpt.m7b5.Text = tabla.Rows[6]["bim5"].ToString();

            rpt.m8b1.Text = tabla.Rows[7]["bim1"].ToString();
            rpt.m8b2.Text = tabla.Rows[7]["bim2"].ToString();
            rpt.m8b3.Text = tabla.Rows[7]["bim3"].ToString();
            rpt.m8b4.Text = tabla.Rows[7]["bim4"].ToString();
            rpt.m8b5.Text = tabla.Rows[7]["bim5"].ToString();

            rpt.m9b1.Text = tabla.Rows[8]["bim1"].ToString();
            rpt.m9b2.Text = tabla.Rows[8]["bim2"].ToString();
            rpt.m9b3.Text = tabla.Rows[8]["bim3"].ToString();
            rpt.m9b4.Text = tabla.Rows[8]["bim4"].ToString();
            rpt.m9b5.Text = tabla.Rows[8]["bim5"].ToString();

            rpt.m1p.Text = tabla.Rows[0]["promedio"].ToString();
            rpt.m2p.Text = tabla.Rows[1]["promedio"].ToString();
            rpt.m3p.Text = tabla.Rows[2]["promedio"].ToString();
            rpt.m4p.Text = tabla.Rows[3]["promedio"].ToString();
            rpt.m5p.Text = tabla.Rows[4]["promedio"].ToString();
            rpt.m6p.Text = tabla.Rows[5]["promedio"].ToString();
            rpt.m7p.Text = tabla.Rows[6]["promedio"].ToString();
            rpt.m8p.Text = tabla.Rows[7]["promedio"].ToString();
            rpt.m9p.Text = tabla.Rows[8]["promedio"].ToString();
            string f1, f2, f3, f4,f5;
            f1 = "";
            f2 = "";
            f3 = "";
            f4 = "";
            f5 = "";


            //Consultando bimestre 1
            f1 = MySelectMaterias.Table.Compute("SUM(faltas)", "bimestre=1 and idmaterias<>109 and idmaterias<>110 and idmaterias<>999").ToString();
            // Each bimester total sums faltas over the counted subjects. When no row matches, or
            // all values are null, Compute returns DBNull, whose text is empty.
            f2 = MySelectMaterias.Table.Compute("SUM(faltas)", "bimestre=2 and idmaterias<>109 and idmaterias<>110 and idmaterias<>999").ToString();
            f3 = MySelectMaterias.Table.Compute("SUM(faltas)", "bimestre=3 and idmaterias<>109 and idmaterias<>110 and idmaterias<>999").ToString();
            f4 = MySelectMaterias.Table.Compute("SUM(faltas)", "bimestre=4 and idmaterias<>109 and idmaterias<>110 and idmaterias<>999").ToString();
            f5 = MySelectMaterias.Table.Compute("SUM(faltas)", "bimestre=5 and idmaterias<>109 and idmaterias<>110 and idmaterias<>999").ToString();
            // With a complete record, zero absences print as "0". A total above 41 prints as "40",
            // while 41 itself prints unchanged. Examples: 45 prints "40" and 12 prints "12".
            if (banderaCalificacionIncompleta)
            {
                rpt.ab1.Text = f1 == "0" ? "0" : (Convert.ToInt32(f1) > 41 ? "40" : f1);
                rpt.ab2.Text = (f2 == "0" ? "0" : (Convert.ToInt32(f2) > 41 ? "40" : f2));
                rpt.ab3.Text = f3 == "0" ? "0" : (Convert.ToInt32(f3) > 41 ? "40" : f3);
                rpt.ab4.Text = f4 == "0" ? "0" : (Convert.ToInt32(f4) > 41 ? "40" : f4);
                rpt.ab5.Text = f5 == "0" ? "0" : (f5 != "" && Convert.ToInt32(f5) > 41 ? "40" : f5);
            }
            else
            {
                // With an incomplete record, zero or empty totals print blank, and all subject
                // averages are blanked.
                rpt.ab1.Text = f1 == "0" ? "" : (Convert.ToInt32(f1) > 41 ? "40" : f1);
                rpt.ab2.Text = (f2 == "0" || f2 == "") ? "" : (Convert.ToInt32(f2) > 41 ? "40" : f2);
                rpt.ab3.Text = (f3 == "0" || f3 == "") ? "" : (Convert.ToInt32(f3) > 41 ? "40" : f3);
                rpt.ab4.Text = (f4 == "0" || f4 == "") ? "" : (Convert.ToInt32(f4) > 41 ? "40" : f4);
                rpt.ab5.Text = (f5 == "0" || f5 == "") ? "" : (Convert.ToInt32(f5) > 41 ? "40" : f5);

                rpt.m1p.Text = "";
                rpt.m2p.Text = "";
                rpt.m3p.Text = "";
                rpt.m4p.Text = "";
                rpt.m5p.Text = "";
                rpt.m6p.Text = "";
                rpt.m7p.Text = "";
                rpt.m8p.Text = "";
                rpt.m9p.Text = "";
            }
            
            // The check fails if any counted subject's average, cut to one decimal, is below 6.
            bool promedioAprobatorio = true;
            foreach (DataRow r in tabla.Rows)
            {
                switch (r["idmaterias"].ToString())
                {
                    case "999":
                    case "110":
                    case "109":
                        break;
                    default:
                        if (decimal.Parse(un_decimal(r["promedio"].ToString())) < limite)
                        {
                            promedioAprobatorio = false;
                        }
                        break;
                }
            }

            // A complete, passing record shows the average as a number and in words. An incomplete
            // record hides it whether passing or not. A complete but failing record shows dash
            // placeholders.
            if (promedioAprobatorio)
            {
                rpt.lblProm_num.Visible = true;
                rpt.lblProm_letra.Visible = true;

                rpt.lblProm_num.Text = prom_gen.ToString();
                rpt.lblProm_letra.Text = numeros_letras(prom_gen);
                if (!banderaCalificacionIncompleta)
                {
                    rpt.lblProm_num.Visible = false;
                    rpt.lblProm_letra.Visible = false;
                }
            }
            else
            {
                if (!banderaCalificacionIncompleta)
                {
                    rpt.lblProm_num.Visible = false;
                    rpt.lblProm_letra.Visible = false;
                }
                else
                {
                    rpt.lblProm_num.Visible = true;
                    rpt.lblProm_letra.Visible = true;
                    rpt.lblProm_num.Text = "- -";
                    rpt.lblProm_letra.Text = " - - - ";
                }

            }
            rpt.ShowPreview();
        }

        /// <summary>
        /// For groups 26, 27, 11 and 21 only, computes the general average the same way as the
        /// primary print and previews the certificate with it in numbers and words. Any other group
        /// returns without printing.
        /// </summary>
        private void btnCertificado_Click(object sender, EventArgs e)
        {
            prom_gen = 0;
            switch (idgrupos)
            {
                case "26"://SEL EXAMEN
                case "27"://TERCER GRADO (3)
                case "11":
                case "21":
                    break;
                default:
                    return;
            }

            foreach (DataRow r in tabla.Rows)
            {
                if (r["idmaterias"].ToString() != "999")
                {
                    prom_gen = prom_gen + decimal.Parse(un_decimal(r["promedio"].ToString()));
                }
            }
            int cont = tabla.Rows.Count;
            // Makes the same assumption of one 999 row: the divisor is the row count minus one.
            prom_gen = prom_gen / (cont - 1);
            if (prom_gen.ToString().Length > 3)
            {
                prom_gen = Convert.ToDecimal(prom_gen.ToString().Substring(0, 3));
            }

            rptCertificado rpt = new rptCertificado();
            rpt.lblProm_num.Text = prom_gen.ToString();
            rpt.lblProm_letra.Text = numeros_letras(prom_gen);
            rpt.ShowPreview();
        }

        /// <summary>
        /// Reads the center record and stops if that query fails. The day report itself receives
        /// only the fixed day text.
        /// </summary>
        private void btnDia_Click(object sender, EventArgs e)
        {
            //Consutando escuela
            query = "select a.nombre_escuela,a.clave_primaria,a.director_primaria,concat(b.municipio,', ',b.estado)as lugar_escuela from tbCentros a join localidades b on a.idlocalidades=b.idlocalidades where idtbcentros=" + objFrmmain.nidtbCentros;
            MySelectEscuela = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelectEscuela))
                return;


            rptDia rpt = new rptDia();
            rpt.lblDia.Text = "06";
            rpt.ShowPreview();

        }
    }
}
