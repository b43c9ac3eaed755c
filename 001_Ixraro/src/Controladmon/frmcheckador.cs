/*
 * Runs an attendance clock screen. On load it reads whether the center uses a fingerprint reader,
 * seeds an on-screen clock from the database server's time and makes sure today's attendance rows
 * exist for the center. An employee is identified in one of two ways: by typing a number and
 * pressing Enter, or by a fingerprint match reported through the capture callbacks.
 * Checar_empleado then loads that employee and today's row, and fills the first open slot of four
 * (morning in, morning out, afternoon in, afternoon out) with the current time. Save writes the
 * slots back and blinks the chosen label, and a 3-second timer clears the screen after each use.
 * The steps share form fields: the counted clock (Hor, Min, Seg, nHora), the date nFecha, the
 * employee id and the eight time strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Ixraro;
using Ixraro.Controladmon;

namespace Ixraro.Controladmon
{
    public partial class frmChecador : Form, DPFP.Capture.EventHandler
    {
        public frmChecador()
        {
            InitializeComponent();
        }

        /// <summary>
        /// herpad must be set before the form loads, since every query uses its environment and
        /// center id. If the lector query fails, the method returns early and neither input mode is
        /// set up.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            lblTEMP.ForeColor = Color.Blue;
            query = "select lector from tbCentros where idtbcentros=" + herpad.nidtbCentros;
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;
            // This flag picks the input mode. With a reader the id box stays hidden, and
            // identification comes only through OnComplete.
            lector = Convert.ToBoolean(MySelect.Table.Rows[0]["lector"]);
            txtEntrada_clave.Visible = !lector;
            // The clock is seeded before any lookup can run, because Checar_empleado takes the
            // current time from nHora. limpiar then blanks the designer's sample texts.
            Obtiene_FechaHora();
            limpiar();
            txtEntrada_clave.Focus();
            if (lector)
            {
                // The reader wrapper receives the form's fingerprint picture and status controls.
                // Init and Start are called in that order, after the wrapper's fields are set.
                huella = new LectorDeHuella(PicHuella, Prompt, StatusLine, StatusText);
                huella.tipoMovimiento = "Checado";
                huella.formulario2 = this;
                huella.Init();
                huella.Start();
            }
        }
        private void Obtiene_FechaHora()
        {
            // The server's date and time, not the local machine's, drive the clock and the "today"
            // used by every attendance query.
            query = "select date_format(now(),'%Y-%m-%d') as fecha,date_format(now(),'%T') as hora";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;
            try
            {
                nFecha = MySelect.Table.Rows[0]["fecha"].ToString();
                DateTime hora = Convert.ToDateTime(MySelect.Table.Rows[0]["hora"].ToString());
                // The time is split into counters so TiempoHora_Tick can advance them one second
                // at a time between the five-minute resyncs.
                Seg = Convert.ToInt32(hora.ToString("ss"));
                Min = Convert.ToInt32(hora.ToString("mm"));
                Hor = Convert.ToInt32(hora.ToString("HH"));

                Reloj.ClockEnable = true;
                // The seed is unpadded, for example 9:5:3. The next tick replaces it with
                // Calculahora's padded form.
                Reloj.setTimeString = Hor + ":" + Min + ":" + Seg;
                lblfecha.Text = calcula_fecha(Convert.ToDateTime(nFecha));
                query = "select * from emp_checar where fecha= DATE_FORMAT(now(),'%Y-%m-%d') and idtbcentros=" + herpad.nidtbCentros;
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;
                // Rows are created only when the center has none for today, so repeated resyncs do
                // not duplicate them.
                if (MySelect.Table.Rows.Count == 0)
                {
                    // Creates one row per active employee (status 1) of this center whose schedule
                    // for today has a morning or afternoon entry other than 00:00. It copies the
                    // scheduled times and zeroes the eight recorded slots. MySQL DAYOFWEEK counts
                    // Sunday as 1, so the if maps days to a Monday-first scale: Wednesday gives
                    // 4-1 = 3, and Sunday gives 7.
                    query = "insert into emp_checar select a.idempleados,a.idtbcentros,now() fecha,b.ent_mat hent_mat,b.sal_mat hsal_mat,ent_ves hent_ves,b.sal_ves hsal_ves,0 ent_mat,0 sal_mat,0 ent_ves,0 sal_ves,0 ret_ent_mat,0 ret_sal_mat,0 ret_ent_ves,0 ret_sal_ves,now() last_update from empleados a join emp_horarios b on a.idhorarios=b.idhorarios and a.idtbcentros=b.idtbcentros where dia=(if(dayofweek(now())=1,7,dayofweek(now())-1)) and (ent_mat!='00:00' or ent_ves!='00:00') and a.status=1 and a.idtbcentros=" + herpad.nidtbCentros;
                    herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Clearing the static instance lets GetChildInstance build a fresh form next time instead
        /// of returning this closed one.
        /// </summary>
        private void Form1_FormClosed(object sender, EventArgs e)
        {
            if (lector)
                huella.Stop();
            m_frmChecador = null;
        }
        private void Checar_empleado()
        {
            // The clear timer is stopped so the screen is not wiped while the lookup runs. It is
            // restarted on every path out of the method.
            timer_limpiar.Stop();
            query ="select a.idempleados,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)as nombre,a.foto,a.status from empleados a where a.idempleados=" + idempleados + " and a.idtbcentros=" + herpad.nidtbCentros;
            MyEmpleado = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (MyEmpleado.Table.Rows.Count > 0)
            {
                // 00:00 marks an empty slot throughout: unscheduled in the h* columns, unrecorded
                // in the others. Resetting here keeps the previous employee's values out of this
                // one.
                ret_sal_ves = ret_ent_ves = ret_sal_mat = ret_ent_mat = sal_ves = ent_ves = sal_mat = ent_mat = "00:00";
                btnAceptar.Visible = true;
                lblNombre_emp.Text = MyEmpleado.Table.Rows[0]["nombre"].ToString();
                // A null or non-binary photo column becomes an empty array. Image data that cannot
                // be decoded leaves the picture empty instead of throwing.
                byte[] MyData = MyEmpleado.Table.Rows[0]["foto"] as byte[] ?? new byte[0];
                if (MyData.Length != 0)
                {
                    MemoryStream streamBLOBData = new MemoryStream(MyData);
                    try
                    {
                        PicFoto.Image = Image.FromStream(streamBLOBData);
                    }
                    catch
                    {
                        PicFoto.Image = null;
                    }
                }
                else
                {
                    PicFoto.Image = null;
                }
                PicFoto.Refresh();
                // Status 2 shows a message and hides Save. The slots stay at 00:00 and are shown
                // blank below.
                if (MyEmpleado.Table.Rows[0]["status"].ToString() == "2")
                {
                    lblMensajes.Text = "EMPLEADO NO ACTIVO";
                    btnAceptar.Visible = false;
                }
                else
                {
                    // Times are formatted as HH:mm so they compare directly with the 00:00 marker
                    // and with nHora.Substring(0, 5).
                    query = "select idempleados,fecha,date_format(hent_mat,'%H:%i')hent_mat,date_format(hsal_mat,'%H:%i')hsal_mat,date_format(hent_ves,'%H:%i')hent_ves,date_format(hsal_ves,'%H:%i')hsal_ves,date_format(ent_mat,'%H:%i')ent_mat,date_format(sal_mat,'%H:%i')sal_mat,date_format(ent_ves,'%H:%i')ent_ves,date_format(sal_ves,'%H:%i')sal_ves,date_format(ret_ent_mat,'%H:%i')ret_ent_mat,date_format(ret_sal_mat,'%H:%i')ret_sal_mat,date_format(ret_ent_ves,'%H:%i')ret_ent_ves,date_format(ret_sal_ves,'%H:%i')ret_sal_ves from emp_checar a where a.idempleados=" + idempleados + " and a.fecha='" + nFecha + "' and a.idtbcentros=" + herpad.nidtbCentros;
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (MySelect.Table.Rows.Count > 0)
                    {
                        lblEnt_matH.Text = MySelect.Table.Rows[0]["hent_mat"].ToString();
                        lblSal_matH.Text = MySelect.Table.Rows[0]["hsal_mat"].ToString();
                        lblEnt_vespH.Text = MySelect.Table.Rows[0]["hent_ves"].ToString();
                        lblSal_vespH.Text = MySelect.Table.Rows[0]["hsal_ves"].ToString();
                        if (lblEnt_matH.Text == "00:00") lblEnt_matH.Text = "";
                        if (lblSal_matH.Text == "00:00") lblSal_matH.Text = "";
                        if (lblEnt_vespH.Text == "00:00") lblEnt_vespH.Text = "";
                        if (lblSal_vespH.Text == "00:00") lblSal_vespH.Text = "";
                        // The four slots are tried in order. The first scheduled slot still at
                        // 00:00 gets the current HH:mm and its lateness, lblCHECAR points to its
                        // label, and checado stops the later slots. Slots already recorded are
                        // copied into the fields, so the update in btnAceptar_Click writes them
                        // back unchanged.
                        bool checado = false;
                        if (MySelect.Table.Rows[0]["hent_mat"].ToString() != "00:00")
                        {
                            if (MySelect.Table.Rows[0]["ent_mat"].ToString() != "00:00")
                            {
                                ent_mat = MySelect.Table.Rows[0]["ent_mat"].ToString();
                                ret_ent_mat = MySelect.Table.Rows[0]["ret_ent_mat"].ToString();
                            }
                            else
                            {
                                // Example: nHora 08:07:30 gives 08:07 here, and the lateness
                                // against a scheduled 08:00 is 00:07:30.
                                ent_mat = nHora.Substring(0, 5);
                                ret_ent_mat = Verifica_retardo(MySelect.Table.Rows[0]["hent_mat"].ToString());
                                lblCHECAR = lblEnt_mat;
                                checado = true;
                            }
                            if (!checado)
                            {
                                if (MySelect.Table.Rows[0]["sal_mat"].ToString() != "00:00")
                                {
                                    sal_mat = MySelect.Table.Rows[0]["sal_mat"].ToString();
                                    ret_sal_mat = MySelect.Table.Rows[0]["ret_sal_mat"].ToString();
                                    // With no afternoon schedule, a recorded morning exit ends the
                                    // day.
                                    if (MySelect.Table.Rows[0]["hent_ves"].ToString() == "00:00")
                                    {
                                        btnAceptar.Visible = false;
                                        lblCHECAR = lblTEMP;
                                        lblMensajes.Text = "YA COMPLETO EL DIA";
                                    }
                                }
                                else
                                {
                                    sal_mat = nHora.Substring(0, 5);
                                    ret_sal_mat = Verifica_retardo(MySelect.Table.Rows[0]["hsal_mat"].ToString());
                                    lblCHECAR = lblSal_mat;
                                    checado = true;
                                }
                            }
                        }
                        // Also reached when the morning is unscheduled or both morning slots are
                        // already recorded.
                        if (!checado && MySelect.Table.Rows[0]["hent_ves"].ToString() != "00:00")
                        {
                            if (MySelect.Table.Rows[0]["ent_ves"].ToString() != "00:00")
                            {
                                ent_ves = MySelect.Table.Rows[0]["ent_ves"].ToString();
                                ret_ent_ves = MySelect.Table.Rows[0]["ret_ent_ves"].ToString();
                            }
                            else
                            {
                                ent_ves = nHora.Substring(0, 5);
                                ret_ent_ves = Verifica_retardo(MySelect.Table.Rows[0]["hent_ves"].ToString());
                                lblCHECAR = lblEnt_vesp;
                                checado = true;
                            }
                            if (!checado)
                            {
                                if (MySelect.Table.Rows[0]["sal_ves"].ToString() != "00:00")
                                {
                                    sal_ves = MySelect.Table.Rows[0]["sal_ves"].ToString();
                                    ret_sal_ves = MySelect.Table.Rows[0]["ret_sal_ves"].ToString();
                                    btnAceptar.Visible = false;
                                    lblCHECAR = lblTEMP;
                                    lblMensajes.Text = "YA COMPLETO EL DIA";
                                    parpadeo_hora();
                                }
                                else
                                {
                                    // This is the last slot, so checado is not needed: nothing
                                    // follows it.
                                    sal_ves = nHora.Substring(0, 5);
                                    ret_sal_ves = Verifica_retardo(MySelect.Table.Rows[0]["hsal_ves"].ToString());
                                    lblCHECAR = lblSal_vesp;
                                }
                            }
                        }
                    }
                    else
                    {
                        // No row for today means the employee was left out when today's rows were
                        // created, so nothing can be recorded. Returning here skips the red
                        // highlight.
                        lblMensajes.Text = "HOY NO TRABAJA";
                        timer_limpiar.Start();
                        btnAceptar.Visible = false;
                        return;
                    }
                }
                // The fields are shown rather than the query columns, so the time just assigned to
                // the open slot is included.
                lblEnt_mat.Text = ent_mat;
                lblSal_mat.Text = sal_mat;
                lblEnt_vesp.Text = ent_ves;
                lblSal_vesp.Text = sal_ves;
                if (lblEnt_mat.Text == "00:00") lblEnt_mat.Text = "";
                if (lblSal_mat.Text == "00:00") lblSal_mat.Text = "";
                if (lblEnt_vesp.Text == "00:00") lblEnt_vesp.Text = "";
                if (lblSal_vesp.Text == "00:00") lblSal_vesp.Text = "";

                btnAceptar.Focus();

            }
            else
            {
                // An unknown id clears every slot; this includes 0, which is used when the typed
                // text does not parse.
                lblNombre_emp.Text = "NO ENCONTRADO";
                lblEnt_mat.Text = "";
                lblSal_mat.Text = "";
                lblEnt_vesp.Text = "";
                lblSal_vesp.Text = "";
                lblEnt_matH.Text = "";
                lblSal_matH.Text = "";
                lblEnt_vespH.Text = "";
                lblSal_vespH.Text = "";
                PicFoto.Image = null;
                PicFoto.Refresh();
            }
            // Marks the slot that Save will fill. lblCHECAR starts as a label that is not on the
            // form, so nothing visible changes until a slot has been chosen.
            lblCHECAR.ForeColor = Color.Red;
            timer_limpiar.Start();
        }
        /// <summary>
        /// Returns the signed gap between the counted time and the scheduled one, as TimeSpan text.
        /// An early check-in gives a negative value such as -00:05:00. nHora is null until the
        /// first clock tick.
        /// </summary>
        private string Verifica_retardo(string hora_entrar)
        {
            return (Convert.ToDateTime(nHora) - Convert.ToDateTime(hora_entrar)).ToString();
        }
        /// <summary>
        /// Resets the screen to idle. The slot labels return to blue so a highlight from the last
        /// employee does not carry over.
        /// </summary>
        private void limpiar()
        {
            PicHuella.Image = null;
            PicHuella.Refresh();
            PicFoto.Image = null;
            PicFoto.Refresh();
            btnAceptar.Visible = false;
            lblNombre_emp.Text = "";
            lblMensajes.Text = "";
            lblEnt_mat.Text = "";
            lblSal_mat.Text = "";
            lblEnt_vesp.Text = "";
            lblSal_vesp.Text = "";
            lblEnt_matH.Text = "";
            lblSal_matH.Text = "";
            lblEnt_vespH.Text = "";
            lblSal_vespH.Text = "";
            lblEnt_mat.ForeColor= Color.Blue;
            lblSal_mat.ForeColor = Color.Blue;
            lblEnt_vesp.ForeColor = Color.Blue;
            lblSal_vesp.ForeColor = Color.Blue;
        }
        /// <summary>
        /// Writes all eight time and lateness strings back to this employee's row for nFecha,
        /// including untouched ones, then blinks the label chosen by Checar_empleado. The fields
        /// must come from the last lookup.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            query = "update emp_checar set ent_mat='" + ent_mat + "',sal_mat='" + sal_mat + "',ent_ves='" + ent_ves + "',sal_ves='" + sal_ves + "',ret_ent_mat ='" + ret_ent_mat + "' ,ret_sal_mat ='" + ret_sal_mat + "', ret_ent_ves ='" + ret_ent_ves + "', ret_sal_ves='" + ret_sal_ves + "',last_update=now() where idempleados=" + idempleados + " and fecha='" + nFecha + "' and idtbcentros=" + herpad.nidtbCentros;
            herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            parpadeo_hora();
        }
        /// <summary>
        /// Runs every second. The string shows the counters before the increment, so Calculahora
        /// sees Seg at 60 on the tick after 59 and carries it.
        /// </summary>
        private void TiempoHora_Tick(object sender, EventArgs e)
        {
            nHora = Calculahora().ToString();
            Seg++;
            Reloj.setTimeString = nHora;
        }
        /// <summary>
        /// Normalizes the counters with carries and returns zero-padded HH:mm:ss. Example: Hor 23,
        /// Min 59, Seg 60 becomes 00:00:00 with all three counters reset, because each carry pushes
        /// the next field past its limit.
        /// </summary>
        private string Calculahora()
        {
            string hora;
            string Segs;
            if (Seg > 59)
            {
                Segs = "00";
                Seg = 0;
                Min++;
            }
            else
            {
                Segs = Seg.ToString().PadLeft(2, '0');
            }
            string Mins;
            if (Min > 59)
            {
                Mins = "00";
                Min = 0;
                Hor++;
            }
            else
            {
                Mins = Min.ToString().PadLeft(2, '0');
            }
            string Hora;
            if (Hor > 23)
            {
                Hora = "00";
                Hor = 0;
            }
            else
            {
                Hora = Hor.ToString().PadLeft(2, '0');
            }
            hora = Hora + ":" + Mins + ":" + Segs;
            return hora;
        }

        /// <summary>
        /// Fires once, 3 seconds after its last restart, and clears both the display and the typed
        /// id.
        /// </summary>
        private void timer_limpiar_Tick(object sender, EventArgs e)
        {
            timer_limpiar.Stop();
            limpiar();
            txtEntrada_clave.Text = "";
        }

        /// <summary>
        /// Builds a Spanish date line from the English day names and the month number. For example,
        /// a Wednesday on day 5 of month 3 gives "Miercoles 05 de Marzo del" followed by the year.
        /// </summary>
        private string calcula_fecha(DateTime fecha)
        {
            string dia = null;
            switch (fecha.DayOfWeek.ToString())
            {
                case "Monday": //lunes
                    dia = "Lunes";
                    break;
                case "Tuesday": //martes
                    dia = "Martes";
                    break;
                case "Wednesday": //miercoles
                    dia = "Miercoles";
                    break;
                case "Thursday": //jueves
                    dia = "Jueves";
                    break;
                case "Friday": //viernes
                    dia = "Viernes";
                    break;
                case "Saturday"://sabado
                    dia = "Sabado";
                    break;
                case "Sunday": //domingo
                    dia = "Domingo";
                    break;
            }


            string mes = null;
            switch (fecha.Month)
            {
                case 1:
                    mes = "Enero";
                    break;
                case 2:
                    mes = "Febrero";
                    break;
                case 3:
                    mes = "Marzo";
                    break;
                case 4:
                    mes = "Abril";
                    break;
                case 5:
                    mes = "Mayo";
                    break;
                case 6:
                    mes = "Junio";
                    break;
                case 7:
                    mes = "Julio";
                    break;
                case 8:
                    mes = "Agosto";
                    break;
                case 9:
                    mes = "Septiembre";
                    break;
                case 10:
                    mes = "Octubre";
                    break;
                case 11:
                    mes = "Noviembre";
                    break;
                case 12:
                    mes = "Diciembre";
                    break;
            }

            return dia + " " + fecha.Day.ToString().PadLeft(2, '0') + " de " + mes + " del " + fecha.Year.ToString();
        }

        /// <summary>
        /// Starts five red-to-yellow flashes of lblCHECAR at 200 ms per tick.
        /// </summary>
        private void parpadeo_hora()
        {
            Cont_parpadeo = 5;
            lblCHECAR.ForeColor = Color.Red;
            timer_Parpadeo.Start();
        }

        /// <summary>
        /// Trace from Cont_parpadeo 5: red turns yellow and the count drops to 4, the next tick
        /// turns it red, and so on until yellow with 0. The tick after that stops the timer and
        /// sets blue: ten ticks, or about two seconds in all.
        /// </summary>
        private void timer_Parpadeo_Tick(object sender, EventArgs e)
        {
            if (lblCHECAR.ForeColor == Color.Red && Cont_parpadeo > 0)
            {
                lblCHECAR.ForeColor = Color.Yellow;
                lblCHECAR.ForeColor = Color.Yellow;
                Cont_parpadeo--;
            }
            else
            {
                if (Cont_parpadeo > 0)
                {
                    lblCHECAR.ForeColor = Color.Red;
                    lblCHECAR.ForeColor = Color.Red;
                }
                else
                {
                    timer_Parpadeo.Stop();
                    lblCHECAR.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Close raises Closed, which stops the reader and clears the static instance, before the
        /// form is disposed.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
            this.Dispose();
        }

        /// <summary>
        /// Pulling focus back keeps keystrokes going to the id box while it is the input method.
        /// </summary>
        private void txtEntrada_clave_Leave(object sender, EventArgs e)
        {
            txtEntrada_clave.Focus();
        }

        /// <summary>
        /// Only digits and a few listed characters pass; any other key is discarded through
        /// Handled. Character 13 does one of two things. If Save is visible it clicks Save;
        /// otherwise, with text present, it parses the id and runs the lookup. So a first press
        /// looks up and a second press saves.
        /// </summary>
        private void txtEntrada_clave_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(13) || e.KeyChar == Convert.ToChar(8) || e.KeyChar == '.' || e.KeyChar == '%' || e.KeyChar == Convert.ToChar(39))
            {
                if (e.KeyChar == Convert.ToChar(13))
                    if (btnAceptar.Visible)
                    {
                        btnAceptar.PerformClick();
                    }
                    else if (txtEntrada_clave.Text != "")
                    {
                        try
                        {
                            idempleados = Convert.ToInt32(txtEntrada_clave.Text);
                        }
                        catch
                        {
                            idempleados = 0;
                        }
                        Checar_empleado();
                    }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each key restarts the 3-second clear timer, so the screen stays up while typing.
        /// Backspace or Delete also blanks the current result.
        /// </summary>
        private void txtEntrada_clave_KeyDown(object sender, KeyEventArgs e)
        {
            timer_limpiar.Stop();
            timer_limpiar.Start();
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                limpiar();
            }
        }

        /// <summary>
        /// Every five minutes the clock is reseeded from the server. This resets the counted time
        /// and creates the new day's rows once the server date has changed.
        /// </summary>
        private void timer_sincronizacion_Tick(object sender, EventArgs e)
        {
            Obtiene_FechaHora();
        }

        /*eventos para la huella*/
        public void OnComplete(object Capture, string ReaderSerialNumber, DPFP.Sample Sample)
        {
            huella.MakeReport("La muestra de huellas dactilares fue capturado.");
            huella.SetPrompt("Busque en la misma huella de nuevo.");
            // The match result is read from huella.verificado and huella.idempleados after
            // ProcessBuscar returns.
            huella.buscarEmpleado(herpad.varEntorno);
            huella.ProcessBuscar(Sample);
            if (huella.verificado)
            {
                idempleados = int.Parse(huella.idempleados);
                // BeginInvoke queues the lookup on the form's UI thread, so the controls are
                // updated there and not on the thread that raised this callback.
                this.BeginInvoke(new MethodInvoker(Checar_empleado));
                Sample = null;
            }
            else
            {
                // A failed match only resets the id; the screen is left as it was.
                idempleados = 0;
                Sample = null;
            }
        }

        public void OnFingerGone(object Capture, string ReaderSerialNumber)
        {
            // This and the remaining callbacks only write a status message through the reader
            // wrapper.
            huella.MakeReport("El dedo se retiró del lector de huellas digitales.");
        }

        public void OnFingerTouch(object Capture, string ReaderSerialNumber)
        {
            huella.MakeReport("El lector de huellas dactilares fue tocado.");
        }

        public void OnReaderConnect(object Capture, string ReaderSerialNumber)
        {
            huella.MakeReport("El lector de huellas digitales se conectó.");
        }

        public void OnReaderDisconnect(object Capture, string ReaderSerialNumber)
        {
            huella.MakeReport("El lector de huellas digitales se desconectó.");
        }

        public void OnSampleQuality(object Capture, string ReaderSerialNumber, DPFP.Capture.CaptureFeedback CaptureFeedback)
        {
            // Any feedback other than Good is reported as poor quality.
            if (CaptureFeedback == DPFP.Capture.CaptureFeedback.Good)
                huella.MakeReport("La calidad de la muestra de la huella digital es bueno.");
            else
                huella.MakeReport("La calidad de la muestra de la huella digital es pobre.");
        }
    }

}
