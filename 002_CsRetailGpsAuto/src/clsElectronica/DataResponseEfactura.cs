/*
 * Adds the stamping results to DataResponse: the stamped XML, the QR image string, cadena, UUID,
 * stamping date, both seals and the certificate number.
 */
using System;

namespace LibExpress.clsElectronica
{
    //clase de respuesta del timbrado
    public class DataResponseEfactura : DataResponse
    {
        public string nResponseXml;
        public string nResponseImagenQr;
        public string nResponseCadena;
        public string nResponseUUID;
        public DateTime nResponseFechaTimbrado;
        public string nResponseSelloSat;
        public string nResponseSelloCDF;
        public string nResponseNumeroCertificado;
    }
}
