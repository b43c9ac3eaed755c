/*
 * Shows a birthday report for one work center and one month. On load, the form fills the center
 * list from the centers linked to the current user. Those rows stay in MyCentros, in the same
 * order as the combo items, so the combo's SelectedIndex is used as a row index. The month combo
 * sets nMes. Printing queries active students born in that month, rewrites each birth date as a
 * weekday plus day number for the server's current year, and previews the report. herpad must be
 * assigned before the form loads, because every query and setting goes through it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Policy;
using System.Windows.Forms;
using System.Data.OleDb;
using MessagingToolkit.QRCode.Codec;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using LibExpress;
using DevExpress.XtraReports.UI;
using Ixraro.Reportes;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;


namespace Ixraro.Reportes
{
	/// <summary>
	/// Summary description for frmrepcumplalu.
	/// </summary>
	public class frmrepcumplealu : System.Windows.Forms.Form
	{
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton cmdsal;
		private DevExpress.XtraEditors.ComboBoxEdit txthor;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.ComboBoxEdit txtgru;
		private DevExpress.XtraEditors.SimpleButton cmdimp;
		private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
		private System.Windows.Forms.Label label13;
        private string nFec;
        public frmPrincipalmenu herpad;
        private string cad;

        private System.Windows.Forms.Label lblfact2;

        private string query;
        private int numsem;
        int nIndex;

        /// <summary>
        /// Rows of the centers available to the user, loaded once in the Load handler; row i
        /// matches cmbCentros item i.
        /// </summary>
        clsGlobal.SelectRM MyCentros;
        clsGlobal.SelectRM MyTemp;
        clsGlobal.SelectRM tbcen;
        clsGlobal.SelectRM tbfechor;
        private System.Windows.Forms.Label lblmes;
        private DevExpress.XtraEditors.ComboBoxEdit cmbmes;
        /// <summary>
        /// Month number from 1 to 12, taken from the month combo; it stays 0 until a month is
        /// picked.
        /// </summary>
        private int nMes;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The single open instance, which GetChildInstance hands out; the Closed handler resets it
        /// to null so the next request builds a new form.
        /// </summary>
        static frmrepcumplealu m_frmrepcumplealu;
        public static frmrepcumplealu GetChildInstance()
        {
            // Builds the form on first use; later calls focus and return the form already open
            // instead of creating a second one.
            if (m_frmrepcumplealu == null)
                m_frmrepcumplealu = new frmrepcumplealu();
            else
                m_frmrepcumplealu.Focus();
            return m_frmrepcumplealu;

        }
		public frmrepcumplealu()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepcumplealu));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblmes = new System.Windows.Forms.Label();
            this.cmbmes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.txthor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtgru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbmes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = global::System.Drawing.Color.LightGray;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.BackColor = global::System.Drawing.Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = global::System.Drawing.Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.lblmes);
            this.groupControl1.Controls.Add(this.cmbmes);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.txthor);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtgru);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new global::System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new global::System.Drawing.Size(280, 208);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "REPORTE DE CUMPLEAÑOS";
            // 
            // lblmes
            // 
            this.lblmes.BackColor = global::System.Drawing.Color.Transparent;
            this.lblmes.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblmes.Location = new global::System.Drawing.Point(16, 102);
            this.lblmes.Name = "lblmes";
            this.lblmes.Size = new global::System.Drawing.Size(51, 16);
            this.lblmes.TabIndex = 99;
            this.lblmes.Text = "Mes:";
            // 
            // cmbmes
            // 
            this.cmbmes.EditValue = "[Seleccione Mes]";
            this.cmbmes.EnterMoveNextControl = true;
            this.cmbmes.Location = new global::System.Drawing.Point(16, 121);
            this.cmbmes.Name = "cmbmes";
            this.cmbmes.Properties.Appearance.ForeColor = global::System.Drawing.Color.Black;
            this.cmbmes.Properties.Appearance.Options.UseForeColor = true;
            this.cmbmes.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbmes.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.cmbmes.Properties.Items.AddRange(new object[] {
            "ENERO",
            "FEBRERO",
            "MARZO",
            "ABRIL",
            "MAYO",
            "JUNIO",
            "JULIO",
            "AGOSTO",
            "SEPTIEMBRE",
            "OCTUBRE",
            "NOVIEMBRE",
            "DICIEMBRE"});
            this.cmbmes.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbmes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbmes.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbmes.Size = new global::System.Drawing.Size(125, 20);
            this.cmbmes.TabIndex = 98;
            this.cmbmes.SelectedIndexChanged += new global::System.EventHandler(this.cmbmes_SelectedIndexChanged);
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = global::System.Drawing.Color.Transparent;
            this.lblfact2.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = global::System.Drawing.Color.Tomato;
            this.lblfact2.Location = new global::System.Drawing.Point(152, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new global::System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 97;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new global::System.Drawing.Point(16, 62);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new global::System.Drawing.Size(200, 20);
            this.cmbCentros.TabIndex = 57;
            this.cmbCentros.SelectedIndexChanged += new global::System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = global::System.Drawing.Color.Transparent;
            this.label13.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.label13.Location = new global::System.Drawing.Point(16, 43);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(115, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Centro de Trabajo: ";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = (global::System.Drawing.Image)resources.GetObject("cmdsal.Image");
            this.cmdsal.Location = new global::System.Drawing.Point(176, 168);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new global::System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 3;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new global::System.EventHandler(this.cmdsal_Click);
            // 
            // txthor
            // 
            this.txthor.EditValue = "";
            this.txthor.Enabled = false;
            this.txthor.EnterMoveNextControl = true;
            this.txthor.Location = new global::System.Drawing.Point(14, 147);
            this.txthor.Name = "txthor";
            this.txthor.Properties.Appearance.ForeColor = global::System.Drawing.Color.Black;
            this.txthor.Properties.Appearance.Options.UseForeColor = true;
            this.txthor.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txthor.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txthor.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txthor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txthor.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txthor.Size = new global::System.Drawing.Size(160, 20);
            this.txthor.TabIndex = 1;
            this.txthor.Visible = false;
            // 
            // label21
            // 
            this.label21.BackColor = global::System.Drawing.Color.Transparent;
            this.label21.Enabled = false;
            this.label21.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label21.Location = new global::System.Drawing.Point(173, 106);
            this.label21.Name = "label21";
            this.label21.Size = new global::System.Drawing.Size(51, 16);
            this.label21.TabIndex = 55;
            this.label21.Text = "Grupo:";
            this.label21.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = global::System.Drawing.Color.Transparent;
            this.label2.Enabled = false;
            this.label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new global::System.Drawing.Point(14, 127);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(72, 16);
            this.label2.TabIndex = 54;
            this.label2.Text = "Horario:";
            this.label2.Visible = false;
            // 
            // txtgru
            // 
            this.txtgru.EditValue = "";
            this.txtgru.Enabled = false;
            this.txtgru.EnterMoveNextControl = true;
            this.txtgru.Location = new global::System.Drawing.Point(176, 125);
            this.txtgru.Name = "txtgru";
            this.txtgru.Properties.Appearance.ForeColor = global::System.Drawing.Color.Black;
            this.txtgru.Properties.Appearance.Options.UseForeColor = true;
            this.txtgru.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtgru.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtgru.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtgru.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtgru.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtgru.Size = new global::System.Drawing.Size(80, 20);
            this.txtgru.TabIndex = 0;
            this.txtgru.Visible = false;
            this.txtgru.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtgru_KeyPress);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = (global::System.Drawing.Image)resources.GetObject("cmdimp.Image");
            this.cmdimp.Location = new global::System.Drawing.Point(88, 168);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new global::System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new global::System.EventHandler(this.cmdimp_Click);
            // 
            // frmrepcumplealu
            // 
            this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
            this.ClientSize = new global::System.Drawing.Size(280, 208);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrepcumplealu";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DE CUMPLEAÑOS";
            this.Load += new global::System.EventHandler(this.frmrepcumplealu_Load);
            this.Closed += new global::System.EventHandler(this.frmrepcumplealu_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbmes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Pressing Enter (char 13) in the group box moves focus to the print button.
		/// </summary>
		private void txtgru_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar==13)
			{
				cmdimp.Focus();
			}
		}

		public void car_hor_gru_del_cen()
		{
			// Builds year-month-day with no zero padding, so month 3 and day 5 end in "-3-5"; the
			// result is only stored in nFec.
			nFec = Convert.ToDateTime(herpad.nFecha).Year.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Month.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Day.ToString(); 

			
		}
		public string fec_hor_ser()
		{
			string fecha="";
			// Asks the database server for its current date and time as "dd/mm/yyyy hh:mm:ss", so
			// the client clock plays no part.
			cad = "select concat(date_format(curdate(),'%d/%m/%Y'),' ',curtime()) as fechor";
			tbfechor = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
			if (tbfechor.Table.Rows.Count>0)
			{
				fecha = tbfechor.Table.Rows[0]["fechor"].ToString();
			}
			// Returns an empty string when the query yields no row, and callers that take
			// substrings depend on a row being present.
			return fecha;
		}
        public void imp_reporte_adeudos()
        {
            DateTime fec1;

            frmrepcumplealu_ frmrepo_ = new frmrepcumplealu_();
            frmrepo_.lblEmpresa.Text = herpad.nTitulo;

            // Selects active students of the chosen center whose birth month equals nMes; MySQL
            // compares the two-digit month text such as "03" numerically with 3. Dates come back
            // as dd/mm/yy, so within one month the ordering by fecha sorts by day first.
            cad = "select a.CLAVE cla,concat(a.apaterno,' ',amaterno,' ',nombre) nomcom,if(a.adeudos>0,concat('+',a.adeudos),a.adeudos) ade,concat(a.edad,' AÑOS') edad,concat(a.mes_ini,'/',anio_ini) semini_inianio,concat(a.mes_ultimo_pago,'/',a.anio_ultimo_pago) ultimo_pago, date_format(a.fecha_nacimiento,'%d/%m/%y') fecha,b.grupo,c.descripcion as horario " +
            "from alumnos a join grupos b on a.idgrupos=b.idgrupos join horarios c " +
            "on a.idhorarios=c.idhorarios join carreras d on a.idcarreras=d.idcarreras where date_format(a.fecha_nacimiento,'%m')=" + nMes + " and a.idtbcentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.status=1 order by fecha,grupo,horario";
            tbcen = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            if (tbcen.Table.Rows.Count > 0)
            {
                // Characters 6 to 9 of the server's "dd/mm/yyyy ..." text give the current year,
                // which places each birthday in the present year.
                int anio = int.Parse(fec_hor_ser().Substring(6, 4));
                for (int j = 0; j < tbcen.Table.Rows.Count; j++)
                {
                    string fecres = tbcen.Table.Rows[j]["fecha"].ToString();
                    int mesfec = int.Parse(fecres.Substring(3, 2));
                    // Clamps the day to the month length, so a birth date of 29/02 in a non-leap
                    // year becomes day 28 rather than an invalid DateTime.
                    fec1 = new DateTime(anio, mesfec, Math.Min(int.Parse(fecres.Substring(0, 2)), DateTime.DaysInMonth(anio, mesfec)));
                    // Replaces the dd/mm/yy text with a label such as "Martes 28"; the original
                    // birth year does not reach the report.
                    tbcen.Table.Rows[j]["fecha"] = calcula_fecha(fec1);
                }
                frmrepo_.DataSource = tbcen.Table;
                // The total shown on the report is the number of matching students.
                frmrepo_.xrLabel20.Text = tbcen.Table.Rows.Count.ToString();
                frmrepo_.lblfechor.Text = "MES: " + cmbmes.SelectedItem.ToString() + "           FECHA: " + fec_hor_ser();
                frmrepo_.lblpla.Text = "PLANTEL: " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString().ToUpper();
                // Overwrites the title set from herpad.nTitulo with the center's school name,
                // which happens only when students were found.
                frmrepo_.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString().ToUpper();
                frmrepo_.ShowPreview();
            }
            else MessageBox.Show("No existen alumnos que cumplen años en este mes: ", "Reporte de Cumpleaños", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private string calcula_fecha(DateTime fecha)
        {
            string diasem = null;
            // DayOfWeek names are culture-independent English enum names, so matching on these
            // strings works under any locale; the result is e.g. "Lunes 5".
            switch (fecha.DayOfWeek.ToString())
            {
                case "Monday":
                    diasem = "Lunes";
                    break;
                case "Tuesday":
                    diasem = "Martes";
                    break;
                case "Wednesday":
                    diasem = "Miercoles";
                    break;
                case "Thursday":
                    diasem = "Jueves";
                    break;
                case "Friday":
                    diasem = "Viernes";
                    break;
                case "Saturday":
                    diasem = "Sabado";
                    break;
                case "Sunday":
                    diasem = "Domingo";
                    break;

            }
            return diasem + " " + fecha.Day.ToString();
        }

        private void frmrepcumplealu_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            numsem = int.Parse(herpad.nSemana);
            // Whether the user may switch centers comes from the main form's nLoadcombos setting.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // A non-empty errors value means the query failed; the center combo is then left
            // empty.
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
            else
            {
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                    // Remembers the row of the main form's current center; if none matches, nIndex
                    // stays 0 and the first center is chosen.
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                    {
                        nIndex = i;
                    }
                }
                // Setting the index raises cmbCentros_SelectedIndexChanged, so MyCentros must
                // already be filled at this point.
                cmbCentros.SelectedIndex = nIndex;
                Cursor.Current = Cursors.Default;
            }
        }

        private void cmdimp_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Until a month is picked the index is below zero, and the report is refused because
            // nMes would not name a month.
            if (cmbmes.SelectedIndex >= 0)
            {
                Cursor.Current = Cursors.Default;
                imp_reporte_adeudos();
            }
            else
            {
                MessageBox.Show("Por favor introduzca el Mes. Dato requerido.", "Datos incompletos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            // Closing raises Closed, which clears the singleton before the form is disposed.
            this.Close();
            base.Dispose();
        }

        private void frmrepcumplealu_Closed(object sender, System.EventArgs e)
        {
            m_frmrepcumplealu = null;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            car_hor_gru_del_cen();
            // Reads the center's last-update stamp to show next to the title.
            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();
            MyTemp = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // Green marks a stamp whose first 10 characters equal the main form's nFecha; shorter
            // or older stamps show in tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
            {
                lblfact2.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lblfact2.ForeColor = System.Drawing.Color.Tomato;
            }
        }

        private void cmbmes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Items run ENERO to DICIEMBRE, so index 0 gives 1 and index 11 gives 12.
            nMes = cmbmes.SelectedIndex + 1;
        }

        /// <summary>
        /// Maps 1 to 12 onto Spanish month names; any other number returns null.
        /// </summary>
        private string meses(int mes1)
        {
            string mes = null;
            switch (mes1)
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
            return mes;
        }
	}
}
