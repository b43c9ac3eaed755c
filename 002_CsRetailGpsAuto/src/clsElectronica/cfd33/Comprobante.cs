/*
 * Maps the CFDI 3.3 comprobante to XML through XmlSerializer: Comprobante is the root, its child
 * classes become nested elements, fields marked XmlAttribute become attributes, and the catalog
 * enums supply the text of coded attributes. Complement data enters as ready-built XmlElement
 * nodes rather than typed classes. Optional attributes are controlled by their Specified flags and
 * optional child elements by leaving the reference null.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

// Clases del esquema CFDI 3.3 del SAT (cfdv33.xsd, ns http://www.sat.gob.mx/cfd/3),
// solo con los nodos y atributos que usan clsCfdServices y GenerarCFDI.
namespace LibExpress.clsElectronica.cfd33
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
    public class Comprobante
    {
        /// <summary>
        /// Written as xsi:schemaLocation on the root; it starts as an empty string, not null.
        /// </summary>
        [XmlAttribute(Namespace = XmlSchema.InstanceNamespace)]
        public string schemaLocation = string.Empty;

        /// <summary>
        /// XmlSerializer omits a null reference member, so leaving this null leaves out the
        /// CfdiRelacionados element; the same holds for Complemento.
        /// </summary>
        public ComprobanteCfdiRelacionados CfdiRelacionados;
        public ComprobanteEmisor Emisor;
        public ComprobanteReceptor Receptor;
        /// <summary>
        /// Serializes as a Conceptos wrapper element holding one Concepto element per array item.
        /// </summary>
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConcepto[] Conceptos;
        public ComprobanteComplemento Complemento;

        [XmlAttribute]
        public string Version = "3.3";
        [XmlAttribute]
        public string Serie;
        [XmlAttribute]
        public string Folio;
        /// <summary>
        /// Written in xs:dateTime text form, so any offset part depends on the value's
        /// DateTimeKind.
        /// </summary>
        [XmlAttribute]
        public DateTime Fecha;
        [XmlAttribute]
        public string Sello;
        /// <summary>
        /// FormaPago is written only while FormaPagoSpecified is true; otherwise the attribute is
        /// dropped, even though the field holds Item01 by default.
        /// </summary>
        [XmlAttribute]
        public c_FormaPago FormaPago;
        [XmlIgnore]
        public bool FormaPagoSpecified;
        [XmlAttribute]
        public string NoCertificado;
        [XmlAttribute]
        public string Certificado;
        /// <summary>
        /// Decimals are written in invariant culture with no grouping, e.g. 1500.50m becomes
        /// 1500.50.
        /// </summary>
        [XmlAttribute]
        public decimal SubTotal;
        /// <summary>
        /// Moneda has no Specified flag, so it is always written; an unset field holds MXN, the
        /// enum's only member.
        /// </summary>
        [XmlAttribute]
        public c_Moneda Moneda;
        [XmlAttribute]
        public decimal TipoCambio;
        [XmlAttribute]
        public decimal Total;
        /// <summary>
        /// Always written; an unset field holds I, the first member of c_TipoDeComprobante.
        /// </summary>
        [XmlAttribute]
        public c_TipoDeComprobante TipoDeComprobante;
        /// <summary>
        /// Same Specified rule as FormaPago: MetodoPago is written only while MetodoPagoSpecified
        /// is true.
        /// </summary>
        [XmlAttribute]
        public c_MetodoPago MetodoPago;
        [XmlIgnore]
        public bool MetodoPagoSpecified;
        [XmlAttribute]
        public string LugarExpedicion;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteCfdiRelacionados
    {
        /// <summary>
        /// XmlElement without a wrapper, so each array item becomes a CfdiRelacionado element
        /// directly inside CfdiRelacionados.
        /// </summary>
        [XmlElement("CfdiRelacionado")]
        public ComprobanteCfdiRelacionadosCfdiRelacionado[] CfdiRelacionado;
        [XmlAttribute]
        public c_TipoRelacion TipoRelacion;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteCfdiRelacionadosCfdiRelacionado
    {
        [XmlAttribute]
        public string UUID;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteEmisor
    {
        [XmlAttribute]
        public string Rfc;
        [XmlAttribute]
        public string Nombre;
        [XmlAttribute]
        public c_RegimenFiscal RegimenFiscal;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteReceptor
    {
        [XmlAttribute]
        public string Rfc;
        [XmlAttribute]
        public string Nombre;
        [XmlAttribute]
        public c_UsoCFDI UsoCFDI;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConcepto
    {
        /// <summary>
        /// Leaving this null omits the ComplementoConcepto element for that concept.
        /// </summary>
        public ComprobanteConceptoComplementoConcepto ComplementoConcepto;

        [XmlAttribute]
        public string ClaveProdServ;
        [XmlAttribute]
        public string NoIdentificacion;
        [XmlAttribute]
        public decimal Cantidad;
        [XmlAttribute]
        public c_ClaveUnidad ClaveUnidad;
        [XmlAttribute]
        public string Descripcion;
        [XmlAttribute]
        public decimal ValorUnitario;
        [XmlAttribute]
        public decimal Importe;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoComplementoConcepto
    {
        /// <summary>
        /// XmlAnyElement writes these prebuilt nodes as they are, with their own namespaces, so any
        /// complement can be embedded without a typed field here.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteComplemento
    {
        /// <summary>
        /// Holds the comprobante-level complement nodes the same way, written unchanged inside
        /// Complemento.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any;
    }

    // Catalogos del SAT (catCFDI.xsd) que el programa recibe de la base de datos o usa literalmente
    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_FormaPago
    {
        /// <summary>
        /// XmlEnum gives the catalog code, so Item03 is written as 03; the member names only mirror
        /// the codes.
        /// </summary>
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("08")] Item08,
        [XmlEnum("12")] Item12,
        [XmlEnum("13")] Item13,
        [XmlEnum("14")] Item14,
        [XmlEnum("15")] Item15,
        [XmlEnum("17")] Item17,
        [XmlEnum("23")] Item23,
        [XmlEnum("24")] Item24,
        [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26,
        [XmlEnum("27")] Item27,
        [XmlEnum("28")] Item28,
        [XmlEnum("29")] Item29,
        [XmlEnum("30")] Item30,
        [XmlEnum("31")] Item31,
        [XmlEnum("99")] Item99,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_RegimenFiscal
    {
        /// <summary>
        /// Same scheme: Item601 is written as 601.
        /// </summary>
        [XmlEnum("601")] Item601,
        [XmlEnum("603")] Item603,
        [XmlEnum("605")] Item605,
        [XmlEnum("606")] Item606,
        [XmlEnum("607")] Item607,
        [XmlEnum("608")] Item608,
        [XmlEnum("609")] Item609,
        [XmlEnum("610")] Item610,
        [XmlEnum("611")] Item611,
        [XmlEnum("612")] Item612,
        [XmlEnum("614")] Item614,
        [XmlEnum("615")] Item615,
        [XmlEnum("616")] Item616,
        [XmlEnum("620")] Item620,
        [XmlEnum("621")] Item621,
        [XmlEnum("622")] Item622,
        [XmlEnum("623")] Item623,
        [XmlEnum("624")] Item624,
        [XmlEnum("625")] Item625,
        [XmlEnum("626")] Item626,
        [XmlEnum("628")] Item628,
        [XmlEnum("629")] Item629,
        [XmlEnum("630")] Item630,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_UsoCFDI
    {
        /// <summary>
        /// No XmlEnum here, so each member name is written as is, e.g. G03 is written as G03.
        /// </summary>
        G01, G02, G03,
        I01, I02, I03, I04, I05, I06, I07, I08,
        D01, D02, D03, D04, D05, D06, D07, D08, D09, D10,
        P01,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_ClaveUnidad
    {
        ACT,
        E48,
        H87,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_TipoDeComprobante
    {
        I,
        E,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_MetodoPago
    {
        /// <summary>
        /// Single member, so MetodoPago can only be PUE when it is written.
        /// </summary>
        PUE,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_TipoRelacion
    {
        /// <summary>
        /// Only Item01, written as 01, so TipoRelacion is 01 whenever CfdiRelacionados is present.
        /// </summary>
        [XmlEnum("01")] Item01,
    }

    [Serializable]
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_Moneda
    {
        MXN,
    }
}
