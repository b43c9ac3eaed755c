// Stand-in for the DigitalPersona One Touch SDK's data classes (namespace DPFP: Sample, FeatureSet,
// Template) and DPFP.Error. There is no reader here: a sample is just the bytes a test or a run
// hands in; features and templates are those same bytes, so verification compares bytes.
using System;
using System.IO;

namespace DPFP
{
    public class Sample
    {
        public Sample(byte[] datos)
        {
            Bytes = datos ?? throw new DPFP.Error.SDKException("Muestra vacía");
        }

        public byte[] Bytes { get; }
    }

    public class FeatureSet
    {
        internal FeatureSet(byte[] datos)
        {
            Bytes = datos;
        }

        internal byte[] Bytes { get; }
    }

    public class Template
    {
        // a template as stored in the database (empleados.huella)
        public Template(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                Bytes = ms.ToArray();
            }
            if (Bytes.Length == 0)
                throw new DPFP.Error.SDKException("Plantilla vacía");
        }

        internal Template(byte[] datos)
        {
            Bytes = datos;
        }

        internal byte[] Bytes { get; }

        // the template as it is stored in the database
        public void Serialize(Stream stream)
        {
            stream.Write(Bytes, 0, Bytes.Length);
        }
    }
}

namespace DPFP.Error
{
    public class SDKException : Exception
    {
        public SDKException(string message) : base(message)
        {
        }
    }
}
