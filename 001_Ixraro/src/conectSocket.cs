/*
 * Runs the client side of a TCP start-up exchange with a server on port 9000. The exchange
 * collects database users, passwords and names, an address, a title, a centre id, a date, a time
 * and a connection mode into public fields. conected resolves the server name, then opens the
 * socket held in the static frmEntrando.m_clientSocket, which every other method uses. WaitForData
 * must then be called to start asynchronous reception. Each reply reaching OnDataReceived is
 * stored and answered through SendMessage with a request for the next field, and another receive
 * is queued, so the fields arrive one at a time until the connection mode comes in. Failures are
 * reported through ErrorSocket to whichever form is present.
 */
#region
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;
#endregion

namespace Ixraro
{
    public class conectSocket
    {
        #region APA
        public frmEntrando objFrm;
        public frmPrincipalmenu objFrmmenu;

        private IAsyncResult m_result;
        public AsyncCallback m_pfnCallBack;
        private IPEndPoint ipEnd;
        /// <summary>
        /// Set to true only when the connection-mode reply arrives. It is static, so it is shared
        /// by every instance, and nothing here resets it.
        /// </summary>
        internal static bool Recepcion_finalizada = false;

        public string idCentro = "";
        public string nConex = "";
        public string nFecha = "";
        public string nHora = "";
        public string User_loc = "";
        public string Pass_loc = "";
        public string Dir_int = "";
        public string User_int = "";
        public string Pass_int = "";
        public string DB_local = "";
        public string DB_inter = "";
        public string Titulo = "";
        private byte[] m_dataBuffer = new byte[10];
        /// <summary>
        /// Cont_Err is raised by the first socket failure in OnDataReceived and never lowered, so
        /// only that first failure shows the lost-connection message.
        /// </summary>
        private int Cont_Err = 0;

        /// <summary>
        /// Obtenemos la IP correcta del servidor seleccionando el NOmbre que wel usuario puso como Centinela
        /// </summary>
        /// <param name="Centinela">El nombre NETbios REAL del servidor</param>
        /// <returns></returns>
        private string GetServerIP(string Centinela)
        {
            // Throws SocketException when the name cannot be resolved; conected catches that and
            // treats it as an unreachable server.
            IPHostEntry ipHost = Dns.GetHostEntry(Centinela);
            string ip = "";
            string so = buscarSistemaOperativo();

            // WMI's Name value holds '|'-separated fields, and the first is the OS caption. On any
            // system other than exactly "Microsoft Windows XP", the first address containing
            // "192.168." is preferred.
            if (so.Split('|')[0].ToString().Trim() != "Microsoft Windows XP")
            {
                foreach (IPAddress a in ipHost.AddressList)
                {
                    if (a.ToString().Trim().IndexOf("192.168.") != -1)
                    {
                        return a.ToString();
                    }
                }
            }
            else
            {
                // On XP the first address in the list is returned, whatever its address family; an
                // empty list yields "".
                foreach (IPAddress a in ipHost.AddressList)
                {
                    ip = a.ToString();

                    return ip;
                }

                return ip;
            }

            // Reached when no address contains "192.168."; falls back to the first IPv4 address,
            // or "" if there is none.
            foreach (IPAddress a in ipHost.AddressList)
            {
                if (a.AddressFamily != AddressFamily.InterNetwork) continue;
                ip = a.ToString();

                return ip;
            }


            return ip;
        }

