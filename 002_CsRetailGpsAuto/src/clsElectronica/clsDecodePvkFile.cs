/*
 * Walks the key with a forward-only DER reader and returns null at the first OID that does not
 * match. It then derives the triple DES key from the password, decrypts the data, and reads the
 * PrivateKeyInfo and its RSAPrivateKey into an in-memory RSACryptoServiceProvider. Each Secuencia
 * call consumes a whole element and returns a reader over its contents, so fields must be read in
 * stored order. clsCFD.SelloDigital turns a null result into its fallback seal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace LibExpress.clsElectronica
{
    //descifra la llave privada del CSD del SAT (.key): DER PKCS#8 EncryptedPrivateKeyInfo
    //cifrada con PBES2 (PBKDF2 con HMAC-SHA1 y DES-EDE3-CBC); devuelve null si la contraseña no abre la llave
    public class clsDecodePvkFile
    {
        private const string OidPbes2 = "1.2.840.113549.1.5.13";
        private const string OidPbkdf2 = "1.2.840.113549.1.5.12";
        private const string OidHmacSha1 = "1.2.840.113549.2.7";
        private const string OidDesEde3Cbc = "1.2.840.113549.3.7";
        private const string OidRsa = "1.2.840.113549.1.1.1";

        public RSACryptoServiceProvider DecodeEncryptedPrivateKeyInfo(byte[] pkcs8Der, IEnumerable<char> password)
        {
            try
            {
                // The outer structure is an algorithm sequence followed by the encrypted octets,
                // and they are read in that order because the reader only moves forward.
                var encriptada = new LectorDer(pkcs8Der).Secuencia();
                var algoritmo = encriptada.Secuencia();
                if (algoritmo.Oid() != OidPbes2) return null;

                var pbes2 = algoritmo.Secuencia();
                var derivacion = pbes2.Secuencia();
                if (derivacion.Oid() != OidPbkdf2) return null;
                var parametros = derivacion.Secuencia();
                // PBKDF2 parameters come in order: salt, iteration count, an optional key length
                // integer that is skipped, and an optional PRF identifier; an absent PRF means
                // HMAC-SHA1.
                var salt = parametros.Octetos();
                var iteraciones = (int)AEntero(parametros.Entero());
                if (parametros.Quedan && parametros.Siguiente == 0x02) parametros.Entero();
                if (parametros.Quedan && parametros.Secuencia().Oid() != OidHmacSha1) return null;

                var cifrado = pbes2.Secuencia();
                if (cifrado.Oid() != OidDesEde3Cbc) return null;
                var iv = cifrado.Octetos();
                var datos = encriptada.Octetos();

                byte[] clave;
                // Rfc2898DeriveBytes uses HMAC-SHA1 by default, which matches the checked PRF; 24
                // bytes is the triple DES key size.
                using (var pbkdf2 = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password.ToArray()), salt, iteraciones))
                    clave = pbkdf2.GetBytes(24);

                byte[] llavePlana;
                // A wrong password yields garbage whose PKCS7 padding usually fails, which throws
                // into the catch and returns null.
                using (var des = new TripleDESCryptoServiceProvider { Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
                using (var descifrador = des.CreateDecryptor(clave, iv))
                    llavePlana = descifrador.TransformFinalBlock(datos, 0, datos.Length);

                //PrivateKeyInfo { version, AlgorithmIdentifier, RSAPrivateKey }
                var info = new LectorDer(llavePlana).Secuencia();
                info.Entero();
                if (info.Secuencia().Oid() != OidRsa) return null;
                // The PrivateKey octets hold a nested DER RSAPrivateKey, read with a fresh reader;
                // its leading version integer is skipped next.
                var llave = new LectorDer(info.Octetos()).Secuencia();
                llave.Entero();

                var modulo = llave.Entero();
                // Byte length of P, Q and the CRT values, rounded up: a 256-byte modulus gives
                // 128, and a 255-byte modulus also gives 128.
                var mitad = (modulo.Length + 1) / 2;
                // RSAParameters needs D as long as the modulus and the other private values half
                // as long; Rellena restores the leading zeros that Entero stripped.
                var parametrosRsa = new RSAParameters
                {
                    Modulus = modulo,
                    Exponent = llave.Entero(),
                    D = Rellena(llave.Entero(), modulo.Length),
                    P = Rellena(llave.Entero(), mitad),
                    Q = Rellena(llave.Entero(), mitad),
                    DP = Rellena(llave.Entero(), mitad),
                    DQ = Rellena(llave.Entero(), mitad),
                    InverseQ = Rellena(llave.Entero(), mitad)
                };

                var rsa = new RSACryptoServiceProvider();
                rsa.PersistKeyInCsp = false;
                rsa.ImportParameters(parametrosRsa);
                return rsa;
            }
            catch
            {
                // Any malformed structure, short buffer or decryption failure ends here as null.
                return null;
            }
        }

        private static long AEntero(byte[] valor)
        {
            // Big-endian accumulation: bytes 07 D0 give 0x07D0, which is 2000.
            return valor.Aggregate(0L, (total, b) => (total << 8) | b);
        }

        private static byte[] Rellena(byte[] valor, int largo)
        {
            // Left-pads with zeros and never truncates: {01, 02} padded to length 4 gives {00, 00,
            // 01, 02}.
            if (valor.Length >= largo) return valor;
            var resultado = new byte[largo];
            Buffer.BlockCopy(valor, 0, resultado, largo - valor.Length, valor.Length);
            return resultado;
        }

        //lector DER minimo para las estructuras de la llave
        private class LectorDer
        {
            private readonly byte[] datos;
            private int pos;

            public LectorDer(byte[] datos)
            {
                this.datos = datos;
            }

            public bool Quedan => pos < datos.Length;

            public byte Siguiente => datos[pos];

            private byte[] Lee(byte etiqueta)
            {
                // Each call checks the expected tag, so reading fields out of order throws
                // CryptographicException.
                if (datos[pos] != etiqueta) throw new CryptographicException("Estructura de la llave no valida");
                pos++;
                int largo = datos[pos++];
                // Long-form length: 0x82 says two length bytes follow, so 01 00 gives 256.
                if (largo > 0x80)
                {
                    var bytes = largo & 0x7F;
                    largo = 0;
                    for (var i = 0; i < bytes; i++) largo = (largo << 8) | datos[pos++];
                }
                var valor = new byte[largo];
                Buffer.BlockCopy(datos, pos, valor, 0, largo);
                pos += largo;
                return valor;
            }

            public LectorDer Secuencia()
            {
                return new LectorDer(Lee(0x30));
            }

            public byte[] Octetos()
            {
                return Lee(0x04);
            }

            //entero sin signo, sin los ceros a la izquierda
            public byte[] Entero()
            {
                // Strips sign-padding zeros but keeps at least one byte: 00 80 becomes 80, and 00
                // stays 00.
                var valor = Lee(0x02);
                var inicio = 0;
                while (inicio < valor.Length - 1 && valor[inicio] == 0) inicio++;
                return valor.Skip(inicio).ToArray();
            }

            public string Oid()
            {
                var valor = Lee(0x06);
                // The first byte packs the first two arcs as 40·a+b, so 0x2A gives 1.2.
                var oid = new StringBuilder().Append(valor[0] / 40).Append('.').Append(valor[0] % 40);
                long arco = 0;
                for (var i = 1; i < valor.Length; i++)
                {
                    // Later arcs are base 128 with the high bit as a continuation flag: 86 48
                    // gives 6·128+72 = 840.
                    arco = (arco << 7) | (valor[i] & 0x7FL);
                    if ((valor[i] & 0x80) == 0)
                    {
                        oid.Append('.').Append(arco);
                        arco = 0;
                    }
                }
                return oid.ToString();
            }
        }
    }
}
