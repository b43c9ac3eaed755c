/*
 * Shows a center's students filtered by status in a grid, and opens frmMtoalumno to add or edit
 * one. On load it fills the centers combo with the user's accessible centers and selects the
 * current one. That selection raises cmbCentros_SelectedIndexChanged, which runs iniGrdalumnos to
 * query and bind the students. A single open instance is kept in a static field that the Closed
 * handler clears.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Ixraro.Movimientos
{
    /// <summary>
    /// Lista de alumnos del centro por status. Nuevo abre frmMtoalumno para dar de alta,
    /// Modificar lo abre con el alumno seleccionado (frmMtoalumno regresa aqui al terminar).
    /// </summary>
    public partial class frmAlumnos : DevExpress.XtraEditors.XtraForm
    {
        public frmPrincipalmenu objFrmmain;
        /// <summary>
        /// Result of the last student query; holds the table bound to grdAlumnos.
        /// </summary>
        private clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Centers loaded in frmAlumnos_Load; row i matches item i of cmbCentros, which
        /// iniGrdalumnos relies on to read idtbCentros.
        /// </summary>
        private clsGlobal.SelectRM MyCentros;
        private string query;
        /// <summary>
        /// Index of the user's current center within MyCentros; stays 0 when no row matches.
        /// </summary>
        private int nIndex;

        static frmAlumnos m_nfrmAlumnos = null;

        public static frmAlumnos GetChildInstance()
        {
            // The field is reset to null only in frmAlumnos_Closed, so after closing, the next
            // call builds a new form.
            if (m_nfrmAlumnos == null)
                m_nfrmAlumnos = new frmAlumnos();
            else
                m_nfrmAlumnos.Focus();
            return m_nfrmAlumnos;
        }

        public frmAlumnos()
        {
            InitializeComponent();
        }

        public void iniGrdalumnos()
        {
            // Guards against a selection change before the centers have loaded or when nothing is
            // selected.
            if (MyCentros == null || cmbCentros.SelectedIndex < 0)
                return;
            // Maps the cmbStatus index to a status code: index 3 gives "9". A negative index falls
            // back to the first code.
            string[] nStatus = { "1", "2", "3", "9", "10" };
            // Cleared first so a failed query leaves the grid empty instead of showing the
            // previous center's students.
            grdAlumnos.DataSource = null;
            query = "select a.CLAVE, a.apaterno, a.amaterno, a.nombre, a.rfc, c.descripcion as grupo, d.DESCRIP as status "
                  + "from alumnos as a left join grupos as c on a.idgrupos = c.idgrupos left join itecstatus as d on a.status = d.STATUS "
                  + "where a.idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()
                  + " and a.status = " + nStatus[cmbStatus.SelectedIndex < 0 ? 0 : cmbStatus.SelectedIndex]
                  + " order by a.apaterno, a.amaterno, a.nombre";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;
            grdAlumnos.DataSource = MySelect.Table;
            // Focuses the first row so Modificar has a selection without a click.
            if (MySelect.Table.Rows.Count > 0)
                gvAlumnos.FocusedRowHandle = 0;
        }

        private void frmAlumnos_Load(object sender, EventArgs e)
        {
            // Whether the user may switch centers comes from nLoadcombos.
            cmbCentros.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);
            // Only centers linked to nIdUser whose status has Accesa = 1.
            query = "SELECT a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos "
                  + "FROM tbCentros as a "
                  + "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros "
                  + "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 "
                  + "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario "
                  + "WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";
            MyCentros = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // On failure the combos stay empty, so iniGrdalumnos never runs.
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }
            for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                    nIndex = i;
            }
            // Status is set before the center so that the load triggered by the center change uses
            // status index 0.
            cmbStatus.SelectedIndex = 0;
            cmbCentros.SelectedIndex = nIndex;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            iniGrdalumnos();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            frmMtoalumno forma = frmMtoalumno.GetChildInstance();
            forma.objFrmmain = objFrmmain;
            forma.MdiParent = objFrmmain;
            // "0" opens the maintenance form for a new student; this list stays open.
            forma.nModificar = "0";
            forma.Show();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            if (gvAlumnos.FocusedRowHandle < 0)
            {
                MessageBox.Show("Selecciona un alumno de la lista...", "Alumnos");
                return;
            }
            frmMtoalumno forma = frmMtoalumno.GetChildInstance();
            forma.objFrmmain = objFrmmain;
            forma.MdiParent = objFrmmain;
            // "1" means edit, with CLAVE of the focused row as the student key.
            forma.nModificar = "1";
            forma.nAlumno = gvAlumnos.GetRowCellValue(gvAlumnos.FocusedRowHandle, "CLAVE").ToString();
            forma.Show();
            // Closing raises frmAlumnos_Closed, clearing the static instance.
            Close();
            Dispose();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void frmAlumnos_Closed(object sender, EventArgs e)
        {
            m_nfrmAlumnos = null;
        }
    }
}
