/*
 * Shows a borderless window that prints a report of the students in a chosen work center, group
 * and schedule who still owe documents. On load it lists the centers linked to the current user
 * and preselects the parent menu's center. It then fills the schedule and group combos for that
 * center. Changing the center refills and clears them. Printing checks both choices, builds a
 * temporary table ww with one not-delivered row per student and expected document, copies real
 * delivery flags onto it, and joins each student's missing document names into one line for a
 * report preview. One instance is kept in a static field and released when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;


namespace Ixraro.ControlEscolar
{
	/// <summary>
	/// Summary description for frmrepCintillas_doc_falt.
	/// </summary>
	public class frmrepCintillas_doc_falt : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds herpad.nFecha as year-month-day without zero padding, so a single-digit month or
		/// day gives one digit; it is only compared inside the group query.
		/// </summary>
		string nFec;
		/// <summary>
		/// Must be set before the form loads, because Load and every query read the user, center,
		/// date and connection from it.
		/// </summary>
		public frmPrincipalmenu herpad;
		string cad;
		string query;
		int numsem,nIndex;
		/// <summary>
		/// Rows of tbhor and tbgru are in the same order as the items of txthor and txtgru, so a
		/// combo's SelectedIndex is used directly as a row index.
		/// </summary>
		clsGlobal.SelectRS tbhor;
		clsGlobal.SelectRS tbgru;
		/// <summary>
		/// Rows of MyCentros line up with the items of cmbCentros in the same way.
		/// </summary>
		clsGlobal.SelectRM MyCentros;
		clsGlobal.SelectRM MyTemp;
		clsGlobal.SelectRM MySelect;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton cmdsal;
		private DevExpress.XtraEditors.ComboBoxEdit txthor;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.ComboBoxEdit txtgru;
		private DevExpress.XtraEditors.SimpleButton cmdimp;
		private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
		private System.Windows.Forms.Label label13;

		private static frmrepCintillas_doc_falt m_frmrepCintillas_doc_falt = null;

		/// <summary>
		/// Creates the form on first call; later calls focus and return the open one until the
		/// Closed handler clears the field.
		/// </summary>
		public static frmrepCintillas_doc_falt GetChildInstance()
		{
			if (m_frmrepCintillas_doc_falt == null)
				m_frmrepCintillas_doc_falt = new frmrepCintillas_doc_falt();
			else
				m_frmrepCintillas_doc_falt.Focus();

			return m_frmrepCintillas_doc_falt;
		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmrepCintillas_doc_falt()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepCintillas_doc_falt));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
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
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txthor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).BeginInit();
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
			this.groupControl1.Controls.Add(this.cmbCentros);
			this.groupControl1.Controls.Add(this.label13);
			this.groupControl1.Controls.Add(this.cmdsal);
			this.groupControl1.Controls.Add(this.txthor);
			this.groupControl1.Controls.Add(this.label21);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.txtgru);
			this.groupControl1.Controls.Add(this.cmdimp);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(280, 208);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "CINTILLOS DE DOCUMENTACION FALTANTE";
			// 
			// cmbCentros
			// 
			this.cmbCentros.EditValue = "";
			this.cmbCentros.EnterMoveNextControl = true;
			this.cmbCentros.Location = new System.Drawing.Point(16, 48);
			this.cmbCentros.Name = "cmbCentros";
			this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbCentros.Size = new System.Drawing.Size(200, 20);
			this.cmbCentros.TabIndex = 57;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label13.Location = new System.Drawing.Point(16, 27);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(115, 13);
			this.label13.TabIndex = 58;
			this.label13.Text = "Centro de Trabajo: ";
			// 
			// cmdsal
			// 
			this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmdsal.Appearance.Options.UseFont = true;
			this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
			this.cmdsal.Location = new System.Drawing.Point(184, 168);
			this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdsal.Name = "cmdsal";
			this.cmdsal.Size = new System.Drawing.Size(88, 24);
			this.cmdsal.TabIndex = 3;
			this.cmdsal.Text = "&Salir";
			this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
			// 
			// txthor
			// 
			this.txthor.EditValue = "";
			this.txthor.EnterMoveNextControl = true;
			this.txthor.Location = new System.Drawing.Point(16, 136);
			this.txthor.Name = "txthor";
			this.txthor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txthor.Properties.Appearance.Options.UseForeColor = true;
			this.txthor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txthor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txthor.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.txthor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txthor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txthor.Size = new System.Drawing.Size(160, 20);
			this.txthor.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.Location = new System.Drawing.Point(16, 72);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(51, 16);
			this.label21.TabIndex = 55;
			this.label21.Text = "Grupo:";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 116);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 16);
			this.label2.TabIndex = 54;
			this.label2.Text = "Horario:";
			// 
			// txtgru
			// 
			this.txtgru.EditValue = "";
			this.txtgru.EnterMoveNextControl = true;
			this.txtgru.Location = new System.Drawing.Point(16, 92);
			this.txtgru.Name = "txtgru";
			this.txtgru.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtgru.Properties.Appearance.Options.UseForeColor = true;
			this.txtgru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtgru.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtgru.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.txtgru.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtgru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtgru.Size = new System.Drawing.Size(160, 20);
			this.txtgru.TabIndex = 0;
			// 
			// cmdimp
			// 
			this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmdimp.Appearance.Options.UseFont = true;
			this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
			this.cmdimp.Location = new System.Drawing.Point(88, 168);
			this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdimp.Name = "cmdimp";
			this.cmdimp.Size = new System.Drawing.Size(88, 24);
			this.cmdimp.TabIndex = 2;
			this.cmdimp.Text = "&Imprimir";
			this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
			// 
			// frmrepCintillas_doc_falt
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(280, 208);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmrepCintillas_doc_falt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CINTILLAS DE ALUMNOS CON DOCUMENTACION INCOMPLETA";
			this.Load += new System.EventHandler(this.frmrepCintillas_doc_falt_Load);
			this.Closed += new System.EventHandler(this.frmrepCintillas_doc_falt_Closed);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txthor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		//CARGA HORAIO Y GRUPOS
		public void car_hor_gru_del_cen()
		{
			txthor.Properties.Items.Clear();
			txtgru.Properties.Items.Clear();
			nFec=Convert.ToDateTime(herpad.nFecha).Year.ToString()+"-"+Convert.ToDateTime(herpad.nFecha).Month.ToString()+"-"+Convert.ToDateTime(herpad.nFecha).Day.ToString();
			// Needs a selected center, since the center id is read from the MyCentros row at
			// cmbCentros.SelectedIndex.
			cad="select b.idhorarios,b.descripcion from centros_horarios as a join horarios as b where idtbCentros="+MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()+" and a.idhorarios=b.idhorarios order by a.orden,a.idhorarios";
			tbhor=herpad.varEntorno.SelectRQ(cad,herpad.varEntorno.conexion);
			for (int i=0;i<tbhor.Table.Rows.Count;i++)
			{
				txthor.Properties.Items.Add(tbhor.Table.Rows[i]["descripcion"].ToString()); 
			}
			// Groups of type 'E' are listed only while their fecha_egreso is after nFec; every
			// other group is listed only when vigente is 1.
			cad="select b.idgrupos,b.grupo,b.descripcion from centros_grupos as a join grupos as b where idtbCentros= "+MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()+" and a.idgrupos=b.idgrupos and if(b.tipo_grupo = 'E',b.fecha_egreso>'"+nFec+"',b.vigente = 1) order by b.idtipo,b.grupo";
			tbgru=herpad.varEntorno.SelectRQ(cad,herpad.varEntorno.conexion);
			for (int i=0;i<tbgru.Table.Rows.Count;i++)
			{
				txtgru.Properties.Items.Add(tbgru.Table.Rows[i]["descripcion"].ToString()); 
			}
		}
		//VALIDA 
		public bool val_hor_gru()
		{
			// The group is checked before the schedule, so only one message is shown per attempt.
			bool val=true;
			//grupo
			if (txtgru.Text=="")
			{
				MessageBox.Show("Por favor introduzca el grupo. Dato requerido.","Grupo",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				val=false;
				return val;
			}
				//horario
			else if (txthor.Text=="")
			{
				MessageBox.Show("Por favor introduzca el horario. Dato requerido.","Horario",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				val=false;
				return val;
			}
			
			return val;		
		}
		//CARGAR FORMA
		private void frmrepCintillas_doc_falt_Load(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			numsem = int.Parse(herpad.nSemana);
			cmbCentros.Enabled=Convert.ToBoolean(herpad.nLoadcombos);
			// Returns only centers linked to the current user whose status row has Accesa = 1.
			query="SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = "+herpad.nIdUser+" order by idtbCentros";
			MyCentros=herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			// On a non-empty error the combos stay empty and the wait cursor is not reset.
			if (MyCentros.errors.Length !=0)
			{
				MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...","Error de conexion....");
			}
			else
			{
				for(int x=0; x < MyCentros.Table.Rows.Count; x++)
				{
					cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[x]["Centro"].ToString());
					// nIndex ends on the last row matching the parent's center; with no match it
					// keeps its default 0, so the first center is selected.
					if(MyCentros.Table.Rows[x]["idtbCentros"].ToString()==herpad.nidtbCentros)
					{
						nIndex=x;
					}
				}
				cmbCentros.SelectedIndex=nIndex;
				this.car_hor_gru_del_cen();
				// Attached only after the initial selection and fill, so setting SelectedIndex
				// above does not reload the lists a second time and clear them.
				cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
				Cursor.Current = Cursors.Default;
			}
		}

		//IMPRIMIR
		private void cmdimp_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (!this.val_hor_gru())
			{
				return;
			}
			// Drops any ww left from an earlier print so the CREATE below does not fail; temporary
			// tables last for the connection's session.
			query="drop temporary table if exists ww";
			MySelect=herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			// The primary key keeps one row per student, schedule, group and document, and entrego
			// starts as 'false'.
			query="CREATE TEMPORARY TABLE `ww` (`clave` varchar(7) NOT NULL default '',`idhorarios` int(11) NOT NULL default '0',`idgrupos` int(11) NOT NULL default '0',`iddocto` int(11) NOT NULL default '0',`entrego` enum('true','false') NOT NULL default 'false',`idtbcentros` int(11) NOT NULL default '0',PRIMARY KEY  (`clave`,`idhorarios`,`idgrupos`,`iddocto`)) ENGINE=MyISAM";            
			MySelect=herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			// Adds one row per student in the chosen schedule and group for each document in that
			// group's package for the same center, all marked not delivered.
			query="insert into ww select a.clave,a.idhorarios,a.idgrupos,b.iddocto,'false',"+MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()+" from alumnos a join doctos_paquetes b on a.idgrupos=b.idgrupos where a.idhorarios="+tbhor.Table.Rows[txthor.SelectedIndex]["idhorarios"].ToString()+" and a.idgrupos="+tbgru.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString()+" and a.idtbcentros=b.idtbcentros order by a.clave,b.iddocto";
			MySelect=herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			// Copies entrego from matching reception details; pairs with no reception row stay
			// 'false'.
			query="update ww a join doctos_recepcion_detalle b on a.clave=b.clave and a.iddocto=b.iddocto and a.idtbcentros=b.idtbcentros set a.entrego=b.entrego;";
			MySelect=herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			// Lists each student with at least one undelivered document once, sorted by both
			// surnames and then the given name.
			query="select distinct b.CLAVE,concat(b.apaterno,' ',b.amaterno,' ',b.nombre) nombre from ww a join alumnos b on a.clave=b.clave join doctos c on a.iddocto=c.iddocto where a.entrego='false' order by b.apaterno,b.amaterno,b.nombre";
			MySelect=herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			DataTable dtcintillo=new DataTable();
			System.Data.DataRow Dr = null;
			dtcintillo.Columns.Add("nombre");
			dtcintillo.Columns.Add("docto");
			for (int x = 0; x < MySelect.Table.Rows.Count; x++)
			{
				Dr = dtcintillo.NewRow();
				Dr["nombre"] = "ALUMNO : "+MySelect.Table.Rows[x]["nombre"].ToString();
				query="select b.CLAVE,concat(b.apaterno,' ',b.amaterno,' ',b.nombre) nombre,c.descripcion as docto from ww a join alumnos b on a.clave=b.clave join doctos c on a.iddocto=c.iddocto where a.entrego='false' and a.clave='"+MySelect.Table.Rows[x]["clave"].ToString()+"'";
				MyTemp = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
				// On a query error the loop stops and no preview is shown.
				if (Checar.Error_Query(MyTemp))
				{
					return;
				}
				for (int y = 0; y < MyTemp.Table.Rows.Count; y++)
				{
					// The column starts as DBNull, which concatenates as empty text, so documents
					// A and B give "A, B, ".
					Dr["docto"] += MyTemp.Table.Rows[y]["docto"].ToString()+", ";
				}
				// Cuts the trailing ", ", turning "A, B, " into "A, B".
				Dr["docto"] = Dr["docto"].ToString().Remove(Dr["docto"].ToString().Length-2);
				dtcintillo.Rows.Add(Dr);
			}
			// The report receives the built table as its data source and takes its heading from
			// herpad.nTitulo.
			Ixraro.ControlEscolar.frmrepCintillas_doc_falt_ rep=new Ixraro.ControlEscolar.frmrepCintillas_doc_falt_();
			rep.lblEmpresa.Text = herpad.nTitulo;
			rep.DataSource = dtcintillo;
			rep.ShowPreview();
			dtcintillo=null;
			// Runs after the preview call, removing the per-session working table.
			query="drop temporary table if exists ww";
			MySelect=herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			Cursor.Current = Cursors.Default;
		}

		//SALIR
		private void cmdsal_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			this.Close();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Reloads the lists for the new center and clears the edit values, so a group or schedule
		/// from the old center is not kept.
		/// </summary>
		private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.car_hor_gru_del_cen();
			txtgru.EditValue="";
			txthor.EditValue="";
		}

		private void frmrepCintillas_doc_falt_Closed(object sender, System.EventArgs e)
		{
			// Clears the static reference so the next GetChildInstance call builds a fresh form.
			m_frmrepCintillas_doc_falt=null;		
		}
	}
}
