namespace Common
{
    using System;

    // Cadenas de la libreria. Los ids de integrador y las direcciones base de los
    // servicios del PAC se leen de variables de entorno (la direccion termina en "/").
    internal static class EncodedStrings
    {
        public static string Get(int id)
        {
            switch (id)
            {
                case 1402: return Environment.GetEnvironmentVariable("SOLTAVEL_INTEGRADOR_DEMO");
                case 1475: return Environment.GetEnvironmentVariable("SOLTAVEL_INTEGRADOR");
                case 1548: return Environment.GetEnvironmentVariable("SOLTAVEL_URL_DEMO");
                case 1619: return Environment.GetEnvironmentVariable("SOLTAVEL_URL");
                case 1694: return "-";
                case 1697: return "DatosXML";
                case 1714: return "Nodo";
                case 1723: return "Descripcion";
                case 1746: return "Antecedente";
                case 1769: return "Sugerencia";
            }
            return string.Empty;
        }
    }
}
