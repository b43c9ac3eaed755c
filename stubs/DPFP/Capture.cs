// Stand-in for the DigitalPersona One Touch SDK's DPFP.Capture (reader capture, its event interface
// and feedback, sample-to-picture). No device: a started Capture reports a sample only when one is
// handed in through Capture.EntregarMuestra (a test, or a run that simulates the finger).
using System;
using System.Collections.Generic;
using System.Drawing;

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

        public EventHandler EventHandler { get; set; }

        public void StartCapture()
        {
            lock (activas)
                if (!activas.Contains(this))
                    activas.Add(this);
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
            {
                if (c.EventHandler == null)
                    continue;
                c.EventHandler.OnFingerTouch(c, Lector);
                c.EventHandler.OnSampleQuality(c, Lector, CaptureFeedback.Good);
                c.EventHandler.OnComplete(c, Lector, muestra);
                c.EventHandler.OnFingerGone(c, Lector);
            }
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
