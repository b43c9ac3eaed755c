// Stand-in for the PAC "Soltavel" web services (see Program.cs): the operations
// LibPAC calls, answered from what this process issued and stamped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using QRCoder;

namespace SoltavelPAC
{
    internal class Servicio
    {
        private const string Cfdi = "http://www.sat.gob.mx/cfd/3";
        private const string Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private const string RfcProvCertif = "AAA010101AAA";
        private const int TimbresIniciales = 1000;

        private class Timbre
        {
            public string Rfc;
            public long Transaccion;
            public string Uuid;
            public string Xml;
            public string Estatus;
            public string Receptor;
            public string Total;
            public string Sello;
            public DateTime FechaCancelacion;
        }

        private class Cuenta
        {
            public int Asignados = TimbresIniciales;
            public int Usados;
            public DateTime Inicio = DateTime.Today;
        }

        private readonly string[] integradores;
        /// <summary>
        /// SelloSAT is signed with an RSA key made fresh for each Servicio and never exported, so
        /// the seal checks against no SAT certificate and cannot be checked at all once the process
        /// ends; a real stamp is sealed with the SAT certificate whose number goes in
        /// NoCertificadoSAT.
        /// </summary>
        private readonly RSA llaveSat = new RSACryptoServiceProvider(2048);
        private readonly string noCertificadoSat;
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        /// <summary>
        /// Tokens, stamps and accounts live only in these dictionaries, so every token, UUID and
        /// balance is lost when the process stops, unlike the real service, which keeps issued
        /// stamps on its side for later queries.
        /// </summary>
        private readonly Dictionary<string, Timbre> timbres = new Dictionary<string, Timbre>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Cuenta> cuentas = new Dictionary<string, Cuenta>(StringComparer.OrdinalIgnoreCase);
        private readonly object candado = new object();

        public Servicio(string integrador, string integradorDemo)
        {
            integradores = new[] { integrador ?? "", integradorDemo ?? "" };
            var aleatorio = new Random();
            // NoCertificadoSAT is a random 20-digit string beginning with 3, new on each run, not
            // the number of any certificate SAT issued.
            var sb = new StringBuilder("3");
            for (var i = 0; i < 19; i++) sb.Append(aleatorio.Next(10));
            noCertificadoSat = sb.ToString();
        }

        public XElement Despacha(XElement solicitud)
        {
            lock (candado)
            {
                switch (solicitud.Name.LocalName)
                {
                    case "SolicitudObtenerToken": return ObtenerToken(solicitud);
                    case "SolicitudTimbraXML": return TimbraXML(solicitud);
                    case "SolicitudEstatusTimbrado": return EstatusTimbrado(solicitud);
                    case "SolicitudObtenerTimbrado": return ObtenerTimbrado(solicitud);
                    case "SolicitudObtenerQRTimbrado": return ObtenerQRTimbrado(solicitud);
                    case "SolicitudCancelaTimbrado": return CancelaTimbrado(solicitud);
                    case "SolicitudAcuse": return RecuperarAcuses(solicitud);
                    case "SolicitudEstatusCuenta": return EstatusCuenta(solicitud);
                    case "SolicitudAsignacionTimbres": return AsignacionTimbres(solicitud);
                }
                throw new Falla("FallaServicio", "", 404, "Operacion no soportada: " + solicitud.Name.LocalName);
            }
        }

        private static string Valor(XElement e, string nombre)
        {
            var x = e.Element(Program.Ns + nombre);
            return x == null ? "" : x.Value;
        }

        private static long Numero(XElement e, string nombre)
        {
            long.TryParse(Valor(e, nombre), out var n);
            return n;
        }

        private static XElement Respuesta(string nombre, params object[] miembros)
        {
            return new XElement(Program.Ns + nombre, Miembros(miembros));
        }

        private static XElement[] Miembros(params object[] miembros)
        {
            var r = new List<XElement>();
            for (var i = 0; i < miembros.Length; i += 2)
            {
                r.Add(new XElement(Program.Ns + (string)miembros[i], miembros[i + 1]));
            }
            return r.ToArray();
        }

        private static string Sha1Hex(string s)
        {
            using (var sha = SHA1.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "").ToLower();
            }
        }

