/*
 * Runs a per-centre daily debt-summary process from a small borderless form, writing to the
 * adeudos_diarios and procesos_centros tables through the main form's environment object.
 * GetChildInstance keeps one open instance, and the Closed handler clears it. The caller has to
 * set objFrmmain before the form loads, because Load and the Procesar button read the centre,
 * month, year and dates from it. The Procesar handler first finds the final agenda date of the
 * previous month. If no proceso 2 rows exist for that date it copies that date's proceso 1 rows as
 * a closing snapshot; otherwise it builds today's proceso 1 rows once per day, and each run that
 * writes rows logs a 'D' row in procesos_centros and closes the form.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixraro.Movimientos
{
    /// <summary>
    /// Form whose only processing entry point is the Procesar button handler; the date editor is
    /// disabled and only displays the main form's working date.
    /// </summary>
    public class frmAdeudosDiarios : Form
    {
        /// <summary>
        /// Main form supplying varEntorno, the connection and the session values nidtbCentros,
        /// nSemana, nAnio, nFecha and ninicio_adeudos; it is not assigned in this class, so it must
        /// be set before Load runs.
        /// </summary>
        public frmPrincipalmenu objFrmmain;
        /// <summary>
        /// Result holder reused by several successive queries in cmdimp_Click; each assignment
        /// replaces the previous result.
        /// </summary>
        clsGlobal.SelectRM MySelect;
        clsGlobal.SelectRM MyHoy;
        clsGlobal.SelectRM MyAgenda;
        clsGlobal.SelectRM MyMes;
        clsGlobal.SelectRM MySerie;
        clsGlobal.SelectRM myAlumno;
        clsGlobal.UpdateRS MyUpdate;
        clsGlobal.InsertRS MyInsert;
        /// <summary>
        /// SQL text built by concatenation before each call and overwritten by the next step.
        /// </summary>
        string query;

	private DevExpress.XtraEditors.GroupControl groupControl1;
	private System.Windows.Forms.Label label4;
    private DevExpress.XtraEditors.SimpleButton cmdsal;
    private DevExpress.XtraEditors.SimpleButton cmdimp;
	private DevExpress.XtraEditors.DateEdit txtfecini;
	private DevExpress.XtraPrinting.PrintingSystem impresion;
	private DevExpress.XtraPrinting.Link link1;
    /// <summary>
    /// The single open instance; null when no form exists or after the Closed event has run.
    /// </summary>
    private static frmAdeudosDiarios m_frmAdeudosDiarios = null;

        /// <summary>
        /// Returns the existing form after focusing it, or creates a new one when none is open; a
        /// new form still needs objFrmmain set by the caller.
        /// </summary>
        public static frmAdeudosDiarios GetChildInstance()
        {
            if (m_frmAdeudosDiarios == null)
                m_frmAdeudosDiarios = new frmAdeudosDiarios();
            else
                m_frmAdeudosDiarios.Focus();
            return m_frmAdeudosDiarios;
        }

	private System.ComponentModel.IContainer components = null;

        public frmAdeudosDiarios()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

        /// <summary>
        /// Shows the main form's working date in the read-only editor; Convert.ToDateTime throws if
        /// nFecha cannot be parsed as a date.
        /// </summary>
        private void frmAdeudosDiarios_Load(object sender, EventArgs e)
        {
            txtfecini.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
        }

        private void cmdimp_Click(object sender, EventArgs e)
        {
            // Takes the current time from the database server rather than the local clock, so the
            // start-date check below uses the server's date.
            query = "select now() as hoy";
            MyHoy = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyHoy))
            {
                return;
            }

            DateTime vHoy = Convert.ToDateTime(MyHoy.Table.Rows[0]["hoy"].ToString());

            String fechaFinal, vclave;
            // nSemana is treated as the active month number: the agenda lookup uses tipo_agenda
            // 'm' and the previous value wraps from 1 to 12.
            int mesActivo = Convert.ToInt32(objFrmmain.nSemana);
            int mSemana;
            int anioActivo = Convert.ToInt32(objFrmmain.nAnio);
            int mAnio;
            //Verificamos la semana anterior sea diferente de Enero
            if (mesActivo == 1)
            {
                // Month 1 of year Y steps back to month 12 of Y-1; month 7 of Y steps back to
                // month 6 of Y.
                mSemana = 12;
                mAnio = anioActivo - 1;
            }
            else
            {
                mSemana = mesActivo - 1;
                mAnio = anioActivo;
            }
            // date_format returns yyyy-MM-dd text so it can be compared directly with
            // left(fecha,10) in the later queries, matching on the day whatever the stored time.
            query = "select date_format(fecha_final,'%Y-%m-%d') as fecha_final from agenda where numero = " + mSemana + " and anio = " + mAnio + " and tipo_agenda='m'";
            MyAgenda = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyAgenda))
            {
                return;
            }
            // Without an agenda row for the previous month there is no closing date, so nothing is
            // processed.
            if (MyAgenda.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existe la agenda del mes anterior... Verifique", "Proceso de Adeudos Diarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            fechaFinal = MyAgenda.Table.Rows[0]["fecha_final"].ToString();

            // Proceso 2 rows dated on the previous month's final day mean the closing snapshot
            // already exists for this centre; their absence selects the closing branch, their
            // presence the daily branch.
            query = "select * from adeudos_diarios where left(fecha,10) = '"
                        + fechaFinal + "' and proceso=2 and idtbcentros=" + objFrmmain.nidtbCentros;
            MyMes = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyMes))
            {
                return;
            }

            if (MyMes.Table.Rows.Count == 0)
            {//Hago el proceso de los meses
                // The closing is only taken once the server date reaches ninicio_adeudos; before
                // that a warning is shown and nothing is written.
                if (vHoy >= Convert.ToDateTime(objFrmmain.ninicio_adeudos))
                {
                    // Copies each proceso 1 row stored on the closing date into a proceso 2 row
                    // with the same group, schedule and counters, fecha set to the closing date
                    // and last_update to now(); with no proceso 1 rows for that date nothing is
                    // inserted.
                    query = "insert into adeudos_diarios (select '" + fechaFinal + "' ,'2',idgrupos,idtbCentros,idhorarios, semana, anio, activos, iniciados, bajas, reingresos, nodeben, deben1, deben2, deben3, debenmas3, favor1, favor2, favor3, favormas3, now() from adeudos_diarios where idtbcentros=" + objFrmmain.nidtbCentros + " and left(fecha,10)='" + fechaFinal + "' and proceso=1)";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }
                    //Verifico los alumnos que no tienen deuda pero quiero quien realizo el pago, y me baje el no deben
                    query = "select * from pagos as a join detalle_pagos as b on a.idpagos=b.idpagos where fecha > date_add('" + fechaFinal + "', interval 1 day) and b.idtipo=21 and b.semana=" + mSemana + " and b.anio=" + mAnio
                        + " UNION select * from pagos as a join detalle_pagos as b on a.idpagos=b.idpagos where fecha > '" + fechaFinal + "' and b.idtipo=21 and b.semana=" + mSemana + " and b.anio=" + mAnio + " and a.serie='C'";
                    // Finds idtipo 21 detail lines for the closed month paid after the closing
                    // date: any serie after the start of the following day, or serie 'C' after the
                    // start of the closing day itself; UNION drops rows that are exact duplicates.
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }
                    // Each returned payment row moves one count from deben1 to nodeben in the
                    // snapshot row of the paying student's group.
                    for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                    {
                        vclave = MySelect.Table.Rows[i]["clave"].ToString();
                        // EscapeString quotes the key before it is embedded in the SQL text.
                        query = "select * from alumnos where clave='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(vclave) + "'";
                        myAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(myAlumno))
                        {
                            return;
                        }
                        // Uses the first alumnos row for the key and touches only this centre's
                        // proceso 2 row for the closing date; an exception is raised if the key
                        // matches no student.
                        query = "update adeudos_diarios set nodeben=(nodeben+1), deben1=(deben1-1) where idgrupos=" + myAlumno.Table.Rows[0]["idgrupos"].ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros + " and left(fecha,10)='" + fechaFinal + "' and proceso='2'";
                        objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    }
                    // This 'D' row dated now() is what the daily branch checks, so it also blocks
                    // a daily run later on the same server day; month and year are stored in the
                    // semana and anio columns.
                    query = "insert into procesos_centros (idtbcentros,fecha,procesado,semana,anio,bajas_inicio,tipo_proceso,last_update) values(" + objFrmmain.nidtbCentros + ",now(),'S',month(now()),year(now()),0,'D',now())";
                    objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    MessageBox.Show("Proceso Realizado Correctamente !!!", "Proceso de Adeudos Diarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Close followed by base.Dispose ends the form; the Closed handler clears the
                    // static instance so the next GetChildInstance builds a fresh form.
                    Close();
                    base.Dispose();
                }
                else
                {
                    MessageBox.Show(" No Se debe Procesar Adeudos Diarios el día de HOY... Verifique", "Proceso de Adeudos Diarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                //Terminar generacion de Adeudos___________________________________________________
            }
            else
            {
                //Realizo los prpcesos por meses 
                query = "select * from procesos_centros where tipo_proceso='D' and idtbcentros=" + objFrmmain.nidtbCentros + " and date_format(fecha,'%Y-%m-%d')=date_format(now(),'%Y-%m-%d')";
                // Daily branch: at most one run per centre per server day, detected by a 'D' row
                // in procesos_centros dated today.
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (MySelect.Table.Rows.Count == 0)
                {
                    // Creates one proceso 1 row per group and schedule with the count of students
                    // whose status is 1, stamped now(), with the current month and year in semana
                    // and anio; the debt counters are not set by this insert.
                    query = "insert into adeudos_diarios (fecha,proceso,idgrupos,idtbCentros,idhorarios,semana,anio,activos,last_update) "
                        + "select now(),'1',idgrupos,idtbCentros,idhorarios,month(now()),year(now())"
                        + ",count(CLAVE) activos,now() from alumnos where status=1 and idtbcentros=" + objFrmmain.nidtbCentros + " group by idgrupos,idhorarios";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                    // Actualizo los iniciados
                    query = "select idhorarios,idgrupos,count(CLAVE) iniciados from alumnos where STATUS = 1 and fecha_inicio=date_format(now(),'%Y-%m-%d') and idtbcentros=" + objFrmmain.nidtbCentros + " group by idgrupos,idhorarios";
                    // Counts active students whose fecha_inicio is today and writes each count
                    // into the matching row just created; groups with no starts keep whatever
                    // iniciados value the insert left.
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                    {
                        query = "update adeudos_diarios set iniciados=" + MySelect.Table.Rows[i]["iniciados"].ToString() + " where idhorarios=" + MySelect.Table.Rows[i]["idhorarios"].ToString() + " and idgrupos=" + MySelect.Table.Rows[i]["idgrupos"].ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros + " and date_format(fecha,'%Y-%m-%d')=date_format(now(),'%Y-%m-%d')";
                        objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    }

                    //Updeteo de resumen de adeudos

                    query = "update adeudos_diarios as acti set nodeben = (select count(CLAVE) nodeben from alumnos where idtbCentros = " +
                        objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios " +
                        "and adeudos = 0), deben1 = (select count(CLAVE) deben1 from alumnos where idtbCentros = " +
                        objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios " +
                        "and adeudos = -1), deben2 = (select count(CLAVE) deben2 from alumnos where idtbCentros = " + objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios " +
                        "and adeudos = -2),deben3 = (select count(CLAVE) deben3 from alumnos where idtbCentros = " +
                        objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios " +
                        "and adeudos = -3), debenmas3 = (select count(CLAVE) debenmas3 from alumnos where idtbCentros = " +
                        objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios " +
                        "and adeudos < -3), favor1 = (select count(CLAVE) favor1 from alumnos where idtbCentros = " +
                        objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios " +
                        "and adeudos = 1), favor2 = (select count(CLAVE) favor2 from alumnos where idtbCentros = " +
                        objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios and adeudos = 2), " +
                        "favor3 = (select count(CLAVE) favor3 from alumnos where idtbCentros = " + objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios and adeudos = 3), " +
                        " favormas3 = (select count(CLAVE) favormas3 from alumnos where idtbCentros = " +
                        objFrmmain.nidtbCentros + " and STATUS = 1 and idgrupos=acti.idgrupos and idhorarios = acti.idhorarios " +
                        "and adeudos > 3) where acti.idtbCentros = " + objFrmmain.nidtbCentros + " and  date_format(fecha,'%Y-%m-%d')=date_format(now(),'%Y-%m-%d')";
                    // Recounts, for each of this centre's rows dated today, active students of the
                    // same group and schedule by adeudos: 0 goes to nodeben, -1 to -3 to deben1 to
                    // deben3, below -3 to debenmas3, 1 to 3 to favor1 to favor3, above 3 to
                    // favormas3; e.g. adeudos -5 counts in debenmas3 and 2 in favor2. This
                    // statement runs through UpdateRQ with the main form's MyTrans.
                    MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion,
                        objFrmmain.varEntorno.MyTrans);

                    // Logs the daily run so the check above rejects a second run today.
                    query = "insert into procesos_centros (idtbcentros,fecha,procesado,semana,anio,bajas_inicio,tipo_proceso,last_update) values(" + objFrmmain.nidtbCentros + ",now(),'S',month(now()),year(now()),0,'D',now())";
                    objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    MessageBox.Show("Proceso Realizado Correctamente !!!", "Proceso de Adeudos Diarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    base.Dispose();

                }
                else
                {
                    // Reached when a 'D' row already exists for today; nothing is written.
                    MessageBox.Show("Ya fue Realizado el Proceso de Adeudos Diarios... Verifique", "Proceso de Adeudos Diarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Exit button: closes and disposes the form without processing.
        /// </summary>
        private void cmdsal_Click(object sender, EventArgs e)
        {
            Close();
            base.Dispose();
        }

        /// <summary>
        /// Clears the static instance after closing so GetChildInstance does not hand back a closed
        /// form.
        /// </summary>
        private void frmAdeudosDiarios_Closed(object sender, EventArgs e)
        {
            m_frmAdeudosDiarios = null;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The designer container, which owns impresion and link1, is disposed only on the
			// Dispose() path; the base class then releases the form's controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.txtfecini = new DevExpress.XtraEditors.DateEdit();
			this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
			this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
			this.label4 = new System.Windows.Forms.Label();
			this.impresion = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.link1 = new DevExpress.XtraPrinting.Link(this.components);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.impresion)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
			this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
			this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
			this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
			this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
			this.groupControl1.Appearance.Options.UseBackColor = true;
			this.groupControl1.Controls.Add(this.txtfecini);
			this.groupControl1.Controls.Add(this.cmdsal);
			this.groupControl1.Controls.Add(this.cmdimp);
			this.groupControl1.Controls.Add(this.label4);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(200, 128);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "Procesar Adeudos Diarios";
			// 
			// txtfecini
			// 
			this.txtfecini.EditValue = null;
            this.txtfecini.Enabled = false;
			this.txtfecini.EnterMoveNextControl = true;
			this.txtfecini.Location = new System.Drawing.Point(64, 37);
			this.txtfecini.Name = "txtfecini";
			this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
			this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtfecini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtfecini.Size = new System.Drawing.Size(112, 20);
			this.txtfecini.TabIndex = 67;
			// 
			// cmdsal
			// 
			this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmdsal.Appearance.Options.UseFont = true;
			this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdsal.Image = global::Ixraro.Properties.Resources.Salir;
			this.cmdsal.Location = new System.Drawing.Point(104, 88);
			this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdsal.Name = "cmdsal";
			this.cmdsal.Size = new System.Drawing.Size(88, 24);
			this.cmdsal.TabIndex = 2;
			this.cmdsal.Text = "&Salir";
			this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
			// 
			// cmdimp
			// 
			this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmdimp.Appearance.Options.UseFont = true;
			this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdimp.Image = global::Ixraro.Properties.Resources.guardar;
			this.cmdimp.Location = new System.Drawing.Point(8, 88);
			this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdimp.Name = "cmdimp";
			this.cmdimp.Size = new System.Drawing.Size(88, 24);
			this.cmdimp.TabIndex = 1;
			this.cmdimp.Text = "&Procesar";
			this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(8, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 16);
			this.label4.TabIndex = 66;
			this.label4.Text = "Fecha :";
			// 
			// link1
			// 
			this.link1.PrintingSystemBase = null;
			// 
			// frmAdeudosDiarios
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(200, 128);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmAdeudosDiarios";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmAdeudosDiarios";
			this.Closed += new System.EventHandler(this.frmAdeudosDiarios_Closed);
			this.Load += new System.EventHandler(this.frmAdeudosDiarios_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.impresion)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
