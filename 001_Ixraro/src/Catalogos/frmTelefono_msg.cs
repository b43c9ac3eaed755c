/*
 * Lists a work center's students in one grid and, for the focused student, that student's tutors
 * in a second grid where only the message phone is editable; each edit is written straight back to
 * the database. Load fills the center combo with the user's centers and selects one, which fires
 * iniGrdalumnos. Focusing a student row calls inigridtutores, which first creates MADRE and PADRE
 * tutor rows from the student's own record if none exist. Every query runs through
 * objFrmmain.varEntorno.SelectMQ and reuses the query field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Ixraro.Catalogos
{
    public partial class frmTelefono_msg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be assigned before the form loads, since Load and every query read the user,
        /// center, cycle and connection from it.
        /// </summary>
        public frmPrincipalmenu objFrmmain;
        public int foco_tutores;
       private clsGlobal.SelectRM MyPagos; 
       private clsGlobal.SelectRM MyUpdate;
       private clsGlobal.SelectRM MyTutores;
       private clsGlobal.SelectRM MyCentros;
       private clsGlobal.SelectRM MySelect;
       private clsGlobal.SelectRM MyGrupos;
       private clsGlobal.SelectRM MyInsert;
       /// <summary>
       /// Shared SQL text, overwritten by each method before it calls SelectMQ.
       /// </summary>
       private string query;
       /// <summary>
       /// Combo index of the center whose id equals objFrmmain.nidtbCentros; it stays 0 when no row
       /// matches, so the first center is selected.
       /// </summary>
       private int nIndex;
       
       static frmTelefono_msg m_nfrmTelefono_msg = null;
       public int foco_alumnos = 0;
       /// <summary>
       /// Returns the one shared instance: it is created on the first call and only focused on
       /// later calls, until the Closed handler clears it.
       /// </summary>
       public static frmTelefono_msg GetChildInstance()
       {
           if (m_nfrmTelefono_msg == null)
               m_nfrmTelefono_msg = new frmTelefono_msg();
           else
               m_nfrmTelefono_msg.Focus();
           return m_nfrmTelefono_msg;
       }
       public frmTelefono_msg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebuilds the student grid for the selected center and status; the center id comes from
        /// the MyCentros row at the same index as cmbCentros.
        /// </summary>
        public void iniGrdalumnos()
        {
            grdAlumnos.DataSource = null;
            // The status items map to alumnos.status values: ACTIVOS 1, BAJAS 2, POR INICIAR 3,
            // POR ACTIVAR 9, BAJA POR ADEUDO 10.
            if (cmbStatus.SelectedIndex == 0)
            {
                // Active students only: joins grupos instead of tipo, keeps the current school
                // cycle, drops surnames starting with '*', and sorts by group then name.
                query = "select * from alumnos as a inner join "
                      + "localidades as b on a.idlocalidades = b.idlocalidades inner join "
                      + "grupos as c on a.idgrupos = c.idgrupos where a.idtbCentros ="
                      + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()
                      + " and a.status=1 and left(a.apaterno,1) <> '*' and a.idciclo_escolar = '" + objFrmmain.nidCiclo_esc + "' "
                      + "order by c.descripcion, a.apaterno, a.amaterno, a.nombre";
            }
            else if (cmbStatus.SelectedIndex == 1)
            {
                query = "select * from alumnos as a inner join "
                    + "localidades as b on a.idlocalidades = b.idlocalidades inner join "
                    + "tipo as c on a.idtipo = c.idtipo where a.idtbCentros = "
                    + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()
                    + " and a.status=2 order by a.CLAVE";
            }
            else if (cmbStatus.SelectedIndex == 2)
            {
                query = "select * from alumnos as a inner join "
                    + "localidades as b on a.idlocalidades = b.idlocalidades inner join "
                    + "tipo as c on a.idtipo = c.idtipo where a.idtbCentros = "
                    + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()
                    + " and a.status=3 order by a.CLAVE";
            }
            else if (cmbStatus.SelectedIndex == 3)
            {
                query = "select * from alumnos as a inner join "
                    + "localidades as b on a.idlocalidades = b.idlocalidades inner join "
                    + "tipo as c on a.idtipo = c.idtipo where a.idtbCentros = "
                    + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()
                    + " and a.status=9 order by a.CLAVE";
            }
            else if (cmbStatus.SelectedIndex == 4)
            {
                query = "select * from alumnos as a inner join "
                    + "localidades as b on a.idlocalidades = b.idlocalidades inner join "
                    + "tipo as c on a.idtipo = c.idtipo where a.idtbCentros = "
                    + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()
                    + " and a.status=10 order by a.CLAVE";
            }
            else
            {
                // Reached when cmbStatus has no selection (-1); during Load the center is selected
                // before the status, so the first fill lands here and gets the ACTIVOS query.
                query = "select * from alumnos as a inner join "
                      + "localidades as b on a.idlocalidades = b.idlocalidades inner join "
                      + "grupos as c on a.idgrupos = c.idgrupos where a.idtbCentros ="
                      + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()
                      + " and a.status=1 and left(a.apaterno,1) <> '*' and a.idciclo_escolar = '" + objFrmmain.nidCiclo_esc + "' "
                      + "order by c.descripcion, a.apaterno, a.amaterno, a.nombre";
            }

            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            grdAlumnos.DataSource = MySelect.Table;
            if (MySelect.Table.Rows.Count > 0)
            {
                this.gvAlumnos.FocusedRowHandle = 0;
            }
            // This last assignment decides the focus, so the student row left focused is
            // foco_alumnos (0 unless set elsewhere).
            this.gvAlumnos.FocusedRowHandle = foco_alumnos;

        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        /// <summary>
        /// Clearing the static reference makes the next GetChildInstance call build a new form.
        /// </summary>
        private void frmTelefono_msg_Closed(object sender, EventArgs e)
        {
            m_nfrmTelefono_msg = null;
        }

        private void frmTelefono_msg_Load(object sender, EventArgs e)
        {
            // nLoadcombos decides whether the user may switch centers; the combo is still filled
            // and preselected either way.
            this.cmbCentros.Enabled = Convert.ToBoolean(this.objFrmmain.nLoadcombos);
            // Lists only the centers linked to the current user in usuarios_centros whose status
            // row has Accesa = 1, ordered by center id.
            query = "SELECT a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos "
                  + "FROM tbCentros as a "
                  + "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros "
                  + "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 "
                  + "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario "
                  + "WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";

            MyCentros = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // A non-empty errors array is taken as a lost connection; in that case the combos stay
            // empty and no grid is filled.
            if (MyCentros.errors.Length == 0)
            {
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    this.cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                    {
                        nIndex = i;
                    }
                }
                // Selecting the center fires cmbCentros_SelectedIndexChanged, which loads the
                // students before cmbStatus gets index 0.
                this.cmbCentros.SelectedIndex = nIndex;
                this.cmbStatus.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.iniGrdalumnos();
        }

        private void gvAlumnos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int nrow;
            nrow = e.FocusedRowHandle;
            // Negative handles, such as the auto-filter row enabled on this view, have no student,
            // so the tutor grid is left as it is.
            if (nrow >= 0)
            {
                this.inigridtutores();
            }
        }
        /// <summary>
        /// Loads the tutors of the focused student by clave, creating them first when the student
        /// has none.
        /// </summary>
        public void inigridtutores()
        {
            string var,var2;
            int rows = 0;
            var = MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.gvAlumnos.GetRowCellValue(this.gvAlumnos.FocusedRowHandle, "clave").ToString());
            grdTutotes.DataSource = null;
            // tel_cel is the mother's or father's cell number from alumnos, picked by parentesco;
            // anything other than MADRE gets the father's number.
            query = "select a.idtutores,a.nombre,a.apepat,a.apemat,a.parentesco,if(a.parentesco='MADRE',b.madre_telefono_cel,b.padre_telefono_cel) tel_cel, a.tel_msg, a.status "
                  + "from tutores as a join  alumnos as b on a.clave=b.clave "
                  + "where a.clave='" + var + "' order by a.parentesco";
            MyTutores = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            rows = MyTutores.Table.Rows.Count;
            // With no tutors, two rows are copied from the student's own mother and father fields,
            // tagged MADRE and PADRE, with status '1'.
            if (rows == 0)
            {
                query = "insert tutores (select '', '" + objFrmmain.nidtbCentros + "', '" + var
                    + "', "
                    + "madre_apaterno, madre_amaterno, madre_nombre, '2001-01-01 01:01:01', '','', madre_telefono_cel, madre_telefono_casa, madre_telefono_trab, "
                    + "'',direccion, idlocalidades, madre_email, 'MADRE', '1', now() "
                    + "from alumnos where clave='" + var + "')";
                MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                query = "insert tutores (select '', '" + objFrmmain.nidtbCentros + "', '" + var + "', "
                    + "padre_apaterno, padre_amaterno, padre_nombre, '2001-01-01 01:01:01', '','', padre_telefono_cel, padre_telefono_casa, padre_telefono_trab, "
                    + "'',direccion, idlocalidades, padre_email, 'PADRE', '1', now() "
                    + "from alumnos where clave='" + var + "')";
                MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                // Re-reads so the grid shows the new rows with their ids, which the update handler
                // needs.
                query = "select a.idtutores,a.nombre,a.apepat,a.apemat,a.parentesco,if(a.parentesco='MADRE',b.madre_telefono_cel,b.padre_telefono_cel) tel_cel, a.tel_msg, a.status "
                  + "from tutores as a join  alumnos as b on a.clave=b.clave "
                  + "where a.clave='" + var + "' order by a.parentesco";
                MyTutores = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            }
            grdTutotes.DataSource = MyTutores.Table;
            this.grdvTutores.FocusedRowHandle = 1;
            // The final focus is foco_tutores, not the row set on the line before.
            this.grdvTutores.FocusedRowHandle = foco_tutores;
        }

        /// <summary>
        /// Only tel_msg is editable, so any change saves that cell: the row's idtutores picks the
        /// record and the new value is escaped before the update.
        /// </summary>
        private void grdTutores_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            String var = "0", tel;
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                DataRow row = grdvTutores.GetDataRow(rowHandle);
                var = MySql.Data.MySqlClient.MySqlHelper.EscapeString(row["idtutores"].ToString());
                tel = MySql.Data.MySqlClient.MySqlHelper.EscapeString(row["tel_msg"].ToString());
                query = "update tutores set tel_msg ='" + tel + "' where idtutores= '" + var + "'";
                MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                // On a failed update the grid is not reloaded, so the typed value stays on screen
                // without being stored.
                if (Checar.Error_Query(MyUpdate))
                    return;
                // Reloading shows the value as stored and resets focus to foco_tutores.
                this.inigridtutores();
            }
        }

        private void frmTelefono_msg_Activated(object sender, EventArgs e)
        {
            // Each activation reloads the tutors of the focused student, as long as a row is
            // focused.
            if (this.gvAlumnos.FocusedRowHandle > -1)
            {
                this.inigridtutores();
            }
        }

    }
}
