// Stand-in for the .NET Framework's System.Management (WMI). Mono does not implement WMI
// (ManagementObjectSearcher.Get() throws there). Only what Ixraro calls:
// conectSocket.buscarSistemaOperativo asks "SELECT * FROM Win32_OperatingSystem" and reads "name",
// answered here from the running system in the form Windows gives it ("caption|windir|boot partition").
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; }
    }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(ObjectQuery query)
        {
            Query = query;
        }

        public ObjectQuery Query { get; }

        public ManagementObjectCollection Get()
        {
            var objetos = new List<ManagementObject>();
            string consulta = (Query == null ? "" : Query.QueryString ?? "").ToUpperInvariant();
            if (consulta.Contains("WIN32_OPERATINGSYSTEM"))
                objetos.Add(SistemaOperativo());
            else
                throw new NotSupportedException("Consulta WMI no atendida por el sustituto: " + Query?.QueryString);
            return new ManagementObjectCollection(objetos);
        }

        private static ManagementObject SistemaOperativo()
        {
            string nombre = Environment.OSVersion.VersionString;
            // Linux: the distribution's own name
            if (File.Exists("/etc/os-release"))
                foreach (string linea in File.ReadAllLines("/etc/os-release"))
                    if (linea.StartsWith("PRETTY_NAME="))
                        nombre = linea.Substring("PRETTY_NAME=".Length).Trim('"');

            var mo = new ManagementObject();
            mo.Propiedades["Name"] = nombre + "|" + Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "|";
            return mo;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objetos;

        internal ManagementObjectCollection(List<ManagementObject> objetos)
        {
            this.objetos = objetos;
        }

        public IEnumerator GetEnumerator()
        {
            return objetos.GetEnumerator();
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Propiedades = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return Propiedades[propertyName]; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }
}
