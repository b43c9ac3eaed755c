// Stand-in for "Centinela" (the campus server program, "ServerAnglo" in the program's messages).
// Ixraro's conectSocket connects to it on TCP 9000 at start and asks, one message at a time,
// for the database users, passwords, names and hosts, the title, the centro id, the date, the time
// and the connection type. The answers come from centinela.conf beside this exe (or the file given
// as first argument). Run: mono Centinela.exe [centinela.conf]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Centinela
{
    public static class Programa
    {
        static Dictionary<string, string> ajustes = new Dictionary<string, string>();

        public static int Main(string[] args)
        {
            string archivo = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "centinela.conf");
            foreach (string linea in File.ReadAllLines(archivo))
            {
                int igual = linea.IndexOf('=');
                if (linea.StartsWith("#") || igual < 0) continue;
                ajustes[linea.Substring(0, igual).Trim()] = linea.Substring(igual + 1).Trim();
            }
            TcpListener servidor = new TcpListener(IPAddress.Any, Convert.ToInt32(Ajuste("puerto")));
            servidor.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            servidor.Start();
            Console.WriteLine("Centinela escuchando en el puerto " + Ajuste("puerto"));
            while (true)
            {
                Socket cliente = servidor.AcceptSocket();
                Thread hilo = new Thread(() => Atiende(cliente));
                hilo.IsBackground = true;
                hilo.Start();
            }
        }

        static string Ajuste(string clave)
        {
            string valor;
            return ajustes.TryGetValue(clave, out valor) ? valor : "";
        }

        // Una respuesta por pregunta, sin fin de linea: el cliente toma el valor despues de ':'.
        static string Respuesta(string pregunta)
        {
            // "Actualiza:<tabla>": copy a table changed on the central server to the campus. Here both
            // databases are on the same server (the central tables are views of the campus ones): done.
            if (pregunta.StartsWith("Actualiza:"))
                return "Fin:" + pregunta.Substring("Actualiza:".Length);
            switch (pregunta)
            {
                case "HANDSHAKE_TOKEN": return "Dime k kieres???";
                case "user_local": return "user_loc:" + Ajuste("user_local");
                case "pass_local": return "pass_loc:" + Ajuste("pass_local");
                case "db_local": return "db_loc:" + Ajuste("db_local");
                case "user_internet": return "user_int:" + Ajuste("user_internet");
                case "pass_internet": return "pass_int:" + Ajuste("pass_internet");
                case "db_internet": return "db_int:" + Ajuste("db_internet");
                case "dir_internet": return "dir_int:" + Ajuste("dir_internet");
                case "Titulo_itec": return "title:" + Ajuste("titulo");
                case "Dame el idCentro": return "idCentro:" + Ajuste("idCentro");
                case "Dame la fecha...": return "Fecha:" + DateTime.Now.ToString("dd/MM/yyyy");
                case "Dame la hora...": return "Hora:" + DateTime.Now.ToString("HH:mm:ss");
                case "Dame tipo de konexion...": return "Conexion:" + Ajuste("conexion");
            }
            return null;
        }

        static void Atiende(Socket cliente)
        {
            string quien = cliente.RemoteEndPoint.ToString();
            try
            {
                using (NetworkStream flujo = new NetworkStream(cliente, true))
                using (StreamReader lector = new StreamReader(flujo, new UTF8Encoding(false)))
                {
                    string pregunta;
                    while ((pregunta = lector.ReadLine()) != null)
                    {
                        pregunta = pregunta.Trim();
                        if (pregunta.StartsWith("Maquina:"))
                        {
                            Console.WriteLine(quien + " " + pregunta);
                            continue;
                        }
                        string respuesta = Respuesta(pregunta);
                        if (respuesta == null)
                        {
                            Console.WriteLine(quien + " sin respuesta para: " + pregunta);
                            continue;
                        }
                        byte[] datos = Encoding.UTF8.GetBytes(respuesta);
                        flujo.Write(datos, 0, datos.Length);
                        flujo.Flush();
                    }
                }
            }
            catch (IOException) { }
            Console.WriteLine(quien + " desconectado");
        }
    }
}
