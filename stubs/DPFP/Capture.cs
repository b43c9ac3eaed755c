// Stand-in for the DigitalPersona One Touch SDK's DPFP.Capture (reader capture, its event interface
// and feedback, sample-to-picture). No device: a started Capture reports a sample when one is handed
// in through Capture.EntregarMuestra (a test), or, in a run, when a file is dropped in the folder named
// by the setting DPFP_CARPETA (environment): each file is one sample (its bytes), then it is removed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;

namespace DPFP.Capture
{
    public enum CaptureFeedback
    {
        None,
        Good
    }

    public interface EventHandler
    {
        void OnComplete(object Capture, string ReaderSerialNumber, DPFP.Sample Sample);
        void OnFingerGone(object Capture, string ReaderSerialNumber);
        void OnFingerTouch(object Capture, string ReaderSerialNumber);
        void OnReaderConnect(object Capture, string ReaderSerialNumber);
        void OnReaderDisconnect(object Capture, string ReaderSerialNumber);
        void OnSampleQuality(object Capture, string ReaderSerialNumber, CaptureFeedback CaptureFeedback);
    }

    public class Capture
    {
        private const string Lector = "SIMULADO";
        private static readonly List<Capture> activas = new List<Capture>();
        private static string carpeta;
        private static Timer revisa;
        // the thread that started the capture (the screen's), where the folder's samples are reported
        private SynchronizationContext contexto;

        public EventHandler EventHandler { get; set; }

        public void StartCapture()
        {
            contexto = SynchronizationContext.Current;
            lock (activas)
            {
                if (!activas.Contains(this))
                    activas.Add(this);
                carpeta = Environment.GetEnvironmentVariable("DPFP_CARPETA");
                if (!string.IsNullOrEmpty(carpeta) && revisa == null)
                    revisa = new Timer(Revisa, null, 500, Timeout.Infinite);
            }
        }

        public void StopCapture()
        {
            lock (activas)
                activas.Remove(this);
        }

        // the finger on the reader: every started capture reports the sample to its EventHandler
        public static void EntregarMuestra(DPFP.Sample muestra)
        {
            Capture[] capturas;
            lock (activas)
                capturas = activas.ToArray();
            foreach (Capture c in capturas)
                c.Entrega(muestra);
        }

        private void Entrega(DPFP.Sample muestra)
        {
            if (EventHandler == null)
                return;
            EventHandler.OnFingerTouch(this, Lector);
            EventHandler.OnSampleQuality(this, Lector, CaptureFeedback.Good);
            EventHandler.OnComplete(this, Lector, muestra);
            EventHandler.OnFingerGone(this, Lector);
        }

        // every half second: each file in the folder (settled for half a second, in name order) is read,
        // removed and reported to every started capture on the thread that started it
        private static void Revisa(object estado)
        {
            try
            {
                string[] archivos = Directory.GetFiles(carpeta);
                Array.Sort(archivos, StringComparer.Ordinal);
                foreach (string archivo in archivos)
                {
                    if (DateTime.UtcNow - File.GetLastWriteTimeUtc(archivo) < TimeSpan.FromMilliseconds(500))
                        continue;
                    var muestra = new DPFP.Sample(File.ReadAllBytes(archivo));
                    File.Delete(archivo);
                    Capture[] capturas;
                    lock (activas)
                        capturas = activas.ToArray();
                    foreach (Capture c in capturas)
                    {
                        if (c.contexto != null)
                            c.contexto.Post(_ => c.Entrega(muestra), null);
                        else
                            c.Entrega(muestra);
                    }
                }
            }
            catch (Exception)
            {
                // no folder yet, or a file not readable or not removable: tried again on the next round
            }
            revisa.Change(500, Timeout.Infinite);
        }
    }

    public class SampleConversion
    {
        // a plain grey picture whose shade comes from the sample bytes
        public void ConvertToPicture(DPFP.Sample Sample, ref Bitmap Bitmap)
        {
            int tono = 0;
            foreach (byte b in Sample.Bytes)
                tono = (tono + b) % 256;
            Bitmap = new Bitmap(146, 141);
            using (Graphics g = Graphics.FromImage(Bitmap))
                g.Clear(Color.FromArgb(tono, tono, tono));
        }
    }
}
