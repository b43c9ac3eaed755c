// Stand-in for the PAC "Soltavel" web services (see Program.cs): the cadena original
// of a CFDI 3.3, built as the SAT rules for it set out (attribute values in their set
// order, "|" between them, "||" around), for the nodes this project's invoices carry.
using System.Text;
using System.Xml;

namespace SoltavelPAC
{
    internal static class CadenaOriginal
    {
        private const string Cfdi = "http://www.sat.gob.mx/cfd/3";

        // "+" marks a required attribute (written even when absent), the rest are optional.
        private static readonly string[] Comprobante = { "+Version", "Serie", "Folio", "+Fecha", "FormaPago", "+NoCertificado", "CondicionesDePago", "+SubTotal", "Descuento", "+Moneda", "TipoCambio", "+Total", "+TipoDeComprobante", "MetodoPago", "+LugarExpedicion", "Confirmacion" };
        private static readonly string[] Emisor = { "+Rfc", "Nombre", "+RegimenFiscal" };
        private static readonly string[] Receptor = { "+Rfc", "Nombre", "ResidenciaFiscal", "NumRegIdTrib", "+UsoCFDI" };
        private static readonly string[] Concepto = { "+ClaveProdServ", "NoIdentificacion", "+Cantidad", "+ClaveUnidad", "Unidad", "+Descripcion", "+ValorUnitario", "+Importe", "Descuento" };
        private static readonly string[] ImpuestoConcepto = { "+Base", "+Impuesto", "+TipoFactor", "TasaOCuota", "Importe" };
        private static readonly string[] Parte = { "+ClaveProdServ", "NoIdentificacion", "+Cantidad", "Unidad", "+Descripcion", "ValorUnitario", "Importe" };
        private static readonly string[] Traslado = { "+Impuesto", "+TipoFactor", "+TasaOCuota", "+Importe" };
        private static readonly string[] Retencion = { "+Impuesto", "+Importe" };
        private static readonly string[] Iedu = { "+version", "+nombreAlumno", "+CURP", "+nivelEducativo", "+autRVOE", "rfcPago" };

        public static string Cfdi33(XmlElement raiz)
        {
            var sb = new StringBuilder("|");
            Atributos(sb, raiz, Comprobante);
            foreach (XmlElement e in Hijos(raiz, "CfdiRelacionados"))
            {
                Atributos(sb, e, new[] { "+TipoRelacion" });
                foreach (XmlElement r in Hijos(e, "CfdiRelacionado")) Atributos(sb, r, new[] { "+UUID" });
            }
            foreach (XmlElement e in Hijos(raiz, "Emisor")) Atributos(sb, e, Emisor);
            foreach (XmlElement e in Hijos(raiz, "Receptor")) Atributos(sb, e, Receptor);
            foreach (XmlElement conceptos in Hijos(raiz, "Conceptos"))
            {
                foreach (XmlElement c in Hijos(conceptos, "Concepto"))
                {
                    Atributos(sb, c, Concepto);
                    foreach (XmlElement i in Hijos(c, "Impuestos"))
                    {
                        foreach (XmlElement t in Nietos(i, "Traslados", "Traslado")) Atributos(sb, t, ImpuestoConcepto);
                        foreach (XmlElement t in Nietos(i, "Retenciones", "Retencion")) Atributos(sb, t, ImpuestoConcepto);
                    }
                    foreach (XmlElement a in Hijos(c, "InformacionAduanera")) Atributos(sb, a, new[] { "+NumeroPedimento" });
                    foreach (XmlElement a in Hijos(c, "CuentaPredial")) Atributos(sb, a, new[] { "+Numero" });
                    // Within ComplementoConcepto only the iedu node adds to the string; any other
                    // node there, such as a third-party or vehicle-sale one, adds nothing here,
                    // whereas the SAT transformation writes its attributes too.
                    foreach (XmlElement cc in Hijos(c, "ComplementoConcepto"))
                    {
                        foreach (XmlNode n in cc.ChildNodes)
                        {
                            if (n is XmlElement x && x.LocalName == "instEducativas" && x.NamespaceURI == "http://www.sat.gob.mx/iedu") Atributos(sb, x, Iedu);
                        }
                    }
                    foreach (XmlElement p in Hijos(c, "Parte"))
                    {
                        Atributos(sb, p, Parte);
                        foreach (XmlElement a in Hijos(p, "InformacionAduanera")) Atributos(sb, a, new[] { "+NumeroPedimento" });
                    }
                }
            }
            foreach (XmlElement i in Hijos(raiz, "Impuestos"))
            {
                foreach (XmlElement r in Nietos(i, "Retenciones", "Retencion")) Atributos(sb, r, Retencion);
                Atributos(sb, i, new[] { "TotalImpuestosRetenidos" });
                foreach (XmlElement t in Nietos(i, "Traslados", "Traslado")) Atributos(sb, t, Traslado);
                Atributos(sb, i, new[] { "TotalImpuestosTrasladados" });
            }
            // Nothing under cfdi:Complemento is read, so payment, local-tax or payroll complements
            // add no attributes here, while the SAT transformation writes theirs before the
            // closing ||.
            return sb.Append("||").ToString();
        }

        private static XmlElement[] Hijos(XmlElement padre, string nombre)
        {
            var lista = new System.Collections.Generic.List<XmlElement>();
            foreach (XmlNode n in padre.ChildNodes)
            {
                if (n is XmlElement e && e.LocalName == nombre && e.NamespaceURI == Cfdi) lista.Add(e);
            }
            return lista.ToArray();
        }

        private static XmlElement[] Nietos(XmlElement padre, string hijo, string nieto)
        {
            var lista = new System.Collections.Generic.List<XmlElement>();
            foreach (var h in Hijos(padre, hijo)) lista.AddRange(Hijos(h, nieto));
            return lista.ToArray();
        }

        private static void Atributos(StringBuilder sb, XmlElement e, string[] nombres)
        {
            foreach (var n in nombres)
            {
                var requerido = n[0] == '+';
                var nombre = requerido ? n.Substring(1) : n;
                if (!requerido && !e.HasAttribute(nombre)) continue;
                sb.Append('|').Append(Espacios(e.GetAttribute(nombre)));
            }
        }

        // normalize-space()
        private static string Espacios(string s)
        {
            return string.Join(" ", s.Split(new[] { ' ', '\t', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
