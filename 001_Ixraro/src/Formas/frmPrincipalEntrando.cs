/*
 * Serves as a borderless splash form that starts the client. It reads server and printer settings
 * from ipserver.sys and receives database credentials over a socket. It then opens a local and a
 * remote MySQL connection and compares the program version with the database. On a mismatch it
 * runs pending SQL actions and file downloads, then offers a self-update that downloads an archive
 * and hands off to a generated batch file. It finally opens the main menu. The Ticket, OrderItem,
 * OrderTotal and order classes build a fixed-width plain-text receipt from '?'-delimited records
 * and send it as one string to an installed printer.
 */
using System;
using System.Management;
using System.Drawing ;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net ;
using System.Net.Sockets ;
using System.IO;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace Ixraro
{
    /// <summary>
  ///[SERVER_NAME]
  ///192.168.1.250     => IP O NOMBRE DE RESERVA DEL SERVIDOR DE MYSQL
  ///[PRINTER_TIKETS]
  ///Generic_Printer/600   => NOMBRE DE LA IMPRESORA DONDE SE HACEN LOS TIKETS
  ///
  ///[PRINTER2]
  ///CUALQUIER_TEXTO   => IMPRESORA SECUNDARIA
  ///
  /// </summary>
	/// 
    public delegate void ProgresoEventHandler(object sender, ProgresoEventArgs e);
    /// <summary>
    /// Startup form: Conect runs once, on the first Shown or Activated event. The form is then
    /// hidden, not closed, because Application.Run in Main is bound to it.
    /// </summary>
    public class frmEntrando : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Conect reads Connected on this socket right after varMessages.conected returns, so it
        /// must be assigned by then.
        /// </summary>
        internal static Socket m_clientSocket = null;
        private clsGlobal.SelectRS MyData;
        public clsGlobal       varEntorno=new clsGlobal();
        public conectSocket      varMessages=new conectSocket();
        /// <summary>
        /// Holds the lines of ipserver.sys after the CRLF split in Conect; the parser walks it by
        /// index.
        /// </summary>
        private string[] LINEAS;
        /// <summary>
        /// Host taken from the [SERVER_NAME] section. It serves as the socket target and as the
        /// Host of the local MySQL connection.
        /// </summary>
        private string Centinela;
        public  claseRfc       genRfc=new claseRfc();
        private MySqlConnection conexion_local;
        private MySqlConnection conexion_inter;
        /// <summary>
        /// Compared with the Ver column of the Version row with idVersion 2; any difference starts
        /// the update path in Conect.
        /// </summary>
        private string version = "5.2h"; //version actual del programa
        public System.Diagnostics.Process proceso = System.Diagnostics.Process.GetCurrentProcess();
        /// <summary>
        /// Passed unchanged to the menu form as its nImprime value.
        /// </summary>
        private string nImprime = "F";
        private string query;
        private DevExpress.XtraEditors.GroupControl gpActualizar;
        private DevExpress.XtraEditors.ProgressBarControl barProgreso;
        private System.Windows.Forms.Label lblDesc_Act;
        /// <summary>
        /// Running count of bytes written for the current download. archivoBinario resets it at the
        /// start of each file.
        /// </summary>
        private long _bitesRecibidos = 0;
        /// <summary>
        /// Set at the start of Conect. Both Shown and Activated are wired to the same handler, and
        /// this flag stops later activations from running Conect again.
        /// </summary>
        private bool nActivado = false;
        /// <summary>
        /// Destination path that archivoBinario writes to; every caller sets it just before each
        /// download.
        /// </summary>
        private string nFile = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Raised once per chunk written by archivoBinario. Descarga_archivo and InicDescarga_Click
        /// each add objDescarga_Progreso with +=, so every extra subscription runs the handler once
        /// more per chunk. Because the handler only sets absolute values, the bar shows the same
        /// state either way.
        /// </summary>
        public event ProgresoEventHandler Progreso;			
        
       
		public frmEntrando()
		{
			InitializeComponent();
            varMessages.objFrm = this;
            // Whichever of Shown or Activated fires first runs Conect; the nActivado check turns
            // the other into a no-op.
            this.Shown += new System.EventHandler(this.frmEntrando_Activated); //sin administrador de ventanas (Mono/X11) Activated no llega
            try
            {
                // The image path is relative, so it resolves against the working directory rather
                // than the executable's folder. A missing or unreadable file leaves the default
                // background.
                Bitmap image1 = new Bitmap("entrada.jpg");
                this.BackgroundImage = image1;
            }
            catch
            { }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose (disposing);
        }
        [STAThread]
        static void Main() 
        {
            System.Diagnostics.Process Actual = System.Diagnostics.Process.GetCurrentProcess();
            // The returned array includes this process, so a length above one means another copy
            // with the same name is already running.
            System.Diagnostics.Process[] copias = System.Diagnostics.Process.GetProcessesByName(Actual.ProcessName);
            if (copias.Length > 1)
            { MessageBox.Show(Actual.ProcessName + " ya esta corriendo.", Actual.ProcessName, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            else
            {
                // Runs the message loop on this form. Closing the form ends the application, which
                // is why Conect hides it instead.
                Application.Run(new frmEntrando());
            }	
        }
         #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The update panel gpActualizar starts hidden, and the download methods
        /// show it at the top-left when a transfer begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpActualizar = new DevExpress.XtraEditors.GroupControl();
            this.lblDesc_Act = new System.Windows.Forms.Label();
            this.barProgreso = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpActualizar)).BeginInit();
            this.gpActualizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barProgreso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpActualizar
            // 
            this.gpActualizar.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpActualizar.AppearanceCaption.ForeColor = System.Drawing.Color.White;
            this.gpActualizar.AppearanceCaption.Options.UseFont = true;
            this.gpActualizar.AppearanceCaption.Options.UseForeColor = true;
            this.gpActualizar.Controls.Add(this.lblDesc_Act);
            this.gpActualizar.Controls.Add(this.barProgreso);
            this.gpActualizar.Location = new System.Drawing.Point(-16, 24);
            this.gpActualizar.LookAndFeel.SkinName = "Blue";
            this.gpActualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpActualizar.Name = "gpActualizar";
            this.gpActualizar.Size = new System.Drawing.Size(392, 64);
            this.gpActualizar.TabIndex = 4;
            this.gpActualizar.Text = "Actualizacion Automatica para Sistemas NORTEVIA";
            this.gpActualizar.Visible = false;
            // 
            // lblDesc_Act
            // 
            this.lblDesc_Act.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc_Act.Location = new System.Drawing.Point(56, 24);
            this.lblDesc_Act.Name = "lblDesc_Act";
            this.lblDesc_Act.Size = new System.Drawing.Size(280, 16);
            this.lblDesc_Act.TabIndex = 6;
            this.lblDesc_Act.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // barProgreso
            // 
            this.barProgreso.Location = new System.Drawing.Point(32, 40);
            this.barProgreso.Name = "barProgreso";
            this.barProgreso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.barProgreso.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barProgreso.Properties.ShowTitle = true;
            this.barProgreso.Properties.Step = 1;
            this.barProgreso.Size = new System.Drawing.Size(328, 16);
            this.barProgreso.TabIndex = 3;
            // 
            // frmEntrando
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(360, 144);
            this.Controls.Add(this.gpActualizar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEntrando";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmEntrando_Load);
            this.Activated += new System.EventHandler(this.frmEntrando_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.gpActualizar)).EndInit();
            this.gpActualizar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barProgreso.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Shared entry for both Activated and Shown.
        /// </summary>
        private void frmEntrando_Activated(object sender, System.EventArgs e)
        {
            // A static switch: with it off, WinForms no longer rejects control access from threads
            // other than the one that created the control.
            CheckForIllegalCrossThreadCalls = false;
            if (!nActivado)
            {
                // Paints the splash before Conect blocks the UI thread with file, socket and
                // database work.
                this.Refresh();
                Conect();
            }
        }
        /// <summary>
        /// Runs the whole startup in a fixed order: read settings, connect the socket and wait for
        /// credentials, build connections, check the version and update, then configure and show
        /// the menu. Any exception ends up in the catch below, which terminates the process.
        /// </summary>
        private void Conect()
        {
            try
            {
                nActivado = true;
                string val = "";
                // The settings file must sit next to the executable.
                string path = Application.StartupPath + "\\ipserver.sys";
                if (File.Exists(path))
                {
                    StreamReader objReader = File.OpenText(path);
                    val = objReader.ReadToEnd();
                    objReader.Close();
                    // Only CRLF pairs become '~', so a file with bare LF endings stays on one line
                    // and no section tag matches. A '~' inside a value also splits that value.
                    val = val.Replace("\r\n", "~");
                    LINEAS = val.Split('~');
                    int n = 0;
                    // Each tag line is followed by its value line. For example,
                    // ["[SERVER_NAME]","h","[PRINTER2]","P"] sets Centinela to "h" at n=0 and
                    // nPrinter2 to "P" at n=2, then stops at n=4. Unknown lines are skipped one at
                    // a time. A tag on the last line makes LINEAS[n] throw, which the outer catch
                    // turns into process termination.
                    while (n < LINEAS.Length)
                    {
                        switch (LINEAS[n])
                        {
                            case "[SERVER_NAME]":
                                n++; Centinela = LINEAS[n]; n++;
                                break;
                            case "[PRINTER_TIKETS]":
                                // The value is upper-cased. Because of the extra n++ below, this
                                // section consumes three lines, so the line after the printer name
                                // is skipped whatever it holds.
                                n++; frmPrincipalmenu.nPrinter = LINEAS[n].ToUpper(); n++;//Generic_Printer/600
                                frmPrincipalmenu.nTipo_printer = "NORMAL";
                                n++;
                                break;
                            case "[PRINTER2]":
                                n++; frmPrincipalmenu.nPrinter2 = LINEAS[n].ToUpper(); n++;
                                break;
                            case "[DIA_RECARGO]":
                                // A non-numeric or out-of-range value makes Convert.ToInt16 throw,
                                // which ends startup through the outer catch.
                                n++; frmPrincipalmenu.nDia_Recargo = Convert.ToInt16(LINEAS[n]); n++;
                                break;
                            default:
                                n++; break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("El archivo para obtener el nombre del servidor no se encuentra. Comuniquese con el Administrador del sistema " + "\n " + path, "Error al Iniciar el sistema ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Kill ends the process at once, so nothing below runs without a settings
                    // file.
                    proceso.Kill();
                }
                // Cierra kills the process, so a failed connect never reaches the code below.
                if (!varMessages.conected(Centinela))
                {
                    Cierra();
                }
                if (m_clientSocket.Connected)
                {
                    // Sends the opening token and starts the receive. The loop then polls a static
                    // flag every four seconds on the UI thread. There is no timeout, and the form
                    // does not repaint while waiting.
                    varMessages.SendMessage("HANDSHAKE_TOKEN");
                    varMessages.WaitForData();
                    while (true)
                    {
                        if (conectSocket.Recepcion_finalizada)
                            break;
                        System.Threading.Thread.Sleep(4000);
                    }
                }
                else
                {
                    MessageBox.Show("No se pudo conectar al servidor...", "Error de conexion", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Cierra();
                }
                // Both connection strings use credentials delivered over the socket and port 3306.
                // The local one targets the settings host, the remote one the address sent by the
                // server.
                conexion_local = new MySqlConnection("Password=" + varMessages.Pass_loc + ";User Id=" + varMessages.User_loc + ";Host=" + Centinela + ";Database=" + varMessages.DB_local + ";Port=3306");
                conexion_inter = new MySqlConnection("Password=" + varMessages.Pass_int + ";User Id=" + varMessages.User_int + ";Host=" + varMessages.Dir_int + ";Database=" + varMessages.DB_inter + ";Port=3306");
                // The menu, varEntorno and varMessages are linked to each other so they share
                // these two connections and this form.
                frmPrincipalmenu frmNewMenu = new frmPrincipalmenu();
                varEntorno.objFrmmain = frmNewMenu;
                frmNewMenu.objFrmp = this;
                varEntorno.conexion_inter = conexion_inter;
                varEntorno.conexion_local = conexion_local;
                varMessages.objFrmmenu = frmNewMenu;
                //Actualiza formularios segun la version
                query = "select date_format(now(),'%Y-%m-%d') as fecha, time(now()) as hora,Ver,descripcion,(select Centro from tbCentros where idtbCentros = " + Convert.ToInt32(varMessages.idCentro).ToString() + ") centro from Version where idVersion = 2";
                clsGlobal.SelectRS myData = varEntorno.SelectRQ(query, conexion_local);
                // An empty result skips the update here and is handled by the Rows.Count check
                // further down.
                if (myData.Table.Rows.Count > 0 && myData.Table.Rows[0]["Ver"].ToString() != version)
                {
                    //INICIO Actualizacion de arhcivos
                    //Altas y cambios
                    query = "select * from version_detalle where idtbcentros=" + varMessages.idCentro + " and idversion=2 and procesado='N' and tipo=1 order by ver,orden";
                    clsGlobal.SelectRM cache = varEntorno.SelectMQ(query, conexion_inter);
                    for (int b = 0; b < cache.Table.Rows.Count; b++)
                    {
                        query = cache.Table.Rows[b]["accion"].ToString();
                        clsGlobal.SelectRM cache1 = varEntorno.SelectMQ(query, conexion_local);
                        // A success marks the row processed. A failure stores the first error
                        // text, with single quotes removed and the rest escaped, and leaves
                        // procesado as 'N', so the row is tried again on the next start.
                        if (cache1.errors.Length == 0)
                        {
                            query = "update version_detalle set procesado='S', last_update=now() where idversion_detalle=" + cache.Table.Rows[b]["idversion_detalle"].ToString() + " and idtbcentros=" + varMessages.idCentro + " and idversion=2";
                            clsGlobal.SelectRM cache2 = varEntorno.SelectMQ(query, conexion_inter);
                        }
                        else
                        {
                            query = "update version_detalle set error= '" + MySqlHelper.EscapeString(cache1.errors[0].Replace("'", "")) + "',last_update=now() where idversion_detalle=" + cache.Table.Rows[b]["idversion_detalle"].ToString() + " and idtbcentros=" + varMessages.idCentro + " and idversion=2";
                            clsGlobal.SelectRM cache2 = varEntorno.SelectMQ(query, conexion_inter);
                        }
                    }
                    // Descargar archivos
                    query = "select * from version_detalle where idtbcentros=" + varMessages.idCentro + " and idversion=2 and procesado='N' and tipo=2 order by ver,orden";
                    cache = varEntorno.SelectMQ(query, conexion_inter);

                    for (int i = 0; i < cache.Table.Rows.Count; i++)
                    {
                        bool fin = Descarga_archivo(cache.Table.Rows[i]["accion"].ToString(), cache.Table.Rows[i]["destino"].ToString());
                        if (fin == true)
                        {
                            query = "update version_detalle set procesado='S', last_update=now() where idversion_detalle=" + cache.Table.Rows[i]["idversion_detalle"].ToString() + " and idtbcentros=" + varMessages.idCentro + " and idversion=2";
                            clsGlobal.SelectRM cache2 = varEntorno.SelectMQ(query, conexion_inter);
                        }
                    }
                    // FIN actualizacion de archivos
                    inicia_actualizacion(myData.Table.Rows[0]["descripcion"].ToString());
                }
                if (myData.Table.Rows.Count == 0)
                {
                    MessageBox.Show("No se pudo obtener la version del sistema...\nFavor de ponerte en contacto con tu administrador", "Error de acceso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Cierra();
                    return;
                }
                // The center id goes through Int16 here but through Int32 in the version query, so
                // ids beyond Int16 range throw at this point.
                frmNewMenu.nidtbCentros = Convert.ToInt16(varMessages.idCentro).ToString();
                // Date and time come from the database server's clock, formatted dd/mm/yyyy and
                // HH:mm:ss, not from the local machine.
                query = "select date_format(now(),'%d/%m/%Y') fecha,date_format(now(),'%H:%i:%s') hora";
                MyData = varEntorno.SelectRQ(query, conexion_local);
                frmNewMenu.nFecha = MyData.Table.Rows[0]["fecha"].ToString();
                frmNewMenu.nHora = MyData.Table.Rows[0]["hora"].ToString();
                frmNewMenu.nTitulo = varMessages.Titulo;
                frmNewMenu.nVersion = version.ToString();
                frmNewMenu.varEntorno = varEntorno;
                frmNewMenu.genRfc = genRfc;
                // The center name comes from the earlier version query, not the one just above.
                frmNewMenu.nItem = myData.Table.Rows[0]["centro"].ToString();
                frmNewMenu.nImprime = nImprime;
                frmNewMenu.Show();
                // Hide rather than Close keeps Application.Run alive while the menu is open.
                this.Hide();
            }
            catch (Exception ex)
            {
                // Any failure during startup shows the message and source, then disposes the form
                // and terminates the process.
                MessageBox.Show(ex.Message + "\n" + ex.Source, "Error de acceso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Dispose();
                proceso.Kill();
            }
        }
        /// <summary>
        /// All four Close calls share one try, so the first one that throws skips the rest. Errors
        /// are swallowed because the process is killed next anyway.
        /// </summary>
        public void Cierra() 
        {
            try
            {
                varEntorno.conexion_inter.Close();
                varEntorno.conexion_local.Close();
                varEntorno.conexion.Close();
                varMessages.Closed();
            }
            catch { }
            this.Dispose();
            // Because Kill is immediate, code written after a Cierra call in Conect never runs.
            proceso.Kill();
        }
        /// <summary>
        /// Shows the progress panel, then downloads the ORIGEN URL into the DESTINO path. It
        /// returns false on any exception, without hiding the form, and true on success after
        /// hiding it.
        /// </summary>
        public bool Descarga_archivo(string ORIGEN,string DESTINO)
        { 
            this.TopMost = true;
            this.Visible = true;
            this.ClientSize = new System.Drawing.Size(392, 64);
            this.gpActualizar.Location = new Point(0, 0);
            this.gpActualizar.Visible = true;
            this.gpActualizar.Refresh();
            this.Progreso += new ProgresoEventHandler(this.objDescarga_Progreso);
            try
            {
                // Shows only the part after the last '/', e.g. ".../update/lib.dll" shows
                // "Descargando lib.dll".
                this.lblDesc_Act.Text = "Descargando " + ORIGEN.Substring(ORIGEN.LastIndexOf("/") + 1);
                this.lblDesc_Act.Refresh();
                this.nFile = DESTINO;
                WebRequest WRequest = WebRequest.Create(ORIGEN);
                WebResponse WRResponse = WRequest.GetResponse();
                // On failure archivoBinario shows a message box and rethrows, so the user sees the
                // error before this method returns false.
                archivoBinario(ref WRResponse);
                this.lblDesc_Act.Text = "";
                this.lblDesc_Act.Refresh();
            }
            catch (Exception)
            {
                return false;
            }
            this.TopMost = false;
            this.Visible = false;
            return true;
        }
        /// <summary>
        /// Yes hands over to the self-update, which ends the process. No disposes the form and ends
        /// the process without opening the menu.
        /// </summary>
        public void inicia_actualizacion(string descripcion)
        {
            string nMsg="Actualización de: \n" + descripcion;
            if (MessageBox.Show("Hay una nueva version del sistema. Quieres Descargarla ahora mismo..." + "\n" + nMsg, "Actualizacion del sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                this.TopMost = true;
                this.ClientSize = new System.Drawing.Size(392, 64);
                this.gpActualizar.Location = new Point(0, 0);
                this.gpActualizar.Visible = true;
                this.gpActualizar.Refresh();
                InicDescarga_Click();
            }
            else
            {
                this.Dispose();
                proceso.Kill();
            }
        }
        /// <summary>
        /// Downloads the extractor only if it is missing, then the update archive into the startup
        /// folder. It then writes act.bat, starts it hidden and kills this process so the batch can
        /// replace the running files.
        /// </summary>
        private void InicDescarga_Click()
        {
            this.Progreso += new ProgresoEventHandler(this.objDescarga_Progreso);
            try
            {
                FileInfo info = new FileInfo(Application.StartupPath + "\\UnRAR.exe");
                if (!info.Exists)
                {
                    this.lblDesc_Act.Text = "Descargando Descompresor";
                    this.lblDesc_Act.Refresh();
                    this.nFile = Application.StartupPath + "\\UnRAR.exe";
                    WebRequest WRRequest = WebRequest.Create("https://www.updates.example/update/UnRAR.exe");
                    WebResponse WRRespose = WRRequest.GetResponse();
                    archivoBinario(ref WRRespose);
                }
                this.lblDesc_Act.Text = "Descargando Actualizacion";
                this.lblDesc_Act.Refresh();
                this.nFile = Application.StartupPath + "\\Ixraro.rar";
                WebRequest WRRequest1 = WebRequest.Create("https://www.updates.example/update/Ixraro.rar");
                WebResponse WRRespose1 = WRRequest1.GetResponse();
                archivoBinario(ref WRRespose1);
                this.lblDesc_Act.Text = "";
                this.lblDesc_Act.Refresh();
                // The batch file and the files it names are resolved against the startup folder,
                // so the script's relative names match where the downloads were saved.
                FileStream fs = new FileStream(Application.StartupPath + "\\act.bat", FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                // The batch file waits about four seconds, using five pings one second apart, so
                // this process has exited before unrar extracts without folder paths and
                // overwrites with -y. It then deletes the archive, restarts the program and
                // deletes itself.
                m_streamWriter.WriteLine("@echo off" + Convert.ToChar(13) + Convert.ToChar(10) + "ping -n 5 localhost > nul" + Convert.ToChar(13) + Convert.ToChar(10) + "unrar.exe e -y Ixraro.rar" + Convert.ToChar(13) + Convert.ToChar(10) + "del Ixraro.rar" + Convert.ToChar(13) + Convert.ToChar(10) + "start Ixraro.exe" + Convert.ToChar(13) + Convert.ToChar(10) + "del act.bat" + Convert.ToChar(13) + Convert.ToChar(10) + "exit");
                m_streamWriter.Close();
                System.Diagnostics.Process actualizador = new System.Diagnostics.Process();
                actualizador.StartInfo.FileName = Application.StartupPath + "\\act.bat";
                actualizador.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // The message is shown before Start so that the script's delay begins only after
                // the user confirms.
                MessageBox.Show("El sistema cerrara e iniciara Automaticamente para finalizar la Actualizacion. Gracias...", "Información del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                actualizador.Start();
                proceso.Kill();
            }
            catch (Exception)
            {
                // Any download or file-write failure ends here. Closing this form ends the message
                // loop started in Main.
                System.Windows.Forms.MessageBox.Show("No esta disponible aun la version del sistema Nortevia\nPonte en contacto con el area de sistemas...", "Error de Descarga");
                this.Close();
                this.Dispose();
            }
        }
        private void frmEntrando_Load(object sender, EventArgs e)
        {


        }

    
        /// <summary>
        /// Streams the response into nFile in chunks of up to 1024 bytes, raising Progreso after
        /// each chunk with the cumulative and total counts. For a 2500-byte file the reads return
        /// 1024, 1024 and 452, reporting 1024, 2048 and 2500. ContentLength is -1 when the server
        /// does not send a length.
        /// </summary>
        private void archivoBinario(ref WebResponse WRRespuesta)
        {
            FileStream fsAux = null;
            try
            {
                long contLength = WRRespuesta.ContentLength;
                Byte[] bytes = new Byte[1024];
                int recibo = 0;
                this._bitesRecibidos = 0;
                Stream strmStream = WRRespuesta.GetResponseStream();
                BinaryReader brAux = new BinaryReader(strmStream);
                // FileMode.Create truncates any existing file at the destination, and
                // FileShare.None locks it while it is being written.
                fsAux = new FileStream(nFile, FileMode.Create, FileAccess.Write, FileShare.None);
                BinaryWriter bwAux = new BinaryWriter(fsAux);

                // Read can return fewer than 1024 bytes, so each write uses recibo, not the buffer
                // size; zero means the stream has ended.
                recibo = brAux.Read(bytes, 0, 1024);
                while (recibo > 0)
                {
                    bwAux.Write(bytes, 0, recibo);
                    _bitesRecibidos += recibo;
                    ProgresoEventArgs args = new ProgresoEventArgs(_bitesRecibidos, contLength);
                    OnProgreso(args);
                    recibo = brAux.Read(bytes, 0, 1024);
                }
                // Closing the writer closes fsAux too; the finally block also closes it for the
                // error path, and always closes the response.
                bwAux.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error : " + ex.Source);
                // Rethrows after the message so callers treat the download as failed.
                throw;
            }
            finally
            {
                if (fsAux != null)
                    fsAux.Close();
                WRRespuesta.Close();
            }
        }
        /// <summary>
        /// Sets the bar's maximum to the total and its position to the received count on every
        /// chunk; both long values are cast to int.
        /// </summary>
        private void objDescarga_Progreso(object sender, ProgresoEventArgs e)
        {
            try
            {
                this.barProgreso.Properties.Maximum =(int)e.BytesTotales;
                this.barProgreso.Position = (int)e.BytesRecibidos;
                this.barProgreso.Refresh();
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Skips raising the event when there are no subscribers.
        /// </summary>
        protected virtual void OnProgreso(ProgresoEventArgs e)
        {
            // si alguien escucha, entonces dispara evento
            if (this.Progreso != null)
            {
                this.Progreso(this, e);
            }
        }

}
/// <summary>
/// Immutable pair of byte counts passed with each Progreso event: bytes received so far and the
/// total expected.
/// </summary>
public class ProgresoEventArgs : EventArgs
    {
    private readonly long bytesRecibidos;
    private readonly long bytesTotales;

    public ProgresoEventArgs(long bytesRecibidos, long bytesTotales)
        {
            this.bytesRecibidos = bytesRecibidos;
            this.bytesTotales = bytesTotales;
        }

        public long BytesRecibidos
        {
            get { return this.bytesRecibidos; }
        }
        public long BytesTotales
        {
            get { return this.bytesTotales; }
        }
    }
}

namespace Ixraro
{
  using System;
  using System.Collections;
  using System.Drawing;
  using System.Drawing.Printing;
  

  /// <summary>
  /// Class to generate a printable ticket.
  /// </summary>
  public class Ticket
  {
    #region local variables.
    /// <summary>
    /// Header and subheader lines are stored raw. The lines are formatted only when PrintTicket
    /// runs.
    /// </summary>
    private ArrayList headerLines = new ArrayList() ;
    private ArrayList subHeaderLines = new ArrayList() ;
    /// <summary>
    /// Items and totals are stored as '?'-delimited strings built by OrderItem and OrderTotal and
    /// split again when drawn.
    /// </summary>
    private ArrayList items = new ArrayList() ;
    private ArrayList totales = new ArrayList() ;
    private ArrayList footerLines = new ArrayList() ;
    /// <summary>
    /// Accumulates the whole ticket text, starting with one line break. Each Draw method appends to
    /// it in turn.
    /// </summary>
    private string linea = "\r\n";
    /// <summary>
    /// Width of header, subheader, separator and footer lines; the totals layout (6+15+5+9
    /// characters) adds up to the same 35.
    /// </summary>
    private int maxChar = 35;
    /// <summary>
    /// Wrap width for item names. With two spaces and an 8-character price, a short item line is 37
    /// characters.
    /// </summary>
    private int maxItem = 27;
    /// <summary>
    /// Holds the installed printer name with its real casing, as found by PrinterExists, and is
    /// used as the target when sending.
    /// </summary>
    private string impresora_instalada=null;
    private SolidBrush   myBrush = new SolidBrush(Color.Black);
    #endregion
    #region functions
    /// <summary>
    /// Default Constructor.
    /// </summary>
    public Ticket()
    {
    }
        
    /// <summary>
    /// Add a string to print on header of ticket. This is a title string.
    /// </summary>
    /// <param name="line">string to add</param>
    public void AddHeaderLine( string line )
    {
      this.headerLines.Add( line );
    }

    /// <summary>
    /// Add a string to print on the subheader of the ticket.
    /// </summary>
    /// <param name="line">string to add</param>
    public void AddSubHeaderLine( string line )
    {
      this.subHeaderLines.Add( line );
    }

    /// <summary>
    /// Add an item to the ticket body. Includes name, quantity, price.
    /// </summary>
    /// <param name="cantidad">Quantity of items.</param>
    /// <param name="item">Name of the item.</param>
    /// <param name="price">Price of the item.</param>
    public void AddItem( string cantidad, string item, decimal price )
    {
      // A '?' inside the quantity or the name would shift the fields that GetItemName and
      // GetItemPrice read later.
      OrderItem oi = new OrderItem( '?' ) ;
      this.items.Add( oi.GenerateItem( cantidad, item, price ) ) ;
    }

    /// <summary>
    /// Add a total to print on the ticket. Includes name and price of total.
    /// </summary>
    /// <param name="name">name of the total</param>
    /// <param name="price">amount of the total</param>
    public void AddTotal2(string name,decimal price)
    {
        OrderTotal ot = new OrderTotal('?');
        this.totales.Add(ot.GenerateTotal2(name, price));
    }
    /// <summary>
    /// Add a string to print on the footer of the ticket.
    /// </summary>
    /// <param name="line">string to add</param>
    public void AddFooterLine( string line )
    {
      this.footerLines.Add( line );
    }
    /// <summary>
    /// Generate a line of '=' to separate sections, maxChar characters long.
    /// </summary>
    /// <returns></returns>
    private string DottedLine()
    {
      string line = "" ;
      // Builds 35 '=' characters.
      for ( int i=0; i<this.maxChar; i++ ) line += "=" ;
      return line ;
    }
    /// <summary>
    /// Imprime varios espacias para separar items
    /// </summary>
    /// <param name="Numero_espacios">Numero de espacios a imprimer</param>
    /// <returns></returns>
    private string Espacio(int Numero_espacios)
    {
        // Returns n CRLF pairs; for zero it returns null, which concatenates as an empty string.
        string espacio=null;
      for ( int i=0; i<Numero_espacios; i++ )
          espacio +=  Convert.ToChar(13).ToString()+ Convert.ToChar(10).ToString();
      return espacio;
    }

    /// <summary>
    /// Verifica existencia de la impresora.
    /// </summary>
    public bool PrinterExists(string impresora)
    {
        
        // Matches case-insensitively against installed printers and records the installed spelling
        // for the send.
        foreach (string str in PrinterSettings.InstalledPrinters)
        {
            if (impresora.ToUpper() == str.ToUpper())
            {
                impresora_instalada = str;
                return true;
            }
        }
        return false;
        
        
    }
    /// <summary>
    /// Create formated text to print on thermal printer as defined in ipserver.sys.
    /// </summary>
    public void PrintTicket(string impresora)
    {
        // The order of the Draw calls sets the ticket layout. The whole text is upper-cased before
        // sending, so the lower-cased item names print in capitals.
        if (PrinterExists(impresora))
        {
            DrawHeader();
            DrawSubHeader();
            DrawItems();
            DrawTotales();
            DrawFooter();
            RawPrinterHelper.SendStringToPrinter(impresora_instalada, linea.ToUpper());
        }
        else
        {
            MessageBox.Show("La impresora no esta instalada", "Error en la impresion", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }
    /// <summary>
    /// Append the title lines of the ticket to the text sent to the printer.
    /// </summary>
    private void DrawHeader()
    {
      foreach ( string s in this.headerLines )
      {
        // Long header lines wrap to 35-character pieces via etiqueta, and short ones are padded to
        // 35.
        linea = linea + etiqueta(s,this.maxChar)+Espacio(1);
      }
    }

    /// <summary>
    /// Append the subheader lines of the ticket to the text sent to the printer.
    /// </summary>
    private void DrawSubHeader()
    {
      foreach ( string s in this.subHeaderLines )
      {
        linea = linea  + etiqueta(s,this.maxChar)+Espacio(1);
        // Each subheader line is followed by its own separator.
        linea = linea +  DottedLine() + Espacio(1);
      }
    }
    /// <summary>
    /// Agrega espacios para formatear la linea
    /// </summary>
    /// <param name="Item">Variable String a formatear</param>
    /// <param name="MaxDesc">Maximo de caracteres que se aceptan</param>
    /// <returns></returns>
    private string etiqueta(string Item, int MaxDesc)
    {
        // Splits Item into MaxDesc-sized pieces joined by CRLF and pads the last piece to MaxDesc.
        // With width 35, a 40-character string gives 35 characters, a CRLF and the last 5 padded
        // to 35. A 70-character string gives two full pieces. An empty string becomes 35 spaces.
        string desc="";
        int Longitud = Item.Length;
        int cont=0;
        if (Longitud > MaxDesc)
        {
            while (Longitud > MaxDesc)
            {
                desc = desc + Item.Substring(cont, MaxDesc) + Espacio(1);
                Longitud = Longitud - MaxDesc;
                cont = cont + MaxDesc;
            }
            if (Longitud > 0)
            { desc = desc + Item.Substring(cont).PadRight(MaxDesc,' '); }
        }
        else { desc = Item.PadRight(MaxDesc,' '); }
        return desc;
    }
    /// <summary>
    /// Append the body items of the ticket to the text sent to the printer.
    /// </summary>
    private void DrawItems()
    {
        OrderItem oi = new OrderItem('?');
        linea = linea + Espacio(1);
        // Fixed column heading followed by a blank line.
        linea = linea + "CUOTA POR                   IMPORTE" + Espacio(2);
      foreach ( string s in this.items )
      {
          // A short name is padded to 27 by etiqueta and then to 29, so the price starts at column
          // 30. A wrapped name is already longer than 29, so the price follows its 27-wide last
          // piece directly. The price "12.5" becomes "12.50" via decimales and is trimmed, then
          // left-padded to "   12.50".
          linea = linea + (etiqueta(oi.GetItemName(s), this.maxItem)).PadRight(this.maxItem + 2, ' ') + order.decimales(oi.GetItemPrice(s)).Trim().PadLeft(8, ' ') + Espacio(1);
      }
      linea = linea + Espacio(1);
      linea = linea + DottedLine() + Espacio(1);
    }
    /// <summary>
    /// Append the totals of the ticket to the text sent to the printer.
    /// </summary>
    private void DrawTotales()
    {
        // Each total line has 6 spaces, the name cut or padded to 15, then 5 spaces. The amount
        // follows, already 9 characters wide from GenerateTotal2.
        OrderTotal ot = new OrderTotal('?');
        string desc;
        foreach (string s in this.totales)
        {
            desc = ot.GetTotalName(s);
            if (desc.Length > 15)
            {
                linea = linea.Insert(linea.Length, ("      " + desc.Substring(0, 15) + "     "));
            }
            else
            {
                linea = linea.Insert(linea.Length, ("      " + desc.PadRight(15,' ') + "     "));
            }
            linea = linea.Insert(linea.Length, ot.GetTotalCantidad(s) + Espacio(1));
        }
        linea = linea + Espacio(1);
    }
    /// <summary>
    /// Append the footer lines of the ticket to the text sent to the printer.
    /// </summary>
    private void DrawFooter()
    {
      foreach ( string s in this.footerLines )
      {
          // Footer lines are cut at 35 characters rather than wrapped like header lines.
          if (s.Length > maxChar)
          {
              linea = linea.Insert(linea.Length, s.Substring(0, maxChar) + Espacio(1));
          }
          else
          {
              linea = linea.Insert(linea.Length, s + Espacio(1));
          }
      }
        // Six trailing line breaks end the ticket text.
        linea = linea + Espacio(6);
    }
    #endregion
  }

  /// <summary>
  /// Class defines an Item to be printed on a Ticket using the Ticket class.
  /// </summary>
  public class OrderItem
  {
    #region local variables
    private char[] delimitador = { '?' } ;
    #endregion
    #region functions

    /// <summary>
    /// OrderItem constructor to define the delimiting character to separate the fields of an item
    /// to be printed on a ticket.
    /// </summary>
    /// <param name="delimit">charater to serve as a delimiter between fields in a item.</param>
    public OrderItem( char delimit )
    {
      this.delimitador = new char[] { delimit } ;
    }

    /// <summary>
    /// Retrieve the field containing a item quantity.
    /// </summary>
    /// <param name="orderItem">string to parsed for quantity</param>
    /// <returns>quantity</returns>
    public string GetItemCantidad( string orderItem )
    {
      // Field 0 is the quantity, 1 the name and 2 the price, matching the order in GenerateItem.
      string[] details = orderItem.Split( this.delimitador ) ; 
      return details[ 0 ] ;
    }

    /// <summary>
    /// Retrieve the field containing item's name.
    /// </summary>
    /// <param name="orderItem">string to be parsed for the item's name</param>
    /// <returns>Name of the item.</returns>
    public string GetItemName( string orderItem )
    {
      string[] details = orderItem.Split( this.delimitador ) ;
      // The name is lower-cased here, which is why item names differ in case from other lines
      // until PrintTicket upper-cases everything.
      return details[ 1 ].ToLower() ;
    }

    /// <summary>
    /// Retrieve the field contianing the item's price.
    /// </summary>
    /// <param name="orderItem">string to be parsed for the item's price.</param>
    /// <returns>item's price.</returns>
    public string GetItemPrice( string orderItem )
    {
      string[] details = orderItem.Split( this.delimitador ) ;
      return details[ 2 ] ;
    }

    /// <summary>
    /// Generate a string composed of fields cantidad, itemName and price separated by the
    /// delimiting character assigned to this class.
    /// </summary>
    /// <param name="cantidad"></param>
    /// <param name="itemName"></param>
    /// <param name="price"></param>
    /// <returns></returns>
    public string GenerateItem( string cantidad, string itemName, decimal price )
    {
      // The decimal is appended through its default ToString, so the culture decides the decimal
      // separator that decimales later looks for.
      return cantidad + this.delimitador[0] + itemName + this.delimitador[0] + price ;
    }
    #endregion
  }
  /// <summary>
  /// Class defines a Total to be printed on a Ticket using the Ticket class.
  /// </summary>
  public class OrderTotal
  {
    #region local variables
    private char[] delimitador = { '?' };
    #endregion
    #region functions

    /// <summary>
    /// OrderTotal constructor to define the delimiting character to separate the fields of a total
    /// to be printed on a ticket.
    /// </summary>
    /// <param name="delimit">charater to serve as a delimiter between fields in a total.</param>
    public OrderTotal(char delimit)
    {
        this.delimitador = new char[] { delimit };
    }

    /// <summary>
    /// Retrieve the field containing the total's name.
    /// </summary>
    /// <param name="totalItem">string to be parsed for the name</param>
    /// <returns>name of the total</returns>
    public string GetTotalName(string totalItem)
    {
        // Field 0 is the name and field 1 the formatted amount, matching GenerateTotal2.
        string[] details = totalItem.Split(this.delimitador);
        return details[0];
    }

    /// <summary>
    /// Retrieve the field containing the total's amount.
    /// </summary>
    /// <param name="totalItem">string to be parsed for the amount</param>
    /// <returns>amount of the total.</returns>
    public string GetTotalCantidad(string totalItem)
    {
        string[] details = totalItem.Split(this.delimitador);
        return details[1];
    }

    /// <summary>
    /// Generate a string composed of fields totalName and price separated by the
    /// delimiting character assigned to this class.
    /// </summary>
    /// <param name="totalName"></param>
    /// <param name="price"></param>
    /// <returns></returns>
    public string GenerateTotal2(string totalName, decimal price)
    {
        string val = price.ToString();
        // The amount is stored already normalized and padded to 9 by decimales, so DrawTotales
        // appends it without further formatting.
        return totalName + this.delimitador[0] + order.decimales(val);
    }
    #endregion
  }
  public class order
  {
      /// <summary>
      /// Normalizes a number string to two decimals and left-pads it to 9. Punto is the index of
      /// '.' plus one, or zero when there is none. Examples: "12.5" becomes "12.50", "12.345" is
      /// truncated to "12.34" (no rounding), "12" becomes "12.00", and "12.34" stays as it is. Only
      /// '.' is recognized as the separator.
      /// </summary>
      public static string decimales(string nom1)
      {
          string val;
          int Punto = (nom1.IndexOf(".")) + 1;
          if (Punto != 0 && nom1.Length - Punto == 1 && nom1 != "0")
          {
              nom1 = nom1 + "0";
          }
          else
          {
              if (nom1.Length - Punto > 2 && Punto != 0)
              {
                  nom1 = nom1.Substring(0, Punto + 2);
              }
              else
              {
                  if (Punto == 0 && nom1 != "0")
                  { nom1 = nom1 + ".00"; }
                  else
                  {
                      if (Punto == 0 && nom1 == "0")
                      {
                          nom1 = nom1 + "0.00";
                      }
                  }
              }
          }
          // Right-aligns to 9 characters; longer strings are left as they are.
          val = nom1.PadLeft(9, ' ');
          return val;
      }
      /// <summary>
      /// Applies the same decimal rules as decimales but returns the string without padding, and it
      /// is an instance method.
      /// </summary>
      public string decimales_pub(string nom1)
      {
          int Punto = (nom1.IndexOf(".")) + 1;
          if (Punto != 0 && nom1.Length - Punto == 1 && nom1 != "0")
          {
              nom1 = nom1 + "0";
          }
          else
          {
              if (nom1.Length - Punto > 2 && Punto != 0)
              {
                  nom1 = nom1.Substring(0, Punto + 2);
              }
              else
              {
                  if (Punto == 0 && nom1 != "0")
                  { nom1 = nom1 + ".00"; }
                  else
                  {
                      if (Punto == 0 && nom1 == "0")
                      {
                          nom1 = nom1 + "0.00";
                      }
                  }
              }
          }
          return nom1;
      }
  }
}