        /// <summary>
        /// Si hay conecxion con el servidor para lanzar el programa
        /// </summary>
        /// <param name="Centinela">Aqui va la ip real del servidor</param>
        /// <returns></returns>
        public bool conected(string Centinela)
        {
            bool Parar = true;

            try
            {
                // The socket is kept in a static field of frmEntrando, so WaitForData, SendMessage
                // and Closed all act on this one socket.
                frmEntrando.m_clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                IPAddress ipAddress = IPAddress.Parse(GetServerIP(Centinela));
                int iPortNo = System.Convert.ToInt16(9000);

                ipEnd = new IPEndPoint(ipAddress, iPortNo);
                frmEntrando.m_clientSocket.Connect(ipEnd);
            }
            catch (SocketException se)
            {
                // On failure the socket is closed and nulled and false is returned, so callers
                // should check the result before calling WaitForData.
                MessageBox.Show("El servidor del plantel no esta encendido o hay problemas con la comunicacion\n" + se.Message, "Error con el servidor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Closed();
                Parar = false;
            }
            return Parar;
        }

        private string buscarSistemaOperativo()
        {
            string Ssistema = "";
            ObjectQuery oquery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
            ManagementObjectSearcher mosearcher = new ManagementObjectSearcher(oquery);
            ManagementObjectCollection moc = mosearcher.Get();

            // If the query returns several objects, the name of the last one is kept.
            foreach (ManagementObject mo in moc)
            {
                Ssistema = mo["name"].ToString();
            }

            return Ssistema;
        }
        /// <summary>
        /// Pairs the shared socket with a fresh 1024-byte buffer for each receive; it travels to
        /// OnDataReceived as AsyncState.
        /// </summary>
        private class SocketPacket
        {
            public System.Net.Sockets.Socket thisSocket;
            public byte[] dataBuffer = new byte[1024];
        }

        /// <summary>
        /// Aqui realizamos la recepcion de los datos que nos manda ElServidor... Si ves esto, CUIDAaaaaaaaaaDOOO!!!
        /// </summary>
        /// <param name="asyn"></param>
        private void OnDataReceived(IAsyncResult asyn)
        {
            try
            {
                SocketPacket theSockId = (SocketPacket)asyn.AsyncState;
                int iRx = theSockId.thisSocket.EndReceive(asyn);
                // A zero-byte read means the server closed the connection. Raising SocketException
                // sends this case to the same lost-connection handling as a real socket error.
                if (iRx == 0) throw new SocketException((int)SocketError.ConnectionReset); //Centinela cerro la conexion
                // The array holds one more char than there are bytes received, so single-byte text
                // ends with a '\0'. Trim does not remove that character, which is why the greeting
                // check appends Convert.ToChar(0).
                char[] chars = new char[iRx + 1];
                System.Text.Decoder d = System.Text.Encoding.UTF8.GetDecoder();
                int charLen = d.GetChars(theSockId.dataBuffer, 0, iRx, chars, 0);
                System.String szData = new System.String(chars);

                // Keys are tested in order and matched as substrings, so the first key found wins.
                // Each stored value triggers the request for the next field, for example user_loc
                // leads to a request for pass_local.
                if (szData.Trim() == "Dime k kieres???" + Convert.ToChar(0))
                {
                    SendMessage("user_local");
                }
                else if (szData.Trim().IndexOf("user_loc") > -1)
                {
                    User_loc = valor(szData);
                    SendMessage("pass_local");
                }
                else if (szData.Trim().IndexOf("pass_loc") > -1)
                {
                    Pass_loc = valor(szData);
                    SendMessage("db_local");
                }
                else if (szData.Trim().IndexOf("db_loc") > -1)
                {
                    DB_local = valor(szData);
                    SendMessage("user_internet");
                }
                else if (szData.Trim().IndexOf("user_int") > -1)
                {
                    User_int = valor(szData);
                    SendMessage("pass_internet");
                }
                else if (szData.Trim().IndexOf("pass_int") > -1)
                {
                    Pass_int = valor(szData);
                    SendMessage("db_internet");
                }
                else if (szData.Trim().IndexOf("db_int") > -1)
                {
                    DB_inter = valor(szData);
                    SendMessage("dir_internet");
                }
                else if (szData.Trim().IndexOf("dir_int") > -1)
                {
                    Dir_int = valor(szData);
                    SendMessage("Titulo_itec");
                }
                else if (szData.Trim().IndexOf("title") > -1)
                {
                    Titulo = valor(szData);
                    SendMessage("Dame el idCentro");
                }
                else if (szData.Trim().IndexOf("Centro") > -1)
                {
                    idCentro = valor(szData);
                    SendMessage("Dame la fecha...");
                }
                else if (szData.Trim().IndexOf("Fecha") > -1)
                {
                    nFecha = valor(szData);
                    SendMessage("Dame la hora...");
                }
                else if (szData.Trim().IndexOf("Hora") > -1)
                {
                    nHora = valor(szData);
                    // The machine's host name is sent before the request for the connection type.
                    SendMessage("Maquina: " + System.Net.Dns.GetHostName());
                    SendMessage("Dame tipo de konexion...");
                }
                else if (szData.Trim().IndexOf("Conexion") > -1)
                {
                    nConex = valor(szData);
                    frmPrincipalmenu.nModo = nConex;
                    // Ends the exchange: no further request is sent, though WaitForData below
                    // still queues another receive.
                    Recepcion_finalizada = true;
                }
                else if (szData.Trim().IndexOf("Err") > -1 || szData.Trim().IndexOf("Fin") > -1)
                {
                    // Messages containing Err or Fin that arrive after the exchange end an update
                    // on the menu form, so objFrmmenu must be set by then.
                    objFrmmenu.TerminaUpdate();
                }

                // Re-arms reception after every message; without this call the next reply would
                // never be read.
                WaitForData();
            }
            catch (ObjectDisposedException)
            {
                // Raised when the socket was closed while a receive was pending; it is only
                // logged.
                System.Diagnostics.Debugger.Log(0, "1", "\nOnDataReceived: Socket has been closed\n");
            }
            catch (SocketException se)
            {
                // Only the first failure shows the message and closes through ErrorSocket; later
                // failures are ignored.
                if (Cont_Err <= 0)
                {
                    Cont_Err++;
                    ErrorSocket("Se ha perdido la conexion con el servidor el sistema se cerrara en este momento\n\nPara continuar favor de verificar que el servidor este encendido, que haya red\no que el programa ServerAnglo este corriendo normalmente\n\nError Genearado: \n" + se.Message, "Servidor Error");
                }
            }
        }

        /// <summary>
        /// Aqui Buscamos el Valor del programa server
        /// </summary>
        /// <param name="szData_"></param>
        /// <returns></returns>
        private string valor(string szData_)
        {
            // Returns everything after the first colon with the '\0' characters removed, so
            // "db_loc:escuela\0" gives "escuela". With no colon, IndexOf gives -1, so the whole
            // string minus the nulls is returned.
            return szData_.Substring(szData_.IndexOf(":") + 1).Replace("\0", "");
        }

        public void WaitForData()
        {
            try
            {
                // The callback is created once and reused for every receive.
                if (m_pfnCallBack == null)
                {
                    m_pfnCallBack = new AsyncCallback(OnDataReceived);
                }
                SocketPacket theSocPkt = new SocketPacket();
                theSocPkt.thisSocket = frmEntrando.m_clientSocket;
                // Start listening to the data asynchronously
                m_result = frmEntrando.m_clientSocket.BeginReceive(theSocPkt.dataBuffer,
                                                        0, theSocPkt.dataBuffer.Length,
                                                        SocketFlags.None,
                                                        m_pfnCallBack,
                                                        theSocPkt);
            }
            catch (SocketException se)
            {
                ErrorSocket(se.Message, "Error de conexion");
            }
        }

        public bool SendMessage(string msg)
        {
            try
            {
                // Each call builds a new stream and writer. WriteLine adds a line terminator after
                // msg, and Flush sends it before true is returned.
                NetworkStream networkStream = new NetworkStream(frmEntrando.m_clientSocket);
                System.IO.StreamWriter streamWriter = new System.IO.StreamWriter((System.IO.Stream)networkStream);
                streamWriter.WriteLine(msg);
                streamWriter.Flush();
                return true;
            }
            catch (SocketException se)
            {
                ErrorSocket(se.Message, "Error de conexion");
                // The failure is reported through ErrorSocket and the caller sees false.
                return false;
            }
            catch (IOException se)
            {
                ErrorSocket(se.Message, "Error de conexion");
                return false;
            }
        }

        /// <summary>
        /// Antes de que exista el menu (durante la platica inicial) avisa y cierra el programa desde frmEntrando
        /// </summary>
        private void ErrorSocket(string msg, string titulo)
        {
            // Once the menu form is attached it handles the error itself. Otherwise the message is
            // shown here and the login form's Cierra is called.
            if (objFrmmenu != null)
            {
                objFrmmenu.ErrorSocket(msg, titulo);
                return;
            }
            MessageBox.Show(msg, titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            objFrm.Cierra();
        }

        public void Closed()
        {
            // Nulling the field after closing means a second call does nothing.
            if (frmEntrando.m_clientSocket != null)
            {
                frmEntrando.m_clientSocket.Close();
                frmEntrando.m_clientSocket = null;
            }
        }
        #endregion
    }
}
