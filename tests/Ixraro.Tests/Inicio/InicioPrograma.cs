using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Windows.Forms;

namespace Ixraro.Tests.Inicio
{
    // Runs the program's start once per test run, as Main does it, in a child process:
    // frmEntrando reads Application.StartupPath\ipserver.sys, and StartupPath is the directory of
    // the process's exe, so the child is a tiny exe written beside the tests whose Main calls Hijo().
    // Hijo shows frmEntrando (ipserver.sys, Centinela, both connections, Version row, menu), fills in
    // the menu's user prompt (ADMIN / ixraro, the seed user of 001_Ixraro/db) and prints what the menu holds.
    // Needs MariaDB with 001_Ixraro/db loaded and a display (xvfb-run); the child runs with MONO_IOMAP=all, as the program does.
    // Centinela: used as it is if something answers on 127.0.0.1:9000, otherwise started here,
    // in the test process, with the centinela.conf copied beside the tests.
    public static class InicioPrograma
    {
        /// <summary>
        /// The start runs once per test run, and both tests read this same result. The lock keeps
        /// two callers from starting two child processes.
        /// </summary>
        private static Dictionary<string, string> resultado;
        private static readonly object candado = new object();

        public static Dictionary<string, string> Resultado()
        {
            lock (candado)
            {
                if (resultado == null)
                    resultado = Arranca();
                return resultado;
            }
        }

        /// <summary>
        /// Only a TCP connect is tried, so anything listening on 9000 counts as Centinela.
        /// </summary>
        private static bool CentinelaEscucha()
        {
            try
            {
                using (var cliente = new TcpClient())
                {
                    cliente.Connect("127.0.0.1", 9000);
                    return true;
                }
            }
            catch (SocketException) { return false; }
        }

        private static Dictionary<string, string> Arranca()
        {
            if (!CentinelaEscucha())
            {
                // This is a background thread so an in-process Centinela does not keep the test
                // process alive. It waits at most 50 × 100 ms = 5 s for the port, then goes on
                // either way.
                var servidor = new Thread(() => Centinela.Programa.Main(new string[0])) { IsBackground = true };
                servidor.Start();
                for (int i = 0; i < 50 && !CentinelaEscucha(); i++) Thread.Sleep(100);
            }

            // CodeBase gives the folder the tests were built into, even when the assembly is
            // loaded from a shadow copy. The exe has to sit there.
            string dir = Path.GetDirectoryName(new Uri(typeof(InicioPrograma).Assembly.CodeBase).LocalPath);
            string exe = Path.Combine(dir, "ArranqueIxraro.exe");
            // Save only: the assembly is written to disk, never run here. Its Main is a single
            // call to Hijo, so the child loads this test assembly from dir.
            var ensamblado = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("ArranqueIxraro"), AssemblyBuilderAccess.Save, dir);
            var modulo = ensamblado.DefineDynamicModule("ArranqueIxraro", "ArranqueIxraro.exe");
            var tipo = modulo.DefineType("Arranque", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);
            var main = tipo.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            var il = main.GetILGenerator();
            il.Emit(OpCodes.Call, typeof(InicioPrograma).GetMethod("Hijo"));
            il.Emit(OpCodes.Ret);
            tipo.CreateType();
            ensamblado.SetEntryPoint(main, PEFileKinds.WindowApplication);
            ensamblado.Save("ArranqueIxraro.exe");

            // The child runs under mono with dir as its working directory, so its StartupPath is
            // dir.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = dir
            };
            // MONO_IOMAP=all lets backslash paths such as StartupPath + "\\ipserver.sys" resolve
            // on Linux.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            var datos = new Dictionary<string, string>();
            using (var hijo = Process.Start(info))
            {
                // Output is read to the end before waiting. ReadToEnd returns only when the child
                // closes stdout, so the 90 s wait is a last guard.
                string salida = hijo.StandardOutput.ReadToEnd();
                if (!hijo.WaitForExit(90000))
                    hijo.Kill();
                foreach (string linea in salida.Split('\n'))
                {
                    // Each "key=value" line is split at the first '='. Lines with no '=' or
                    // starting with one are skipped, a repeated key keeps its last value, and Trim
                    // drops a trailing '\r'.
                    int igual = linea.IndexOf('=');
                    if (igual > 0)
                        datos[linea.Substring(0, igual)] = linea.Substring(igual + 1).Trim();
                }
                // The whole output is kept for failure messages. It is written last, so it
                // replaces any "salida=" line the child printed.
                datos["salida"] = salida;
            }
            return datos;
        }

        // Runs in the child process.
        public static void Hijo()
        {
            // The child's own limit is 60 s, below the parent's 90 s, so a hang still leaves
            // "error=timeout" in the output.
            var reloj = new System.Threading.Timer(_ => { Console.WriteLine("error=timeout"); Console.Out.Flush(); Process.GetCurrentProcess().Kill(); }, null, 60000, Timeout.Infinite);
            Console.WriteLine("ipserver=" + File.Exists(Application.StartupPath + "\\ipserver.sys"));
            frmEntrando entrando = null;
            bool tecleado = false;
            var tecleo = new System.Windows.Forms.Timer { Interval = 300 };
            tecleo.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // tecleado makes the login fill in only once, even if frmAcceso is still
                    // visible on later ticks.
                    if (f is frmAcceso && f.Visible && !tecleado)
                    {
                        tecleado = true;
                        f.Controls.Find("txtUsuario", true)[0].Text = "ADMIN";
                        f.Controls.Find("txtPassword", true)[0].Text = "ixraro";
                        ((Button)f.Controls.Find("btnAceptar", true)[0]).PerformClick();
                        return;
                    }
                }
                // The menu counts as ready only once nidCiclo_esc is set. Nothing is printed
                // before that, so missing keys mean the menu never came up.
                frmPrincipalmenu menu = entrando != null ? entrando.varMessages.objFrmmenu : null;
                if (menu != null && menu.nidCiclo_esc != "")
                {
                    tecleo.Stop();
                    // The active connection must be the very same object as the local one, not
                    // just an equal connection.
                    Console.WriteLine("conexion_es_local=" + ReferenceEquals(menu.varEntorno.conexion, menu.varEntorno.conexion_local));
                    Console.WriteLine("conexion_estado=" + menu.varEntorno.conexion.State);
                    Console.WriteLine("conexion_base=" + menu.varEntorno.conexion.Database);
                    Console.WriteLine("nIdUser=" + menu.nIdUser);
                    Console.WriteLine("nidCiclo_esc=" + menu.nidCiclo_esc);
                    Console.WriteLine("nLoadcombos=" + menu.nLoadcombos);
                    Console.WriteLine("statusCentro=" + menu.statusCentro.Caption);
                    // The failed logins run after the menu is up. nIdUser is printed again to show
                    // they leave the logged-in user as it was.
                    Console.WriteLine("acceso_mala=" + menu.Acceso("ADMIN", "equivocada"));
                    Console.WriteLine("acceso_nadie=" + menu.Acceso("NADIE", "ixraro"));
                    Console.WriteLine("nIdUser_despues=" + menu.nIdUser);
                    Console.Out.Flush();
                    // Output is flushed first and the child then ends at once, so it never closes
                    // normally.
                    Process.GetCurrentProcess().Kill();
                }
            };
            tecleo.Start();
            // The timer started above only ticks once Application.Run is pumping messages.
            entrando = new frmEntrando();
            Application.Run(entrando);
        }
    }
}
