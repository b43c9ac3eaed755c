/*
 * Defines the XML shape of a retention document for XmlSerializer. Retenciones is the root element
 * in the retencionpago namespace and carries Version, Sello and Cert as attributes. It holds an
 * Emisor child, whose only attribute is RFCEmisor, and a Complemento child. Complemento's content
 * is whatever raw XmlElement nodes are placed in Any.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

// Clases del esquema Retenciones 1.0 del SAT (retencionpagov1.xsd, ns http://www.sat.gob.mx/esquemas/retencionpago/1),
// solo con los nodos y atributos que usa clsCfdServices.GenerarRetencionV10.
namespace LibExpress.clsElectronica.retenciones.ver10
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1", IsNullable = false)]
    public class Retenciones
    {
        public RetencionesEmisor Emisor;
        /// <summary>
        /// Emisor is written before Complemento because XmlSerializer follows declaration order,
        /// and a null child is left out of the output.
        /// </summary>
        public RetencionesComplemento Complemento;

        [XmlAttribute]
        public string Version = "1.0";
        [XmlAttribute]
        public string Sello;
        [XmlAttribute]
        public string Cert;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesEmisor
    {
        [XmlAttribute]
        public string RFCEmisor;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/retencionpago/1")]
    public class RetencionesComplemento
    {
        /// <summary>
        /// XmlAnyElement writes complement elements built elsewhere unchanged, and reads any
        /// unknown child back into this array.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any;
    }
}
