/*
 * Defines the data used around the payroll stamping code: a DataResponse result carrier, the
 * clsGeneraNomina entry object, and plain field-only classes for the receipt (emitter, receiver,
 * concept lines, taxes) and its payroll complement (perceptions, other income, deductions,
 * incapacities and overtime). clsGeneraNomina's constructor is the only code here; it sets the
 * static demo flag and integrator id that every clsCfdSoltavel instance reads.
 */
using System;

namespace Ixraro.CfdiNomina
{
    /// <summary>
    /// Mirrors ResponseSoltavel with n-prefixed names, but nResponseValidate starts true where
    /// responseValidate starts false, so a new DataResponse counts as valid until something clears
    /// it.
    /// </summary>
    public class DataResponse
    {
        public object nResponseObject = null;
        public string nResponseError = string.Empty;
        public bool nResponseValidate = true;
        public int responseTimbresDisponibles = 0;
        /// <summary>
        /// Stays at DateTime.MinValue unless assigned.
        /// </summary>
        public DateTime responseFechaCaducidad;
        public string responseCodigoCuenta = string.Empty;
        public string responseEstatusCuenta = string.Empty;
    }

    public class clsGeneraNomina
    {
        /// <summary>
        /// Certificate and key bytes and their password, held in private fields with no accessor in
        /// this class.
        /// </summary>
        byte[] cert;
        byte[] key;
        string pass;
        public clsComprobante nComprobante;
        public clsClassNomina nNomina;
        /// <summary>
        /// Constructing one sets clsCfdSoltavel's static isDemo flag and integrator id for the
        /// whole process, so it must happen before any clsCfdSoltavel call; a later instance built
        /// with the other flag switches every existing clsCfdSoltavel as well.
        /// </summary>
        public clsGeneraNomina(bool isDemo)
        {
            clsCfdSoltavel.isDemo = isDemo;
            // The id is picked by the same flag, so demo and non-demo calls hash their tokens with
            // different ids.
            clsCfdSoltavel.SetIntegradorId( isDemo ? "DEMO_INTEGRATOR_ID_PLACEHOLDER" : "INTEGRATOR_ID_PLACEHOLDER");
        }

        public long idTimbrado;     
    }

    public class clsUbicacion
    {
        public string calle;
        public string codigoPostal;
        public string colonia;
        public string estado;
        public string localidad;
        public string municipio;
        public string noExterior;
        public string noInterior;
        public string pais;
        public string referencia;
    }

    public class clsEmisor
    {
        public clsUbicacion domicilioFiscal;
        public string regimenFiscal;
        public string nombre;
        public string rfc;
    }

    public class clsReceptor
    {
        public clsUbicacion domicilioFiscal;
        public string nombre;
        public string rfc;
    }

    public class clsConceptos
    {
        public decimal cantidad;
        public string descripcion;
        public decimal importe;
        public string noIdentificacion;
        public string unidad;
        public decimal valorUnitario;
    }

    public class clsImpuestos
    {
        public decimal importe;
    }

    /// <summary>
    /// Receipt header; amounts are decimal so cents stay exact, and conceptos is an array that can
    /// hold several lines.
    /// </summary>
    public class clsComprobante
    {
        public clsConceptos[] conceptos;
        public string condicionesDePago;
        public decimal descuento;
        public clsEmisor emisor;
        public DateTime fecha;
        public string folio;
        public string formaDePago;
        public clsImpuestos impuestos;
        public string metodoDePago;
        public string moneda;
        public string motivoDescuento;
        public string numCtaPago;
        public clsReceptor receptor;
        public string serie;
        public decimal subTotal;
        public decimal totnomina;
        public decimal totIndemnizacion;
        public decimal total;
        public decimal otrospagos;
        public string version;
        public string lugar_expedicion;
        public string tipo_nomina;
        public string ctiponomina;
        public string uuid_rel;

    }

    public class clsNominaPercepciones
    {
        public string tipoPercepcion;
        public string clave;
        public string concepto;
        public decimal importeGravado;
        public decimal importeExento;
    }

    public class clsNominaOtrosIngresos
    {
        public string tipoOtro;
        public string claveOtro;
        public string conceptoOtro;
        public decimal importeOtro;
        public string tipo_Subsidio;
        public decimal Subsidio_causado;
    }

    public class clsNominaDeducciones
    {
        public string tipoDeduccion;
        public string clave;
        public string concepto;
        public decimal importeGravado;
        public decimal importeExento;
    }

    public class clsNominaIncapacidad
    {
        public decimal diasIncapacidad;
        public int tipoIncapacidad;
        public decimal descuento;
    }

    public class clsHorasExtras
    {
        public int dias;
        public int horasExtra;
        public decimal importePagado;
    }

    /// <summary>
    /// Payroll complement data: five arrays of detail lines plus employee, period and salary
    /// fields, with the hay flags and incapacity totals kept beside the incapacidades array;
    /// tipoIncapacidad is a string here, while clsNominaIncapacidad holds it as an int.
    /// </summary>
    public class clsClassNomina
    {
        public clsNominaPercepciones[] percepciones;
        public clsNominaOtrosIngresos[] otrosingresos;
        public clsNominaDeducciones[] deducciones;
        public clsNominaIncapacidad[] incapacidades;
        public clsHorasExtras[] horasExtras;
        public string registroPatronal;
        public string numEmpleado;
        public string cURP;
        public string tipoRegimen;
        public string numSeguridadSocial;
        public DateTime fechaPago;
        public DateTime fechaInicialPago;
        public DateTime fechaFinalPago;
        public decimal numDiasPagados;
        public string departamento;
        public string cLABE;
        public string banco;
        public DateTime fechaInicioRelLaboral;
        public string antiguedad;
        public string puesto;
        public string tipoContrato;
        public string tipoJornada;
        public string periodicidadPago;
        public decimal salarioBaseCotApor;
        public string riesgoPuesto;
        public decimal salarioDiarioIntegrado;
        public string estado;
        public bool haysubsidio;
        public bool hayindemnizacion;
        public bool hayisr;
        public bool hayincapacidad;
        public int diasincapacidad;
        public decimal importeincapacidad;
        public string tipoIncapacidad;

    }
}
