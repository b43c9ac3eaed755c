/*
 * Records an employee's identification: a photo taken from a file and a fingerprint template
 * enrolled from a DigitalPersona reader, both written to the empleados table. Load marks the main
 * form busy, shows the padded id and name, and starts capture with this form as the reader's event
 * handler. Each OnComplete adds a good sample to the enrollment until a template is ready, then
 * keeps the serialized template and the sample image in huella and huella_imagen. btnGuardar_Click
 * builds one UPDATE that includes only the parts present. herpad, idempleados and nombre_emp must
 * be set before the form loads.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Ixraro.Nomina
{
    /// <summary>
    /// Identificacion del empleado: su fotografia (de un archivo) y su huella (lector DigitalPersona),
    /// guardadas en empleados (foto, huella, huella_imagen). La abre frmMtoEmpleados.
    /// </summary>
    public partial class frmIdent_Emp : DevExpress.XtraEditors.XtraForm, DPFP.Capture.EventHandler
    {
        public frmPrincipalmenu herpad;
        public int idempleados;
        public string nombre_emp = "";
        private DPFP.Capture.Capture Capturer;
        private DPFP.Processing.Enrollment Enroller;
        /// <summary>
        /// Empty arrays mean nothing has been captured yet; btnGuardar_Click checks Length to
        /// decide this.
        /// </summary>
        private byte[] huella = new byte[0];
        private byte[] huella_imagen = new byte[0];

        /// <summary>
        /// Single open instance, set by GetChildInstance and reset to null in
        /// frmIdent_Emp_FormClosed.
        /// </summary>
        private static frmIdent_Emp m_frmIdent_Emp = null;

        public static frmIdent_Emp GetChildInstance()
        {
            if (m_frmIdent_Emp == null)
                m_frmIdent_Emp = new frmIdent_Emp();
            else
                m_frmIdent_Emp.Focus();
            return m_frmIdent_Emp;
        }

        public frmIdent_Emp()
        {
            InitializeComponent();
        }

        private void frmIdent_Emp_Load(object sender, EventArgs e)
        {
            // The main form's hay_activo and msj_hay_activo are set here and cleared again in
            // frmIdent_Emp_FormClosed.
            herpad.hay_activo = true;
            herpad.msj_hay_activo = "Identificacion de Empleados";
            // The id is padded to seven digits, so 42 becomes 0000042.
            lblNombre.Text = idempleados.ToString().PadLeft(7, '0') + "  " + nombre_emp;
            Enroller = new DPFP.Processing.Enrollment();
            Capturer = new DPFP.Capture.Capture();
            // The handler is assigned before StartCapture so that OnComplete and the other
            // callbacks of this class receive the reader's events.
            Capturer.EventHandler = this;
            Capturer.StartCapture();
            txtStatus.AppendText("Ponga el dedo del empleado en el lector de huella.\r\n");
        }

        private void frmIdent_Emp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Capture is stopped on close so the reader stops sending events to this form.
            Capturer.StopCapture();
            herpad.hay_activo = false;
            herpad.msj_hay_activo = "";
            m_frmIdent_Emp = null;
        }

        private void btnFoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog abrir = new OpenFileDialog();
            abrir.Filter = "Imagenes|*.jpg;*.jpeg;*.png;*.bmp|Todos|*.*";
            if (abrir.ShowDialog() == DialogResult.OK)
                PicFoto.Image = Image.FromFile(abrir.FileName);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // At least one of photo or fingerprint is required; either one may be missing.
            if (PicFoto.Image == null && huella.Length == 0)
            {
                MessageBox.Show("Falta la fotografia o la huella del empleado", "Identificacion de Empleados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // last_update is always set, and each part is appended only when present. A photo
            // alone gives "update empleados set last_update=now(),foto=@foto where ...".
            string query = "update empleados set last_update=now()";
            MySqlCommand command = new MySqlCommand();
            if (PicFoto.Image != null)
            {
                query += ",foto=@foto";
                command.Parameters.AddWithValue("@foto", Imagen_bytes(PicFoto.Image));
            }
            if (huella.Length > 0)
            {
                query += ",huella=@huella,huella_imagen=@huella_imagen";
                command.Parameters.AddWithValue("@huella", huella);
                command.Parameters.AddWithValue("@huella_imagen", huella_imagen);
            }
            // The row is chosen by employee id together with the main form's centre id.
            command.CommandText = query + " where idempleados=" + idempleados + " and idtbCentros=" + herpad.nidtbCentros;
            command.Connection = herpad.varEntorno.conexion;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Identificacion de Empleados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the form stays open with its captured data, so the save can be tried
                // again.
                return;
            }
            MessageBox.Show("La identificacion del Empleado se ha guardado.", "Identificacion de Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private byte[] Imagen_bytes(Image imagen)
        {
            MemoryStream ms = new MemoryStream();
            // Copying into a new Bitmap and saving it as PNG stores one format, whatever format
            // the file was loaded from.
            new Bitmap(imagen).Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }

        /*eventos para la huella*/
        public void OnComplete(object Capture, string ReaderSerialNumber, DPFP.Sample Sample)
        {
            Bitmap imagen = null;
            new DPFP.Capture.SampleConversion().ConvertToPicture(Sample, ref imagen);
            // The displayed picture is a copy scaled to the control, while the full-size imagen is
            // kept for huella_imagen.
            PicHuella.Image = new Bitmap(imagen, PicHuella.Size);
            DPFP.Capture.CaptureFeedback feedback = DPFP.Capture.CaptureFeedback.None;
            DPFP.FeatureSet features = null;
            new DPFP.Processing.FeatureExtraction().CreateFeatureSet(Sample, DPFP.Processing.DataPurpose.Enrollment, ref feedback, ref features);
            // A sample whose feedback is not Good is still displayed but is not added to the
            // enrollment.
            if (feedback != DPFP.Capture.CaptureFeedback.Good)
                return;
            Enroller.AddFeatures(features);
            // Enrollment needs several good samples. Until the template is Ready, FeaturesNeeded
            // reports how many are still missing.
            if (Enroller.TemplateStatus == DPFP.Processing.Enrollment.Status.Ready)
            {
                MemoryStream ms = new MemoryStream();
                Enroller.Template.Serialize(ms);
                huella = ms.ToArray();
                huella_imagen = Imagen_bytes(imagen);
                txtStatus.AppendText("La huella quedo registrada.\r\n");
                // Clearing the enroller lets later samples build a new template, which would then
                // replace huella in memory.
                Enroller.Clear();
            }
            else
                txtStatus.AppendText("Faltan " + Enroller.FeaturesNeeded + " muestras de la huella.\r\n");
        }

        /// <summary>
        /// The remaining callbacks are required by DPFP.Capture.EventHandler and do nothing here.
        /// </summary>
        public void OnFingerGone(object Capture, string ReaderSerialNumber)
        {
        }

        public void OnFingerTouch(object Capture, string ReaderSerialNumber)
        {
            txtStatus.AppendText("El lector de huellas dactilares fue tocado.\r\n");
        }

        public void OnReaderConnect(object Capture, string ReaderSerialNumber)
        {
        }

        public void OnReaderDisconnect(object Capture, string ReaderSerialNumber)
        {
        }

        public void OnSampleQuality(object Capture, string ReaderSerialNumber, DPFP.Capture.CaptureFeedback CaptureFeedback)
        {
        }
    }
}
