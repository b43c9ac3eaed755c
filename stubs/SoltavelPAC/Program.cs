// Stand-in for the PAC "Soltavel" SOAP web services that LibPAC calls
// (Seguridad/Seguridad.svc, Timbrado/Timbrado.svc, Cancelacion/Cancelaciones.svc,
// Cliente/Clientes.svc; SOAP 1.1, namespace http://Soltavel.WS.Model/2011/CFDI).
// A plain HttpListener on loopback that reads and writes the SOAP envelopes.
// Settings (environment): SOLTAVEL_PUERTO (port, default 8095; or the first argument),
// SOLTAVEL_INTEGRADOR and SOLTAVEL_INTEGRADOR_DEMO (the integrator ids LibPAC uses),
// SOLTAVEL_ENTRADA=1 (optional: the stand-in ends when its standard input closes).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SoltavelPAC
{
    internal static class Program
    {
        internal static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        internal static readonly XNamespace Ns = "http://Soltavel.WS.Model/2011/CFDI";

        private static int Main(string[] args)
        {
            var puerto = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SOLTAVEL_PUERTO");
            if (string.IsNullOrEmpty(puerto))
            {
                puerto = "8095";
            }
            if (Environment.GetEnvironmentVariable("SOLTAVEL_ENTRADA") == "1")
            {
                // started by a test run: end when its standard input closes
                new System.Threading.Thread(() => { while (Console.In.ReadLine() != null) { } Environment.Exit(0); }) { IsBackground = true }.Start();
            }
            var servicio = new Servicio(Environment.GetEnvironmentVariable("SOLTAVEL_INTEGRADOR"), Environment.GetEnvironmentVariable("SOLTAVEL_INTEGRADOR_DEMO"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Prefixes.Add("http://localhost:" + puerto + "/");
            listener.Start();
            Console.WriteLine("SoltavelPAC escuchando en http://127.0.0.1:" + puerto + "/");
            while (true)
            {
                var contexto = listener.GetContext();
                try
                {
                    Atiende(servicio, contexto);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { contexto.Response.Abort(); } catch { }
                }
            }
        }

        private static void Atiende(Servicio servicio, HttpListenerContext contexto)
        {
            XElement respuesta;
            int codigo = 200;
            try
            {
                XDocument solicitud;
                using (var lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                {
                    solicitud = XDocument.Parse(lector.ReadToEnd());
                }
                // Neither the request path nor the SOAPAction header is looked at. Every .svc
                // address comes here, and only the first element in Body is passed on, whereas a
                // WCF service picks its operation by SOAPAction at its own address.
                var cuerpo = solicitud.Root.Element(Soap + "Body").Elements().FirstOrDefault();
                if (cuerpo == null)
                {
                    throw new Falla("FallaServicio", "", 400, "Mensaje SOAP sin cuerpo");
                }
                respuesta = servicio.Despacha(cuerpo);
            }
            catch (Falla f)
            {
                codigo = 500;
                respuesta = f.ComoSoap();
            }
            catch (Exception ex)
            {
                codigo = 500;
                respuesta = new Falla("FallaServicio", "", 500, ex.Message).ComoSoap();
            }
            var sobre = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName),
                new XElement(Soap + "Body", respuesta)));
            var bytes = new UTF8Encoding(false).GetBytes(sobre.ToString(SaveOptions.DisableFormatting));
            contexto.Response.StatusCode = codigo;
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.OutputStream.Close();
        }
    }

    // A service fault: FallaServicio, FallaSesion or FallaValidacion, with its detail.
    internal class Falla : Exception
    {
        private readonly string tipo;
        private readonly string rfc;
        private readonly int numero;
        private readonly string nodo;

        public Falla(string tipo, string rfc, int numero, string descripcion, string nodo = null) : base(descripcion)
        {
            this.tipo = tipo;
            this.rfc = rfc;
            this.numero = numero;
            this.nodo = nodo;
        }

        public XElement ComoSoap()
        {
            var ns = Program.Ns;
            var detalle = new XElement(ns + tipo, new XElement(ns + "RFC", rfc));
            if (tipo == "FallaSesion")
            {
                detalle.Add(new XElement(ns + "Estatus", numero), new XElement(ns + "Descripcion", Message));
            }
            else
            {
                detalle.Add(new XElement(ns + "Numero", numero), new XElement(ns + "Descripcion", Message));
                if (tipo == "FallaValidacion")
                {
                    detalle.Add(new XElement(ns + "Nodo", nodo ?? ""), new XElement(ns + "Antecedente", ""), new XElement(ns + "Sugerencia", ""));
                }
                detalle.Add(new XElement(ns + "Evento", Guid.NewGuid().ToString()));
            }
            return new XElement(Program.Soap + "Fault",
                new XElement("faultcode", "s:Client"),
                new XElement("faultstring", tipo),
                new XElement("detail", detalle));
        }
    }
}
