// Stand-in for the outside SMTP server (smtp.gmail.com, port 587, STARTTLS and a login, in
// frmReferencias_CieXgrupo) that the program sends the reference slips through.
// It listens on loopback, holds the conversation System.Net.Mail.SmtpClient holds (EHLO/HELO,
// STARTTLS, AUTH LOGIN or PLAIN, MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT) and writes each message
// it receives as <n>.eml in its mailbox folder, with Return-Path and Delivered-To lines on top.
// The TLS certificate (CN=localhost) is made with openssl at start-up; its public part is written
// as smtp.cer beside the mailbox, for the program's setting IXRARO_SMTP_CERTIFICADO.
// Settings (environment): SMTP_PUERTO (default 2525), SMTP_BUZON (default "buzon" beside this exe),
// IXRARO_SMTP_USUARIO / IXRARO_SMTP_PASSWORD (the only login accepted; without them any login is refused).
// Run: mono SMTP.exe
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace SMTP
{
    public static class Programa
    {
        static X509Certificate2 certificado;
        static string buzon;
        static int numero;
        static readonly object candado = new object();

        public static int Main(string[] args)
        {
            int puerto = Convert.ToInt32(Environment.GetEnvironmentVariable("SMTP_PUERTO") ?? "2525");
            buzon = Environment.GetEnvironmentVariable("SMTP_BUZON") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "buzon");
            Directory.CreateDirectory(buzon);
            certificado = HazCertificado(Path.Combine(buzon, "smtp.cer"));
            TcpListener servidor = new TcpListener(IPAddress.Loopback, puerto);
            servidor.Start();
            Console.WriteLine("SMTP escuchando en 127.0.0.1:" + puerto + ", mensajes en " + buzon + ", certificado " + certificado.Thumbprint);
            while (true)
            {
                TcpClient cliente = servidor.AcceptTcpClient();
                Thread hilo = new Thread(() => Atiende(cliente));
                hilo.IsBackground = true;
                hilo.Start();
            }
        }

        // A self-signed certificate for localhost/127.0.0.1 with its key, made by openssl in a
        // temporary folder that is removed afterwards; only the public part stays (archivoCer).
        static X509Certificate2 HazCertificado(string archivoCer)
        {
            string tmp = Path.Combine(Path.GetTempPath(), "smtp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tmp);
            try
            {
                string llave = Path.Combine(tmp, "llave.pem"), cer = Path.Combine(tmp, "cer.pem"), pfx = Path.Combine(tmp, "smtp.pfx");
                Openssl("req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=localhost -addext subjectAltName=DNS:localhost,IP:127.0.0.1 -keyout \"" + llave + "\" -out \"" + cer + "\"");
                // Mono reads only the older PKCS#12 ciphers.
                Openssl("pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:smtp -inkey \"" + llave + "\" -in \"" + cer + "\" -out \"" + pfx + "\"");
                var resultado = new X509Certificate2(File.ReadAllBytes(pfx), "smtp", X509KeyStorageFlags.Exportable);
                File.WriteAllBytes(archivoCer, resultado.Export(X509ContentType.Cert));
                return resultado;
            }
            finally
            {
                Directory.Delete(tmp, true);
            }
        }

        static void Openssl(string argumentos)
        {
            var info = new ProcessStartInfo("openssl", argumentos) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            using (var p = Process.Start(info))
            {
                string error = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("openssl " + argumentos + ": " + error);
            }
        }

        static void Atiende(TcpClient cliente)
        {
            try
            {
                using (cliente)
                {
                    new Sesion(cliente.GetStream()).Conversa();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sesion terminada: " + ex.Message);
            }
        }

        class Sesion
        {
            Stream flujo;
            bool saludo, cifrado, autenticado;
            string remitente;
            readonly StringBuilder destinatarios = new StringBuilder();
            static readonly Encoding latin = Encoding.GetEncoding(28591);

            public Sesion(Stream flujo) { this.flujo = flujo; }

            void Responde(string linea)
            {
                byte[] b = latin.GetBytes(linea + "\r\n");
                flujo.Write(b, 0, b.Length);
                flujo.Flush();
            }

            // One line without its CRLF; null when the client closed.
            string Lee()
            {
                var linea = new MemoryStream();
                int b;
                while ((b = flujo.ReadByte()) >= 0)
                {
                    if (b == '\n')
                    {
                        byte[] r = linea.ToArray();
                        int largo = r.Length > 0 && r[r.Length - 1] == '\r' ? r.Length - 1 : r.Length;
                        return latin.GetString(r, 0, largo);
                    }
                    linea.WriteByte((byte)b);
                }
                return null;
            }

            static string Base64(string s)
            {
                try { return Encoding.UTF8.GetString(Convert.FromBase64String(s.Trim())); }
                catch (FormatException) { return null; }
            }

            static bool LoginValido(string usuario, string clave)
            {
                string u = Environment.GetEnvironmentVariable("IXRARO_SMTP_USUARIO"), c = Environment.GetEnvironmentVariable("IXRARO_SMTP_PASSWORD");
                return !string.IsNullOrEmpty(u) && usuario == u && clave == c;
            }

            static string Direccion(string argumento)
            {
                int a = argumento.IndexOf('<'), z = argumento.IndexOf('>');
                return a >= 0 && z > a ? argumento.Substring(a + 1, z - a - 1) : argumento.Trim();
            }

            public void Conversa()
            {
                Responde("220 localhost ESMTP stand-in listo");
                string linea;
                while ((linea = Lee()) != null)
                {
                    int espacio = linea.IndexOf(' ');
                    string orden = (espacio < 0 ? linea : linea.Substring(0, espacio)).ToUpperInvariant();
                    string argumento = espacio < 0 ? "" : linea.Substring(espacio + 1);
                    switch (orden)
                    {
                        case "EHLO":
                            saludo = true;
                            Reinicia();
                            Responde("250-localhost");
                            if (!cifrado) Responde("250-STARTTLS");
                            else Responde("250-AUTH LOGIN PLAIN");
                            // SIZE is announced, yet RecibeMensaje reads and stores a message of
                            // any length, unlike a server that enforces the limit it announces and
                            // refuses a larger message with 552.
                            Responde("250 SIZE 35882577");
                            break;
                        case "HELO":
                            saludo = true;
                            Reinicia();
                            Responde("250 localhost");
                            break;
                        case "STARTTLS":
                            if (cifrado) { Responde("503 Ya se usa TLS"); break; }
                            Responde("220 Listo para TLS");
                            var ssl = new SslStream(flujo, false);
                            // The certificate is the self-signed one from HazCertificado rather
                            // than one issued by a public authority, as on smtp.gmail.com, so a
                            // client's default certificate checks fail unless it trusts smtp.cer;
                            // TLS 1.3 is not among the protocols offered here.
                            ssl.AuthenticateAsServer(certificado, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                            flujo = ssl;
                            cifrado = true;
                            saludo = false;
                            autenticado = false;
                            Reinicia();
                            break;
                        case "AUTH":
                            Autentica(argumento);
                            break;
                        case "MAIL":
                            if (!saludo) { Responde("503 Primero EHLO"); break; }
                            if (!cifrado) { Responde("530 Primero STARTTLS"); break; }
                            if (!autenticado) { Responde("530 Se requiere autenticacion"); break; }
                            if (!argumento.ToUpperInvariant().StartsWith("FROM:")) { Responde("501 Falta FROM:"); break; }
                            Reinicia();
                            remitente = Direccion(argumento.Substring(5));
                            Responde("250 OK");
                            break;
                        case "RCPT":
                            if (remitente == null) { Responde("503 Primero MAIL FROM"); break; }
                            if (!argumento.ToUpperInvariant().StartsWith("TO:")) { Responde("501 Falta TO:"); break; }
                            string para = Direccion(argumento.Substring(3));
                            if (para.IndexOf('@') <= 0) { Responde("553 Direccion invalida: " + para); break; }
                            destinatarios.Append(destinatarios.Length > 0 ? ", " : "").Append(para);
                            Responde("250 OK");
                            break;
                        case "DATA":
                            if (destinatarios.Length == 0) { Responde("503 Primero RCPT TO"); break; }
                            Responde("354 Termine con <CRLF>.<CRLF>");
                            RecibeMensaje();
                            break;
                        case "RSET":
                            Reinicia();
                            Responde("250 OK");
                            break;
                        case "NOOP":
                            Responde("250 OK");
                            break;
                        case "QUIT":
                            Responde("221 Adios");
                            return;
                        default:
                            Responde("502 Orden no implementada");
                            break;
                    }
                }
            }

            void Reinicia()
            {
                remitente = null;
                destinatarios.Clear();
            }

            void Autentica(string argumento)
            {
                if (!cifrado) { Responde("530 Primero STARTTLS"); return; }
                if (autenticado) { Responde("503 Ya autenticado"); return; }
                string[] partes = argumento.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string mecanismo = partes.Length > 0 ? partes[0].ToUpperInvariant() : "";
                string usuario, clave;
                if (mecanismo == "LOGIN")
                {
                    Responde("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Username:")));
                    usuario = Base64(Lee() ?? "");
                    Responde("334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Password:")));
                    clave = Base64(Lee() ?? "");
                }
                else if (mecanismo == "PLAIN")
                {
                    string datos;
                    if (partes.Length > 1) datos = partes[1];
                    else { Responde("334 "); datos = Lee() ?? ""; }
                    string[] campos = (Base64(datos) ?? "").Split('\0');
                    usuario = campos.Length == 3 ? campos[1] : null;
                    clave = campos.Length == 3 ? campos[2] : null;
                }
                else
                {
                    Responde("504 Mecanismo no soportado");
                    return;
                }
                autenticado = usuario != null && LoginValido(usuario, clave);
                Responde(autenticado ? "235 Autenticado" : "535 Usuario o contrasena incorrectos");
            }

            void RecibeMensaje()
            {
                var mensaje = new StringBuilder();
                mensaje.Append("Return-Path: <").Append(remitente).Append(">\r\n");
                mensaje.Append("Delivered-To: ").Append(destinatarios).Append("\r\n");
                string linea;
                while ((linea = Lee()) != null && linea != ".")
                {
                    mensaje.Append(linea.StartsWith(".") ? linea.Substring(1) : linea).Append("\r\n");
                }
                if (linea == null) return;
                string archivo;
                lock (candado)
                {
                    numero++;
                    archivo = Path.Combine(buzon, DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + numero.ToString("0000") + ".eml");
                    // The message is delivered nowhere. It is written in Latin-1, so every byte
                    // read comes back unchanged. The file is named by the local time and by the
                    // counter that all sessions share under candado: the fifth message since start
                    // ends in -0005.eml.
                    File.WriteAllText(archivo, mensaje.ToString(), latin);
                }
                Console.WriteLine("Mensaje de " + remitente + " para " + destinatarios + ": " + archivo);
                Reinicia();
                Responde("250 OK mensaje guardado");
            }
        }
    }
}
