using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Ixraro.Movimientos
{
    /// <summary>
    /// Datos de facturacion de un alumno (empresa, RFC, domicilio y localidad a los que factura).
    /// La abren frmDatosfactu y frmTicketsxFac con la clave del alumno; al cerrarla se vuelve a la que la abrio.
    /// </summary>
    public partial class frmMtodatosfactu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be set before the form is shown, because Load reads the connection, the transaction
        /// and nidtbCentros from it.
        /// </summary>
        public frmPrincipalmenu herpad;
        public bool nModificar;
        /// <summary>
        /// Student key read by Load and reused by Guardar. It is escaped before it goes into either
        /// query.
        /// </summary>
        public string clave = "";
        /// <summary>
        /// Only "Datosfactu" and "TicketsxFac" reopen a calling form on close. Any other value
        /// closes without showing another form.
        /// </summary>
        public string vienede = "";

        private clsGlobal.SelectRM MySelect;
        private clsGlobal.SelectRM MyLocalidades;
        private string query;

        private static frmMtodatosfactu m_frmMtodatosfactu = null;

        /// <summary>
        /// Only one form exists at a time, and a second call returns the open one with focus. The
        /// Closed handler clears the field, so the next call after closing builds a new form.
        /// </summary>
        public static frmMtodatosfactu GetChildInstance()
        {
            if (m_frmMtodatosfactu == null) m_frmMtodatosfactu = new frmMtodatosfactu();
            else m_frmMtodatosfactu.Focus();
            return m_frmMtodatosfactu;
        }

        public frmMtodatosfactu()
        {
            InitializeComponent();
        }

        private void frmMtodatosfactu_Load(object sender, EventArgs e)
        {
            // Save stays disabled on every early return below, so a failed query or a missing
            // student cannot be saved.
            btnGuardar.Enabled = false;
            query = "select idlocalidades, concat(colonia,', ',municipio,', ',estado,' C.P. ',codigo_postal) as localidad from localidades order by estado, municipio, colonia";
            MyLocalidades = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyLocalidades))
                return;
            // Localities are bound before the student is read so that the SelectedValue set at the
            // end can match an item.
            cmbLocalidad.DataSource = MyLocalidades.Table;
            cmbLocalidad.DisplayMember = "localidad";
            cmbLocalidad.ValueMember = "idlocalidades";

            // concat_ws skips NULL name parts instead of making the whole name NULL. The
            // nidtbCentros filter keeps a key from another center from matching.
            query = "select clave, concat_ws(' ',nombre,apaterno,amaterno) as alumno, facturar, empresa, rfc_empresa, domicilio_empresa, numeroexterior, telefono_empresa, idlocalidades_empresa " +
                    "from alumnos where clave='" + MySqlHelper.EscapeString(clave) + "' and idtbCentros=" + herpad.nidtbCentros;
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No se encontro el alumno " + clave + "...", "Datos de facturacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnGuardar.Enabled = false;
                return;
            }

            btnGuardar.Enabled = true;
            lblAlumno.Text = clave + "  " + MySelect.Table.Rows[0]["alumno"].ToString();
            // Only "S" checks the box. "N", NULL or anything else leaves it clear.
            chkFacturar.Checked = MySelect.Table.Rows[0]["facturar"].ToString() == "S";
            txtEmpresa.Text = MySelect.Table.Rows[0]["empresa"].ToString();
            txtRfc.Text = MySelect.Table.Rows[0]["rfc_empresa"].ToString();
            txtDomicilio.Text = MySelect.Table.Rows[0]["domicilio_empresa"].ToString();
            txtNumero.Text = MySelect.Table.Rows[0]["numeroexterior"].ToString();
            txtTelefono.Text = MySelect.Table.Rows[0]["telefono_empresa"].ToString();
            // A NULL idlocalidades_empresa makes Convert.ToInt32 throw instead of giving 0.
            cmbLocalidad.SelectedValue = Convert.ToInt32(MySelect.Table.Rows[0]["idlocalidades_empresa"]);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Trimmed, and the names uppercased, before saving. Number and phone keep their case.
            // With no locality selected, id 1 is written.
            query = "update alumnos set facturar='" + (chkFacturar.Checked ? "S" : "N") + "'" +
                    ", empresa='" + MySqlHelper.EscapeString(txtEmpresa.Text.Trim().ToUpper()) + "'" +
                    ", rfc_empresa='" + MySqlHelper.EscapeString(txtRfc.Text.Trim().ToUpper()) + "'" +
                    ", domicilio_empresa='" + MySqlHelper.EscapeString(txtDomicilio.Text.Trim().ToUpper()) + "'" +
                    ", numeroexterior='" + MySqlHelper.EscapeString(txtNumero.Text.Trim()) + "'" +
                    ", telefono_empresa='" + MySqlHelper.EscapeString(txtTelefono.Text.Trim()) + "'" +
                    ", idlocalidades_empresa=" + (cmbLocalidad.SelectedValue ?? 1) +
                    ", last_update=now() where clave='" + MySqlHelper.EscapeString(clave) + "' and idtbCentros=" + herpad.nidtbCentros;
            clsGlobal.UpdateRS MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
            if (Checar.Error_Query(MyUpdate))
                return;

            // Close raises Closed, which clears the single instance and reshows the caller, all
            // before Dispose runs.
            this.Close();
            this.Dispose();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void frmMtodatosfactu_Closed(object sender, EventArgs e)
        {
            // Cleared first, so GetChildInstance builds a new form even if the caller refresh
            // below throws.
            m_frmMtodatosfactu = null;

            if (vienede == "Datosfactu")
            {
                frmDatosfactu Ventana = frmDatosfactu.GetChildInstance();
                Ventana.car_asp_grdaspirantes();
                Ventana.Show();
            }
            else if (vienede == "TicketsxFac")
            {
                frmTicketsxFac Ventana = frmTicketsxFac.GetChildInstance();
                Ventana.iniGrdalumnos();
                Ventana.Show();
            }
        }
    }
}
