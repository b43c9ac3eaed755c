/*
 * Builds a deposit-slip income report for one school centre and date range. On load, the form
 * fills the centre combo with the centres the current user may access, and selecting a centre
 * shows that centre's last update time. Print reads the dates and the deposit/card option, checks
 * the dates against the application's current date, then runs three queries: the detail rows, the
 * per-type totals and the cancelled amounts. It fills the report labels from them and previews the
 * report. The combo index is used directly as a row index into the centre table, so both must stay
 * in the same order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;

namespace Ixraro.Reportes
{
	public class frmrepfichadepo : System.Windows.Forms.Form
	{

#region enteroMenu
		public frmPrincipalmenu herpad;
		/// <summary>
		/// Holds the same table first by fecha_curso's date query and later by the report's detail
		/// rows, which become the report's DataSource.
		/// </summary>
		private clsGlobal.SelectRM tbcen;
		/// <summary>
		/// Centre rows in the same order as the combo items, so txtcen.SelectedIndex addresses the
		/// matching row.
		/// </summary>
		private clsGlobal.SelectRM tbpla;
		private clsGlobal.SelectRM tbc;
		private clsGlobal.SelectRM MySelect;
		private clsGlobal.SelectRM MyTemp;
		private string cad,fec0,fec1,Franki;
		private int i;
		/// <summary>
		/// Set by cmdimp_Click just before val_inp runs, because val_inp compares these fields
		/// rather than the editors.
		/// </summary>
		private DateTime fecini, fecfin, fecact;
		private string query;

		private static frmrepfichadepo m_nfrmrepfichadepo;
		/// <summary>
		/// Keeps one open instance: the first call creates it, and later calls focus the existing
		/// form. The Closed handler clears the static field so that the next call creates a fresh
		/// form.
		/// </summary>
		public static frmrepfichadepo GetChildInstance()
		{
			if (m_nfrmrepfichadepo == null)
				m_nfrmrepfichadepo = new frmrepfichadepo();
			else
				m_nfrmrepfichadepo.Focus();
			return m_nfrmrepfichadepo;
		}

#endregion

		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.ComboBoxEdit txtcen;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.SimpleButton cmdsal;
		private DevExpress.XtraEditors.SimpleButton cmdimp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.DateEdit txtfecini;
		private DevExpress.XtraEditors.DateEdit txtfecfin;
		private System.Windows.Forms.Label lblfact2;
        private DevExpress.XtraEditors.RadioGroup GbRadioButtom;

		public frmrepfichadepo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepfichadepo));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.GbRadioButtom = new DevExpress.XtraEditors.RadioGroup();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.txtfecfin = new DevExpress.XtraEditors.DateEdit();
            this.txtfecini = new DevExpress.XtraEditors.DateEdit();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.GbRadioButtom);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.txtfecfin);
            this.groupControl1.Controls.Add(this.txtfecini);
            this.groupControl1.Controls.Add(this.txtcen);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(302, 223);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Ingresos Ficha Depósito";
            // 
            // GbRadioButtom
            // 
            this.GbRadioButtom.EditValue = 1;
            this.GbRadioButtom.Location = new System.Drawing.Point(37, 133);
            this.GbRadioButtom.Name = "GbRadioButtom";
            this.GbRadioButtom.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Ficha de Dep."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Tarjeta")});
            this.GbRadioButtom.Size = new System.Drawing.Size(213, 25);
            this.GbRadioButtom.TabIndex = 66;
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(144, 2);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 65;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // txtfecfin
            // 
            this.txtfecfin.EditValue = null;
            this.txtfecfin.Location = new System.Drawing.Point(122, 94);
            this.txtfecfin.Name = "txtfecfin";
            this.txtfecfin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecfin.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecfin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecfin.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecfin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecfin.Size = new System.Drawing.Size(128, 20);
            this.txtfecfin.TabIndex = 2;
            this.txtfecfin.KeyPress += new KeyPressEventHandler(this.txtfecfin_KeyPress);
            // 
            // txtfecini
            // 
            this.txtfecini.EditValue = null;
            this.txtfecini.Location = new System.Drawing.Point(122, 64);
            this.txtfecini.Name = "txtfecini";
            this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecini.Size = new System.Drawing.Size(128, 20);
            this.txtfecini.TabIndex = 1;
            this.txtfecini.KeyPress += new KeyPressEventHandler(this.txtfecini_KeyPress);
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL EJEMPLO";
            this.txtcen.Location = new System.Drawing.Point(122, 32);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcen.Properties.Appearance.Options.UseForeColor = true;
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtcen.Size = new System.Drawing.Size(128, 20);
            this.txtcen.TabIndex = 0;
            this.txtcen.SelectedIndexChanged += new EventHandler(this.txtcen_SelectedIndexChanged);
            this.txtcen.KeyPress += new KeyPressEventHandler(this.txtcen_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(34, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 16);
            this.label4.TabIndex = 64;
            this.label4.Text = "Plantel:";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(165, 187);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 4;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(47, 187);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 3;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(34, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Fecha final:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(34, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 61;
            this.label2.Text = "Fecha inicio:";
            // 
            // frmrepfichadepo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(302, 223);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrepfichadepo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DETALLADO DE INGRESOS";
            this.Closed += new System.EventHandler(this.frmrepfichadepo_Closed);
            this.Load += new System.EventHandler(this.frmrepfichadepo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Enter moves focus through centre, start date, end date and then the Print button.
		/// </summary>
		private void txtcen_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				txtfecini.Focus();
			}
		}

		private void txtfecini_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				txtfecfin.Focus();
			}
		}

		private void txtfecfin_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				cmdimp.Focus();
			}
		}

		/// <summary>
		/// Lists only the centres joined to the current user with a status that grants access. It
		/// preselects the row whose idtbCentros matches herpad.nidtbCentros, or the first row if
		/// none matches. Setting SelectedIndex raises txtcen_SelectedIndexChanged, which loads the
		/// update time label.
		/// </summary>
		public void car_cen()
		{
			int tl = 0;
			cad = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
			tbpla = herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
			for (i = 0; i < tbpla.Table.Rows.Count;i++)
			{
				txtcen.Properties.Items.Add(tbpla.Table.Rows[i]["Centro"].ToString());
				if(tbpla.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
				{
					tl = i;
				}
			}
			txtcen.SelectedIndex = tl;
		}

		/// <summary>
		/// Asks the database server for today's date as dd/mm/yyyy. If the query returns no rows,
		/// it falls back to the initial string.
		/// </summary>
		public string fecha_curso()
		{
			string fec = "2006";
			cad = "select date_format(left(now(),10),'%d/%m/%Y') as fec";
			tbcen = herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
			if(tbcen.Table.Rows.Count > 0)
			{
				fec = tbcen.Table.Rows[0]["fec"].ToString();
				return fec;
			}
			else
				return fec;
		}

		/// <summary>
		/// Both dates start at herpad.nFecha. The combo is enabled only when the user's type allows
		/// loading combos, and it is filled last so that the selection event runs on a fully
		/// initialised form.
		/// </summary>
		private void frmrepfichadepo_Load(object sender, EventArgs e)
		{
			txtcen.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
			Cursor.Current = Cursors.WaitCursor;
			txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
			txtfecfin.DateTime = Convert.ToDateTime(herpad.nFecha);
			car_cen();
			Cursor.Current = Cursors.Default;
		}
		/// <summary>
		/// Rejects a start date after the end date, and either date after the current application
		/// date. The offending editor is reset to the current date and focused, and the method
		/// returns false so no report is built.
		/// </summary>
		public bool val_inp()
		{
			bool band = true;
			if(fecini > fecfin)
			{				
				MessageBox.Show("La fecha de inicio no es valido. Dato requerido.","Fecha de inicio",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
				band = false;
				txtfecini.Focus();
				return band;
			}
			else if(fecini > fecact)
			{
				MessageBox.Show("La fecha de inicio no es valido. Dato requerido.","Fecha de inicio",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				band = false;
				txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
				txtfecini.Focus();
				return band;
			}
			else if(fecfin > fecact)
			{
				MessageBox.Show("La fecha final no es valido. Dato requerido.","Fecha final",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				txtfecfin.DateTime = Convert.ToDateTime(herpad.nFecha);
				band = false;
				txtfecfin.Focus();
				return band;
			}
			else
				return band;
		}

		private void cmdimp_Click(object sender, EventArgs e)
		{
            String condicion = "";
            // Option 1 keeps rows that have a deposit date, and option 2 keeps rows without one.
            // The inner query renders a fixed placeholder deposit date as empty, and that empty
            // value is what this condition tests.
            switch (GbRadioButtom.EditValue.ToString())
            {
                case "1":
                    condicion = "x.fecha_dep != ''";
                    break;
                case "2":
                    condicion = "x.fecha_dep  = ''";
                    break;
            }
			decimal sumdesc = 0,sumcol = 0,orig = 0;
			Franki = tbpla.Table.Rows[txtcen.SelectedIndex]["franquicia"].ToString();
            fecini = DateTime.Parse(txtfecini.Text);
            fecfin = DateTime.Parse(txtfecfin.Text);
			fecact = DateTime.Parse(herpad.nFecha);
            // Builds a year-month-day string with the month and day padded to two digits, for
            // example month 3 becomes "03". This matches the '%Y-%m-%d' format the queries compare
            // against.
            fec0 = txtfecini.DateTime.Year.ToString() + "-" + txtfecini.DateTime.Month.ToString().PadLeft(2,'0')+ "-" + txtfecini.DateTime.Day.ToString().PadLeft(2,'0');
			fec1 = txtfecfin.DateTime.Year.ToString() + "-" + txtfecfin.DateTime.Month.ToString().PadLeft(2,'0')+ "-" + txtfecfin.DateTime.Day.ToString().PadLeft(2,'0');
			if (val_inp() == true)
			{
				frmrepfichadepo_ repadmins = new frmrepfichadepo_();
				repadmins.lblpla.Text = "PLANTEL : " + tbpla.Table.Rows[txtcen.SelectedIndex]["Centro"].ToString();
				repadmins.lblEmpresa.Text = tbpla.Table.Rows[txtcen.SelectedIndex]["nombre_escuela"].ToString();
                // Each detail row is flagged atiempo 1 when its deposit date, or its payment date
                // if there is no deposit date, falls before day 11 of the period built from e.anio
                // and e.semana. Otherwise it is flagged 2. The outer select then splits imptot
                // into importeAtiempo and importeADesTiempo from that flag.
                cad = "SELECT *,if(x.atiempo=1,x.imptot,0) as importeAtiempo,if(x.atiempo=2,x.imptot,0) as importeADesTiempo from( select d.ciclo_escolar,CONCAT_WS(' - ',a.serie,a.folio) as folio,date_format(left(a.fecha,10),'%d/%m/%Y') as fec,if(date_format(a.fecha_deposito,'%d/%m/%Y')='01/01/2001','',date_format(a.fecha_deposito,'%d/%m/%Y')) as fecha_dep,a.motivo_cancelacion as referencia,concat(a.clave,' ',b.apaterno,' ',b.amaterno,' ',b.nombre) as alu,if(c.com_ingles='N','CI',c.com_ingles) as tipalu,e.importe as imptot,if(cancelado='C',concat(a.descripcion,' ','*CANCELADO*'),a.descripcion) as con,a.importe_factura as imp,if(date(if(DATE(a.fecha_deposito)='2001-01-01',DATE(a.fecha),DATE(a.fecha_deposito)))<DATE(CONCAT(e.anio,'-',e.semana,'-11')),1,2) as atiempo from pagos as a INNER JOIN alumnos b USING(idtbcentros,clave) INNER JOIN tipo c on(a.tipo_alumno=c.idtipo) INNER JOIN ciclo_escolar d on(a.idciclo_escolar = d.idciclo_escolar) INNER JOIN detalle_pagos e on a.idpagos=e.idpagos and a.idtbCentros= e.idtbCentros  where a.idtbCentros=" + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha,'%Y-%m-%d')>='" + fec0 + "' and date_format(a.fecha,'%Y-%m-%d')<='" + fec1 + "' and e.idtipo in (65,21) order by a.fecha_deposito)as x where " + condicion + " order by x.fec";
				tbcen = herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
				if(tbcen.Table.Rows.Count > 0)
				{
					repadmins.lblfecini.Text = txtfecini.Text;
					repadmins.lblfinfec.Text = txtfecfin.Text;
					repadmins.lblEmpresa.Text = tbpla.Table.Rows[txtcen.SelectedIndex]["nombre_escuela"].ToString();
					// Totals the detail amounts per payment type for the same centre and dates.
					// The deposit condition is rewritten here to work on pagos directly instead of
					// the derived column x.fecha_dep.
					cad = "select c.idtipo as id,c.descripcion as des,sum(b.importe) as tot0,sum(b.facturado) as tot1 from pagos as a "
						+ "join detalle_pagos as b on a.idpagos = b.idpagos and a.idtbCentros = b.idtbCentros "
						+ "join tipo as c on  b.idtipo=c.idtipo where a.idtbCentros=" + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha,'%Y-%m-%d')>='" + fec0 + "' and date_format(a.fecha,'%Y-%m-%d')<='" + fec1 + "' and " + condicion.Replace("x.fecha_dep", "if(date_format(a.fecha_deposito,'%d/%m/%Y')='01/01/2001','',date_format(a.fecha_deposito,'%d/%m/%Y'))") + " group by b.idtipo order by b.idtipo";
					tbc = herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
					for(i = 0;i < tbc.Table.Rows.Count;i++)
					{
						if(tbc.Table.Rows[i]["id"].ToString() == "21")//colegiatura
						{
							repadmins.lbltotcol.Text = string.Format("{0:n}",decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString()));
							sumcol = sumcol + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());
						}
						if(tbc.Table.Rows[i]["id"].ToString() == "22")//colegiatura santillana
						{
							// The label may already hold the formatted type 21 total, so this
							// type's amount is added to it only when type 21 came first. That
							// holds because the rows are ordered by idtipo.
							if(repadmins.lbltotcol.Text != "")
							{
								repadmins.lbltotcol.Text = Convert.ToString(decimal.Parse(repadmins.lbltotcol.Text) + decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString()));
							}
							else
							{
								repadmins.lbltotcol.Text = tbc.Table.Rows[i]["tot0"].ToString();
							}
							sumcol = sumcol + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());
						}
						if(tbc.Table.Rows[i]["id"].ToString() == "20")//inscripcion
						{
							repadmins.lbltotins.Text = string.Format("{0:n}",decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString()));
							sumcol = sumcol + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());
						}
						if(tbc.Table.Rows[i]["id"].ToString() == "23")//libros
						{
							repadmins.lbltotlib.Text = string.Format("{0:n}",decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString()));
							sumcol = sumcol + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());
						}
						// Every type other than the four handled above is summed into sumdesc, the
						// "other income" figure. For example, totals of 1000 for type 20, 500 for
						// type 21 and 200 for type 99 give sumdesc 200 and a subtotal of 1700.
						if(tbc.Table.Rows[i]["id"].ToString() != "23" && tbc.Table.Rows[i]["id"].ToString() != "20" && tbc.Table.Rows[i]["id"].ToString() != "21" && tbc.Table.Rows[i]["id"].ToString() != "22")
						{
							sumdesc = sumdesc + decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString());
						}
					
					}
					sumcol = sumcol + sumdesc;
					repadmins.lblotring.Text = string.Format("{0:n}",sumdesc);
					repadmins.lblsubtot.Text = string.Format("{0:n}",sumcol);
                    // MySQL format() returns the cancelled sum as text with two decimals and
                    // thousands separators. It goes straight into lbltotcan and is later parsed
                    // back by Convert.ToDecimal.
                    query = "select format(sum(importe_total),2) importe from pagos a where a.idtbCentros=" + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and a.cancelado = 'C' and date_format(a.fecha,'%Y-%m-%d')>='" + fec0 + "' and date_format(a.fecha,'%Y-%m-%d')<='" + fec1 + "' and " + condicion.Replace("x.fecha_dep", "if(date_format(a.fecha_deposito,'%d/%m/%Y')='01/01/2001','',date_format(a.fecha_deposito,'%d/%m/%Y'))") + " group by cancelado";
					MySelect = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
					if(MySelect.Table.Rows.Count > 0)
					{
						repadmins.lbltotcan.Text = string.Format("{0:n}",MySelect.Table.Rows[0]["importe"].ToString());
					}
					else
					{
						// With no cancelled payments the label is "0.00", so the subtraction below
						// still parses a number.
						repadmins.lbltotcan.Text = "0.00";
					}
					// Grand total is subtotal minus cancellations. Continuing the example,
					// cancellations of 100 turn 1700 into 1600, which the deposit total then
					// re-parses from lbltot.
					orig = sumcol - Convert.ToDecimal(repadmins.lbltotcan.Text);
					repadmins.lbltot.Text = string.Format("{0:n}",orig);
					repadmins.lblTotalADepositar.Text = string.Format("{0:n}", decimal.Parse(repadmins.lbltot.Text));
					repadmins.DataSource = tbcen.Table;
					repadmins.ShowPreview();
				}
				else
				{
					MessageBox.Show("No se obtuvo informacion para el reporte con los datos introducidos...","Error de impresion",MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
		}

		private void frmrepfichadepo_Closed(object sender, EventArgs e)
		{
			// Clears the singleton so GetChildInstance builds a new form after this one closes.
			m_nfrmrepfichadepo = null;
		}

		private void cmdsal_Click(object sender, EventArgs e)
		{
			Close();
			Dispose();
		}

		private void txtcen_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Looks the centre up by its display name, escaped for the MySQL string literal, to
            // read its last update timestamp.
            query = "select ultima_actualizacion as fact from tbCentros where Centro = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtcen.Text) + "'";
			MyTemp = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // The label turns green when the first ten characters of the timestamp equal
            // herpad.nFecha, meaning the centre was updated on the current application date. Any
            // other value, or a value shorter than ten characters, shows it in tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
            {
                lblfact2.ForeColor = Color.Green;
            }
            else
            {
                lblfact2.ForeColor = Color.Tomato;
            }
		}
	}
}
