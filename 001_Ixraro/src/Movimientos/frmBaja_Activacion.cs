/*
 * Looks up a student by key within the current centre, shows their data, and either deregisters
 * them (baja) or reactivates them. txtClave_Leave loads the student and caches the status, group,
 * schedule and type ids. btnAceptar_Click then branches on cmbStatus. Index 0 needs status 1 and a
 * pending authorisation; it sets status 2, logs movement 2 and marks the authorisation processed.
 * Index 1 needs status 2; it fills the enrolment combos and shows PnlIncripcion, whose accept
 * button sets status 1, recomputes payment counters and logs movement 4. objFrmmain must be
 * assigned before any handler runs, and a student must be loaded before accepting, because every
 * query reads the centre, the cycle and the database access through it.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Ixraro.Movimientos
{
    public partial class frmBaja_Activacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Provides the centre id, the current cycle id, nFecha, nAnio and the query runner
        /// (varEntorno). It is dereferenced without a null check, so the caller sets it after
        /// GetChildInstance.
        /// </summary>
        public  frmPrincipalmenu objFrmmain;

        /// <summary>
        /// Cached from the last successful txtClave_Leave and written into the movement row by
        /// actualiza_movimientos.
        /// </summary>
        private string nIdtipo;
        /// <summary>
        /// Cached group and schedule ids from the last lookup; both are inserted unquoted into the
        /// movimientos row.
        /// </summary>
        private string idhorarios;
        private string idgrupos;
        /// <summary>
        /// Status of the loaded student. The checks treat 1 as active and 2 as baja; it stays 0
        /// until a student is loaded, so both actions refuse at first.
        /// </summary>
        private int nIdstatus;
        private int nPagos_pendientes;

        /// <summary>
        /// Holds the student lookup result. MySelect is reused by every other query, and MyBusca
        /// holds the search grid's rows.
        /// </summary>
        private clsGlobal.SelectRM  MyAlumno;
        private clsGlobal.SelectRM  MySelect;
        private clsGlobal.SelectRM  MyBusca;

        /// <summary>
        /// Shared scratch SQL text that each handler overwrites before running it.
        /// </summary>
        private string query = "";

        #region SINGLETON IMPLEMENTATION

        /// <summary>
        /// Single open instance. It is reset to null in btnBaja_FormClosed, so the next
        /// GetChildInstance call builds a fresh form.
        /// </summary>
        private static frmBaja_Activacion m_frmBaja_Activacion;

        /// <summary>
        /// Returns the existing form (after focusing it) or creates one when none is open.
        /// </summary>
        public static frmBaja_Activacion GetChildInstance()
        {
            if (m_frmBaja_Activacion == null)
                m_frmBaja_Activacion = new frmBaja_Activacion();
            else 
                m_frmBaja_Activacion.Focus();
            
            return m_frmBaja_Activacion;
        }

        #endregion SINGLETON IMPLEMENTATION
        
        public frmBaja_Activacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString for use inside a quoted MySQL string
        /// literal. Values concatenated without quotes, such as the centre id, do not pass through
        /// here.
        /// </summary>
        private static string Escapa(string valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Clears only the display labels. txtClave and the cached ids keep their values.
        /// </summary>
        private void limpiar()
        {
            this.lblnombre.Text = "";
            this.lblcurp.Text = "";
            this.lblrfc.Text = "";
            this.lbldireccion.Text = "";
            this.lblcodigo.Text = "";
            this.lblcolonia.Text = "";
            this.lblsexo.Text = "";
            this.lblHorario.Text = "";
            this.lblGrupo.Text = "";
            this.lblStatus.Text = "";
        }

        /// <summary>
        /// Runs when focus leaves the key box and is also called directly after a search pick. The
        /// inner joins mean a student lacking a matching locality, career, group, schedule, plan,
        /// type or status row returns zero rows and is reported as not found.
        /// </summary>
        private void txtClave_Leave(object sender, EventArgs e)
        {
            if (this.txtClave.Text != "")
            {
                string nClave = this.txtClave.Text; //pasamos la clave a nClave
                // Pads the key to seven characters with leading zeros, so "123" becomes "0000123".
                // A key of seven or more characters is unchanged.
                nClave = nClave.PadLeft(7, '0');
                query = "select a.idtipo,a.CLAVE, a.idtipo,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)nombre,a.rfc,a.curp,a.sexo,a.direccion,b.colonia,b.codigo_postal," +
                        "a.pagos_pendientes,c.idcarreras,c.descripcion as carrera,d.descripcion as grupo,e.descripcion as horario,g.descripcion as forma_pago," +
                        "d.idgrupos,e.idhorarios,h.descrip as status,a.status as idstatus " +
                        "from alumnos as a " +
                        "join localidades as b on a.idlocalidades = b.idlocalidades " +
                        "join carreras c on a.idcarreras=c.idcarreras " +
                        "join grupos d on a.idgrupos=d.idgrupos " +
                        "join horarios e on a.idhorarios=e.idhorarios " +
                        "join planes f on a.idplanes=f.idplanes " +
                        "join tipo g on f.idtipo=g.idtipo " +
                        "join itecstatus h on a.status=h.status " +
                        "where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + Escapa(nClave) + "' Order by CLAVE";
                MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                // When the query helper reports an error, the handler stops and the labels and
                // cached ids keep the previous student's values.
                if (Checar.Error_Query(MyAlumno))
                    return;
                if (MyAlumno.Table.Rows.Count == 0)
                {
                    MessageBox.Show("El alumno no se encuentra dentro de la base de datos.. Favor de verificar...", "Error de alumno...");
                    // Clearing through the Cancel button resets the labels and the key and puts
                    // focus back on the key box.
                    this.btnCancelar.PerformClick();
                    return;
                }
                else
                {
                    // Writes the padded key back so the later UPDATE and INSERT statements use the
                    // same form as the lookup.
                    this.txtClave.Text = nClave;
                    this.lblnombre.Text = MyAlumno.Table.Rows[0]["nombre"].ToString();
                    this.lblrfc.Text = MyAlumno.Table.Rows[0]["rfc"].ToString();
                    this.lblsexo.Text = MyAlumno.Table.Rows[0]["sexo"].ToString();
                    this.lblcurp.Text = MyAlumno.Table.Rows[0]["curp"].ToString();
                    this.lbldireccion.Text = MyAlumno.Table.Rows[0]["direccion"].ToString();
                    this.lblcolonia.Text = MyAlumno.Table.Rows[0]["colonia"].ToString();
                    this.lblcodigo.Text = MyAlumno.Table.Rows[0]["codigo_postal"].ToString();
                    this.lblGrupo.Text = MyAlumno.Table.Rows[0]["grupo"].ToString();
                    this.lblHorario.Text = MyAlumno.Table.Rows[0]["horario"].ToString();
                    this.lblStatus.Text = MyAlumno.Table.Rows[0]["status"].ToString().ToUpper();
                    idhorarios = MyAlumno.Table.Rows[0]["idhorarios"].ToString();
                    idgrupos = MyAlumno.Table.Rows[0]["idgrupos"].ToString();
                    nIdtipo = MyAlumno.Table.Rows[0]["idtipo"].ToString();
                    // Parsed as integers here and used as the gate in btnAceptar_Click.
                    nIdstatus = Convert.ToInt32(MyAlumno.Table.Rows[0]["idstatus"].ToString());
                    nPagos_pendientes = Convert.ToInt32(MyAlumno.Table.Rows[0]["pagos_pendientes"].ToString());
                }
            }
            else
            {
                // An empty key clears the labels only. The cached ids from the previous student
                // remain.
                limpiar();
            }
        }

        //ACEPTAR
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            //ACTIVACION
            if (cmbStatus.SelectedIndex == 1)
            {
                // Activation is only offered for a student whose cached status is 2.
                if (nIdstatus != 2)
                {
                    MessageBox.Show("El alumno no se encuentra con estatus BAJA...", "Verificacion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Fills the cycle, month, level and group combos before showing the activation
                // panel on top of the main panel.
                llena_combos_insc();
                this.Pnl1.Enabled = true;
                PnlIncripcion.Visible = true;
            }
            //BAJA
            else if (cmbStatus.SelectedIndex==0)
            {

                // Baja is only allowed from status 1.
                if (nIdstatus != 1)
                {
                    MessageBox.Show("El alumno no se encuentra activo...", "Verificacion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The student needs at least one authorisation row for this centre with autorizado
                // 'S' and procesado 'N'. This lookup does not filter by cycle.
                query = "select * from bajas_autorizadas where clave='" + Escapa(txtClave.Text) + "' and idtbcentros=" + objFrmmain.nidtbCentros +
                        " and autorizado ='S' and procesado='N'";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                if (Checar.Error_Query(MySelect))
                    return;
                if (MySelect.Table.Rows.Count == 0)
                {
                    MessageBox.Show("El Alumno NO se encuentra Autorizado para la BAJA... Verifique y Autualice", "Verificación", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;

                }

                // Answering No stops before any write.
                if (MessageBox.Show("ALUMNO AUTORIZADO \nProcede a dar de Baja al alumno con clave [" + txtClave.Text + "]", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                // The three writes run in sequence, each checked on its own. Stopping at a later
                // step leaves the earlier writes applied.
                query = "update alumnos set status=2,last_update=now() where clave='" + Escapa(txtClave.Text) + "' and idtbcentros=" + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;

                // Movement code 2 is logged for baja; btnAceptar_ins_Click uses 4 for activation.
                actualiza_movimientos(2);

                // Marks the authorisation as processed, restricted to the current cycle
                // objFrmmain.nidCiclo_esc.
                query = "update bajas_autorizadas set procesado='S', fecha_procesado=now(), last_update=now() where clave='"+Escapa(txtClave.Text) +
                        "' and idtbcentros=" + objFrmmain.nidtbCentros + " and idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                    return;

                MessageBox.Show("El Alumno ha sido dado de Baja Correctamente ... ", "Datos Guardados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Resets the form for the next student.
                this.btnCancelar.PerformClick();
            }

        }

        /// <summary>
        /// Uses the centre's folio_movimiento counter as the folio of the new movement, inserts the
        /// row, then stores the counter plus one. The positional INSERT depends on the column order
        /// of movimientos.
        /// </summary>
        private void actualiza_movimientos(int idmovimiento)
        {
            int foliomovimiento;
            query = "Select * from tbCentros where idtbCentros = " + objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;
            // Reads the first row, so the centre must exist in tbCentros.
            foliomovimiento = Convert.ToInt32(MySelect.Table.Rows[0]["folio_movimiento"].ToString());
            // The month comes from the two characters at positions 3 and 4 of objFrmmain.nFecha,
            // and the year from nAnio. The type, group and schedule come from the last loaded
            // student.
            query = "insert into movimientos values(" + nIdtipo + ",'" + Escapa(this.txtClave.Text) + "'," + idmovimiento + "," + 
                     objFrmmain.nidtbCentros + ",now(),0," + idgrupos + ",0," + idhorarios + ",0,0,0,0,0,0,"+objFrmmain.nFecha.Substring(3,2)+"," +
                     objFrmmain.nAnio + "," + foliomovimiento + ",'A',now())";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;

            // Incremented only after the insert succeeds, so a failed insert leaves the counter
            // unchanged.
            foliomovimiento++;
            query = "Update tbCentros set folio_movimiento = " + foliomovimiento + ", fecha_movimiento = now(), last_update = now() where idtbCentros = " + objFrmmain.nidtbCentros;
            objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
     
        }

        //CANCELAR
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Returns the form to key entry. The cached ids stay until the next lookup.
            limpiar();
            this.txtClave.Enabled = true;
            this.txtClave.Text = "";
            this.txtClave.Focus();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which clears the singleton field before Dispose runs.
            this.Close();
            this.Dispose();
        }
        
        private void btnBaja_FormClosed(object sender, FormClosedEventArgs e)
        {
             // Lets GetChildInstance create a new form next time.
             m_frmBaja_Activacion = null;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The search panel is laid out off to the left in the designer and is moved into view
            // only here.
            this.buscaAlumno.Location = new System.Drawing.Point(3, 22);
            this.buscaAlumno.Visible = true;
        }

        private void btnProcesar_Click(object sender, EventArgs e)
        {
            // Lists the centre's students, adding a LIKE '%text%' filter for each non-empty name
            // box. With all boxes empty, every student of the centre is listed. A box holding only
            // spaces passes the non-empty check and trims to like '%%'.
            query = "select CLAVE,nombre,apaterno,amaterno from alumnos where idtbCentros = " + objFrmmain.nidtbCentros;
            if (this.txtNombre.Text != "")
                query += " and nombre like '%" + Escapa(this.txtNombre.Text.Trim()) + "%'";
            if (this.txtApaterno.Text != "")
                query += " and apaterno like '%" + Escapa(this.txtApaterno.Text.Trim()) + "%'";
            if (this.txtAmaterno.Text != "")
                query += " and amaterno like '%" + Escapa(this.txtAmaterno.Text.Trim()) + "%'";
            query += " Order by CLAVE";
            MyBusca = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // Binds the result table straight to the grid, whose columns map to CLAVE, nombre,
            // apaterno and amaterno.
            this.grdAlumnos.DataSource = MyBusca.Table;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.buscaAlumno.Visible = false;
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            // Handles of 0 or more are data rows. The grid shows an auto filter row, whose handle
            // is negative, so focusing it does nothing here.
            if (this.gvAlumnos.FocusedRowHandle >= 0)
            {
                // Only CLAVE is read from this result. It goes into the key box, and
                // txtClave_Leave then reloads the full student.
                query = "select a.CLAVE,a.idtipo,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio," +
                        "b.colonia,concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal,a.domicilio_empresa,a.rfc_empresa, " +
                        "a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo, d.plan, d.idtipo as idtipo_plan" +
                        " from alumnos as a join localidades as b on if(a.facturar='S',a.idlocalidades_empresa,a.idlocalidades) = b.idlocalidades " +
                        "join planes as d on d.idplanes = a.idplanes " +
                        "where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + Escapa(this.gvAlumnos.GetRowCellValue(this.gvAlumnos.FocusedRowHandle, "CLAVE").ToString()) + "' Order by CLAVE";
                MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                this.txtClave.Text = MyAlumno.Table.Rows[0]["CLAVE"].ToString();
                this.buscaAlumno.Visible = false;
                // Called directly because setting Text does not raise Leave.
                txtClave_Leave(sender, e);
            }
        }

        private void gvAlumnos_DoubleClick(object sender, EventArgs e)
        {
            // Same path as btnSelecionar_Click, triggered by double clicking a row.
            if (this.gvAlumnos.FocusedRowHandle >= 0)
            {
                query = "select a.CLAVE,a.idtipo,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio," +
                       "b.colonia,concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal,a.domicilio_empresa,a.rfc_empresa, " +
                       "a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo, d.plan, d.idtipo as idtipo_plan" +
                       " from alumnos as a join localidades as b on if(a.facturar='S',a.idlocalidades_empresa,a.idlocalidades) = b.idlocalidades " +
                       "join planes as d on d.idplanes = a.idplanes " +
                       "where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + Escapa(this.gvAlumnos.GetRowCellValue(this.gvAlumnos.FocusedRowHandle, "CLAVE").ToString()) + "' Order by CLAVE";
                MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                this.txtClave.Text = MyAlumno.Table.Rows[0]["CLAVE"].ToString();
                this.buscaAlumno.Visible = false;
                txtClave_Leave(sender, e);
            }
        }

        /// <summary>
        /// Fills the activation choices. Cycles offered have status 1 and ids above the student's
        /// highest inscription with restante 0, or any id when there is none.
        /// </summary>
        private void llena_combos_insc()
        {
            cmbCiclo_esc.DataSource = null;
            query = "select * from ciclo_escolar where idciclo_escolar > (select ifnull(max(idciclo_escolar),0) from inscripciones where clave='" + Escapa(txtClave.Text) + "' and restante=0) and status=1";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;
            if (MySelect.Table.Rows.Count > 0)
            {
                cmbCiclo_esc.DataSource = MySelect.Table;
                cmbCiclo_esc.DisplayMember = "ciclo_escolar";
                cmbCiclo_esc.ValueMember = "idciclo_escolar";
                // Setting -1 and then the last item forces SelectedIndexChanged, so
                // cmbCiclo_esc_SelectedIndexChanged decides whether the month picker is visible.
                cmbCiclo_esc.SelectedIndex = -1;
                cmbCiclo_esc.SelectedIndex = cmbCiclo_esc.Items.Count - 1;
            }

            // The start year is the later of the current year and the cycle's start year, the
            // start month is the current month, and the end is the cycle's end year and month.
            query = "select if(date_format(now(),'%Y')>date_format(fecha_inicio,'%Y'),date_format(now(),'%Y'),date_format(fecha_inicio,'%Y'))anio_ini,date_format(now(),'%m')mes_ini,date_format(fecha_fin,'%Y')anio_fin,date_format(fecha_fin,'%m')mes_fin from ciclo_escolar where idciclo_escolar=" + objFrmmain.nidCiclo_esc;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;

            string anio_ini = MySelect.Table.Rows[0]["anio_ini"].ToString();
            string mes_ini = MySelect.Table.Rows[0]["mes_ini"].ToString();
            string anio_fin = MySelect.Table.Rows[0]["anio_fin"].ToString();
            string mes_fin = MySelect.Table.Rows[0]["mes_fin"].ToString();

            cmbMes_inicio.Items.Clear();
            cmbAnio_inicio.Items.Clear();

            // Compares the year and month as one number. Padding keeps it six digits after the
            // month becomes "1" rather than "01". Starting at month 11 of year Y and ending at
            // month 02 of Y+1, it lists Y11, Y12, (Y+1)01 and (Y+1)02, giving four entries.
            while (Convert.ToInt32(anio_ini + mes_ini.PadLeft(2, '0')) <= Convert.ToInt32(anio_fin + mes_fin))
            {
                // Month names and years are added at the same index.
                // cmbMes_inicio_SelectedIndexChanged relies on that pairing.
                cmbMes_inicio.Items.Add(Mes_a_string(Convert.ToInt16(mes_ini)));
                cmbAnio_inicio.Items.Add(anio_ini);

                if (Convert.ToInt32(mes_ini) == 12) { anio_ini = Convert.ToString(Convert.ToInt32(anio_ini) + 1); mes_ini = "1"; }
                else
                {
                    mes_ini = Convert.ToString(Convert.ToInt32(mes_ini) + 1);
                }
            }
            // Selecting the first month also selects its year through the month combo's handler.
            cmbMes_inicio.SelectedIndex = 0;
            cmbNivel.DataSource = null;
            // Offers at most two levels that are vigente and taught at this centre: the student's
            // current career id and the next higher one.
            query = "select a.idcarreras,a.descripcion as nivel from carreras a join centros_carreras b on a.idcarreras=b.idcarreras where a.idcarreras>=" +
                    "(select idcarreras from alumnos where clave='" + Escapa(txtClave.Text) + "') and a.vigente=1 and b.idtbcentros=" + objFrmmain.nidtbCentros + " order by a.idcarreras limit 0,2";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;
            if (MySelect.Table.Rows.Count > 0)
            {
                cmbNivel.DataSource = MySelect.Table;
                cmbNivel.DisplayMember = "nivel";
                cmbNivel.ValueMember = "idcarreras";
                cmbNivel.SelectedIndex = -1;
                // Selecting index 0 raises cmbNivel_SelectedIndexChanged, which loads the groups.
                if (cmbNivel.Items.Count > 0)
                    cmbNivel.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Maps an upper-case Spanish month name to 1 through 12. Any other text gives 0.
        /// </summary>
        private int Mes_a_num(string mes)
        {
            int mes_num = 0;
            switch (mes)
            {
                case "ENERO": mes_num = 01; break;
                case "FEBRERO": mes_num = 02; break;
                case "MARZO": mes_num = 03; break;
                case "ABRIL": mes_num = 04; break;
                case "MAYO": mes_num = 05; break;
                case "JUNIO": mes_num = 06; break;
                case "JULIO": mes_num = 07; break;
                case "AGOSTO": mes_num = 08; break;
                case "SEPTIEMBRE": mes_num = 09; break;
                case "OCTUBRE": mes_num = 10; break;
                case "NOVIEMBRE": mes_num = 11; break;
                case "DICIEMBRE": mes_num = 12; break;
                default: break;
            }
            return mes_num;
        }
        /// <summary>
        /// Inverse of Mes_a_num. Numbers outside 1 to 12 give null.
        /// </summary>
        private string Mes_a_string(int mes)
        {
            string mes_num = null;
            switch (mes)
            {
                case 01: mes_num = "ENERO"; break;
                case 02: mes_num = "FEBRERO"; break;
                case 03: mes_num = "MARZO"; break;
                case 04: mes_num = "ABRIL"; break;
                case 05: mes_num = "MAYO"; break;
                case 06: mes_num = "JUNIO"; break;
                case 07: mes_num = "JULIO"; break;
                case 08: mes_num = "AGOSTO"; break;
                case 09: mes_num = "SEPTIEMBRE"; break;
                case 10: mes_num = "OCTUBRE"; break;
                case 11: mes_num = "NOVIEMBRE"; break;
                case 12: mes_num = "DICIEMBRE"; break;
                default: break;
            }
            return mes_num;
        }
        /// <summary>
        /// Hides the activation panel without writing anything.
        /// </summary>
        private void btnRegresar_ins_Click(object sender, EventArgs e)
        {
            Pnl1.Enabled = true;
            PnlIncripcion.Visible = false;
        }

        /// <summary>
        /// The first UPDATE sets status 1, the cycle, and the start month and year from the combos.
        /// The month text is read even when the picker is hidden, so it keeps its first entry.
        /// MySQL applies single-table assignments left to right, so the last-paid month and year
        /// and fecha_inicio use the new anio_ini and mes_ini. A start month of 1 gives a last-paid
        /// month of 12 of the previous year.
        /// </summary>
        private void btnAceptar_ins_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Desea Activar al alumno con clave [" + txtClave.Text + "]","Confirmación",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)return;
            query = "update alumnos set status=1,idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",mes_ini=" + this.Mes_a_num(this.cmbMes_inicio.Text) + "," +
                    "anio_ini=" + this.cmbAnio_inicio.Text + ",last_update=now(),mes_ultimo_pago=format(date_format(date_add(concat(anio_ini,'-',mes_ini,'-',day(now())),INTERVAL -1 month),'%m'),0)," +
                    "anio_ultimo_pago=date_format(date_add(concat(anio_ini,'-',mes_ini,'-',day(now())),INTERVAL -1 month),'%Y'),fecha_inicio=concat(anio_ini,'-',mes_ini,'-01') " +
                    "where clave='" + Escapa(this.txtClave.Text) + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;

            // Payments made are (mes_ini minus the plan's mes_inicio plus 12) mod 12, so start
            // month 3 with plan month 9 gives 6, and pending is pagos_totales minus 6. adeudos is
            // the last-paid month index minus the current month index, so two months behind gives
            // -2.
            query = "update alumnos as a join planes as b on a.idplanes=b.idplanes set a.pagos_realizados=mod(a.mes_ini - b.mes_inicio + 12, 12),a.pagos_pendientes=a.pagos_totales-mod(a.mes_ini - b.mes_inicio + 12, 12), a.adeudos=((a.anio_ultimo_pago*12+a.mes_ultimo_pago)-(year(now())*12+month(now()))) " +
                    "where a.clave='" + Escapa(this.txtClave.Text) + "';";
            
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))return;

            // Logs movement 4 with the group and schedule cached at lookup, not the ones chosen in
            // the panel.
            actualiza_movimientos(4);
            Pnl1.Enabled = true;
            PnlIncripcion.Visible = false;
            btnCancelar.PerformClick();
        }

        private void cmbCiclo_esc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo is unbound or has no selection.
            if (cmbCiclo_esc.SelectedValue == null) return;
            // The month picker appears only when the chosen cycle is the current one, compared as
            // strings.
            if (objFrmmain.nidCiclo_esc == cmbCiclo_esc.SelectedValue.ToString())
            {
                lblmes_inicio.Visible = true;
                cmbMes_inicio.Visible = true;
            }
            else
            {
                lblmes_inicio.Visible = false;
                cmbMes_inicio.Visible = false;
            }
        }

        private void cmbMes_inicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden year combo on the same index as the chosen month.
            cmbAnio_inicio.SelectedIndex = cmbMes_inicio.SelectedIndex;
        }

        private void cmbNivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Groups are cleared first, so an early return leaves the group list empty.
            cmbGrupo.DataSource = null;
            if (cmbNivel.DataSource == null) return;
            if (cmbNivel.SelectedValue == null) return;
            // While the DataTable is being bound, SelectedValue can still be the DataRowView. That
            // case is skipped until ValueMember is set.
            if (cmbNivel.SelectedValue.ToString() == "System.Data.DataRowView") return;
                    // Lists the vigente groups linked to the chosen level at this centre.
                    query = "select a.idgrupos,a.descripcion as grupo from grupos a join centros_grupos b on a.idgrupos=b.idgrupos where a.vigente=1 and b.idcarreras=" +
                            cmbNivel.SelectedValue + " and b.idtbcentros=" + objFrmmain.nidtbCentros + " order by a.grupo";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if(Checar.Error_Query(MySelect))
                return;
            if (MySelect.Table.Rows.Count > 0)
            {
                cmbGrupo.DataSource = MySelect.Table;
                cmbGrupo.DisplayMember = "grupo";
                cmbGrupo.ValueMember = "idgrupos";
                cmbGrupo.SelectedIndex = -1;
                if (cmbGrupo.Items.Count > 0)
                {
                    // Tries to preselect the student's current group from the alumnos table.
                    query = "select idgrupos from alumnos where clave='" + Escapa(txtClave.Text) + "'";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if(Checar.Error_Query(MySelect))
                        return;
                    cmbGrupo.SelectedValue = MySelect.Table.Rows[0]["idgrupos"].ToString();
                }
            }
        }
    }
}
