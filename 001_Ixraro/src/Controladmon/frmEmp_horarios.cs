/*
 * Shows the weekly schedules stored for the parent's current center and lets the user create or
 * edit one. On load an untyped pivot table is built, and llena_horarios fills it with one row per
 * schedule and one column per day, showing only the morning entry time. Moving focus in the top
 * grid loads all four daily times of that schedule into the detail grid. Agregar and Modificar
 * open the edit panel, either zeroed or filled from the database, and set new_horario. Guardar
 * reads that flag, writes seven rows, one per day, and reloads the summary. herpad must be
 * assigned before Load, because every query reads the center id and connection from it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;


namespace Ixraro.Controladmon
{
    public partial class frmEmp_horarios : Form
    {
        /// <summary>
        /// Parent menu form. It supplies the center id, the database environment and the controls
        /// that Guardar toggles after a save.
        /// </summary>
        public frmPrincipalmenu herpad;
        private clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Holds only the summary query result. MySelect is reused by the detail, edit and save
        /// queries, so it always holds whatever ran last.
        /// </summary>
        private clsGlobal.SelectRM MyHorarios;
        private string query;
        /// <summary>
        /// Set to true by Agregar and false by Modificar. Guardar reads it to choose where the
        /// schedule id comes from and which message to show.
        /// </summary>
        private bool new_horario;
        /// <summary>
        /// Backs the top grid. Its columns "1" to "7" must match both the dia values read from
        /// emp_horarios and the FieldName of the day columns in the grid.
        /// </summary>
        private DataTable tabla;

        #region SingleClassInstance
        static frmEmp_horarios m_nfrmEmp_horarios;
        /// <summary>
        /// Returns the existing instance, focusing it, or creates one when none is open. The Closed
        /// handler resets the field, so the next call builds a new form.
        /// </summary>
        public static frmEmp_horarios GetChildInstance()
        {
            if (frmEmp_horarios.m_nfrmEmp_horarios == null)
                frmEmp_horarios.m_nfrmEmp_horarios = new frmEmp_horarios();
            else
                frmEmp_horarios.m_nfrmEmp_horarios.Focus();
            return (frmEmp_horarios.m_nfrmEmp_horarios);
        }
        #endregion

        public frmEmp_horarios()
        {
            InitializeComponent();

        }

        private void frmEmp_horarios_Closed(object sender, EventArgs e)
        {
            // Dropping the static reference lets GetChildInstance create a new form instead of
            // returning the closed one.
            frmEmp_horarios.m_nfrmEmp_horarios = null;
        }

        private void frmEmp_horarios_Load(object sender, EventArgs e)
        {
            // The columns are created without a type, so they hold strings, which matches the
            // ToString values the loader writes into them.
            tabla = new DataTable();
            tabla.Columns.Add("idhorarios");
            tabla.Columns.Add("1");
            tabla.Columns.Add("2");
            tabla.Columns.Add("3");
            tabla.Columns.Add("4");
            tabla.Columns.Add("5");
            tabla.Columns.Add("6");
            tabla.Columns.Add("7");
        
            llena_horarios();
        }
        #region FUNCIONES
        private void llena_horarios()
        {
            DataRow Rows;
            string hor="";
            int j = -1;

            // Sorting by idhorarios then dia keeps all rows of one schedule together, which the
            // pivot loop below depends on. A zero entry time becomes an empty string, and
            // left(...,5) cuts "08:00:00" down to "08:00".
            query = "select idhorarios,dia,left(if(ent_mat=0,'',ent_mat),5)ent_mat from emp_horarios where idtbcentros=" + herpad.nidtbCentros +" order by idhorarios,dia";
            MyHorarios = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MyHorarios))
                return;

            // The table is cleared so that reloading after a save does not append duplicate rows.
            tabla.Clear();
            for (int i = 0; i < MyHorarios.Table.Rows.Count; i++)
            {
                // A new id starts a new pivot row, and j tracks its index. Example: rows
                // (1,1,08:00), (1,2,08:30), (2,1,09:00) give row 0 with columns "1" and "2"
                // filled, then row 1 with column "1" filled.
                if (hor != MyHorarios.Table.Rows[i]["idhorarios"].ToString())
                {
                    Rows = tabla.NewRow();
                    Rows["idhorarios"] = MyHorarios.Table.Rows[i]["idhorarios"].ToString();
                    // The dia value is used directly as the column name, so it has to be 1 through
                    // 7.
                    Rows[MyHorarios.Table.Rows[i]["dia"].ToString()] = MyHorarios.Table.Rows[i]["ent_mat"].ToString();
                    tabla.Rows.Add(Rows);
                    hor = MyHorarios.Table.Rows[i]["idhorarios"].ToString();
                    j++;
                }
                else
                {
                    tabla.Rows[j][MyHorarios.Table.Rows[i]["dia"].ToString()] = MyHorarios.Table.Rows[i]["ent_mat"].ToString();
                }
            }
            grdHorarios.DataSource = tabla; 
        }



        #endregion

        #region EVENTOS_DE CONTROLES
        private void btnSalilr_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdVHorarios_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The handle is negative when no data row has focus, for example when the grid is
            // empty. In that case the detail grid is unbound.
            int focus = grdVHorarios.FocusedRowHandle;
            if (focus > -1)
            {
                // The nested IF maps dia 1 to 6 to day names and any other value to DOMINGO. Zero
                // times are blanked and trimmed to HH:MM. The aliases must match the FieldName of
                // the detail grid's columns.
                query = "select IF(dia=1,'LUNES',IF(dia=2,'MARTES',if(dia=3,'MIERCOLES',if(dia=4,'JUEVES',if(dia=5,'VIERNES',if(dia=6,'SABADO','DOMINGO'))))))AS dia,left(if(ent_mat=0,'',ent_mat),5)hent_mat,left(if(sal_mat=0,'',sal_mat),5)hsal_mat,left(if(ent_ves=0,'',ent_ves),5)hent_ves,left(if(sal_ves=0,'',sal_ves),5)hsal_ves from emp_horarios as a where idhorarios=" + grdVHorarios.GetRowCellValue(focus, "idhorarios").ToString() + " and idtbCentros=" + herpad.nidtbCentros + " order by a.dia";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                grdDetalle_hor.DataSource = MySelect.Table; 
            }
            else
            {
                grdDetalle_hor.DataSource = null;
            }
        }

        #endregion

        private void limpiar_new_horario()
        {
            // With the "00:00" mask, "0000" is shown as 00:00, so a new schedule starts with every
            // time at midnight.
            ent_mat1.Text = "0000";
            ent_mat2.Text = "0000";
            ent_mat3.Text = "0000";
            ent_mat4.Text = "0000";
            ent_mat5.Text = "0000";
            ent_mat6.Text = "0000";
            ent_mat7.Text = "0000";

            sal_mat1.Text = "0000";
            sal_mat2.Text = "0000";
            sal_mat3.Text = "0000";
            sal_mat4.Text = "0000";
            sal_mat5.Text = "0000";
            sal_mat6.Text = "0000";
            sal_mat7.Text = "0000";

            ent_ves1.Text = "0000";
            ent_ves2.Text = "0000";
            ent_ves3.Text = "0000";
            ent_ves4.Text = "0000";
            ent_ves5.Text = "0000";
            ent_ves6.Text = "0000";
            sal_ves7.Text = "0000";

            sal_ves1.Text = "0000";
            sal_ves2.Text = "0000";
            sal_ves3.Text = "0000";
            sal_ves4.Text = "0000";
            sal_ves5.Text = "0000";
            sal_ves6.Text = "0000";
            ent_ves7.Text = "0000";
        }

        private void llena_modificacion_horario()
        {
            // Unlike the summary query, zero times are not blanked here, so each box receives an
            // "HH:MM" string. Rows[0] to Rows[6] are taken as days 1 to 7 because of the order by
            // dia, so the schedule needs all seven day rows stored.
            query = "select idhorarios,dia,left(ent_mat,5)ent_mat,left(sal_mat,5)sal_mat,left(ent_ves,5)ent_ves,left(sal_ves,5)sal_ves from emp_horarios where idtbcentros=" + herpad.nidtbCentros + " and idhorarios=" + grdVHorarios.GetRowCellValue(grdVHorarios.FocusedRowHandle, "idhorarios").ToString() + " order by dia";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MySelect))
                return;

            // Row index i-1 feeds the boxes numbered i for each of the four time columns.
            ent_mat1.Text = MySelect.Table.Rows[0]["ent_mat"].ToString();
            ent_mat2.Text = MySelect.Table.Rows[1]["ent_mat"].ToString();
            ent_mat3.Text = MySelect.Table.Rows[2]["ent_mat"].ToString();
            ent_mat4.Text = MySelect.Table.Rows[3]["ent_mat"].ToString();
            ent_mat5.Text = MySelect.Table.Rows[4]["ent_mat"].ToString();
            ent_mat6.Text = MySelect.Table.Rows[5]["ent_mat"].ToString();
            ent_mat7.Text = MySelect.Table.Rows[6]["ent_mat"].ToString();


            sal_mat1.Text = MySelect.Table.Rows[0]["sal_mat"].ToString();
            sal_mat2.Text = MySelect.Table.Rows[1]["sal_mat"].ToString();
            sal_mat3.Text = MySelect.Table.Rows[2]["sal_mat"].ToString();
            sal_mat4.Text = MySelect.Table.Rows[3]["sal_mat"].ToString();
            sal_mat5.Text = MySelect.Table.Rows[4]["sal_mat"].ToString();
            sal_mat6.Text = MySelect.Table.Rows[5]["sal_mat"].ToString();
            sal_mat7.Text = MySelect.Table.Rows[6]["sal_mat"].ToString();

            ent_ves1.Text = MySelect.Table.Rows[0]["ent_ves"].ToString();
            ent_ves2.Text = MySelect.Table.Rows[1]["ent_ves"].ToString();
            ent_ves3.Text = MySelect.Table.Rows[2]["ent_ves"].ToString();
            ent_ves4.Text = MySelect.Table.Rows[3]["ent_ves"].ToString();
            ent_ves5.Text = MySelect.Table.Rows[4]["ent_ves"].ToString();
            ent_ves6.Text = MySelect.Table.Rows[5]["ent_ves"].ToString();
            ent_ves7.Text = MySelect.Table.Rows[6]["ent_ves"].ToString();
            
            sal_ves1.Text = MySelect.Table.Rows[0]["sal_ves"].ToString();
            sal_ves2.Text = MySelect.Table.Rows[1]["sal_ves"].ToString();
            sal_ves3.Text = MySelect.Table.Rows[2]["sal_ves"].ToString();
            sal_ves4.Text = MySelect.Table.Rows[3]["sal_ves"].ToString();
            sal_ves5.Text = MySelect.Table.Rows[4]["sal_ves"].ToString();
            sal_ves6.Text = MySelect.Table.Rows[5]["sal_ves"].ToString();
            sal_ves7.Text = MySelect.Table.Rows[6]["sal_ves"].ToString();


        }

        #region EVENTOS
        private void btnSalir_new_Click(object sender, EventArgs e)
        {
            // Cancelling re-enables the main panel, hides the editor and resets all boxes to
            // 00:00.
            pnlGeneral.Enabled = true;
            pnlNewHorario.Visible = false;
            limpiar_new_horario();
        }

        private void cmdagr_Click(object sender, EventArgs e)
        {
            // The edit panel sits over the summary grid at the same location, so showing it covers
            // the list.
            new_horario = true;
            pnlNewHorario.Enabled = true;
            limpiar_new_horario();
            pnlNewHorario.Visible = true;
            
        }

        private void cmdmod_Click(object sender, EventArgs e)
        {
            // With no focused row the cell value is null, so Modificar does nothing on an empty
            // grid.
            if (grdVHorarios.GetRowCellValue(grdVHorarios.FocusedRowHandle, "idhorarios") == null)
                return;
            new_horario = false;
            pnlNewHorario.Enabled = true;
            llena_modificacion_horario();
            pnlNewHorario.Visible = true;
        }

        private void btnGuardar_new_Click(object sender, EventArgs e)
        {
            string horario="";
            if (!new_horario)
            {
                // For an edit the id is taken from the focused row before asking for confirmation.
                // Answering No returns and leaves the panel open with the edited values.
                horario = grdVHorarios.GetRowCellValue(grdVHorarios.FocusedRowHandle, "idhorarios").ToString();
                if (MessageBox.Show("Desea Guardar los cambios realizados al Horario?", "Horarios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }
            else
            {
                // A new id is the highest id in this center plus one, or 1 when the center has
                // none, because max returns NULL. Example: ids 1, 2 and 5 give 6.
                query = "select ifnull(max(idhorarios)+1,1) idhorario from emp_horarios where idtbcentros=" + herpad.nidtbCentros;
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
                if (Checar.Error_Query(MySelect))
                    return;

                horario = MySelect.Table.Rows[0]["idhorario"].ToString();
            }


            // The masked text "08:30" gets ":00" appended and is stored as '08:30:00'. Each day is
            // its own statement and the save stops at the first error, so any days already written
            // remain.
            query = "replace into emp_horarios set idhorarios="+horario+", dia=1, idtbcentros=" + herpad.nidtbCentros + ",ent_mat='" + ent_mat1.Text + ":00',sal_mat='" + sal_mat1.Text + ":00',ent_ves='" + ent_ves1.Text + ":00',sal_ves='" + sal_ves1.Text + ":00',status=1,last_update=now()";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MySelect))
                return;

            query = "replace into emp_horarios set idhorarios="+horario+", dia=2, idtbcentros=" + herpad.nidtbCentros + ",ent_mat='" + ent_mat2.Text + ":00',sal_mat='" + sal_mat2.Text + ":00',ent_ves='" + ent_ves2.Text + ":00',sal_ves='" + sal_ves2.Text + ":00',status=1,last_update=now()";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MySelect))
                return;

            query = "replace into emp_horarios set idhorarios="+horario+", dia=3, idtbcentros=" + herpad.nidtbCentros + ",ent_mat='" + ent_mat3.Text + ":00',sal_mat='" + sal_mat3.Text + ":00',ent_ves='" + ent_ves3.Text + ":00',sal_ves='" + sal_ves3.Text + ":00',status=1,last_update=now()";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MySelect))
                return;

            query = "replace into emp_horarios set idhorarios="+horario+", dia=4, idtbcentros=" + herpad.nidtbCentros + ",ent_mat='" + ent_mat4.Text + ":00',sal_mat='" + sal_mat4.Text + ":00',ent_ves='" + ent_ves4.Text + ":00',sal_ves='" + sal_ves4.Text + ":00',status=1,last_update=now()";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MySelect))
                return;

            query = "replace into emp_horarios set idhorarios="+horario+", dia=5, idtbcentros=" + herpad.nidtbCentros + ",ent_mat='" + ent_mat5.Text + ":00',sal_mat='" + sal_mat5.Text + ":00',ent_ves='" + ent_ves5.Text + ":00',sal_ves='" + sal_ves5.Text + ":00',status=1,last_update=now()";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MySelect))
                return;

            query = "replace into emp_horarios set idhorarios="+horario+", dia=6, idtbcentros=" + herpad.nidtbCentros + ",ent_mat='" + ent_mat6.Text + ":00',sal_mat='" + sal_mat6.Text + ":00',ent_ves='" + ent_ves6.Text + ":00',sal_ves='" + sal_ves6.Text + ":00',status=1,last_update=now()";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MySelect))
                return;

            query = "replace into emp_horarios set idhorarios="+horario+", dia=7, idtbcentros=" + herpad.nidtbCentros + ",ent_mat='" + ent_mat7.Text + ":00',sal_mat='" + sal_mat7.Text + ":00',ent_ves='" + ent_ves7.Text + ":00',sal_ves='" + sal_ves7.Text + ":00',status=1,last_update=now()";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion_inter);
            if (Checar.Error_Query(MySelect))
                return;

            // The message is chosen by the same flag that selected the id source.
            if (new_horario)
            {
                MessageBox.Show("Horario Creado correctamente", "Horarios", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("Horario modificado correctamente", "Horarios", MessageBoxButtons.OK, MessageBoxIcon.Information);

            pnlNewHorario.Visible = false;
            // Reloading rebinds the summary grid. A focus change there then refreshes the detail
            // grid.
            llena_horarios();
            pnlGeneral.Enabled = true;

            // For any center id other than "14", the parent's timer is enabled and its menu bar
            // and navigation are hidden. The form then sends "Actualiza:003", waits for data and
            // shows an updating message in the status bar.
            if (herpad.nidtbCentros != "14")
            {
                herpad.timerControl.Enabled = true;
                herpad.menuBarra.Visible = false;
                herpad.navPrincipal.Visible = false;
                herpad.objFrmp.varMessages.SendMessage("Actualiza:003");
                herpad.objFrmp.varMessages.WaitForData();
                herpad.statusMensajes.Caption = "Actualizando informacion.. un momento...";
                this.Refresh();
            }

        }

        /// <summary>
        /// Shared Enter handler for all 28 time boxes. It moves the caret to the start of every
        /// box, so typing in overwrite mode replaces digits beginning with the first.
        /// </summary>
        private void entradas_incio(object sender, EventArgs e)
        {
            ent_mat1.SelectionStart = 0;
            ent_mat2.SelectionStart = 0;
            ent_mat3.SelectionStart = 0;
            ent_mat4.SelectionStart = 0;
            ent_mat5.SelectionStart = 0;
            ent_mat6.SelectionStart = 0;
            ent_mat7.SelectionStart = 0;


            sal_mat1.SelectionStart = 0;
            sal_mat2.SelectionStart = 0;
            sal_mat3.SelectionStart = 0;
            sal_mat4.SelectionStart = 0;
            sal_mat5.SelectionStart = 0;
            sal_mat6.SelectionStart = 0;
            sal_mat7.SelectionStart = 0;


            ent_ves1.SelectionStart = 0;
            ent_ves2.SelectionStart = 0;
            ent_ves3.SelectionStart = 0;
            ent_ves4.SelectionStart = 0;
            ent_ves5.SelectionStart = 0;
            ent_ves6.SelectionStart = 0;
            sal_ves7.SelectionStart = 0;


            sal_ves1.SelectionStart = 0;
            sal_ves2.SelectionStart = 0;
            sal_ves3.SelectionStart = 0;
            sal_ves4.SelectionStart = 0;
            sal_ves5.SelectionStart = 0;
            sal_ves6.SelectionStart = 0;
            ent_ves7.SelectionStart = 0;
        }

        #endregion EVENTOS

 
    }
}
