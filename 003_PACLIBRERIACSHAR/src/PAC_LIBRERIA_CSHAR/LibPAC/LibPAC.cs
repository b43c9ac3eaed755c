/*
 * A result holder whose public fields start as false, null, empty strings and 0;
 * responseFechaCaducidad stays DateTime.MinValue until it is set.
 */
using System;

namespace LibPAC
{
    public class ResponseSoltavel
    {
        public bool responseValidate = false;
        public object responseObject = null;
        public string responseError = string.Empty;
        public int responseTimbresDisponibles = 0;
        public DateTime responseFechaCaducidad;
        public string responseImagenQr = string.Empty;
        public string responseCodigoCuenta = string.Empty;
        public string responseEstatusCuenta = string.Empty;
    }
}
