using System;
using System.Diagnostics;
using System.IO;

namespace Ixraro.Tests.LibExpress
{
    // Certificado y llave de CSD de prueba, hechos con openssl al correr las pruebas (no se guarda ninguna llave).
    // Como los del SAT: .cer DER con numero de serie de 20 digitos ASCII y usos digitalSignature/nonRepudiation;
    // .key DER PKCS#8 EncryptedPrivateKeyInfo con PBES2 (PBKDF2 HMAC-SHA1, DES-EDE3-CBC).
    internal static class CsdPrueba
    {
        public const string NoCertificado = "30001000000500003416";
        public const string Contrasena = "12345678a";

        /// <summary>
        /// Lazy runs openssl once per test process, on the first read of Cer or Key. By default it
        /// also caches an exception from Genera.
        /// </summary>
        private static readonly Lazy<Tuple<byte[], byte[]>> archivos = new Lazy<Tuple<byte[], byte[]>>(Genera);

        public static byte[] Cer => archivos.Value.Item1;
        public static byte[] Key => archivos.Value.Item2;

        private static Tuple<byte[], byte[]> Genera()
        {
            // A fresh folder per run, removed in finally, so the unencrypted llave.pem goes with
            // it even when openssl fails.
            var dir = Path.Combine(Path.GetTempPath(), "csd_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "csd.cnf"),
                    "[req]\ndistinguished_name = dn\nx509_extensions = ext\nprompt = no\n" +
                    "[dn]\nC = MX\nO = ESCUELA DE PRUEBA SC\nCN = ESCUELA DE PRUEBA SC\n" +
                    "[ext]\nkeyUsage = critical, digitalSignature, nonRepudiation\n");
                // The -set_serial value and NoCertificado must change together. The sealing test
                // checks that ValidateCertificado reads NoCertificado back from this certificate.
                Openssl(dir, "req -x509 -newkey rsa:2048 -nodes -config csd.cnf -days 365 -sha256 " +
                             "-set_serial 0x3330303031303030303030353030303033343136 -keyout llave.pem -outform DER -out csd.cer");
                // -nodes left llave.pem unencrypted; this step writes csd.key encrypted with
                // Contrasena.
                Openssl(dir, "pkcs8 -topk8 -v2 des3 -v2prf hmacWithSHA1 -in llave.pem -outform DER -out csd.key -passout pass:" + Contrasena);
                return Tuple.Create(File.ReadAllBytes(Path.Combine(dir, "csd.cer")), File.ReadAllBytes(Path.Combine(dir, "csd.key")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        private static void Openssl(string dir, string argumentos)
        {
            var info = new ProcessStartInfo("openssl", argumentos)
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            using (var p = Process.Start(info))
            {
                var error = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // openssl's error text goes into the exception message.
                if (p.ExitCode != 0) throw new InvalidOperationException("openssl " + argumentos + ": " + error);
            }
        }
    }
}