        // Token: the client sends SHA1hex of { "<integrador>": "<token issued>" }.
        private string ValidaSesion(XElement s, string campoToken = "Token")
        {
            var rfc = Valor(s, "RFC");
            var enviado = Valor(s, campoToken);
            foreach (var t in tokens)
            {
                if (!string.Equals(t.Value, rfc, StringComparison.OrdinalIgnoreCase)) continue;
                foreach (var id in integradores)
                {
                    if (id.Length > 0 && Sha1Hex(string.Format("{{ \"{0}\": \"{1}\" }}", id, t.Key)) == enviado)
                    {
                        return rfc;
                    }
                }
            }
            throw new Falla("FallaSesion", rfc, 2, "El token de sesion no es valido para el RFC " + rfc);
        }

        private Cuenta DameCuenta(string rfc)
        {
            if (!cuentas.TryGetValue(rfc, out var c))
            {
                c = new Cuenta();
                cuentas[rfc] = c;
            }
            return c;
        }

        private XElement ObtenerToken(XElement s)
        {
            var rfc = Valor(s, "RFC");
            if (string.IsNullOrWhiteSpace(rfc))
            {
                throw new Falla("FallaSesion", rfc, 1, "No se indico el RFC");
            }
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = rfc;
            return Respuesta("RespuestaObtenerToken", "Token", token, "TransaccionID", Numero(s, "TransaccionID"));
        }

        private Timbre Busca(string rfc, long transaccion, string uuid)
        {
            if (!string.IsNullOrEmpty(uuid))
            {
                if (timbres.TryGetValue(uuid, out var t) && string.Equals(t.Rfc, rfc, StringComparison.OrdinalIgnoreCase)) return t;
            }
            else if (transaccion != 0)
            {
                foreach (var t in timbres.Values)
                {
                    if (t.Transaccion == transaccion && string.Equals(t.Rfc, rfc, StringComparison.OrdinalIgnoreCase)) return t;
                }
            }
            throw new Falla("FallaValidacion", rfc, 404, "No existe un comprobante timbrado con " + (string.IsNullOrEmpty(uuid) ? "la transaccion " + transaccion : "el UUID " + uuid), "UUID");
        }

