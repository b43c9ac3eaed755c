/*
 * Builds and previews a statistics report that counts enrolled students by age and sex for each
 * group of a chosen school level at a chosen work center. On load, the form lists the user's
 * centers and selects the current one. That selection triggers loading of the levels and the
 * center's last-update stamp. Printing stages students in a MySQL temporary table through a chain
 * of queries on one shared connection. It then adds a pair of H/M columns per group to the report
 * at run time, fills a DataTable with one row per age, and opens a preview. A static field holds
 * the open instance and is cleared when the form closes.
 */
using MySql.Data.MySqlClient;
using Ixraro.Reportes;
using DevExpress.LookAndFeel;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Linq;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
namespace Ixraro.Reportes
{
	/// <summary>
	/// Borderless 280x170 window with a center combo, a level combo and Print/Exit buttons.
	/// GetChildInstance hands back the open copy instead of building another.
	/// </summary>
	public class frmEstadisticasXnivel : Form
	{
		/// <summary>
		/// Parent menu form that supplies the connection (varEntorno), user id, current center,
		/// school cycle, title and date. The Load handler and the other handlers read it, so it
		/// must be assigned before the form is shown.
		/// </summary>
		public frmPrincipalmenu herpad;
		/// <summary>
		/// Scratch SQL text shared by every step; each query overwrites the previous one.
		/// </summary>
		private string query;
		/// <summary>
		/// Position of the user's current center inside cmbCentros. It stays 0 when no row matches,
		/// so the first center is selected.
		/// </summary>
		private int nIndex;
		/// <summary>
		/// Levels loaded by carga_niveles. Row i matches item i of cmbNivel, which is how the
		/// selected level's idcarreras is found.
		/// </summary>
		private clsGlobal.SelectRS MyNivel;
		/// <summary>
		/// Centers for the logged user. Row i matches item i of cmbCentros and gives the
		/// idtbCentros used by every staging query.
		/// </summary>
		private clsGlobal.SelectRM MyCentros;
		/// <summary>
		/// Result of the latest ad hoc query: temp table steps, per-group counts, cycle name and
		/// update stamp.
		/// </summary>
		private clsGlobal.SelectRM MySelect;
		/// <summary>
		/// Groups of the selected level, ordered by type and name. Their count decides how many
		/// column pairs the report gets.
		/// </summary>
		private clsGlobal.SelectRM MyGrupos;
		private GroupControl groupControl1;
		private SimpleButton cmdsal;
		private Label label21;
		private ComboBoxEdit cmbNivel;
		private SimpleButton cmdimp;
		private ComboBoxEdit cmbCentros;
		private Label label13;
		/// <summary>
		/// Shows the selected center's last-update stamp. It is hidden until a center is chosen,
		/// then green when its date part equals the menu's date and tomato otherwise.
		/// </summary>
		private Label lblfact2;
		/// <summary>
		/// Open instance returned by GetChildInstance; set back to null by the Closed handler so a
		/// closed form is not reused.
		/// </summary>
		private static frmEstadisticasXnivel m_frmEstadisticasXnivel;
		/// <summary>
		/// Creates the form on the first call or after the previous one closed. Otherwise it
		/// focuses the existing form and returns it.
		/// </summary>
		public static frmEstadisticasXnivel GetChildInstance()
		{
			if (frmEstadisticasXnivel.m_frmEstadisticasXnivel == null)
			{
				frmEstadisticasXnivel.m_frmEstadisticasXnivel = new frmEstadisticasXnivel();
			}
			else
			{
				frmEstadisticasXnivel.m_frmEstadisticasXnivel.Focus();
			}
			return frmEstadisticasXnivel.m_frmEstadisticasXnivel;
		}
		private System.ComponentModel.Container components = null;
		public frmEstadisticasXnivel()
		{
			this.InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The group box fills the form, and this method wires the center combo's
		/// SelectedIndexChanged, both buttons' Click, and the form's Load and Closed events. Both
		/// combos disable typing, so SelectedIndex always points at a listed item and stays aligned
		/// with the backing rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ixraro.Reportes.frmEstadisticasXnivel));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.lblfact2 = new System.Windows.Forms.Label();
			this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label13 = new System.Windows.Forms.Label();
			this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
			this.label21 = new System.Windows.Forms.Label();
			this.cmbNivel = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbNivel.Properties)).BeginInit();
			base.SuspendLayout();
			this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
			this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
			this.groupControl1.Appearance.Options.UseBackColor = true;
			this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
			this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
			this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
			this.groupControl1.Controls.Add(this.cmbNivel);
			this.groupControl1.Controls.Add(this.lblfact2);
			this.groupControl1.Controls.Add(this.cmbCentros);
			this.groupControl1.Controls.Add(this.label13);
			this.groupControl1.Controls.Add(this.cmdsal);
			this.groupControl1.Controls.Add(this.label21);
			this.groupControl1.Controls.Add(this.cmdimp);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(280, 170);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "Estadisticas X Nivel Escolar";
			this.lblfact2.AutoSize = true;
			this.lblfact2.BackColor = System.Drawing.Color.Transparent;
			this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
			this.lblfact2.Location = new System.Drawing.Point(174, 3);
			this.lblfact2.Name = "lblfact2";
			this.lblfact2.Size = new System.Drawing.Size(126, 13);
			this.lblfact2.TabIndex = 97;
			this.lblfact2.Text = "99/99/9999 99:99:99";
			this.lblfact2.Visible = false;
			this.cmbCentros.EditValue = "";
			this.cmbCentros.EnterMoveNextControl = true;
			this.cmbCentros.Location = new System.Drawing.Point(16, 48);
			this.cmbCentros.Name = "cmbCentros";
			this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbCentros.Size = new System.Drawing.Size(200, 20);
			this.cmbCentros.TabIndex = 57;
			this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.label13.Location = new System.Drawing.Point(13, 32);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(115, 13);
			this.label13.TabIndex = 58;
			this.label13.Text = "Centro de Trabajo: ";
			this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.cmdsal.Appearance.Options.UseFont = true;
			this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
			 this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
			this.cmdsal.Location = new System.Drawing.Point(184, 134);
			this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdsal.Name = "cmdsal";
			this.cmdsal.Size = new System.Drawing.Size(88, 24);
			this.cmdsal.TabIndex = 3;
			this.cmdsal.Text = "&Salir";
			this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
			this.label21.AutoSize = true;
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label21.Location = new System.Drawing.Point(13, 76);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(86, 13);
			this.label21.TabIndex = 55;
			this.label21.Text = "Nivel Escolar:";
			this.cmbNivel.EditValue = "";
			this.cmbNivel.EnterMoveNextControl = true;
			this.cmbNivel.Location = new System.Drawing.Point(16, 92);
			this.cmbNivel.Name = "cmbNivel";
			this.cmbNivel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.cmbNivel.Properties.Appearance.Options.UseForeColor = true;
			this.cmbNivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmbNivel.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.cmbNivel.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbNivel.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbNivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbNivel.Size = new System.Drawing.Size(160, 20);
			this.cmbNivel.TabIndex = 0;
			this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.cmdimp.Appearance.Options.UseFont = true;
			this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
			 this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
			this.cmdimp.Location = new System.Drawing.Point(88, 134);
			this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdimp.Name = "cmdimp";
			this.cmdimp.Size = new System.Drawing.Size(88, 24);
			this.cmdimp.TabIndex = 2;
			this.cmdimp.Text = "&Imprimir";
			this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(280, 170);
			base.Controls.Add(this.groupControl1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "frmEstadisticasXnivel";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "REPORTE DE ADEUDOS";
			base.Load += new System.EventHandler(this.frmEstadisticas_Load);
			base.Closed += new System.EventHandler(this.frmEstadisticas_Closed);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbNivel.Properties)).EndInit();
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Reloads the active levels (vigente=1), ordered by id, into cmbNivel. Old items are
		/// cleared first so repeated center changes do not duplicate them. The list itself does not
		/// depend on the chosen center.
		/// </summary>
		public void carga_niveles()
		{
			this.query = "select idcarreras,descripcion as nivel from carreras where vigente=1 order by idcarreras";
			this.MyNivel = this.herpad.varEntorno.SelectRQ(this.query, this.herpad.varEntorno.conexion);
			this.cmbNivel.Properties.Items.Clear();
			for (int i = 0; i < this.MyNivel.Table.Rows.Count; i++)
			{
				this.cmbNivel.Properties.Items.Add(this.MyNivel.Table.Rows[i]["nivel"].ToString());
			}
		}
		/// <summary>
		/// Fills cmbCentros with the centers linked to the logged user whose status allows access,
		/// then selects the one equal to herpad.nidtbCentros. Setting SelectedIndex raises
		/// cmbCentros_SelectedIndexChanged, which loads the levels and the update stamp.
		/// </summary>
		private void frmEstadisticas_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Whether the user may switch centers comes from the parent's nLoadcombos flag.
			this.cmbCentros.Enabled = System.Convert.ToBoolean(this.herpad.nLoadcombos);
			this.query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + this.herpad.nIdUser + " order by idtbCentros";
			this.MyCentros = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
			// A non-empty errors text means the query failed. Only the message is shown, and the
			// combo stays empty.
			if (this.MyCentros.errors.Length != 0)
			{
				System.Windows.Forms.MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
			}
			else
			{
				for (int i = 0; i < this.MyCentros.Table.Rows.Count; i++)
				{
					this.cmbCentros.Properties.Items.Add(this.MyCentros.Table.Rows[i]["Centro"].ToString());
					// Ids are compared as strings, so the text form of idtbCentros must match
					// nidtbCentros exactly.
					if (this.MyCentros.Table.Rows[i]["idtbCentros"].ToString() == this.herpad.nidtbCentros)
					{
						this.nIndex = i;
					}
				}
				this.cmbCentros.SelectedIndex = this.nIndex;
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		/// <summary>
		/// Produces the report for the selected center and level. Each database step runs only when
		/// Checar.Error_Query reports no error for the step before it. On a failure the method
		/// returns without going further.
		/// </summary>
		private void cmdimp_Click(object sender, System.EventArgs e)
		{
			// Without a level there are no groups to query, so the click does nothing.
			if (this.cmbNivel.SelectedIndex < 0)
			{
				return;
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Id of the previous school cycle, e.g. cycle 12 gives 11. int.Parse throws if
			// nidCiclo_esc is not numeric.
			int nCicloAnterior = int.Parse(this.herpad.nidCiclo_esc) - 1;
			// clave is the primary key of temp_inscritos, so a student can be staged only once. A
			// MySQL temporary table exists only in the session that made it, so every later
			// statement must go through the same conexion. Dropping first discards a table left
			// from an earlier run.
			this.query = "drop temporary table if exists temp_inscritos;create temporary table temp_inscritos (clave varchar(7) not null,nombre varchar(80) not null,apaterno varchar(80) not null,amaterno varchar(80) not null,idgrupos int(11) not null,idhorarios int(11) not null, primary key (clave));truncate temp_inscritos;";
			this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
			if (!Checar.Error_Query(this.MySelect))
			{
				// Stages the active students of the current cycle at the selected center with
				// their present group.
				this.query = "insert into temp_inscritos select a.clave,a.nombre,a.apaterno,a.amaterno,a.idgrupos,a.idhorarios from alumnos a where a.idciclo_escolar=" + this.herpad.nidCiclo_esc + " and a.status=1  and a.idtbcentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString();
				this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
				if (!Checar.Error_Query(this.MySelect))
				{
					// Stages active students of the previous cycle whose group appears in
					// cambio_ciclo, storing the mapped idgrupos_nvo in place of their old group.
					this.query = string.Concat(new object[]
					{
						"insert into temp_inscritos select a.clave,a.nombre,a.apaterno,a.amaterno,b.idgrupos_nvo,a.idhorarios from alumnos as a join cambio_ciclo as b on (b.idgrupos_act= a.idgrupos and a.idtbcentros=b.idtbcentros) where a.status=1 and a.idciclo_escolar= ",
						nCicloAnterior,
						" and a.idtbcentros=",
						this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString()
					});
					this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
					if (!Checar.Error_Query(this.MySelect))
					{
						// Stages students with a discount of type 70 in the current cycle. The on
						// duplicate key clause turns a clave that is already staged into a no-op
						// update instead of a key error.
						this.query = "insert into temp_inscritos select a.clave,b.nombre,b.apaterno,b.amaterno,b.idgrupos,b.idhorarios from descuentos a join alumnos b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar where a.idtipo=70 and a.idciclo_escolar=" + this.herpad.nidCiclo_esc + " and b.STATUS=1  and b.idtbcentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " on duplicate key update clave=a.clave";
						this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
						if (!Checar.Error_Query(this.MySelect))
						{
							// Groups assigned to the selected level; each one becomes a column
							// pair in the report.
							this.query = "select a.idgrupos,grupo from centros_grupos a join grupos b on a.idgrupos=b.idgrupos where a.idcarreras=" + this.MyNivel.Table.Rows[this.cmbNivel.SelectedIndex]["idcarreras"].ToString() + " order by b.idtipo,b.grupo";
							this.MyGrupos = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
							if (!Checar.Error_Query(this.MyGrupos))
							{
								frmEstadisticasXnivel_ reporte = new frmEstadisticasXnivel_();
								reporte.xrPictureBox1.ImageUrl = "logofac.jpg";
								// The heading text depends on the menu's current center id, not on
								// the center picked in the combo.
								if (this.herpad.nidtbCentros.ToString() == "2")
								{
									reporte.xrLabel1.Text = this.herpad.nTitulo + "\r\nSER, CRECER, APRENDER\r\nSECCIONES MATERNAL, KINDER, PRIMARIA Y SECUNDARIA";
								}
								else
								{
									reporte.xrLabel1.Text = this.herpad.nTitulo + "\r\nFORMANDO NIÑOS PARA EL FUTURO\r\nSECCIONES KINDER, PRIMARIA Y SECUNDARIA";
								}
								// One control per group in each array, filled in the loop below.
								XRLabel[] lblGrupo = new XRLabel[this.MyGrupos.Table.Rows.Count];
								XRLabel[] lblHeaderH = new XRLabel[this.MyGrupos.Table.Rows.Count];
								XRLabel[] lblHeaderM = new XRLabel[this.MyGrupos.Table.Rows.Count];
								XRLabel[] lblDetalleH = new XRLabel[this.MyGrupos.Table.Rows.Count];
								XRLabel[] lblDetalleM = new XRLabel[this.MyGrupos.Table.Rows.Count];
								XRLabel[] lblFooterH = new XRLabel[this.MyGrupos.Table.Rows.Count];
								XRLabel[] lblFooterM = new XRLabel[this.MyGrupos.Table.Rows.Count];
								XRLabel[] lblFooterTotal = new XRLabel[this.MyGrupos.Table.Rows.Count];
								XRLine[] lineFooter = new XRLine[this.MyGrupos.Table.Rows.Count];
								// X positions in report units. Each group takes 75 units, with H
								// at the group's x and M 33 units to its right. With three groups
								// the names sit at 67, 142 and 217, and the total column starts at
								// 292.
								int xGrupo = 67;
								int xH = 67;
								int xM = 100;
								int nColumnaDatos = 0;
								int nGrupo = 0;
								// Data source built in memory. For n groups its columns are edad,
								// then Column0..Column(2n-1) with total_grupo0..total_grupo(n-1)
								// interleaved after the first n of them, and finally total_edad.
								// Column 2k holds group k's males and Column 2k+1 its females.
								System.Data.DataTable tabla = new System.Data.DataTable();
								tabla.Columns.Add("edad");
								// The loop runs 2n times so that every ColumnN exists, but
								// controls and total_grupo columns are made only for the first n
								// passes.
								for (int j = 0; j < this.MyGrupos.Table.Rows.Count * 2; j++)
								{
									tabla.Columns.Add("Column" + j);
									if (j < this.MyGrupos.Table.Rows.Count)
									{
										tabla.Columns.Add("total_grupo" + j);
										lblGrupo[j] = new XRLabel();
										lblGrupo[j].Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
										lblGrupo[j].Location = new System.Drawing.Point(xGrupo, 165);
										lblGrupo[j].Name = "lblGrup" + j;
										lblGrupo[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
										lblGrupo[j].ParentStyleUsing.UseFont = false;
										lblGrupo[j].Size = new System.Drawing.Size(58, 17);
										lblGrupo[j].Text = this.MyGrupos.Table.Rows[j]["grupo"].ToString();
										lblGrupo[j].TextAlignment = TextAlignment.TopCenter;
										lblHeaderH[j] = new XRLabel();
										lblHeaderH[j].Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
										lblHeaderH[j].Location = new System.Drawing.Point(xH, 183);
										lblHeaderH[j].Name = "lblH" + j;
										lblHeaderH[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
										lblHeaderH[j].ParentStyleUsing.UseFont = false;
										lblHeaderH[j].Size = new System.Drawing.Size(25, 17);
										lblHeaderH[j].Text = "H";
										lblHeaderH[j].TextAlignment = TextAlignment.TopCenter;
										lblHeaderM[j] = new XRLabel();
										lblHeaderM[j].Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
										lblHeaderM[j].Location = new System.Drawing.Point(xM, 183);
										lblHeaderM[j].Name = "lblM" + j;
										lblHeaderM[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
										lblHeaderM[j].ParentStyleUsing.UseFont = false;
										lblHeaderM[j].Size = new System.Drawing.Size(25, 17);
										lblHeaderM[j].Text = "M";
										lblHeaderM[j].TextAlignment = TextAlignment.TopCenter;
										reporte.PageHeader.Controls.AddRange(new XRControl[]
										{
											lblGrupo[j],
											lblHeaderH[j],
											lblHeaderM[j]
										});
										// The H and M detail cells bind by column name, Column(2j)
										// and Column(2j+1). tabla creates the same names and is
										// later set as the report's DataSource.
										lblDetalleH[j] = new XRLabel();
										lblDetalleH[j].DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
										{
											new DevExpress.XtraReports.UI.XRBinding("Text", reporte.dataTable1, "Column" + nColumnaDatos)
										});
										lblDetalleH[j].Font = new System.Drawing.Font("Comic Sans MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
										lblDetalleH[j].Location = new System.Drawing.Point(xH, 0);
										lblDetalleH[j].Name = "H" + j;
										lblDetalleH[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
										lblDetalleH[j].ParentStyleUsing.UseFont = false;
										lblDetalleH[j].Size = new System.Drawing.Size(25, 18);
										lblDetalleH[j].Text = "xrLabel13";
										lblDetalleH[j].TextAlignment = TextAlignment.TopCenter;
										lblDetalleM[j] = new XRLabel();
										lblDetalleM[j].DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
										{
											new DevExpress.XtraReports.UI.XRBinding("Text", reporte.dataTable1, "Column" + (nColumnaDatos + 1))
										});
										lblDetalleM[j].Font = new System.Drawing.Font("Comic Sans MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
										lblDetalleM[j].Location = new System.Drawing.Point(xM, 0);
										lblDetalleM[j].Name = "M" + j;
										lblDetalleM[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
										lblDetalleM[j].ParentStyleUsing.UseFont = false;
										lblDetalleM[j].Size = new System.Drawing.Size(25, 18);
										lblDetalleM[j].Text = "xrLabel7";
										lblDetalleM[j].TextAlignment = TextAlignment.TopCenter;
										reporte.Detail.Controls.AddRange(new XRControl[]
										{
											lblDetalleH[j],
											lblDetalleM[j]
										});
										lblFooterH[j] = new XRLabel();
										lblFooterH[j].DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
										{
											new DevExpress.XtraReports.UI.XRBinding("Text", reporte.dataTable1, "Column" + nColumnaDatos)
										});
										lblFooterH[j].Font = new System.Drawing.Font("Comic Sans MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
										lblFooterH[j].Location = new System.Drawing.Point(xH, 10);
										lblFooterH[j].Name = "lblFooter_H" + j;
										lblFooterH[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
										lblFooterH[j].ParentStyleUsing.UseFont = false;
										lblFooterH[j].Size = new System.Drawing.Size(25, 18);
										// A summary running over the whole report makes the footer
										// show an aggregate of the bound column across all detail
										// rows, not the value of the last row.
										lblFooterH[j].Summary = new DevExpress.XtraReports.UI.XRSummary
										{
											Running = DevExpress.XtraReports.UI.SummaryRunning.Report
										};
										lblFooterH[j].Text = "";
										lblFooterH[j].TextAlignment = TextAlignment.TopCenter;
										lblFooterM[j] = new XRLabel();
										lblFooterM[j].DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
										{
											new DevExpress.XtraReports.UI.XRBinding("Text", reporte.dataTable1, "Column" + (nColumnaDatos + 1))
										});
										lblFooterM[j].Font = new System.Drawing.Font("Comic Sans MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
										lblFooterM[j].Location = new System.Drawing.Point(xM, 10);
										lblFooterM[j].Name = "lblFooter_M" + j;
										lblFooterM[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
										lblFooterM[j].ParentStyleUsing.UseFont = false;
										lblFooterM[j].Size = new System.Drawing.Size(25, 18);
										lblFooterM[j].Summary = new DevExpress.XtraReports.UI.XRSummary
										{
											Running = DevExpress.XtraReports.UI.SummaryRunning.Report
										};
										lblFooterM[j].Text = "";
										lblFooterM[j].TextAlignment = TextAlignment.TopCenter;
										// Rule drawn under the H/M footer totals, above the group
										// total.
										lineFooter[j] = new XRLine();
										lineFooter[j].Location = new System.Drawing.Point(xH + 3, 30);
										lineFooter[j].Name = "line" + j;
										lineFooter[j].Size = new System.Drawing.Size(50, 7);
										// Group total bound to total_grupo(j). The fill loop
										// writes that value into a single row, so the report-wide
										// summary carries it to the footer.
										lblFooterTotal[j] = new XRLabel();
										lblFooterTotal[j].DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
										{
											new DevExpress.XtraReports.UI.XRBinding("Text", reporte.dataTable1, "total_grupo" + nGrupo)
										});
										lblFooterTotal[j].Font = new System.Drawing.Font("Comic Sans MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
										lblFooterTotal[j].Location = new System.Drawing.Point(xH + 12, 40);
										lblFooterTotal[j].Name = "lblFooter_tot_grup" + j;
										lblFooterTotal[j].Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
										lblFooterTotal[j].ParentStyleUsing.UseFont = false;
										lblFooterTotal[j].Size = new System.Drawing.Size(35, 18);
										lblFooterTotal[j].Summary = new DevExpress.XtraReports.UI.XRSummary
										{
											Running = DevExpress.XtraReports.UI.SummaryRunning.Report
										};
										lblFooterTotal[j].Text = "";
										lblFooterTotal[j].TextAlignment = TextAlignment.TopCenter;
										reporte.ReportFooter.Controls.AddRange(new XRControl[]
										{
											lblFooterH[j],
											lblFooterM[j],
											lblFooterTotal[j],
											lineFooter[j]
										});
										// Moves to the next group's slot: 75 units right, and the
										// next pair of data columns.
										nGrupo++;
										xGrupo += 75;
										xH += 75;
										xM += 75;
										nColumnaDatos += 2;
									}
								}
								tabla.Columns.Add("total_edad");
								// Placed at xGrupo, which after the loop points just past the last
								// group.
								XRLabel lblTotalHeader = new XRLabel();
								lblTotalHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
								lblTotalHeader.Location = new System.Drawing.Point(xGrupo, 160);
								lblTotalHeader.Multiline = true;
								lblTotalHeader.Name = "lblTotal_header";
								lblTotalHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
								lblTotalHeader.ParentStyleUsing.UseFont = false;
								lblTotalHeader.Size = new System.Drawing.Size(58, 44);
								lblTotalHeader.Text = "TOTAL\r\nX\r\nEDAD";
								lblTotalHeader.TextAlignment = TextAlignment.TopCenter;
								reporte.PageHeader.Controls.AddRange(new XRControl[]
								{
									lblTotalHeader
								});
								// Per-age total cell in the detail band, bound to total_edad,
								// which is computed after tabla is filled.
								XRLabel lblTotalDetail = new XRLabel();
								lblTotalDetail.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
								{
									new DevExpress.XtraReports.UI.XRBinding("Text", reporte.dataTable1, "total_edad")
								});
								lblTotalDetail.Font = new System.Drawing.Font("Comic Sans MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
								lblTotalDetail.Location = new System.Drawing.Point(xGrupo + 15, 0);
								lblTotalDetail.Name = "lbltotal_detail";
								lblTotalDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
								lblTotalDetail.ParentStyleUsing.UseFont = false;
								lblTotalDetail.Size = new System.Drawing.Size(25, 18);
								lblTotalDetail.Text = "";
								lblTotalDetail.TextAlignment = TextAlignment.TopCenter;
								reporte.Detail.Controls.AddRange(new XRControl[]
								{
									lblTotalDetail
								});
								// Larger footer figure summarizing total_edad over the report,
								// giving the overall count.
								XRLabel lblTotalFooter = new XRLabel();
								lblTotalFooter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
								{
									new DevExpress.XtraReports.UI.XRBinding("Text", reporte.dataTable1, "total_edad")
								});
								lblTotalFooter.Font = new System.Drawing.Font("Comic Sans MS", 20.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
								lblTotalFooter.Location = new System.Drawing.Point(xGrupo + 10, 25);
								lblTotalFooter.Name = "lbltotal_footer";
								lblTotalFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
								lblTotalFooter.ParentStyleUsing.UseFont = false;
								lblTotalFooter.Size = new System.Drawing.Size(60, 18);
								lblTotalFooter.Summary = new DevExpress.XtraReports.UI.XRSummary
								{
									Running = DevExpress.XtraReports.UI.SummaryRunning.Report
								};
								lblTotalFooter.Text = "";
								lblTotalFooter.TextAlignment = TextAlignment.TopCenter;
								reporte.ReportFooter.Controls.AddRange(new XRControl[]
								{
									lblTotalFooter
								});
								// Fill state. edades lists the ages already given a row in the
								// order they were added, so its index matches the row index in
								// tabla. nContador is the first data column of the current group.
								int nEdadAnterior = -1;
								int nPosicion = -1;
								int nContador = 0;
								int nTotalGrupo = 0;
								System.Collections.ArrayList edades = new System.Collections.ArrayList();
								for (int k = 0; k < this.MyGrupos.Table.Rows.Count; k++)
								{
									// Counts staged students of group k with idhorarios=1 per age
									// and sex. Age, sex and group are read from each student's
									// latest alumnos record at or before the current cycle, which
									// lets previous-cycle students be counted.
									this.query = "select count(b.clave)registros,b.sexo,b.edad,b.idgrupos,c.grupo from temp_inscritos a join alumnos b on a.clave=b.clave and b.idciclo_escolar=(select max(idciclo_escolar) from alumnos where clave=a.clave and idciclo_escolar<=" + this.herpad.nidCiclo_esc + ") join grupos c on b.idgrupos=c.idgrupos where a.idhorarios=1 and a.idgrupos=" + this.MyGrupos.Table.Rows[k]["idgrupos"].ToString() + " group by b.edad,b.sexo order by c.idtipo,c.grupo,b.edad,b.sexo";
									this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
									if (Checar.Error_Query(this.MySelect))
									{
										return;
									}
									for (int l = 0; l < this.MySelect.Table.Rows.Count; l++)
									{
										// Looks up the row already made for this age, if any.
										for (int m = 0; m < edades.Count; m++)
										{
											if (System.Convert.ToInt32(edades[m]) == System.Convert.ToInt32(this.MySelect.Table.Rows[l]["edad"]))
											{
												nPosicion = m;
												nEdadAnterior = System.Convert.ToInt32(edades[m]);
												break;
											}
										}
										// A new age gets a new row. The count goes into Column
										// nContador for MASCULINO or nContador+1 for FEMENINO; any
										// other sex value still creates the row but writes no
										// count.
										if (nEdadAnterior != System.Convert.ToInt32(this.MySelect.Table.Rows[l]["edad"]))
										{
											System.Data.DataRow dataRow = tabla.NewRow();
											dataRow["edad"] = this.MySelect.Table.Rows[l]["edad"].ToString();
											if (this.MySelect.Table.Rows[l]["sexo"].ToString() == "MASCULINO")
											{
												dataRow["Column" + nContador] = this.MySelect.Table.Rows[l]["registros"].ToString();
											}
											else if (this.MySelect.Table.Rows[l]["sexo"].ToString() == "FEMENINO")
											{
												dataRow["Column" + (nContador + 1)] = this.MySelect.Table.Rows[l]["registros"].ToString();
											}
											tabla.Rows.Add(dataRow);
											nPosicion++;
											edades.Add(this.MySelect.Table.Rows[l]["edad"]);
										}
										else
										{
											// The age already has a row, so the count is written
											// into that row's column for this group.
											if (this.MySelect.Table.Rows[l]["sexo"].ToString() == "MASCULINO")
											{
												tabla.Rows[nPosicion]["Column" + nContador] = this.MySelect.Table.Rows[l]["registros"].ToString();
											}
											else if (this.MySelect.Table.Rows[l]["sexo"].ToString() == "FEMENINO")
											{
												tabla.Rows[nPosicion]["Column" + (nContador + 1)] = this.MySelect.Table.Rows[l]["registros"].ToString();
											}
											nEdadAnterior = System.Convert.ToInt32(this.MySelect.Table.Rows[l]["edad"]);
										}
										// Adds every count of this group regardless of sex. For
										// example, 4 H and 3 M at age 6 plus 2 H at age 7 give 9.
										nTotalGrupo += System.Convert.ToInt32(this.MySelect.Table.Rows[l]["registros"]);
									}
									// The group total is stored on the row last touched; the guard
									// covers the case where no row has been made yet.
									if (nPosicion >= 0)
									{
										tabla.Rows[nPosicion]["total_grupo" + k] = nTotalGrupo;
									}
									nTotalGrupo = 0;
									// Shifts to the next group's pair, e.g. group 1 uses Column2
									// and Column3.
									nContador += 2;
								}
								// For each age row, adds the non-empty group columns into
								// total_edad. A row with Column0=3 and Column3=2 gets 5.
								int nTotalEdad = 0;
								nContador = 0;
								while (nContador < tabla.Rows.Count)
								{
									nPosicion = 0;
									while (nPosicion < this.MyGrupos.Table.Rows.Count * 2)
									{
										if (tabla.Rows[nContador]["Column" + nPosicion].ToString() != "")
										{
											nTotalEdad += System.Convert.ToInt32(tabla.Rows[nContador]["Column" + nPosicion]);
										}
										nPosicion++;
									}
									tabla.Rows[nContador]["total_edad"] = nTotalEdad;
									nTotalEdad = 0;
									nContador++;
								}
								// Cycle name formed from the start and end years joined by " - ".
								this.query = "select concat(date_format(fecha_inicio,'%Y'),' - ',date_format(fecha_fin,'%Y'))as ciclo from ciclo_escolar where idciclo_escolar=" + this.herpad.nidCiclo_esc;
								this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
								if (!Checar.Error_Query(this.MySelect))
								{
									// Reads only the first row of the cycle query.
									reporte.lblCiclo_escolar.Text = "DATOS ESTADISTICOS " + this.MySelect.Table.Rows[0]["ciclo"].ToString();
									reporte.lblNivel.Text = this.cmbNivel.Text;
									reporte.DataSource = tabla;
									// The temporary table is dropped after the preview opens, on
									// the same connection that created it.
									reporte.ShowPreview();
									this.query = "drop temporary table temp_inscritos";
									this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
									System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Closing raises Closed, which clears the stored instance.
		/// </summary>
		private void cmdsal_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			base.Close();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		/// <summary>
		/// Lets the next GetChildInstance call build a fresh form instead of returning a disposed
		/// one.
		/// </summary>
		private void frmEstadisticas_Closed(object sender, System.EventArgs e)
		{
			frmEstadisticasXnivel.m_frmEstadisticasXnivel = null;
		}
		/// <summary>
		/// Runs on every center change, including the selection made in Load. It reloads the level
		/// list, then reads the center's ultima_actualizacion stamp. Rows[0] is read directly, so
		/// the center id is expected to exist in tbCentros.
		/// </summary>
		private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.carga_niveles();
			this.query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString();
			this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
			this.lblfact2.Text = this.MySelect.Table.Rows[0]["fact"].ToString();
			this.lblfact2.Visible = true;
			// The length check keeps Substring from throwing on short or empty stamps. Only the
			// first ten characters (the date part) are compared with herpad.nFecha.
			if (this.lblfact2.Text.Length >= 10 && this.lblfact2.Text.Substring(0, 10).ToString() == this.herpad.nFecha)
			{
				this.lblfact2.ForeColor = System.Drawing.Color.Green;
				return;
			}
			this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
		}
	}
}
