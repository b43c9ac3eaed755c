/*
 * Builds a printable attendance-for-signature report from time-clock records. On load it fills the
 * plantel combo with the centers the current user may access and binds the category combo;
 * committing a category enables the print button. Printing parses and validates the date range
 * against herpad.nFecha, then, for each employee with clock records for the chosen plantel and
 * category, loads their daily rows, pads them to 16, marks late entries and absences, and feeds
 * the assembled DataTable to a reporteParaFirma shown inside frmRepRelojChec_Master. The fields
 * tbpla, MyCategorias, fec0, fec1 and the parsed dates carry state between these steps, and
 * closing the form clears the static instance returned by GetChildInstance.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Ixraro.Reportes
{
	public partial class FormularioReporteParafirma : Form
	{
        /// <summary>
        /// Supplies the user id, plantel id, current date string, combo flag and database
        /// environment; every method here reads it, so it must be assigned before the form loads.
        /// </summary>
        public frmPrincipalmenu herpad;

        public FormularioReporteParafirma()
        {
            InitializeComponent();                       
        }

        /// <summary>
        /// Fills txtcen with the Centro names of centers linked to the current user whose status
        /// has Accesa = 1, ordered by idtbCentros, and selects the one whose id equals
        /// herpad.nidtbCentros; when none matches, j stays 0 and the first is selected. The combo
        /// items are added in tbpla row order, which lets cmdimp_Click read
        /// tbpla.Table.Rows[txtcen.SelectedIndex].
        /// </summary>
        public void car_cen()
        {
            int j = 0;
            cad = "SELECT a.nombre_escuela,a.empresa,a.rfc_empresa,a.domicilio_empresa,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                        "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            tbpla = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            for (i = 0; i < tbpla.Table.Rows.Count; i++)
            {
                txtcen.Properties.Items.Add(tbpla.Table.Rows[i]["Centro"].ToString());
                if(tbpla.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    j = i;
                }
            }
            // Setting the index raises txtcen_SelectedIndexChanged, so the last-update label is
            // filled as part of loading.
            txtcen.SelectedIndex = j;
        }

        private void frmrepdeting_Load(object sender, EventArgs e)
        {
            // The plantel can only be changed when herpad.nLoadcombos converts to true; otherwise
            // the preselected center is fixed.
            txtcen.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            Cursor.Current = Cursors.WaitCursor;
            // Both dates default to the current date from herpad, so an untouched form reports a
            // single day.
            txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
            txtfecfin.DateTime = Convert.ToDateTime(herpad.nFecha);
            // car_cen must run before printing, since the print handler takes the center id,
            // franchise and header data from tbpla.
            car_cen();
            cargar_categorias();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the employee categories flagged for combos and binds them by the categoria alias.
        /// </summary>
        private void cargar_categorias()
        {
            query = "select idtipo,descripcion as categoria from tipo where tabla='empleados' and combos='S'";
            MyCategorias = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            cmbCategorias.DisplayMember = "categoria";
            cmbCategorias.DataSource = MyCategorias.Table;
            // Starting with no selection keeps cmdimp disabled until the user commits a category,
            // so the print handler can index MyCategorias by cmbCategorias.SelectedIndex.
            cmbCategorias.SelectedIndex = -1;
        }

        /// <summary>
        /// Reads fecini, fecfin and fecact, which cmdimp_Click parses just before calling it. The
        /// rules are checked in order (start after end, start after today, end after today) and
        /// only the first failure is reported, resetting that editor to herpad.nFecha; for example
        /// a start later than the end fails the first rule even if both are also in the future.
        /// </summary>
        public bool val_inp()
        {
           if (fecini > fecfin)
            {
                MessageBox.Show("La fecha de inicio no es valido. Dato requerido.", "Fecha de inicio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
                txtfecini.Focus();
                return false;
            }
            else if (fecini > fecact)
            {
                MessageBox.Show("La fecha de inicio no es valido. Dato requerido.", "Fecha de inicio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
                txtfecini.Focus();
                return false;                
            }
            else if (fecfin > fecact)
            {
                MessageBox.Show("La fecha final no es valido. Dato requerido.", "Fecha final", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtfecfin.DateTime = Convert.ToDateTime(herpad.nFecha);
                txtfecfin.Focus();
                return false;                
            }
            else
                return true;
        }
       
        /// <summary>
        /// Maps the English day names returned by MySQL DAYNAME to three-letter Spanish
        /// abbreviations; any other text, such as the "----" of padding rows, yields null.
        /// </summary>
        private string Dia_sem(string Dia_sem)
        {
            string Día = null;
            switch (Dia_sem)
            {
                // Día será Lunes        
                case "Monday":
                    Día = "Lun";
                    break;
                // Día será Martes        
                case "Tuesday":
                    Día = "Mar";
                    break;
                // Día será Miércoles        
                case "Wednesday":
                    Día = "Mie";
                    break;
                // Día será Jueves        
                case "Thursday":
                    Día = "Jue";
                    break;
                // Día será Viernes        
                case "Friday":
                    Día = "Vie";
                    break;
                // Día será Sábado        
                case "Saturday":
                    Día = "Sab";
                    break;
                // Día será Domingo        
                case "Sunday":
                    Día = "Dom";
                    break;
            }
            return Día;
        }

        /// <summary>
        /// Serializes the image into memory in its own RawFormat and returns the stream's buffer.
        /// </summary>
        public byte[] ImageToByte(System.Drawing.Image imagencita)
        {
            byte[] bytes;
            System.IO.MemoryStream StreamObjeto = new System.IO.MemoryStream();
            imagencita.Save(StreamObjeto, imagencita.RawFormat);
            bytes = StreamObjeto.GetBuffer();
            StreamObjeto.Close();
            return bytes;
        }

        /// <summary>
        /// Faltas and retardos are per-employee running totals, so each row shows the counts up to
        /// that day and an employee's last row carries their totals; both are reset after each
        /// employee.
        /// </summary>
        private void cmdimp_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            int faltas = 0;
            int retardos = 0;
            bool flag_falta = false;

            Franki = tbpla.Table.Rows[txtcen.SelectedIndex]["franquicia"].ToString();
            fecini = DateTime.Parse(txtfecini.Text);
            fecfin = DateTime.Parse(txtfecfin.Text);
            fecact = DateTime.Parse(herpad.nFecha);
            // Reorders the editor text from dd/MM/yyyy positions into yyyy-MM-dd for comparison
            // with date_format(fecha,'%Y-%m-%d'), e.g. "05/03/2021" becomes "2021-03-05".
            fec0 = txtfecini.Text.Substring(6, 4) + "-" + txtfecini.Text.Substring(3, 2) + "-" + txtfecini.Text.Substring(0, 2);
            fec1 = txtfecfin.Text.Substring(6, 4) + "-" + txtfecfin.Text.Substring(3, 2) + "-" + txtfecfin.Text.Substring(0, 2);

            // The dates above are parsed before this call because val_inp compares those fields.
            if (val_inp()==true)
            {
                // Lists each employee once (GROUP BY) who has clock records in the range for the
                // selected plantel and whose idtipo_empleado matches the selected category.
                string cmd = "select b.idempleados,concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre from emp_checar a "
                    + " join empleados b on a.idempleados=b.idempleados "
                    + " where date_format(fecha,'%Y-%m-%d')>='" + fec0 + "' and date_format(fecha,'%Y-%m-%d')<='" + fec1 + "' and a.idtbCentros='" + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + "' "
                    + " and b.idtipo_empleado=" + MyCategorias.Table.Rows[cmbCategorias.SelectedIndex]["idtipo"]+" "
                    + " GROUP BY idempleados";
                MySelectEmpleado = herpad.varEntorno.SelectMQ(cmd, herpad.varEntorno.conexion);

                if (MySelectEmpleado.Table.Rows.Count > 0)
                {
                    // Report data source; foto and huella are typed byte[] so the report can bind
                    // them as images.
                    DataTable Mytabla = new DataTable();
                    Mytabla.Columns.Add("fecha");
                    Mytabla.Columns.Add("lblFecha");
                    Mytabla.Columns.Add("idempleados");
                    Mytabla.Columns.Add("idempleados2");
                    Mytabla.Columns.Add("nombre");
                    Mytabla.Columns.Add("ent_mat");
                    Mytabla.Columns.Add("sal_mat");
                    Mytabla.Columns.Add("ent_ves");
                    Mytabla.Columns.Add("sal_ves");
                    Mytabla.Columns.Add("dia");
                    Mytabla.Columns.Add("retardos");
                    Mytabla.Columns.Add("faltas");
                    Mytabla.Columns.Add("edad");
                    Mytabla.Columns.Add("curp");
                    Mytabla.Columns.Add("foto", System.Type.GetType("System.Byte[]"));
                    Mytabla.Columns.Add("huella", System.Type.GetType("System.Byte[]"));
                    Mytabla.Columns.Add("puesto");

                    for (int x = 0; x < MySelectEmpleado.Table.Rows.Count; x++)
                    {
                        string id_empleado = MySelectEmpleado.Table.Rows[x]["idempleados"].ToString();
                        // Fetches one employee's daily rows in date order with times cut to HH:mm
                        // by left(...,5) and the id zero-padded to five digits; the h-prefixed
                        // columns are passed to retardo_ent as the time to enter, the others as
                        // the recorded time.
                        query = "select b.curp,b.idempleados as empleado,'---' as puesto,huella_imagen,b.edad,b.foto,b.huella,lpad(a.idempleados,5,'0')as idempleados,concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre,"
                                + "date_format(a.fecha,'%d/%m/%Y')as fecha,DAYNAME(a.fecha)as dia,left(a.hent_mat,5)hent_mat,left(a.hsal_mat,5)hsal_mat,left(a.hent_ves,5)hent_ves,left(a.hsal_ves,5)hsal_ves,left(a.ent_mat,5)ent_mat,left(a.sal_mat,5)sal_mat,"
                                + "left(a.ent_ves,5)ent_ves,left(a.sal_ves,5)sal_ves from emp_checar a join empleados b on a.idempleados=b.idempleados "
                                + " where date_format(fecha,'%Y-%m-%d')>='" + fec0 + "' and date_format(fecha,'%Y-%m-%d')<='" + fec1 + "' and a.idtbCentros='" + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + "' "
                                +" and b.idtipo_empleado="+MyCategorias.Table.Rows[cmbCategorias.SelectedIndex]["idtipo"]+" and b.idempleados="+id_empleado+" order by idempleados,a.fecha";

                        MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                        int num_rows = MySelect.Table.Rows.Count;
                        // Pads each employee to at least 16 rows with "----" placeholders copied
                        // from the first row's identity; e.g. 11 real rows get 5 padding rows. Row
                        // 0 exists because the employee was listed by the same range, plantel and
                        // category filter.
                        if (num_rows < 16)
                        {
                            for (int y = 0; y < 16 - num_rows; y++)
                            {
                                DataRow filaRelleno = MySelect.Table.NewRow();
                                filaRelleno["idempleados"] = MySelect.Table.Rows[0]["idempleados"].ToString();
                                filaRelleno["nombre"] = MySelect.Table.Rows[0]["nombre"].ToString();
                                filaRelleno["curp"] = MySelect.Table.Rows[0]["curp"].ToString();
                                filaRelleno["hent_mat"] = "----";
                                filaRelleno["hsal_mat"] = "----";
                                filaRelleno["hent_ves"] = "----";
                                filaRelleno["hsal_ves"] = "----";
                                filaRelleno["ent_mat"] = "----";
                                filaRelleno["sal_mat"] = "----";
                                filaRelleno["ent_ves"] = "----";
                                filaRelleno["sal_ves"] = "----";
                                filaRelleno["fecha"] = "----";
                                filaRelleno["dia"] = "----";
                                filaRelleno["edad"] = "000";
                                filaRelleno["foto"] = MySelect.Table.Rows[0]["huella_imagen"];
                                filaRelleno["huella"] = MySelect.Table.Rows[0]["huella_imagen"];
                                filaRelleno["puesto"] = "----";
                                MySelect.Table.Rows.Add(filaRelleno);
                            }
                        }
                        num_rows = MySelect.Table.Rows.Count;
                        for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                        {
                            DataRow fila = Mytabla.NewRow();
                            fila["fecha"] = MySelect.Table.Rows[i]["fecha"].ToString();
                            fila["idempleados2"] = MySelect.Table.Rows[i]["idempleados"].ToString();
                            fila["idempleados"] = MySelect.Table.Rows[i]["idempleados"].ToString();
                            fila["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString();

                            string th = MySelect.Table.Rows[i]["hent_mat"].ToString();

                            // Padding rows carry "----" here and skip the late and absence checks,
                            // leaving their entry columns empty.
                            if (MySelect.Table.Rows[i]["hent_mat"].ToString() != "----")
                            {
                                // A morning entry more than Min_tolerancia (10) minutes after the
                                // scheduled time is shown in parentheses and counted as late;
                                // scheduled 08:00 with 08:11 recorded gives 11 > 10, while 08:10
                                // does not.
                                if (retardo_ent(Convert.ToDateTime(MySelect.Table.Rows[i]["hent_mat"].ToString()), Convert.ToDateTime(MySelect.Table.Rows[i]["ent_mat"].ToString())))
                                {
                                    fila["ent_mat"] = "(" + MySelect.Table.Rows[i]["ent_mat"].ToString() + ")";
                                    retardos++;
                                }
                                else
                                {
                                    // A recorded 00:00 against a scheduled time other than 00:00
                                    // gives a negative difference, so it is not late and lands
                                    // here as an absence; flag_falta records it so the afternoon
                                    // of the same day is not counted again.
                                    if (MySelect.Table.Rows[i]["ent_mat"].ToString() == "00:00" && MySelect.Table.Rows[i]["hent_mat"].ToString() != "00:00")
                                    {
                                        faltas++;
                                        flag_falta = true;
                                        fila["ent_mat"] = MySelect.Table.Rows[i]["ent_mat"].ToString() + " F";
                                    }
                                    else
                                        fila["ent_mat"] = MySelect.Table.Rows[i]["ent_mat"].ToString();
                                }

                                // Convert.ToDateTime on HH:mm strings puts both times on the same
                                // day, so only the clock difference matters.
                                if (retardo_ent(Convert.ToDateTime(MySelect.Table.Rows[i]["hent_ves"].ToString()), Convert.ToDateTime(MySelect.Table.Rows[i]["ent_ves"].ToString())))
                                {
                                    fila["ent_ves"] = "(" + MySelect.Table.Rows[i]["ent_ves"].ToString() + ")";
                                    retardos++;
                                }
                                else
                                {
                                    if (MySelect.Table.Rows[i]["ent_ves"].ToString() == "00:00" && flag_falta == false && MySelect.Table.Rows[i]["hent_ves"].ToString() != "00:00")
                                    {
                                        faltas++;
                                        fila["ent_ves"] = MySelect.Table.Rows[i]["ent_ves"].ToString() + "F";
                                    }
                                    else
                                        fila["ent_ves"] = MySelect.Table.Rows[i]["ent_ves"].ToString();
                                }
                            }
                            // Cleared for every row so a morning absence only suppresses the
                            // afternoon count of that same day.
                            flag_falta = false;
                            fila["sal_mat"] = MySelect.Table.Rows[i]["sal_mat"].ToString();
                            fila["sal_ves"] = MySelect.Table.Rows[i]["sal_ves"].ToString();
                            fila["dia"] = Dia_sem(MySelect.Table.Rows[i]["dia"].ToString());
                            fila["faltas"] = faltas;
                            fila["retardos"] = retardos;
                            fila["edad"] = MySelect.Table.Rows[i]["edad"].ToString();
                            fila["puesto"] = MySelect.Table.Rows[i]["puesto"].ToString();

                            fila["foto"] = MySelect.Table.Rows[i]["foto"];
                            // DBNull converts to an empty string, so rows without a fingerprint
                            // image keep huella empty instead of casting DBNull to byte[].
                            if (MySelect.Table.Rows[i]["huella_imagen"].ToString() != "")//huella
                                fila["huella"] = (byte[])MySelect.Table.Rows[i]["huella_imagen"];
                           
                            fila["curp"] = MySelect.Table.Rows[i]["curp"].ToString();
                            // Every row carries the range end in yyyy-MM-dd form.
                            fila["lblFecha"] = fec1;
                            Mytabla.Rows.Add(fila);
                        }
                        
                        // Counters restart so the next employee's totals start at zero.
                        retardos = faltas = 0;
                    }

                    // The detail report gets its header labels from the selected center's row and
                    // is embedded as a sub-report; with no page breaks, a zero-height header and
                    // margins of 0, 0, 26, 26 hundredths of an inch, the master adds no layout of
                    // its own.
                    frmRepRelojChec_Master frmrep = new frmRepRelojChec_Master();
                    reporteParaFirma r_detallado = new reporteParaFirma();
                    r_detallado.lblFecha_ini.Text = fec0;
                    r_detallado.lblFecha_fin.Text = fec1;
                    r_detallado.lblEmpresa.Text = tbpla.Table.Rows[txtcen.SelectedIndex]["nombre_escuela"].ToString();
                    r_detallado.lblDomicilioEmpresa.Text = tbpla.Table.Rows[txtcen.SelectedIndex]["domicilio_empresa"].ToString();
                    r_detallado.lblRfcEmpresa.Text = tbpla.Table.Rows[txtcen.SelectedIndex]["rfc_empresa"].ToString();
                    r_detallado.DataSource = Mytabla;
                    frmrep.SubRep_detallado.ReportSource = r_detallado;
                    frmrep.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                    frmrep.ReportHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
                    frmrep.ReportHeader.Height = 0;
                    frmrep.Margins = new System.Drawing.Printing.Margins(0, 0, 26, 26);
                    frmrep.ShowPreview();
                }
                else
                {
                    // Shown when no employee matches the range, plantel and category.
                    MessageBox.Show("No existen Registros de las fechas " + fec0 + " al " + fec1, "Reporte de Reloj", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;  
                }
                Cursor.Current = Cursors.Default;
            }
        }

        //======================Funcion que calcula Retardos de entrada
        private bool retardo_ent(DateTime hora_entrar, DateTime hora_entrada)
        {//hora de entrar
            // Late means strictly more than Min_tolerancia minutes after hora_entrar; exactly 10
            // minutes counts as on time, and early arrivals give a negative difference.
            if ((hora_entrada - hora_entrar).TotalMinutes > Min_tolerancia)
            {
                return true;
            }
            else
            {
                return false;
            }
        } 
        private void frmrepdeting_Closed(object sender, EventArgs e)
        {
            // Clearing the static reference makes GetChildInstance build a new form next time
            // instead of returning this closed one.
            m_frmRepRelojChec = null;
        }

        private void cmdsal_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void txtcen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the selected center's last update by its displayed name, escaping the text
            // with MySqlHelper.EscapeString before placing it in the query.
            query = "select ultima_actualizacion as fact from tbCentros where Centro = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtcen.Text) + "'";
            MyTemp = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // The label turns green only when the first 10 characters equal herpad.nFecha; the
            // length check keeps Substring from throwing on shorter text.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
            { lblfact2.ForeColor = Color.Green; }
            else
            { lblfact2.ForeColor = Color.Tomato; }
        }

        /// <summary>
        /// Only enables printing; no path here disables the button again.
        /// </summary>
        private void cmbCategorias_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbCategorias.SelectedItem != null)
            {
                cmdimp.Enabled = true;
            }
        }
	}
}