        private XElement TimbraXML(XElement s)
        {
            var rfc = ValidaSesion(s);
            var transaccion = Numero(s, "TransaccionID");
            var comprobante = s.Element(Program.Ns + "ComprobanteXML");
            var datos = comprobante == null ? "" : Valor(comprobante, "DatosXML");
            var doc = new XmlDocument { PreserveWhitespace = true };
            try
            {
                doc.LoadXml(datos);
            }
            catch (XmlException ex)
            {
                throw new Falla("FallaValidacion", rfc, 301, "El XML no esta bien formado: " + ex.Message, "Comprobante");
            }
            var raiz = doc.DocumentElement;
            if (raiz.LocalName != "Comprobante" || raiz.NamespaceURI != Cfdi || raiz.GetAttribute("Version") != "3.3")
            {
                throw new Falla("FallaValidacion", rfc, 301, "El documento no es un CFDI 3.3", "Comprobante");
            }
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("cfdi", Cfdi);
            ns.AddNamespace("tfd", Tfd);
            var emisor = raiz.SelectSingleNode("cfdi:Emisor", ns) as XmlElement;
            if (emisor == null || !string.Equals(emisor.GetAttribute("Rfc"), rfc, StringComparison.OrdinalIgnoreCase))
            {
                throw new Falla("FallaValidacion", rfc, 303, "El RFC del emisor no corresponde al RFC de la solicitud", "Emisor");
            }
            if (raiz.SelectSingleNode("cfdi:Complemento/tfd:TimbreFiscalDigital", ns) != null)
            {
                throw new Falla("FallaValidacion", rfc, 307, "El comprobante ya contiene un timbre", "Complemento");
            }
            var sello = raiz.GetAttribute("Sello");
            X509Certificate2 certificado;
            byte[] firma;
            try
            {
                certificado = new X509Certificate2(Convert.FromBase64String(raiz.GetAttribute("Certificado")));
                firma = Convert.FromBase64String(sello);
            }
            catch (Exception)
            {
                throw new Falla("FallaValidacion", rfc, 302, "El certificado o el sello no son validos", "Comprobante");
            }
            var cadena = Encoding.UTF8.GetBytes(CadenaOriginal.Cfdi33(raiz));
            var publica = (RSA)certificado.PublicKey.Key;
            if (!publica.VerifyData(cadena, firma, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
            {
                throw new Falla("FallaValidacion", rfc, 302, "El sello del comprobante no corresponde a su cadena original", "Comprobante");
            }
            var cuenta = DameCuenta(rfc);
            if (cuenta.Usados >= cuenta.Asignados)
            {
                throw new Falla("FallaServicio", rfc, 801, "La cuenta no tiene timbres disponibles");
            }

            var uuid = Guid.NewGuid().ToString().ToUpper();
            var fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            var cadenaTfd = "||1.1|" + uuid + "|" + fecha + "|" + RfcProvCertif + "|" + sello + "|" + noCertificadoSat + "||";
            var selloSat = Convert.ToBase64String(llaveSat.SignData(Encoding.UTF8.GetBytes(cadenaTfd), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));

            var complemento = raiz.SelectSingleNode("cfdi:Complemento", ns) as XmlElement;
            if (complemento == null)
            {
                complemento = doc.CreateElement(raiz.Prefix, "Complemento", Cfdi);
                var addenda = raiz.SelectSingleNode("cfdi:Addenda", ns);
                if (addenda != null) raiz.InsertBefore(complemento, addenda); else raiz.AppendChild(complemento);
            }
            const string xsi = "http://www.w3.org/2001/XMLSchema-instance";
            var tfd = doc.CreateElement("tfd", "TimbreFiscalDigital", Tfd);
            tfd.SetAttribute("xmlns:xsi", xsi);
            tfd.SetAttribute("schemaLocation", xsi, Tfd + " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd");
            tfd.SetAttribute("Version", "1.1");
            tfd.SetAttribute("UUID", uuid);
            tfd.SetAttribute("FechaTimbrado", fecha);
            tfd.SetAttribute("RfcProvCertif", RfcProvCertif);
            tfd.SetAttribute("SelloCFD", sello);
            tfd.SetAttribute("NoCertificadoSAT", noCertificadoSat);
            tfd.SetAttribute("SelloSAT", selloSat);
            complemento.AppendChild(tfd);

            var receptor = raiz.SelectSingleNode("cfdi:Receptor", ns) as XmlElement;
            cuenta.Usados++;
            timbres[uuid] = new Timbre
            {
                Rfc = rfc, Transaccion = transaccion, Uuid = uuid, Xml = doc.OuterXml, Estatus = "Generada",
                Receptor = receptor == null ? "" : receptor.GetAttribute("Rfc"), Total = raiz.GetAttribute("Total"), Sello = sello
            };
            Console.WriteLine("Timbrado " + uuid + " para " + rfc + " (transaccion " + transaccion + ")");
            return new XElement(Program.Ns + "RespuestaTimbraXML",
                new XElement(Program.Ns + "Advertencias"),
                new XElement(Program.Ns + "ComprobanteXML", Miembros("DatosXML", doc.OuterXml)),
                new XElement(Program.Ns + "TransaccionID", transaccion));
        }

        private XElement EstatusTimbrado(XElement s)
        {
            var rfc = ValidaSesion(s);
            var t = Busca(rfc, Numero(s, "TransaccionOriginal"), Valor(s, "UUID"));
            return new XElement(Program.Ns + "RespuestaEstatusTimbrado",
                new XElement(Program.Ns + "Estatus", Miembros("UUID", t.Uuid, "Codigo", t.Estatus == "Generada" ? "100" : "201", "Descripcion", t.Estatus)),
                new XElement(Program.Ns + "TransaccionID", Numero(s, "TransaccionID")));
        }

        private XElement ObtenerTimbrado(XElement s)
        {
            var rfc = ValidaSesion(s);
            var t = Busca(rfc, Numero(s, "TransaccionOriginal"), Valor(s, "UUID"));
            return new XElement(Program.Ns + "RespuestaObtenerTimbrado",
                new XElement(Program.Ns + "ComprobanteXML", Miembros("DatosXML", t.Xml)),
                new XElement(Program.Ns + "TransaccionID", Numero(s, "TransaccionID")));
        }

        private XElement ObtenerQRTimbrado(XElement s)
        {
            var rfc = ValidaSesion(s);
            var t = Busca(rfc, 0, Valor(s, "UUID"));
            var texto = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=" + t.Uuid + "&re=" + t.Rfc + "&rr=" + t.Receptor
                        + "&tt=" + t.Total + "&fe=" + (t.Sello.Length > 8 ? t.Sello.Substring(t.Sello.Length - 8) : t.Sello);
            byte[] png;
            using (var generador = new QRCodeGenerator())
            using (var datos = generador.CreateQrCode(texto, QRCodeGenerator.ECCLevel.Q))
            {
                png = new PngByteQRCode(datos).GetGraphic(5);
            }
            return new XElement(Program.Ns + "RespuestaObtenerQRTimbrado",
                new XElement(Program.Ns + "QR", Miembros("Imagen", Convert.ToBase64String(png))),
                new XElement(Program.Ns + "TransaccionID", Numero(s, "TransaccionID")));
        }

        private XElement CancelaTimbrado(XElement s)
        {
            var rfc = ValidaSesion(s);
            var t = Busca(rfc, 0, Valor(s, "UUID"));
            if (t.Estatus != "Generada")
            {
                throw new Falla("FallaValidacion", rfc, 202, "El comprobante " + t.Uuid + " ya estaba cancelado", "UUID");
            }
            t.Estatus = "Cancelada";
            t.FechaCancelacion = DateTime.Now;
            Console.WriteLine("Cancelado " + t.Uuid);
            return Respuesta("RespuestaCancelaTimbrado", "Cancelada", true, "TransaccionID", Numero(s, "TransaccionID"));
        }

        private XElement RecuperarAcuses(XElement s)
        {
            var rfc = ValidaSesion(s);
            var t = Busca(rfc, 0, Valor(s, "UUID"));
            if (t.Estatus != "Cancelada")
            {
                throw new Falla("FallaValidacion", rfc, 205, "El comprobante " + t.Uuid + " no esta cancelado", "UUID");
            }
            // The acuse is a bare unsigned element built here, unlike the acuse of a real
            // cancellation, which is an XML document SAT issues and signs.
            var acuse = new XElement("Acuse",
                new XAttribute("Fecha", t.FechaCancelacion.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)),
                new XAttribute("RfcEmisor", t.Rfc),
                new XElement("Folios", new XElement("UUID", t.Uuid), new XElement("EstatusUUID", "201")));
            return Respuesta("RespuestaRecuperarAcuse", "AcuseXML", acuse.ToString(SaveOptions.DisableFormatting), "Estatus", t.Estatus, "TransaccionID", Numero(s, "TransaccionID"));
        }

        private XElement EstatusCuenta(XElement s)
        {
            var rfc = ValidaSesion(s);
            var c = DameCuenta(rfc);
            return new XElement(Program.Ns + "RespuestaEstatusCuenta",
                new XElement(Program.Ns + "Estatus", Miembros("RFC", rfc, "Codigo", "100", "Descripcion", "Activa",
                    "FechaInicio", XmlConvert.ToString(c.Inicio, XmlDateTimeSerializationMode.Unspecified),
                    "FechaFin", XmlConvert.ToString(c.Inicio.AddYears(1), XmlDateTimeSerializationMode.Unspecified),
                    "TimbresAsignados", c.Asignados, "TimbresDisponibles", c.Asignados - c.Usados)),
                new XElement(Program.Ns + "TransaccionID", Numero(s, "TransaccionID")));
        }

        private XElement AsignacionTimbres(XElement s)
        {
            var rfc = ValidaSesion(s);
            var cantidad = (int)Numero(s, "TimbresAsignar");
            if (cantidad <= 0)
            {
                throw new Falla("FallaValidacion", rfc, 402, "La cantidad de timbres a asignar debe ser mayor a cero", "TimbresAsignar");
            }
            var c = DameCuenta(rfc);
            var anterior = c.Asignados - c.Usados;
            c.Asignados += cantidad;
            return Respuesta("RespuestaAsignacionTimbres", "SaldoAnterior", anterior, "SaldoNuevo", c.Asignados - c.Usados,
                "Token", Valor(s, "Token"), "TransaccionId", Numero(s, "TransaccionId"));
        }
    }
}
