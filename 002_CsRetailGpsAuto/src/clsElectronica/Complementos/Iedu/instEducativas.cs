/*
 * Serializes the iedu concept complement: instEducativas becomes a root element whose fields are
 * all written as attributes, with nivelEducativo taking its text from the enum below.
 */
using System;
using System.Xml.Serialization;

// Complemento concepto para instituciones educativas privadas del SAT (iedu.xsd, ns http://www.sat.gob.mx/iedu),
// con los atributos que llena GenerarCFDI.CreateIedu.
namespace LibExpress.clsElectronica.Complementos.Iedu.ver10
{
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/iedu", IsNullable = false)]
    public class instEducativas
    {
        [XmlAttribute]
        public string version = "1.0";
        [XmlAttribute]
        public string nombreAlumno;
        [XmlAttribute]
        public string CURP;
        [XmlAttribute]
        public instEducativasNivelEducativo nivelEducativo;
        [XmlAttribute]
        public string autRVOE;
        [XmlAttribute]
        public string rfcPago;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    public enum instEducativasNivelEducativo
    {
        /// <summary>
        /// XmlEnum sets the written text, so Item05 serializes as the full bachillerato phrase and
        /// not as its member name.
        /// </summary>
        [XmlEnum("Preescolar")] Item01,
        [XmlEnum("Primaria")] Item02,
        [XmlEnum("Secundaria")] Item03,
        [XmlEnum("Bachillerato o su equivalente")] Item05,
    }
}
