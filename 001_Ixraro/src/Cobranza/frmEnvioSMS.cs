/*
 * Sends SMS messages to the tutors of students from a borderless dialog, in one of two modes
 * chosen in the combo. GENERAL mode enables Enviar, which sends the center's stored template to
 * every tutor with a message phone. COBRANZA mode enables two buttons that send either a fixed
 * text to students with adeudos -2, or a per-student payment reminder with reference and amount to
 * students with adeudos -1. Every send goes through enviarmsg, which wraps phone and text in XML,
 * calls the SMS web service, reads the code and message from the reply and writes a row to
 * sms_historial. All handlers share the query field, the result holders and objFrmmain, which
 * supplies center, cycle, period, year and both connections.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml;
using DevExpress.XtraPrinting;
using MySql.Data.MySqlClient;
using System.Drawing.Imaging;
using System.Security.Cryptography.X509Certificates;
using Ixraro.LabsMobileAPI;

namespace Ixraro.Uteleria
{
    public partial class frmEnvioSMS : Form
    {
        /// <summary>
        /// Must be assigned by the caller before any button is used; every handler reads
        /// nidtbCentros, nidCiclo_esc, nSemana, nAnio and the two connections from it.
        /// </summary>
        public frmPrincipalmenu objFrmmain; //Paso lo del Frm principal
        /// <summary>
        /// Result holders are fields shared by all handlers; each handler overwrites the ones it
        /// uses on every run.
        /// </summary>
        clsGlobal.SelectRM MySelect;
        clsGlobal.SelectRM MyMensaje, MyRefencias;
        clsGlobal.SelectRM MyPlantel;
        clsGlobal.SelectRM Myinsert, MyAgenda;
        clsGlobal.SelectRM MyAlumnos;
        int nidagenda = 0;
        /// <summary>
        /// Shared SQL buffer: handlers build each statement here right before SelectMQ, and
        /// enviarmsg overwrites it with its insert, so nothing may read it after a send.
        /// </summary>
        string query;
        /// <summary>
        /// Filled by btnnodeben_Click from the agenda row to choose between the discount deadline
        /// and the period end.
        /// </summary>
        DateTime nfecha_descuento,nfecha_mes;
        /// <summary>
        /// Single open instance, handed out by GetChildInstance and cleared in frmEnvioSMS_Closed.
        /// </summary>
        private static frmEnvioSMS m_frmEnvioSMS;//Creo objeto como Singleton
        //Creo el metodo GetChildInstance

        public static frmEnvioSMS GetChildInstance()
        {
            // The first call creates the form; later calls focus the existing one and return the
            // same object, so the caller shows it only once.
            if (m_frmEnvioSMS == null)
                m_frmEnvioSMS = new frmEnvioSMS();
            else
                m_frmEnvioSMS.Focus();//Si ya existe instancia manten el enfoque en el formulario
            return m_frmEnvioSMS;
        }

        public frmEnvioSMS()
        {
            InitializeComponent();
        }       

        private void frmEnvioSMS_Load(object sender, EventArgs e)
        {
            // Moving from no selection to index 0 raises SelectedIndexChanged, which puts the
            // buttons into GENERAL state: Enviar on, both collection buttons off.
            cmbTipomsg.SelectedIndex = 0;
        }

        private void btndeben2_Click(object sender, EventArgs e)
        {
            //MENSAJE DE TODOS LOS QUE DEBAN 2 MESES ESPECIALES DESCUENTOS            
            string mmes;
            // nSemana is used as a month number 1–12 here, since mes_letras and the wrap below
            // treat it that way.
            int mmessem = Convert.ToInt32(objFrmmain.nSemana);
            int mmesant = 0;
            int mmesanio = Convert.ToInt32(objFrmmain.nAnio);
            int mmesanioant = 0;

            // Wraps to the previous year: period 1 in year Y gives month 12 of Y-1; period 5 gives
            // month 4 of Y.
            if (mmessem == 1)
            {
                mmesant = 12;
                mmesanioant = mmesanio - 1;
            }
            else
            {
                mmesant = (mmessem - 1);
                mmesanioant = mmesanio;
            }
            mmes = mes_letras(mmesant);

            //QUERY DE CONSULTA

            query = "select * from tbcentros as a join localidades as b on a.idlocalidades=b.idlocalidades where idtbcentros = " + objFrmmain.nidtbCentros;
            // Center data comes from the main connection, while students, agenda, references and
            // history use conexion_local.
            MyPlantel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MyPlantel.errors.Length != 0)
            {
                MessageBox.Show(MyPlantel.errors[0], "Imposible obtener datos del plantel...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only the first row is read; the query filters by the center id.
            string nplantel = MyPlantel.Table.Rows[0]["nombre_escuela"].ToString();
            string nconvenio = MyPlantel.Table.Rows[0]["convenio_cie"].ToString();
            string mnombre = "";
            string mtelefono, mensaje, mclavetel, mtutor, msmsvalor, malumno;

            // ALUMNOS
            query = "select a.clave, b.idcarreras, a.nombre as tutor, a.tel_msg, a.parentesco, b.nombre as alumno from tutores as a join alumnos as b on a.clave=b.clave where a.tel_msg <> '' and b.status=1 and b.idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and left(b.apaterno,1) <> '*' and b.adeudos = -2";
            // Picks tutors with a non-empty tel_msg whose student has status 1, belongs to the
            // current cycle, has a paternal surname not starting with '*' and has adeudos = -2.
            MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MyAlumnos)) return;

            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Properties.PercentView = true;
            // The bar runs from 0 to the row count with step 1, so each row advances it once
            // whatever the send result.
            this.progressBarControl1.Properties.Maximum = MyAlumnos.Table.Rows.Count;
            this.progressBarControl1.Properties.Minimum = 0;  
          
            int mcont = 0;

            for (int i = 0; i < MyAlumnos.Table.Rows.Count; ++i)
            {                
                mtelefono = MyAlumnos.Table.Rows[i]["tel_msg"].ToString().Trim();
                
                mclavetel = MyAlumnos.Table.Rows[i]["idcarreras"].ToString();
                mtutor = MyAlumnos.Table.Rows[i]["tutor"].ToString().Trim(); 
                msmsvalor = MyAlumnos.Table.Rows[i]["parentesco"].ToString();
                
                malumno = MyAlumnos.Table.Rows[i]["alumno"].ToString();

                // Every recipient gets the same fixed text, built only from the center name.
                mensaje = nplantel + ", debido a la contingencia de salud, para apoyarle puede pagar con DESCUENTO FEBRERO Y MARZO hasta el lunes 30, pagando directamente en CAJA";

                // mnombre stays empty, so history rows from this handler carry an empty clave;
                // only sends that return true are counted.
                if (enviarmsg(mnombre, mtelefono, mensaje, msmsvalor))
                    mcont = mcont + 1;

                progressBarControl1.PerformStep();
                progressBarControl1.Update();
            }
            // Reports the success count, then resets the bar and returns the combo to GENERAL,
            // which disables both collection buttons again.
            MessageBox.Show("Proceso Realizado con Exito... \n" + mcont + " Mensajes Enviados...", "Proceso Exitoso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.progressBarControl1.EditValue = 0;
            this.progressBarControl1.Update();
            cmbTipomsg.SelectedIndex = 0;
            cmbTipomsg.Focus();
        }

        private void btnnodeben_Click(object sender, EventArgs e)
        {
            //MENSAJE DE TODOS LOS QUE DEBEN EL MES ACTUAL

            //QUERY DE CONSULTA
            query = "select * from tbcentros as a join localidades as b on a.idlocalidades=b.idlocalidades where idtbcentros = " + objFrmmain.nidtbCentros;
            MyPlantel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MyPlantel.errors.Length != 0)
            {
                MessageBox.Show(MyPlantel.errors[0], "Imposible obtener datos del plantel...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DateTime nfecharesult;
            string msdescuento;
            string nplantel = MyPlantel.Table.Rows[0]["nombre_escuela"].ToString();
            string nconvenio = MyPlantel.Table.Rows[0]["convenio_cie"].ToString();

            //FECHA LIMITE CON DESCUENTO DE LA AGENDA
            //Busco ultima agenda
            query = "select * from agenda where idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and numero=" + objFrmmain.nSemana + " and tipo_agenda='m'";
            // Reads the agenda row of type 'm' whose numero equals the current period in the
            // current cycle; only the first row is used.
            MyAgenda = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MyAgenda)) return;
            if (MyAgenda.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existe agenda para el ciclo y periodo actual...", "Imposible obtener datos de la agenda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both dates are parsed from their string form, so the conversion follows the current
            // culture's date format.
            nfecha_descuento = Convert.ToDateTime(MyAgenda.Table.Rows[0]["pago_descuento"].ToString());
            nfecha_mes = Convert.ToDateTime(MyAgenda.Table.Rows[0]["fecha_final"].ToString());

            // The discount holds through the whole discount day: with pago_descuento on the 10th
            // and fecha_final on the 30th, on the 10th the text says CON DESCUENTO by the 10th,
            // and from the 11th it says COSTO NORMAL by the 30th.
            if (DateTime.Today > nfecha_descuento)
            {
                nfecharesult = nfecha_mes;
                msdescuento = "COSTO NORMAL";
            }
            else
            {
                nfecharesult = nfecha_descuento;
                msdescuento = "CON DESCUENTO";
            }

            string nfechalimite = fecha_letras(nfecharesult);

            //DECLARACION DE VARIABLES
            string clavecli, ntelefono, nreferencia, nimporte;
            string mensaje, mclavetel, mtutor, msmsvalor, malumno;

            //ALUMNOS
            query = "select a.clave, b.idcarreras, a.nombre as tutor, a.tel_msg, a.parentesco, b.nombre as alumno from tutores as a join alumnos_temp as b on a.clave=b.clave where a.tel_msg <> '' and b.status=1 and b.idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and left(b.apaterno,1) <> '*' and b.adeudos = -1";
            // Same tutor filter as the -2 button, but joined to alumnos_temp and limited to
            // adeudos = -1.
            MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MyAlumnos)) return;

            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Properties.PercentView = true;
            this.progressBarControl1.Properties.Maximum = MyAlumnos.Table.Rows.Count;
            this.progressBarControl1.Properties.Minimum = 0;

            int mcont = 0;

            for (int i = 0; i < MyAlumnos.Table.Rows.Count; ++i)
            {
                clavecli = MyAlumnos.Table.Rows[i]["clave"].ToString();
                ntelefono = MyAlumnos.Table.Rows[i]["tel_msg"].ToString().Trim();
                mclavetel = MyAlumnos.Table.Rows[i]["idcarreras"].ToString();
                mtutor = MyAlumnos.Table.Rows[i]["tutor"].ToString().Trim(); ;
                msmsvalor = MyAlumnos.Table.Rows[i]["parentesco"].ToString();
                malumno = MyAlumnos.Table.Rows[i]["alumno"].ToString();

                //CONSULTA EL IMPORTE DE LA COLEGIATURA ACTUAL
                query = "select * from referencias where idtipo=21 and semana=" + objFrmmain.nSemana + " and anio=" + objFrmmain.nAnio + " and clave='" + MySqlHelper.EscapeString(clavecli) + "' and status=1";
                MyRefencias = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                // An error here leaves the loop at once, with no summary message and the bar left
                // where it stopped.
                if (Checar.Error_Query(MyRefencias)) return;

                // Students without a matching reference get no message, yet the bar still advances
                // for them.
                if (MyRefencias.Table.Rows.Count > 0)
                {
                    nreferencia = MyRefencias.Table.Rows[0]["referencia"].ToString();
                    nimporte = MyRefencias.Table.Rows[0]["importe"].ToString();

                    // Example layout: "<center>, pague colegiatura CON DESCUENTO: <student> al
                    // 10MAR2021 CONV: <convenio> REF: <reference> IMPORTE $<amount>".
                    mensaje = nplantel + ", pague colegiatura " + msdescuento + ": " + malumno + " al " + nfechalimite + " CONV: " + nconvenio + " REF: " + nreferencia + " IMPORTE $" + nimporte;
                    if (enviarmsg(clavecli, ntelefono, mensaje, msmsvalor))
                        mcont = mcont + 1;
                }
                progressBarControl1.PerformStep();
                progressBarControl1.Update();
            }
            MessageBox.Show("Proceso Realizado con Exito... \n" + mcont + " Mensajes Enviados...", "Proceso Exitoso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.progressBarControl1.EditValue = 0;
            this.progressBarControl1.Update();
            cmbTipomsg.SelectedIndex = 0;
            cmbTipomsg.Focus();

        }

        private void cmbTipomsg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is COBRANZA: it enables the two collection buttons and disables Enviar; any
            // other index does the reverse.
            if (cmbTipomsg.SelectedIndex == 1)
            {
                btnnodeben.Enabled = true;
                btndeben2.Enabled = true;
                cmdEnviar.Enabled = false;
            }
            else
            {
                btnnodeben.Enabled = false;
                btndeben2.Enabled = false;
                cmdEnviar.Enabled = true;
            }
        }

        private void frmEnvioSMS_Closed(object sender, EventArgs e)
        {
            // Clearing the static lets the next GetChildInstance call build a new form instead of
            // returning a closed one.
            m_frmEnvioSMS = null;   //Elimino la instancia del frmEnvioSMS
        }

        private void cmdEnviar_Click(object sender, EventArgs e)
        {
            // ENVIO MENSAJE DE COLEGIATURA
            string mclave, mtelefono, mensaje, mclavetel, mtutor, msmsvalor, malumno;
            mclave = "";
            mtelefono = "";
            mensaje = "";
            mclavetel = "";
            mtutor = "";
            msmsvalor = "";
            malumno = "";

            // ALUMNOS
            query = "select a.clave, b.idcarreras, a.nombre as tutor, a.tel_msg, a.parentesco, b.nombre as alumno, b.adeudos, b.importe from tutores as a join alumnos_temp as b on a.clave=b.clave where a.tel_msg <> ''";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MySelect)) return;

            query = "select * from sms_plantillas where idtbcentros=" + objFrmmain.nidtbCentros;
            MyMensaje = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MyMensaje)) return;
            // The first template row of the center is used; without one, nothing is sent.
            if (MyMensaje.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existe plantilla de mensaje para el plantel...", "Imposible obtener el mensaje...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Properties.PercentView = true;
            this.progressBarControl1.Properties.Maximum = MySelect.Table.Rows.Count;
            this.progressBarControl1.Properties.Minimum = 0;
                       
            int mcont = 0;
            for (int i = 0; i < MySelect.Table.Rows.Count; ++i)
            {
                mclave = MySelect.Table.Rows[i]["clave"].ToString();
                mtelefono = MySelect.Table.Rows[i]["tel_msg"].ToString();
                mclavetel = MySelect.Table.Rows[i]["idcarreras"].ToString();
                mtutor = MySelect.Table.Rows[i]["tutor"].ToString();
                msmsvalor = MySelect.Table.Rows[i]["parentesco"].ToString();
                malumno = MySelect.Table.Rows[i]["alumno"].ToString();

                // The same template text goes to every row; the phone number is not trimmed in
                // this handler.
                mensaje = MyMensaje.Table.Rows[0]["mensaje"].ToString().Trim();
                
                // The result of enviarmsg is not checked, so the loop goes on after a failed send
                // and mcont counts every row.
                enviarmsg(mclave, mtelefono, mensaje, msmsvalor);
                mcont = mcont + 1;

                progressBarControl1.PerformStep();
                progressBarControl1.Update();
            }
            MessageBox.Show("Mensaje Enviado Correctamente...");
        }

        /// <summary>
        /// Returns true only when the service call, the parsing of its reply and the history insert
        /// all succeed; a send that fails before the insert leaves no history row.
        /// </summary>
        private bool enviarmsg(string nclave, string ntelefono, string nmensaje, string nparentesco)
        {
            //LABS MOBILE
            Ixraro.LabsMobileAPI.LabsMobileWsdl obj = new LabsMobileAPI.LabsMobileWsdl();
            // Builds the XML request: a single recipient whose msisdn is "52" followed by the
            // given phone, and the message text placed as given.
            String jsonStr = "<sms><recipient><msisdn> 52" + ntelefono + "</msisdn></recipient><message>" + nmensaje + "</message></sms> ";
            string codemssg, mssgreg;
            try
            {
                // The service answer is a string that is parsed as XML below.
                string seedString = obj.SendSMS("CLIENT_ID", "usuario@correo.example", "PASSWORD", jsonStr ?? "");

                XmlDocument xml = new XmlDocument();
                // With no resolver, LoadXml does not fetch any external DTD or entity referenced
                // by the reply.
                xml.XmlResolver = null;
                xml.LoadXml(seedString);

                // Reads the code and message of the first response element; malformed XML, a
                // missing element or a service exception all end in the catch and return false.
                XmlNodeList xnList = xml.GetElementsByTagName("response");
                XmlNodeList clientcode = ((XmlElement)xnList[0]).GetElementsByTagName("code");
                XmlNodeList clientmessage = ((XmlElement)xnList[0]).GetElementsByTagName("message");

                codemssg = clientcode[0].InnerText;
                mssgreg = clientmessage[0].InnerText;
            }
            catch (Exception)
            {
                return false;
            }

            // Logs the send with the current time, center, clave, the combo's current text as
            // tipo, parentesco, text and phone, plus the service's code in valor and its message
            // in regreso; every string value is escaped.
            query = "insert into  sms_historial set fecha= now() , idtbcentros='" + objFrmmain.nidtbCentros + "',clave='" + MySqlHelper.EscapeString(nclave) + "',tipo='" + MySqlHelper.EscapeString(cmbTipomsg.SelectedItem.ToString()) + "',parentesco='" + MySqlHelper.EscapeString(nparentesco) + "', mensaje='" + MySqlHelper.EscapeString(nmensaje) + "', tel_cel= '" + MySqlHelper.EscapeString(ntelefono) + "', valor='" + MySqlHelper.EscapeString(codemssg) + "',regreso='" + MySqlHelper.EscapeString(mssgreg) + "',last_update=now()";
            Myinsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            // A failed insert also returns false, so a message that went out but was not logged is
            // not counted by the callers that check the result.
            if (Checar.Error_Query(Myinsert)) return false;            

            return true;
        }

        /// <summary>
        /// Formats a date as day without padding, three-letter Spanish month and four-digit year
        /// with no separators: day 5, month 3, year 2021 gives "5MAR2021".
        /// </summary>
        private string fecha_letras(DateTime nfecha)
        {
            //Obtengo la fecha en formato de letras
            string nfechal = "";
            string nfechald = nfecha.Day.ToString();
            string nfechalm, nfechalami;
            int nfechalmi = nfecha.Month;
            nfechalami = nfecha.Year.ToString();
            nfechalm = "";
            switch (nfechalmi)
            {
                case 1:
                    nfechalm = "ENE";
                    break;
                case 2:
                    nfechalm = "FEB";
                    break;
                case 3:
                    nfechalm = "MAR";
                    break;
                case 4:
                    nfechalm = "ABR";
                    break;
                case 5:
                    nfechalm = "MAY";
                    break;
                case 6:
                    nfechalm = "JUN";
                    break;
                case 7:
                    nfechalm = "JUL";
                    break;
                case 8:
                    nfechalm = "AGO";
                    break;
                case 9:
                    nfechalm = "SEP";
                    break;
                case 10:
                    nfechalm = "OCT";
                    break;
                case 11:
                    nfechalm = "NOV";
                    break;
                case 12:
                    nfechalm = "DIC";
                    break;
            }
            nfechal = nfechald + nfechalm + nfechalami;

            return nfechal;
        }

        /// <summary>
        /// Maps month 1–12 to its full Spanish name in capitals; any other value yields an empty
        /// string.
        /// </summary>
        private string mes_letras(int nmes)
        {
            string nmesl = "";
            switch (nmes)
            {
                case 1:
                    nmesl = "ENERO";
                    break;
                case 2:
                    nmesl = "FEBRERO";
                    break;
                case 3:
                    nmesl = "MARZO";
                    break;
                case 4:
                    nmesl = "ABRIL";
                    break;
                case 5:
                    nmesl = "MAYO";
                    break;
                case 6:
                    nmesl = "JUNIO";
                    break;
                case 7:
                    nmesl = "JULIO";
                    break;
                case 8:
                    nmesl = "AGOSTO";
                    break;
                case 9:
                    nmesl = "SEPTIEMBRE";
                    break;
                case 10:
                    nmesl = "OCTUBRE";
                    break;
                case 11:
                    nmesl = "NOVIEMBRE";
                    break;
                case 12:
                    nmesl = "DICIEMBRE";
                    break;
            }
            return nmesl;
        }

        private void cmdsal_Click(object sender, EventArgs e)
        {
            // Close raises Closed, which clears the single instance, before the form is disposed.
            Close();
            Dispose();
        }

    }
}
