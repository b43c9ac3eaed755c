/*
 * Shows a student's stored photo and replaces it with an image file. Setting clave_alu runs
 * iniFoto, which reads the key, full name and photo blob from alumnos through herpad's environment
 * and displays them. btnCargar_Click lets the user pick a file, and Guarda_foto writes its bytes
 * to alumnos.foto and then calls iniFoto again. herpad must be assigned before clave_alu, because
 * iniFoto uses herpad's connection. A static field holds the one open instance and is cleared when
 * the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Ixraro.Movimientos
{
    /// <summary>
    /// Fotografia del alumno (alumnos.foto): la muestra y la cambia por una imagen de archivo.
    /// La abre frmMtoalumno (btnidentificacion) con herpad y clave_alu.
    /// </summary>
    public partial class frmfoto_alumno : DevExpress.XtraEditors.XtraForm
    {
        public frmPrincipalmenu herpad;
        private clsGlobal.SelectRM MySelect;
        private string query;
        private string nClave = "";

        /// <summary>
        /// Single open instance: GetChildInstance creates it on the first call and afterwards only
        /// focuses it, until frmfoto_alumno_Closed sets this back to null.
        /// </summary>
        static frmfoto_alumno m_nfrmfoto_alumno = null;

        public static frmfoto_alumno GetChildInstance()
        {
            if (m_nfrmfoto_alumno == null)
                m_nfrmfoto_alumno = new frmfoto_alumno();
            else
                m_nfrmfoto_alumno.Focus();
            return m_nfrmfoto_alumno;
        }

        public frmfoto_alumno()
        {
            InitializeComponent();
        }

        // La clave del alumno: al ponerla se muestran sus datos y su foto.
        public string clave_alu
        {
            get { return nClave; }
            // A null key is stored as an empty string, which btnCargar_Click treats as no student
            // selected.
            set { nClave = value ?? ""; iniFoto(); }
        }

        private void iniFoto()
        {
            // Picture and label are cleared first, so a failed query or an unknown key leaves the
            // form blank instead of showing the previous student.
            picFoto.Image = null;
            lblAlumno.Text = "";
            // The key is escaped before it goes between quotes. concat_ws joins the name parts
            // with single spaces and skips NULL parts, so 'Ana', NULL, 'Ruiz' gives 'Ana Ruiz'.
            query = "select CLAVE, concat_ws(' ',nombre,apaterno,amaterno) nombre, foto from alumnos where CLAVE = '" + MySqlHelper.EscapeString(nClave) + "'";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;
            if (MySelect.Table.Rows.Count == 0)
                return;
            lblAlumno.Text = MySelect.Table.Rows[0]["CLAVE"].ToString() + "  " + MySelect.Table.Rows[0]["nombre"].ToString();
            // A NULL or zero-length blob leaves the picture empty.
            if (MySelect.Table.Rows[0]["foto"] != DBNull.Value)
            {
                byte[] MyData = (byte[])MySelect.Table.Rows[0]["foto"];
                if (MyData.Length > 0)
                    picFoto.Image = Image.FromStream(new MemoryStream(MyData));
            }
        }

        // Guarda como foto del alumno la imagen del archivo elegido.
        public bool Guarda_foto(string archivo)
        {
            // The file's bytes are stored exactly as read, with no re-encoding. The dialog in
            // btnCargar_Click offers only common image extensions.
            byte[] MyData = File.ReadAllBytes(archivo);
            MySqlCommand cmd = new MySqlCommand("update alumnos set foto = ?foto, last_update = now() where CLAVE = ?clave", herpad.varEntorno.conexion);
            cmd.Parameters.AddWithValue("?foto", MyData);
            cmd.Parameters.AddWithValue("?clave", nClave);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Imposible guardar la fotografia...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Reloading after a successful update shows the photo as read back from the database.
            iniFoto();
            return true;
        }

        private void btnCargar_Click(object sender, EventArgs e)
        {
            // With no student key there is no row to update, so the dialog is not shown.
            if (nClave == "")
                return;
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Imagenes|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (dlg.ShowDialog() == DialogResult.OK)
                Guarda_foto(dlg.FileName);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void frmfoto_alumno_Closed(object sender, EventArgs e)
        {
            m_nfrmfoto_alumno = null;
        }
    }
}
