// Stand-in for the LabsMobile SMS gateway web service (the web reference Ixraro.LabsMobileAPI,
// proxy class LabsMobileWsdl) that frmEnvioSMS.enviarmsg calls. Nothing is sent: each message asked
// for is appended (date, number, text) to sms_enviados.txt beside the program, and the answer is the
// <response><code/><message/></response> the screen reads.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Ixraro.LabsMobileAPI
{
    public class LabsMobileWsdl
    {
        public static string Archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sms_enviados.txt");

        public string SendSMS(string client, string username, string password, string xmldata)
        {
            string numero = Campo(xmldata, "msisdn");
            string texto = Campo(xmldata, "message");
            if (numero == "" || texto == "")
                return Respuesta("1", "Mensaje sin destinatario o sin texto");

            lock (typeof(LabsMobileWsdl))
                File.AppendAllText(Archivo, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + numero + "\t" + texto.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine, Encoding.UTF8);
            return Respuesta("0", "Message has been successfully sent.");
        }

        private static string Campo(string xml, string etiqueta)
        {
            Match m = Regex.Match(xml ?? "", "<" + etiqueta + ">(.*?)</" + etiqueta + ">", RegexOptions.Singleline);
            return m.Success ? m.Groups[1].Value.Trim() : "";
        }

        private static string Respuesta(string codigo, string mensaje)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><response><code>" + codigo + "</code><message>" + WebUtility.HtmlEncode(mensaje) + "</message></response>";
        }
    }
}
