using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Ixraro.Tests.LibPAC
{
    // Points LibPAC at the PAC stand-in (stubs/SoltavelPAC) on this machine.
    // LibPAC reads its settings once per process: every test that reaches LibPAC
    // calls Asegura() first. With SOLTAVEL_URL already set, that server is used as
    // it is; otherwise Asegura() starts the stand-in on a free loopback port.
    internal static class PacLocal
    {
        private static Process servidor;
        private static readonly object candado = new object();

        private static void Configura()
        {
            // Port 0 makes the system pick a free loopback port, which is released at once so the
            // server can take it.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            var puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            Environment.SetEnvironmentVariable("SOLTAVEL_PUERTO", puerto.ToString());
            Environment.SetEnvironmentVariable("SOLTAVEL_URL", "http://127.0.0.1:" + puerto + "/");
            Environment.SetEnvironmentVariable("SOLTAVEL_URL_DEMO", "http://127.0.0.1:" + puerto + "/");
            Environment.SetEnvironmentVariable("SOLTAVEL_INTEGRADOR", Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("SOLTAVEL_INTEGRADOR_DEMO", Guid.NewGuid().ToString());
        }

        public static void Asegura()
        {
            lock (candado)
            {
                // SOLTAVEL_PUERTO is set only by Configura. A URL given from outside is therefore
                // never served from here.
                if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SOLTAVEL_URL")))
                {
                    Configura();
                }
                var url = new Uri(Environment.GetEnvironmentVariable("SOLTAVEL_URL"));
                // The server is started only when nothing already answers on the URL's port.
                if (servidor == null && Environment.GetEnvironmentVariable("SOLTAVEL_PUERTO") != null && !Escucha(url))
                {
                    var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SoltavelPAC.exe");
                    var inicio = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
                    inicio.EnvironmentVariables["SOLTAVEL_ENTRADA"] = "1";
                    servidor = Process.Start(inicio);
                    // Output is read and discarded so a full stdout pipe cannot block the server.
                    servidor.OutputDataReceived += (s, e) => { };
                    servidor.BeginOutputReadLine();
                    // The server is ended when the test process exits; errors are ignored, since
                    // it may already be gone.
                    AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { servidor.Kill(); } catch { } };
                    // It waits at most 100 × 100 ms = 10 s, then goes on even if the port is still
                    // closed.
                    for (var i = 0; i < 100 && !Escucha(url); i++)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
        }

        private static bool Escucha(Uri url)
        {
            try
            {
                using (var c = new TcpClient())
                {
                    c.Connect(url.Host, url.Port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
