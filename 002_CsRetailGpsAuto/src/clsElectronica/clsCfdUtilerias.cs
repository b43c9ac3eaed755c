/*
 * Produces and checks the digital seal of electronic invoice XML. Serialized invoice objects go
 * through an embedded XSLT that yields the "cadena original" text, which is signed with an RSA
 * private key and returned with the Base64 certificate. The reverse path rebuilds the cadena from
 * received XML and verifies a Base64 seal against the certificate's public key, using SHA-1 for
 * version 3.2 and SHA-256 for 3.3. Separate helpers inspect CSD or FIEL certificates through their
 * key-usage flags and a key/password check, and one older path signs by running an external
 * openssl executable over temporary files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Text;

namespace LibExpress.clsElectronica
{
    public static class clsCfdUtilerias
    {
        /// <summary>
        /// Signs the cadena with openssl in three runs that pass data through files in rutaDir_:
        /// the DER key becomes a PEM key, the PEM key signs the cadena into sign.bin, and sign.bin
        /// is Base64-encoded to stdout. On success nResult holds the seal. On failure nFail is set
        /// and the error text goes into nResult, not nError.
        /// </summary>
        public static StructResult CrearSello(string rutaDir_, string rutaArchivo, string password, string CadenaOgidinal)
        {
            var nResult = new StructResult();

            try
            {
                string pathRaiz = rutaDir_;
                // When rutaArchivo is null or empty, the key is taken from a fixed file name
                // inside rutaDir_.
                string clave = string.IsNullOrEmpty(rutaArchivo) ? pathRaiz + "\\aaa010101aaa_csd_01.key" : rutaArchivo;
                string pswd = password;
                string SelloSat = "";
                string CadRoriginal = CadenaOgidinal;

                // openssl signs a file and not a string, so the cadena is first written to
                // cadena.txt for the dgst step below.
                File.WriteAllText(pathRaiz + "\\cadena.txt", CadRoriginal);

                //validar el csd
                var procesoOpenAsc = new System.Diagnostics.Process();
                procesoOpenAsc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
                procesoOpenAsc.StartInfo.FileName = @"C:\Program Files (x86)\GnuWin32\bin\openssl.exe";
                // The password reaches openssl through an environment variable that `-passin
                // env:CSD_PASSWORD` names. Setting EnvironmentVariables needs UseShellExecute
                // false, which is set below.
                procesoOpenAsc.StartInfo.EnvironmentVariables["CSD_PASSWORD"] = pswd;
                string argsopenasc = "pkcs8 -inform DER -in \"" + clave + "\" -passin env:CSD_PASSWORD -out \"" + pathRaiz + "\\aaa010101aaa_csd_01.key.pem\"";
                procesoOpenAsc.StartInfo.Arguments = argsopenasc;
                procesoOpenAsc.StartInfo.WorkingDirectory = pathRaiz;
                procesoOpenAsc.StartInfo.UseShellExecute = false;
                procesoOpenAsc.StartInfo.RedirectStandardOutput = true;
                procesoOpenAsc.Start();
                procesoOpenAsc.WaitForExit();
                if (procesoOpenAsc.ExitCode != 0) throw new Exception("No se pudo leer la llave privada");

                var procesoOpenssl = new System.Diagnostics.Process();
                procesoOpenssl.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
                procesoOpenssl.StartInfo.FileName = @"C:\Program Files (x86)\GnuWin32\bin\openssl.exe";
                // `dgst -sha1 -sign` computes a SHA-1 RSA signature of cadena.txt with the PEM key
                // written by the previous step, so the two runs must stay in this order.
                string argsopenssl = "dgst -sha1 -out \"" + pathRaiz + "\\sign.bin\" -sign \"" + pathRaiz + "\\aaa010101aaa_csd_01.key.pem\" \"" + pathRaiz + "\\cadena.txt\"";
                procesoOpenssl.StartInfo.Arguments = argsopenssl;
                procesoOpenssl.StartInfo.WorkingDirectory = pathRaiz;
                procesoOpenssl.StartInfo.UseShellExecute = false;
                procesoOpenssl.StartInfo.RedirectStandardOutput = true;
                procesoOpenssl.Start();

                procesoOpenssl.WaitForExit();
                if (procesoOpenssl.ExitCode != 0) throw new Exception("No se pudo firmar la cadena");

                var procesoSello = new System.Diagnostics.Process();
                procesoSello.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
                procesoSello.StartInfo.FileName = @"C:\Program Files (x86)\GnuWin32\bin\openssl.exe";
                // `-a -A` prints the signature as Base64 on one line, so stdout is the whole seal
                // with no line breaks.
                string argsSello = @"enc -in """ + pathRaiz + "\\sign.bin\" -a -A ";
                procesoSello.StartInfo.Arguments = argsSello;
                procesoSello.StartInfo.WorkingDirectory = pathRaiz;
                procesoSello.StartInfo.UseShellExecute = false;
                procesoSello.StartInfo.RedirectStandardOutput = true;
                procesoSello.Start();
                // Stdout is read to the end before WaitForExit, so a full output pipe cannot leave
                // the child process blocked while this method waits.
                SelloSat = procesoSello.StandardOutput.ReadToEnd();
                procesoSello.WaitForExit();
                // A zero exit code with empty output still counts as failure, because an empty
                // seal is useless.
                if (procesoSello.ExitCode != 0 || SelloSat == "") throw new Exception("No se pudo obtener el sello");
                nResult.nResult = SelloSat;

                return nResult;
            }
            catch (Exception ex)
            {
                nResult.nFail = true;
                nResult.nResult = "Error : " + ex.Message;
                return nResult;
            }
            finally
            {
                // Runs on success and on failure. It deletes only the decrypted PEM key and
                // swallows any error, for example when the file was never created. cadena.txt and
                // sign.bin are left in the directory.
                try { File.Delete(rutaDir_ + "\\aaa010101aaa_csd_01.key.pem"); } catch { }
            }
        }
        /// <summary>
        /// Turns the XML file at `archivo` into a cadena with an XSLT read from a fixed disk path,
        /// then strips every "\n". It never throws: on failure it returns a string starting with
        /// "Error al generar la cadena: ", so callers must check the text itself.
        /// </summary>
        private static string GenerarCadena(string archivo)
        {
            try
            {
                var st = new StreamReader(archivo);
                var xPathDocument = new XPathDocument(st);
                var myXslTransform = new XslCompiledTransform();
                string archivoxslt = @"D:\Rutaorigen\cadenaoriginal_3_2.xslt";
                myXslTransform.Load(archivoxslt);
                var sw = new StringWriter();
                var xmlTextWriter = new XmlTextWriter(sw);
                myXslTransform.Transform(xPathDocument, null, xmlTextWriter);
                var _cadenaOriginal = sw.ToString();
                _cadenaOriginal = _cadenaOriginal.Replace("\n", "");
                st.Dispose();
                st.Close();
                return _cadenaOriginal;
            }
            catch (Exception ex)
            {
                return "Error al generar la cadena: " + ex.ToString();
            }
        }
        /// <summary>
        /// Public entry for certificate inspection. An empty or whitespace password is rejected
        /// first. The private ValidaCertificado then does the real checks, and the returned object
        /// reports failure with nResponseValidate false and an nResponseError message.
        /// </summary>
        public static DataCertificados ValidateCertificado(byte[] certificado, byte[] llave, string pass_key, string tipo)
        {
            var data_return = new DataCertificados();

            if (string.IsNullOrWhiteSpace(pass_key))
            {
                data_return.nResponseValidate = false;
                data_return.nResponseError = "La contraseña de llave privada no puede estar en blanco";
                return data_return;
            }

            try
            {
                var certificados = ValidaCertificado(certificado, llave, pass_key, tipo);

                // The private ValidaCertificado uses the opposite flag sense: nResponseValidate
                // true there means rejected. This branch turns that into false for the caller.
                if (certificados.nResponseValidate)
                {
                    data_return.nResponseError = certificados.nResponseError;
                    data_return.nResponseValidate = false;
                    return data_return;
                }

                var numCertif = (X509Certificate2)certificados.nResponseObject;

                data_return.nPersonaCertificado = numCertif.Subject.Substring(numCertif.Subject.LastIndexOf("O=", StringComparison.Ordinal)).Remove(numCertif.Subject.Substring(numCertif.Subject.LastIndexOf("O=", StringComparison.Ordinal)).Substring(numCertif.Subject.Substring(numCertif.Subject.LastIndexOf("O=", StringComparison.Ordinal)).LastIndexOf("O=", StringComparison.Ordinal)).IndexOf(",", StringComparison.Ordinal)).Replace("O=", string.Empty);
                data_return.nEmisorCertificado = numCertif.Issuer.Substring(numCertif.Issuer.LastIndexOf("O=", StringComparison.Ordinal)).Remove(numCertif.Issuer.Substring(numCertif.Issuer.LastIndexOf("O=", StringComparison.Ordinal)).Substring(numCertif.Issuer.Substring(numCertif.Issuer.LastIndexOf("O=", StringComparison.Ordinal)).LastIndexOf("O=", StringComparison.Ordinal)).IndexOf(",", StringComparison.Ordinal)).Replace("O=", string.Empty);
                data_return.nFechaInicioCertificado = numCertif.NotBefore;
                data_return.nFechaCaducidadCertificado = numCertif.NotAfter;
                data_return.nHashCertificado = numCertif.Thumbprint;

                // GetSerialNumber returns the bytes least significant first. The loop copies them
                // in reverse into byteFinal, so byteFinal is most significant first; e.g.
                // {0x31,0x32,0x33} becomes {0x33,0x32,0x31}.
                var inData = numCertif.GetSerialNumber();

                var byteFinal = (byte[])inData.Clone();
                var length = 0;

                for (var i = inData.Length; i > 0; i--)
                {
                    byteFinal[length] = inData[i - 1];
                    length++;
                }

                var encoding = Encoding.UTF8;
                // The reversed serial bytes are read as UTF-8 text to form the certificate number
                // string.
                data_return.nNumeroCertificado = encoding.GetString(byteFinal);
            }
            catch (Exception ex)
            {
                data_return.nResponseValidate = false;
                data_return.nResponseError = ex.Message;
            }

            return data_return;
        }
        /// <summary>
        /// Decodes the Base64 certificate and key and keeps the password. Invalid Base64 throws out
        /// of this method, since nothing here catches it.
        /// </summary>
        public static Certificados CargaCertificados(string cert, string key, string pass)
        {
            var _dataKeys = new Certificados
            {
                certBytes = Convert.FromBase64String(cert),
                keyBytes = Convert.FromBase64String(key),
                password = pass,
                errorMesage = string.Empty
            };

            // If either decoded array is empty or the password is blank, a fresh object is
            // returned that carries only errorMesage, with no bytes or password.
            if ((_dataKeys.certBytes.Length == 0) || (_dataKeys.keyBytes.Length == 0) || string.IsNullOrWhiteSpace(_dataKeys.password))
            {
                return new Certificados {errorMesage = "Ocurrió un error al obtener los archivos para certificacion, favor de restaurarlos"};
            }
            return _dataKeys;
        }
        /// <summary>
        /// Parses nFileXml and saves it to path_file. Any parse or write error yields false instead
        /// of an exception.
        /// </summary>
        public static bool CreateXml(string nFileXml, string path_file)
        {
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(nFileXml);
                doc.Save(path_file);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// nTipo picks the embedded XSLT: "32", "33", "TFD10", "TFD11", "RET10" or "PAG10". Any
        /// other value, or a missing resource, throws and becomes nFail with "No se pudo generar la
        /// cadena original". On success nResult holds the transform output as a string.
        /// </summary>
        public static StructResult GenerarCadenaOriginal(string string_xml, string nTipo)
        {
            var result = new StructResult();

            try
            {
                var nDoc = new XmlDocument();
                var nTransform = new XslCompiledTransform(false);
                Stream nFile;

                switch (nTipo)
                {
                    case "32":
                        nFile = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LibExpress.clsElectronica.Cadenas.cadena_32.cadenaoriginal_3_2.xslt");
                        if(nFile == null) { throw new Exception(); }
                        nDoc.Load(nFile);
                        // The 3.2, 3.3 and retention stylesheets are loaded with null XsltSettings
                        // and an EmbededCadena instance as the XmlResolver. The TFD and payment
                        // stylesheets use the plain Load overload.
                        nTransform.Load(nDoc, null, new EmbededCadena());
                        break;
                    case "TFD10":
                        nFile = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LibExpress.clsElectronica.Cadenas.cadena_tfd_10.cadenaoriginal_TFD_1_0.xslt");
                        if(nFile == null) { throw new Exception(); }
                        nDoc.Load(nFile);
                        nTransform.Load(nDoc);
                        break;
                    case "33":
                        nFile = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LibExpress.clsElectronica.Cadenas.cadena_33.cadenaoriginal_3_3.xslt");
                        if(nFile == null) { throw new Exception(); }
                        nDoc.Load(nFile);
                        nTransform.Load(nDoc, null, new EmbededCadena());
                        break;
                    case "TFD11":
                        nFile = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LibExpress.clsElectronica.Cadenas.cadena_tfd_11.cadenaoriginal_TFD_1_1.xslt");
                        if(nFile == null) { throw new Exception(); }
                        nDoc.Load(nFile);
                        nTransform.Load(nDoc);
                        break;
                    case "RET10":
                        nFile = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LibExpress.clsElectronica.Cadenas.retenciones_10.retenciones.xslt");
                        if(nFile == null) { throw new Exception(); }
                        nDoc.Load(nFile);
                        nTransform.Load(nDoc, null, new EmbededCadena());
                        break;
                    case "PAG10":
                        nFile = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("LibExpress.clsElectronica.Cadenas.cadena_pag_10.Pagos10.xslt");
                        if(nFile == null) { throw new Exception(); }
                        nDoc.Load(nFile);
                        nTransform.Load(nDoc);
                        break;
                    default:
                        throw new Exception();
                }

                using (var mem = new MemoryStream())
                {
                    // The writer uses the stylesheet's own OutputSettings, so the output method
                    // and encoding come from the XSLT.
                    var writer = XmlWriter.Create(mem, nTransform.OutputSettings);
                    var procesador = XmlReader.Create(new StringReader(string_xml));
                    nTransform.Transform(procesador, writer);
                    writer.Close();
                    // The writer is closed first so every byte is flushed into mem. The stream is
                    // then rewound so the reader starts at the beginning.
                    mem.Position = 0;
                    using (var reader = new StreamReader(mem))
                    {
                        result.nResult = reader.ReadToEnd();
                    }
                }

                // Output shorter than 5 characters is treated as a failed transform and sent to
                // the catch.
                if(result.nResult.ToString().Length < 5) { throw new Exception(); }

                return result;
            }
            catch (Exception ex)
            {
                result.nFail = true;
                result.nError = "No se pudo generar la cadena original\r\n[" + ex.Message + "]";
                return result;
            }
        }
        /// <summary>
        /// Runs the full sealing path in fixed order: serialize data, build the cadena for `tipo`,
        /// sign it with the key, then Base64 the certificate. The first failing step's nError is
        /// copied and returned with nFail. On success nSello, nCertificado and nCadenaOriginal are
        /// filled and nResult stays unset.
        /// </summary>
        public static StructResult ProcessCFD(object data, XmlSerializerNamespaces name_space, string tipo, byte[] certificado, byte[] llave, string password)
        {
            var result = new StructResult();
            var string_xml = SerializeToString(data, name_space);

            if (string.IsNullOrWhiteSpace(string_xml))
            {
                result.nError = "Error al intentar serializar el objeto";
                result.nFail = true;
                return result;
            }

            var nCadena = GenerarCadenaOriginal(string_xml, tipo);

            if (nCadena.nFail)
            {
                result.nError = nCadena.nError;
                result.nFail = true;
                return result;
            }

            var cadena_final = nCadena.nResult.ToString();

            // The same `tipo` drives the cadena and the signature. DameSelloCfd signs only "32",
            // "33" and "RET10", so a type such as "TFD11" can yield a cadena and still fail here.
            var nSello = DameSelloCfd(llave, password, cadena_final, tipo);

            if (nSello.nFail)
            {
                result.nError = nSello.nError;
                result.nFail = true;
                return result;
            }

            // The certificate is checked only after signing, so a bad certificate is reported even
            // when the key and cadena are valid.
            var nCert = Base64Certificado(certificado);

            if (nCert.nFail)
            {
                result.nError = nCert.nError;
                result.nFail = true;
                return result;
            }

            result.nSello = nSello.nResult.ToString();
            result.nCertificado = nCert.nResult.ToString();
            result.nCadenaOriginal = cadena_final;

            return result;
        }
        /// <summary>
        /// Serializes data with XmlSerializer and the given namespaces, then removes empty
        /// attributes. Any exception, including a null data, returns string.Empty, which ProcessCFD
        /// treats as a serialization error.
        /// </summary>
        public static string SerializeToString(object data, XmlSerializerNamespaces name_space)
        {
            string result;

            try
            {
                var serializer = new XmlSerializer(data.GetType());

                using (var mem = new MemoryStream())
                {
                    // The writer is disposed before mem is read, so all serialized output has been
                    // flushed into the stream.
                    using (var write = XmlWriter.Create(mem))
                    {
                        serializer.Serialize(write, data, name_space);
                    }

                    mem.Position = 0;

                    using (var reader = new StreamReader(mem))
                    {
                        result = reader.ReadToEnd();
                    }
                }

                // RemoveEmpty reparses the text and drops every attribute whose value is empty, so
                // optional empty fields do not reach the cadena.
                result = RemoveEmpty(result);
            }
            catch (Exception ex)
            {
                var error = ex.Message;
                return string.Empty;
            }

            return result;
        }
        /// <summary>
        /// Checks a received seal. The certificate's RSA public key is exported to XML and reloaded
        /// into a key that holds only the public part. The cadena is rebuilt from nXml and hashed,
        /// and the hash is checked against the Base64 seal. nTipo "N" selects the invoice
        /// stylesheet; any other value selects the stamp (TFD) stylesheet for that version.
        /// </summary>
        public static StructResult ValidaCertificado(string nVersion, string nXml, string nSello, string nCertificado, string nTipo)
        {
            try
            {
                byte[] signature = Convert.FromBase64String(nSello);
                byte[] datacert = Convert.FromBase64String(nCertificado);
                var cert = new X509Certificate2(datacert);
                var pubkey = cert.PublicKey.Key.ToXmlString(false);

                // AsymmetricAlgorithm.Create() gives the platform's default algorithm, and the
                // cast below requires it to be RSACryptoServiceProvider. PersistKeyInCsp false
                // stops this temporary key from being kept in the key container.
                var asymKey = AsymmetricAlgorithm.Create();
                asymKey.FromXmlString(pubkey);
                var providerrsa = (RSACryptoServiceProvider) asymKey;
                providerrsa.PersistKeyInCsp = false;

                var resulCadena = new StructResult
                {
                    nFail = true,
                    nError = "La versión para generar la cadena original no es correcta"
                };


                if (nVersion == "3.2")
                {
                    resulCadena = GenerarCadenaOriginal(nXml, nTipo == "N" ? "32" : "TFD10");

                    if (resulCadena.nFail) throw new Exception(resulCadena.nError);

                    var providerhh = new SHA1CryptoServiceProvider();
                    var dataori = Encoding.UTF8.GetBytes(resulCadena.nResult.ToString());
                    var hashValue = providerhh.ComputeHash(dataori);

                    // Version 3.2 hashes the UTF-8 cadena with SHA-1, and VerifyHash needs the
                    // matching OID. A mismatch gives nFail with a wrong-seal message rather than
                    // an exception.
                    return
                        providerrsa.VerifyHash(hashValue, CryptoConfig.MapNameToOID("SHA1"), signature) ?
                        new StructResult {nFail = false} : new StructResult { nFail = true, nError = "El sello del comprobante es incorrecto favor de verificar" };
                }

                if (nVersion == "3.3")
                {
                    // Version 3.3 follows the same steps with the 3.3 or TFD 1.1 stylesheet and
                    // SHA-256.
                    resulCadena = GenerarCadenaOriginal(nXml, nTipo == "N" ? "33" : "TFD11");

                    if (resulCadena.nFail) throw new Exception(resulCadena.nError);

                    var providerhh = new SHA256CryptoServiceProvider();
                    var dataori = Encoding.UTF8.GetBytes(resulCadena.nResult.ToString());
                    var hashValue = providerhh.ComputeHash(dataori);

                    return
                        providerrsa.VerifyHash(hashValue, CryptoConfig.MapNameToOID("SHA256"), signature) ?
                        new StructResult { nFail = false } : new StructResult { nFail = true, nError = "El sello del comprobante es incorrecto favor de verificar" };
                }

                // Any version other than "3.2" or "3.3" fails without parsing the certificate
                // further.
                return new StructResult() { nFail = true, nError = "La version de XML es incorrecta" };
            }
            catch (Exception ex)
            {
                return new StructResult() { nFail = true, nError = ex.Message };
            }
        }
        /// <summary>
        /// Rejects the certificate through its key-usage flags, then checks that the key opens with
        /// the password when a key is supplied. nResponseValidate true means rejected and
        /// nResponseError says why. On success the flag is false and nResponseObject holds the
        /// parsed X509Certificate2.
        /// </summary>
        private static DataCertificados ValidaCertificado(byte[] certificado, byte[] llave, string pass_key, string tipo, string CadenaOriginal = "")
        {
            var data_return = new DataCertificados();

            var count_usages = 0;

            var datoscert = new X509Certificate2(certificado);

            // The key-usage extension is matched by its English or Spanish friendly name. Its
            // flags value is rendered as comma-separated names and split, so "DigitalSignature,
            // NonRepudiation" yields two entries.
            var nUsosExtensiones = datoscert.Extensions.Cast<X509Extension>()
                .Where(extension => extension.Oid.FriendlyName == "Key Usage" || extension.Oid.FriendlyName == "Uso de la clave")
                .Select(extension => (X509KeyUsageExtension)extension)
                .Select(ext => ext.KeyUsages.ToString()).Select(xx => xx.Split(',')).SelectMany(nSplit => nSplit);

            // Every switch branch increments, so count_usages is simply the number of usage flags.
            // Split entries keep their leading spaces, but that does not change the count.
            foreach (var nU in nUsosExtensiones)
            {
                switch(nU)
                {
                    case "NonRepudiation":
                        count_usages++; break;
                    case "DigitalSignature":
                        count_usages++; break;
                    default:
                        count_usages++; break;
                }
            }

            // For tipo "fiel" exactly four flags are required. Any other tipo rejects four flags
            // as FIEL and then requires exactly two, as for a seal (CSD) certificate.
            if (tipo != string.Empty && (tipo == "fiel"))
            {
                if (count_usages != 4)
                {
                    data_return.nResponseError = "El certificado no es un certificado FIEL valido";
                    data_return.nResponseValidate = true;
                    return data_return;
                }
            }
            else
            {
                if (count_usages == 4)
                {
                    data_return.nResponseError = "El certificado que estas intentando ingresar es de Firma electrónica (FIEL) no es posible utilizar para el timbrado de documentos electrónicos";
                    data_return.nResponseValidate = true;
                    return data_return;
                }

                if (count_usages != 2)
                {
                    data_return.nResponseError = "El certificado no es para firma de documentos Electronicos CSD";
                    data_return.nResponseValidate = true;
                    return data_return;
                }
            }

            // A null or empty key skips the key check, so a certificate alone can pass. An empty
            // password is rejected only when a key is present.
            if (llave != null && llave.Length > 0)
            {
                if (pass_key == String.Empty)
                {
                    data_return.nResponseError = "La contraseña de la llave no puede ser un valor vacio";
                    data_return.nResponseValidate = true;
                    return data_return;
                }
                if (!ValidaKey(llave, pass_key))
                {
                    data_return.nResponseError = "La llave o la contraseña son incorrectos";
                    data_return.nResponseValidate = true;
                    return data_return;
                }
            }

            data_return.nResponseValidate = false;
            data_return.nResponseObject = datoscert;

            return data_return;
        }
        /// <summary>
        /// Returns true only when the key bytes decrypt with the password into an RSA provider. An
        /// empty key or password returns false without attempting decryption.
        /// </summary>
        private static bool ValidaKey(byte[] nFileKey, IEnumerable<char> nPassKey)
        {
            // For a string argument, ToString returns the same text, so this tests for an empty
            // password.
            if (nFileKey.Length == 0 || string.IsNullOrEmpty(nPassKey.ToString()))
            {
                return false;
            }

            var rsacryptoServiceProvider = new clsDecodePvkFile().DecodeEncryptedPrivateKeyInfo(nFileKey, nPassKey);

            return rsacryptoServiceProvider != null;
        }
        /// <summary>
        /// Reuses CrearSello as a key check. nFileKey is used as the directory, so the key is read
        /// from the fixed default key file inside it. Success means openssl could decrypt and sign.
        /// </summary>
        private static bool ValidaKeyString(string nFileKey, string nPassKey, string nCadenaOriginal)
        {
            return !CrearSello(nFileKey, "", nPassKey, nCadenaOriginal).nFail;
        }
        /// <summary>
        /// Parses the certificate bytes and re-encodes the parsed certificate's DER RawData as
        /// Base64. Unparseable bytes yield nFail with a fixed message.
        /// </summary>
        private static StructResult Base64Certificado(byte[] nCertFile)
        {
            try
            {
                var certifica = new X509Certificate2(nCertFile);
                return new StructResult() {nResult = Convert.ToBase64String(certifica.RawData)};
            }
            catch
            {
                return new StructResult(){nError = "No se pudo obtener los datos del certificado",nFail = true};
            }
        }
        /// <summary>
        /// Decrypts the key with the password and signs the UTF-8 cadena with RSA. "32" uses SHA-1;
        /// "33" and "RET10" use SHA-256. On success nResult is the Base64 signature; every failure
        /// sets nFail and nError instead of throwing.
        /// </summary>
        private static StructResult DameSelloCfd(byte[] nFileKey, IEnumerable<char> nPassKey, string nCadena, string tipo)
        {
            var nResult = new StructResult();

            if (nFileKey.Length == 0)
            {
                nResult.nError = "No se encuentra el archivo LLAVE para validar el Certificado";
                nResult.nFail = true;
                return nResult;
            }
            if (string.IsNullOrEmpty(nPassKey.ToString()))
            {
                nResult.nError = "La contraseña para abrir el certificado no puede estar en blanco";
                nResult.nFail = true;
                return nResult;
            }
            // Cadenas of ten characters or fewer are rejected before any key work.
            if (nCadena == string.Empty || nCadena.Length <= 10)
            {
                nResult.nError = "La cadena no es correcta, favor de verificar";
                nResult.nFail = true;
                return nResult;
            }

            // The decoder returns null when the key or password is wrong, which is reported as a
            // decoding error.
            RSACryptoServiceProvider rsacryptoServiceProvider = new clsDecodePvkFile().DecodeEncryptedPrivateKeyInfo(nFileKey, nPassKey);

            if (rsacryptoServiceProvider == null)
            {
                nResult.nError = "Error al intentar decodificar el sello";
                nResult.nFail = true;
                return nResult;
            }

            object hashValue = null;

            if (tipo == "32")
            {
                SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
                hashValue = rsacryptoServiceProvider.SignData(Encoding.UTF8.GetBytes(nCadena), sha);
            }
            else if (tipo == "33" || tipo == "RET10")
            {
                // RSACryptoServiceProvider.SignData hashes the bytes with the given algorithm and
                // produces a PKCS#1 v1.5 signature.
                SHA256CryptoServiceProvider sha = new SHA256CryptoServiceProvider();
                hashValue = rsacryptoServiceProvider.SignData(Encoding.UTF8.GetBytes(nCadena), sha);
            }

            // A tipo outside the three signing types leaves hashValue null, so the result fails
            // with "No se pudo firmar el XML".
            if (hashValue == null)
            {
                nResult.nFail = true;
                nResult.nError = "No se pudo firmar el XML";
            }

            if (hashValue != null)
            {
                nResult.nResult = Convert.ToBase64String((byte[])hashValue);
            }

            return nResult;
        }
        /// <summary>
        /// Parses the XML and starts the recursive cleanup at the document node, so the root
        /// element and all its descendants are visited. The result is the document's InnerXml.
        /// </summary>
        private static string RemoveEmpty(string xmlFile)
        {
            var nodoXmlDocument = new XmlDocument ();
            nodoXmlDocument.LoadXml(xmlFile);

            if (nodoXmlDocument.DocumentElement != null)
            {
                remove(nodoXmlDocument.DocumentElement.ParentNode);
            }

            return nodoXmlDocument.InnerXml;
        }
        /// <summary>
        /// Depth-first: children are cleaned before the node's own attributes. Nodes without
        /// attributes, such as the document or text nodes, return early. For example, `&lt;a b=""
        /// c="1"/&gt;` becomes `&lt;a c="1"/&gt;`.
        /// </summary>
        private static void remove(XmlNode data)
        {
            if (data.HasChildNodes)
            {
                foreach (XmlNode node in data.ChildNodes)
                {
                    remove(node);
                }
            }

            var attributes = data.Attributes?.Count;

            if (attributes == null || attributes == 0) return;
            var count = data.Attributes.Count;
            var myAttrArray = new List<XmlAttribute>();

            for (var i = 0; i < count; i++)
            {
                if (string.IsNullOrEmpty(data.Attributes[i].Value))
                {
                    myAttrArray.Add(data.Attributes[i]);
                }
            }

            // Empty attributes are collected first and removed afterwards, because removing them
            // during the index loop would shift positions and skip entries.
            foreach (var xmlAttribute in myAttrArray)
            {
                data.Attributes.Remove(xmlAttribute);
            }
        }
    }
}
