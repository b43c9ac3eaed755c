using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Ixraro.Controladmon
{
    /// <summary>
    /// Lector de huellas (DigitalPersona) del checador: captura la muestra, la muestra en la imagen,
    /// y busca entre las huellas de los empleados del centro la que corresponde (verificado, idempleados).
    /// Los eventos de la captura los recibe formulario2 (el checador).
    /// </summary>
    public class LectorDeHuella
    {
        public string tipoMovimiento = "";
        public DPFP.Capture.EventHandler formulario2;
        public bool verificado = false;
        public string idempleados = "";

        private PictureBox Picture;
        private TextBox Prompt;
        private Label StatusLine;
        private TextBox StatusText;
        private DPFP.Capture.Capture Capturer;
        private DPFP.Verification.Verification Verificator;
        private clsGlobal.SelectRM MyHuellas;
        private string query;

        public LectorDeHuella(PictureBox picture, TextBox prompt, Label statusLine, TextBox statusText)
        {
            Picture = picture;
            Prompt = prompt;
            StatusLine = statusLine;
            StatusText = statusText;
        }

        public void Init()
        {
            try
            {
                Capturer = new DPFP.Capture.Capture();
                // formulario2 is read only here, so it must be set before Init; assigning it
                // afterwards does not reach the capture.
                Capturer.EventHandler = formulario2;
                Verificator = new DPFP.Verification.Verification();
            }
            catch
            {
                MessageBox.Show("No se pudo iniciar la captura de la huella", "Lector de huella", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Start()
        {
            // If Init failed, Capturer is null and Start and Stop do nothing.
            if (Capturer != null)
            {
                Capturer.StartCapture();
                SetPrompt("Ponga su dedo en el lector de huella.");
            }
        }

        public void Stop()
        {
            if (Capturer != null)
                Capturer.StopCapture();
        }

        public void MakeReport(string message)
        {
            StatusText.AppendText(message + "\r\n");
        }

        public void SetPrompt(string prompt)
        {
            Prompt.Text = prompt;
        }

        public void SetStatus(string status)
        {
            StatusLine.Text = status;
        }

        // Las huellas registradas de los empleados activos del centro
        public void buscarEmpleado(clsGlobal varEntorno)
        {
            // Only active employees (status=1) of the current center with a stored fingerprint are
            // candidates.
            query = "select idempleados,huella from empleados where status=1 and length(huella)>0 and idtbcentros=" + varEntorno.objFrmmain.nidtbCentros;
            MyHuellas = varEntorno.SelectMQ(query, varEntorno.conexion);
        }

        public void ProcessBuscar(DPFP.Sample Sample)
        {
            // Cleared before any early return, so a rejected or unmatched sample never keeps the
            // previous employee.
            verificado = false;
            idempleados = "";
            DrawPicture(ConvertSampleToBitmap(Sample));
            DPFP.FeatureSet features = ExtractFeatures(Sample, DPFP.Processing.DataPurpose.Verification);
            // Returns with the status line untouched when the sample quality is not Good or the
            // query result is rejected; MyHuellas must be loaded by buscarEmpleado first.
            if (features == null || Checar.Error_Query(MyHuellas))
                return;
            // The first row that verifies wins, in the order the query returned them.
            for (int i = 0; i < MyHuellas.Table.Rows.Count; i++)
            {
                // The huella column holds a serialized template as bytes.
                DPFP.Template template = new DPFP.Template(new MemoryStream((byte[])MyHuellas.Table.Rows[i]["huella"]));
                DPFP.Verification.Verification.Result result = new DPFP.Verification.Verification.Result();
                Verificator.Verify(features, template, ref result);
                if (result.Verified)
                {
                    verificado = true;
                    idempleados = MyHuellas.Table.Rows[i]["idempleados"].ToString();
                    SetStatus("Huella verificada");
                    return;
                }
            }
            // Also reached when no employee has a fingerprint.
            SetStatus("Huella no encontrada");
        }

        protected Bitmap ConvertSampleToBitmap(DPFP.Sample Sample)
        {
            DPFP.Capture.SampleConversion Convertor = new DPFP.Capture.SampleConversion();
            Bitmap bitmap = null;
            Convertor.ConvertToPicture(Sample, ref bitmap);
            return bitmap;
        }

        protected DPFP.FeatureSet ExtractFeatures(DPFP.Sample Sample, DPFP.Processing.DataPurpose Purpose)
        {
            DPFP.Processing.FeatureExtraction Extractor = new DPFP.Processing.FeatureExtraction();
            DPFP.Capture.CaptureFeedback feedback = DPFP.Capture.CaptureFeedback.None;
            DPFP.FeatureSet features = null;
            Extractor.CreateFeatureSet(Sample, Purpose, ref feedback, ref features);
            // Any feedback other than Good yields null, even if a feature set was produced.
            if (feedback == DPFP.Capture.CaptureFeedback.Good)
                return features;
            return null;
        }

        private void DrawPicture(Bitmap bitmap)
        {
            // Scales the sample to the picture box size.
            Picture.Image = new Bitmap(bitmap, Picture.Size);
        }
    }
}
