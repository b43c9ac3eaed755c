using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace LibExpress.clsElectronica
{
    //utilerias del CSD y de los archivos del comprobante que usan las pantallas de facturacion
    public class clsCFD
    {
        public class Certificate
        {
            public DateTime fecha_ini;
            public DateTime fecha_fin;
        }

        //sello (SHA256 con RSA, base 64) de la cadena con la llave del CSD; "AA==" si la llave o la contraseña no sirven
        public static string SelloDigital(byte[] key, string pass, string cadena)
        {
            var rsa = new clsDecodePvkFile().DecodeEncryptedPrivateKeyInfo(key, pass);

            if (rsa == null)
                return Convert.ToBase64String(new byte[1]);

            return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(cadena), new SHA256CryptoServiceProvider()));
        }

        //vigencia del certificado
        public static Certificate Datos_Certificado(byte[] cer)
        {
            var certificado = new X509Certificate2(cer);

            return new Certificate
            {
                fecha_ini = certificado.NotBefore,
                fecha_fin = certificado.NotAfter
            };
        }

        //comprime el pdf y el xml del comprobante en un zip (junto al xml si no se indica otro)
        public static bool FileCompres(string pdf, string xml, string zip)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(zip))
                    zip = Path.ChangeExtension(xml, ".zip");

                if (File.Exists(zip))
                    File.Delete(zip);

                using (var archivo = ZipFile.Open(zip, ZipArchiveMode.Create))
                {
                    archivo.CreateEntryFromFile(pdf, Path.GetFileName(pdf));
                    archivo.CreateEntryFromFile(xml, Path.GetFileName(xml));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
