/*
 * A WinForms dialog that builds an enrollment-payment report for one centre, group and school
 * cycle. On load it fills the centre and cycle combos from the database. Picking a centre fills
 * the group combo and colours the centre's last-update label. On print it validates the inputs,
 * fills a temporary table temp_inscritos with the chosen students, left-joins it with
 * inscripciones, copies the rows into a DataTable and shows them in a report preview. Each combo's
 * item order matches the rows of its result set, so SelectedIndex is used directly as a row index.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ixraro.Reportes
{
	public class frmRepInscripciones : Form
	{
		/// <summary>
		/// Parent menu form that supplies the connection (varEntorno), user id, default centre and
		/// cycle, and today's date; it must be assigned before Load runs, because Load and every
		/// query dereference it.
		/// </summary>
		public frmPrincipalmenu herpad;

		/// <summary>
		/// Scratch SQL text shared by every method; each query overwrites it before running.
		/// </summary>
		private string query = "";

		/// <summary>
		/// Index of the combo item to preselect on load; the centre loop and the cycle loop both
		/// write to it.
		/// </summary>
		private int nIndex = 0;

		/// <summary>
		/// Active school cycles; row i matches txtciclo item i.
		/// </summary>
		private clsGlobal.SelectRS MyCiclo_esc;

		/// <summary>
		/// Groups of the selected centre, reloaded on each centre change; row i matches txtgru item
		/// i.
		/// </summary>
		private clsGlobal.SelectRS MyGrupos;

		/// <summary>
		/// Centres the user may access; row i matches cmbCentros item i.
		/// </summary>
		private clsGlobal.SelectRM MyCentros;

		/// <summary>
		/// Result of the most recent statement run by cmdimp_Click or
		/// cmbCentros_SelectedIndexChanged.
		/// </summary>
		private clsGlobal.SelectRM MySelect;

		/// <summary>
		/// The single open instance, cleared by the Closed handler so the next GetChildInstance
		/// call builds a new form.
		/// </summary>
		private static frmRepInscripciones m_frmRepInscripciones;

		private IContainer components = null;

		private DevExpress.XtraEditors.GroupControl groupControl1;

		private DevExpress.XtraEditors.SimpleButton cmdsal;

		private DevExpress.XtraEditors.ComboBoxEdit txtciclo;

		private Label label21;

		private Label label2;

		private DevExpress.XtraEditors.ComboBoxEdit txtgru;

		private DevExpress.XtraEditors.SimpleButton cmdimp;

		private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;

		private Label label13;

		private Label lblfact2;

		private Label label1;

		private DevExpress.XtraEditors.RadioGroup GbRadioButtom;

		/// <summary>
		/// Returns the one live form, creating it on first use or after it was closed, and
		/// otherwise focusing the existing form.
		/// </summary>
		public static frmRepInscripciones GetChildInstance()
		{
			if (frmRepInscripciones.m_frmRepInscripciones == null)
			{
				frmRepInscripciones.m_frmRepInscripciones = new frmRepInscripciones();
			}
			else
			{
				frmRepInscripciones.m_frmRepInscripciones.Focus();
			}
			return frmRepInscripciones.m_frmRepInscripciones;
		}

		public frmRepInscripciones()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Checks the group first, then the cycle, and stops at the first empty one with a message;
		/// the centre is not checked.
		/// </summary>
		public bool val_hor_gru()
		{
			bool result;
			if (this.txtgru.Text == "")
			{
				MessageBox.Show("Por favor introduzca el grupo. Dato requerido.", "Grupo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				result = false;
			}
			else if (this.txtciclo.Text == "")
			{
				MessageBox.Show("Por favor introduzca el Cilo Escolar. Dato requerido.", "Ciclo Escolar", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		private void frmRepInscripciones_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The centre combo is enabled or disabled according to the parent's nLoadcombos flag.
			this.cmbCentros.Enabled = Convert.ToBoolean(this.herpad.nLoadcombos);
			// Lists the centres linked to the current user whose status row has Accesa = 1,
			// ordered by centre id.
			this.query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.nombre_escuela,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + this.herpad.nIdUser + " order by idtbCentros";
			this.MyCentros = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
			// On a query error only the message is shown; the cycle combo is then left empty as
			// well.
			if (this.MyCentros.errors.Length != 0)
			{
				MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
			}
			else
			{
				for (int i = 0; i < this.MyCentros.Table.Rows.Count; i++)
				{
					this.cmbCentros.Properties.Items.Add(this.MyCentros.Table.Rows[i]["Centro"].ToString());
					// Preselects the parent's current centre by comparing ids as strings. For
					// example, with centre ids 3, 7 and 9 and nidtbCentros "7", nIndex becomes 1;
					// with no match it stays 0.
					if (this.MyCentros.Table.Rows[i]["idtbCentros"].ToString() == this.herpad.nidtbCentros)
					{
						this.nIndex = i;
					}
				}
				// Setting SelectedIndex raises cmbCentros_SelectedIndexChanged, which loads
				// MyGrupos, so the group list exists before the user can print.
				this.cmbCentros.SelectedIndex = this.nIndex;
				Cursor.Current = Cursors.Default;
				// Only cycles with status 1 are listed; the year columns are selected but not read
				// here.
				this.query = "select idciclo_escolar,ciclo_escolar,date_format(fecha_inicio,'%Y')anio_ini,date_format(fecha_fin,'%Y')anio_fin from ciclo_escolar where status=1";
				this.MyCiclo_esc = this.herpad.varEntorno.SelectRQ(this.query, this.herpad.varEntorno.conexion);
				if (!Checar.Error_Query(this.MyCiclo_esc))
				{
					for (int j = 0; j < this.MyCiclo_esc.Table.Rows.Count; j++)
					{
						this.txtciclo.Properties.Items.Add(this.MyCiclo_esc.Table.Rows[j]["ciclo_escolar"].ToString());
						if (this.MyCiclo_esc.Table.Rows[j]["idciclo_escolar"].ToString() == this.herpad.nidCiclo_esc)
						{
							this.nIndex = j;
						}
					}
					this.txtciclo.SelectedIndex = this.nIndex;
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Rebuilds temp_inscritos on each click. The inserts, the final select and the drop all
		/// run through the same varEntorno.conexion, and a failed step returns early.
		/// </summary>
		private void cmdimp_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (this.val_hor_gru())
			{
				// Drops and recreates the temporary table so rows from an earlier click do not
				// carry over. clave is the primary key, so each student appears at most once.
				this.query = "drop temporary table if exists temp_inscritos;create temporary table temp_inscritos (clave varchar(7) not null,nombre varchar(80) not null, grupo varchar(10) not null, primary key (clave));";
				this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
				if (Checar.Error_Query(this.MySelect))
				{
					return;
				}
				// Cycle id one below the selected one; for example, selected id 12 gives 11. Only
				// the second insert of case "1" uses it.
				int num = int.Parse(this.MyCiclo_esc.Table.Rows[this.txtciclo.SelectedIndex]["idciclo_escolar"].ToString()) - 1;
				// The radio group starts with EditValue 1 and is hidden; any value other than "1"
				// or "2" runs neither insert and ends at the no-students message.
				string text = this.GbRadioButtom.EditValue.ToString();
				switch (text)
				{
					// Case "1" inserts the group's active students in the selected cycle and
					// centre, then students in cycle num whose current group maps to the selected
					// group through cambio_ciclo.
					case "1":
						this.query = string.Concat(new string[]
						{
							"insert into temp_inscritos (select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre) nombre,c.grupo from alumnos as a join grupos as c on a.idgrupos=c.idgrupos where a.idgrupos=",
							this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString(),
							" and a.status=1 and a.idciclo_escolar='",
							this.MyCiclo_esc.Table.Rows[this.txtciclo.SelectedIndex]["idciclo_escolar"].ToString(),
							"' and a.idtbcentros = ",
							this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString(),
							")"
						});
						this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
						if (Checar.Error_Query(this.MySelect))
						{
							return;
						}
						this.query = string.Concat(new object[]
						{
							"insert into temp_inscritos (select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre) nombre,c.grupo from alumnos as a join grupos as c on a.idgrupos=c.idgrupos join cambio_ciclo as b on (b.idgrupos_nvo=",
							this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString(),
							" and a.idtbcentros=b.idtbcentros) where a.status=1 and a.idciclo_escolar= '",
							num,
							"' and a.idgrupos= b.idgrupos_act and a.idtbcentros=",
							this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString(),
							")"
						});
						this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
						if (Checar.Error_Query(this.MySelect))
						{
							return;
						}
						break;
					case "2":
						// Keeps active students of the group who have a row in inscripciones or
						// cartas_compromiso for the same cycle.
						this.query = "insert into temp_inscritos select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre),(select grupo from grupos where idgrupos=a.idgrupos) from alumnos a where a.idciclo_escolar=" + this.MyCiclo_esc.Table.Rows[this.txtciclo.SelectedIndex]["idciclo_escolar"].ToString() + " and idgrupos=" + this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString() + " and a.status=1  and a.idtbcentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " AND (clave= (SELECT clave from inscripciones where clave = a.clave and idciclo_escolar=a.idciclo_escolar) OR  clave=(SELECT clave from cartas_compromiso where clave = a.clave and idciclo_escolar=a.idciclo_escolar and `STATUS`=a.`STATUS`=1)) and a.`STATUS`=1 ORDER BY a.apaterno,a.amaterno,a.nombre";
						this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
						if (Checar.Error_Query(this.MySelect))
						{
							return;
						}
						// Adds students from descuentos rows with idtipo 70 for this cycle and
						// group; ON DUPLICATE KEY UPDATE keeps a student already inserted above as
						// a single row instead of failing.
						this.query = "insert into temp_inscritos select a.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre),(select grupo from grupos where idgrupos=b.idgrupos) from descuentos a join alumnos b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar where a.idtipo=70 and a.idciclo_escolar=" + this.MyCiclo_esc.Table.Rows[this.txtciclo.SelectedIndex]["idciclo_escolar"].ToString() + " and b.idgrupos=" + this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString() + " and b.STATUS=1  and b.idtbcentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " on duplicate key update clave=a.clave";
						this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
						if (Checar.Error_Query(this.MySelect))
						{
							return;
						}
						break;
				}
				// The left join keeps students without an inscripciones row in the selected cycle;
				// IFNULL turns their date, cycle and amounts into empty strings.
				this.query = "select a.clave,a.nombre,a.grupo,ifnull(date_format(b.fecha_inscripcion,'%d/%m/%Y'),'') as fecha_inscripcion,ifnull(b.idciclo_escolar,'') as idciclo_escolar, ifnull(b.importe,'') as importe, ifnull(b.restante,'') as restante from temp_inscritos as a left join inscripciones as b on (a.clave=b.clave and b.idciclo_escolar=" + this.MyCiclo_esc.Table.Rows[this.txtciclo.SelectedIndex]["idciclo_escolar"].ToString() + ") order by a.nombre";
				this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
				if (Checar.Error_Query(this.MySelect))
				{
					return;
				}
				// With zero rows only the message is shown and no report is built.
				if (this.MySelect.Table.Rows.Count == 0)
				{
					MessageBox.Show("No existen Alumnos en el horario y grupo seleccionado", "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					// The result is already in MySelect, so the temporary table can be dropped
					// before building the report.
					this.query = "drop temporary table temp_inscritos";
					this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
					// Columns are renamed for the report: fecha_inscripcion to fecha_alta, importe
					// to INS, restante to ABON, plus an empty COL.
					DataTable dataTable = new DataTable();
					dataTable.Columns.Add("clave");
					dataTable.Columns.Add("nombre");
					dataTable.Columns.Add("grupo");
					dataTable.Columns.Add("fecha_alta");
					dataTable.Columns.Add("idciclo_escolar");
					dataTable.Columns.Add("INS");
					dataTable.Columns.Add("ABON");
					dataTable.Columns.Add("COL");
					for (int i = 0; i < this.MySelect.Table.Rows.Count; i++)
					{
						DataRow dataRow = dataTable.NewRow();
						dataRow["clave"] = this.MySelect.Table.Rows[i]["clave"].ToString();
						dataRow["fecha_alta"] = this.MySelect.Table.Rows[i]["fecha_inscripcion"].ToString();
						dataRow["nombre"] = this.MySelect.Table.Rows[i]["nombre"].ToString();
						dataRow["grupo"] = this.MySelect.Table.Rows[i]["grupo"].ToString();
						dataRow["idciclo_escolar"] = this.MySelect.Table.Rows[i]["idciclo_escolar"].ToString();
						// The value is already a string, and string.Format applies "n" only to
						// formattable values, so the text passes through unchanged.
						dataRow["INS"] = string.Format("{0:n}", this.MySelect.Table.Rows[i]["importe"].ToString());
						dataRow["ABON"] = string.Format("{0:n}", this.MySelect.Table.Rows[i]["restante"].ToString());
						dataRow["COL"] = "";
						dataTable.Rows.Add(dataRow);
					}
					// Header labels get the centre name, school name, current date and cycle; the
					// DataTable becomes the data source for the preview.
					frmRepVentasXfecha_ frmRepVentasXfecha_ = new frmRepVentasXfecha_();
					frmRepVentasXfecha_.lblplantel.Text = "PLANTEL :  " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["Centro"].ToString();
					frmRepVentasXfecha_.lblfecha.Text = "FECHA :  " + DateTime.Now.ToShortDateString();
					frmRepVentasXfecha_.lblEmpresa.Text = this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
					frmRepVentasXfecha_.lblFechas.Text = "DEL CICLO ESCOLAR  " + this.MyCiclo_esc.Table.Rows[this.txtciclo.SelectedIndex]["ciclo_escolar"].ToString();
					frmRepVentasXfecha_.xrLabel3.Text = "REPORTE DE ANALISIS DE PAGO DE INSCRIPCIONES POR CICLO ESCOLAR";
					frmRepVentasXfecha_.DataSource = dataTable;
					frmRepVentasXfecha_.ShowPreviewMarginLines = false;
					frmRepVentasXfecha_.ShowPreview();
					Cursor.Current = Cursors.Default;
				}
			}
		}

		private void cmdsal_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Closing raises the Closed handler, which clears the singleton.
			base.Close();
			Cursor.Current = Cursors.Default;
		}

		private void frmRepInscripciones_Closed(object sender, EventArgs e)
		{
			frmRepInscripciones.m_frmRepInscripciones = null;
		}

		private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reads the centre's last-update value; Rows[0] assumes the centre row exists.
			this.query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString();
			this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
			this.lblfact2.Text = this.MySelect.Table.Rows[0]["fact"].ToString();
			this.lblfact2.Visible = true;
			// Green only when the first ten characters equal the parent's nFecha; the length check
			// comes first, so shorter text turns tomato instead of throwing in Substring.
			if (this.lblfact2.Text.Length >= 10 && this.lblfact2.Text.Substring(0, 10).ToString() == this.herpad.nFecha)
			{
				this.lblfact2.ForeColor = Color.Green;
			}
			else
			{
				this.lblfact2.ForeColor = Color.Tomato;
			}
			// Lists the centre's groups where vigente is 1, ordered by type and then group.
			this.query = "select b.idgrupos,b.grupo,b.descripcion from centros_grupos as a join grupos as b where idtbCentros= " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idgrupos=b.idgrupos and b.vigente = 1 order by b.idtipo,b.grupo";
			this.MyGrupos = this.herpad.varEntorno.SelectRQ(this.query, this.herpad.varEntorno.conexion);
			// Clearing the items and the text removes a group picked under the previous centre,
			// whose index would not match the new MyGrupos rows.
			this.txtgru.Properties.Items.Clear();
			this.txtgru.EditValue = "";
			for (int i = 0; i < this.MyGrupos.Table.Rows.Count; i++)
			{
				this.txtgru.Properties.Items.Add(this.MyGrupos.Table.Rows[i]["descripcion"].ToString());
			}
		}

		/// <summary>
		/// Disposes the designer container on explicit disposal, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the Load, Closed, centre-change and button events; the
		/// filter label and radio group start hidden, as does the last-update label until a centre
		/// is chosen.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.label1 = new Label();
			this.GbRadioButtom = new DevExpress.XtraEditors.RadioGroup();
			this.lblfact2 = new Label();
			this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label13 = new Label();
			this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
			this.txtciclo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label21 = new Label();
			this.label2 = new Label();
			this.txtgru = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1.BeginInit();
			this.groupControl1.SuspendLayout();
			this.GbRadioButtom.Properties.BeginInit();
			this.cmbCentros.Properties.BeginInit();
			this.txtciclo.Properties.BeginInit();
			this.txtgru.Properties.BeginInit();
			base.SuspendLayout();
			this.groupControl1.Appearance.BackColor = SystemColors.ControlLight;
			this.groupControl1.Appearance.BackColor2 = Color.LightGray;
			this.groupControl1.Appearance.Options.UseBackColor = true;
			this.groupControl1.AppearanceCaption.BackColor = Color.SteelBlue;
			this.groupControl1.AppearanceCaption.BackColor2 = Color.LightSteelBlue;
			this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.GbRadioButtom);
			this.groupControl1.Controls.Add(this.lblfact2);
			this.groupControl1.Controls.Add(this.cmbCentros);
			this.groupControl1.Controls.Add(this.label13);
			this.groupControl1.Controls.Add(this.cmdsal);
			this.groupControl1.Controls.Add(this.txtciclo);
			this.groupControl1.Controls.Add(this.label21);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.txtgru);
			this.groupControl1.Controls.Add(this.cmdimp);
			this.groupControl1.Dock = DockStyle.Fill;
			this.groupControl1.Location = new Point(0, 0);
			this.groupControl1.LookAndFeel.Style = LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(282, 261);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "Reporte de Inscripciones";
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(17, 159);
			this.label1.Name = "label1";
			this.label1.Size = new Size(43, 13);
			this.label1.TabIndex = 105;
			this.label1.Text = "Filtro :";
			this.label1.Visible = false;
			this.GbRadioButtom.EditValue = 1;
			this.GbRadioButtom.Location = new Point(19, 181);
			this.GbRadioButtom.Name = "GbRadioButtom";
			this.GbRadioButtom.Properties.Appearance.BackColor = Color.Transparent;
			this.GbRadioButtom.Properties.Appearance.Options.UseBackColor = true;
			this.GbRadioButtom.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Activos Actuales"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Total Inscritos")
			});
			this.GbRadioButtom.Size = new Size(242, 25);
			this.GbRadioButtom.TabIndex = 104;
			this.GbRadioButtom.Visible = false;
			this.lblfact2.AutoSize = true;
			this.lblfact2.BackColor = Color.Transparent;
			this.lblfact2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.lblfact2.ForeColor = Color.Tomato;
			this.lblfact2.Location = new Point(152, 3);
			this.lblfact2.Name = "lblfact2";
			this.lblfact2.Size = new Size(126, 13);
			this.lblfact2.TabIndex = 97;
			this.lblfact2.Text = "99/99/9999 99:99:99";
			this.lblfact2.Visible = false;
			this.cmbCentros.EditValue = "";
			this.cmbCentros.EnterMoveNextControl = true;
			this.cmbCentros.Location = new Point(16, 45);
			this.cmbCentros.Name = "cmbCentros";
			this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbCentros.Size = new Size(200, 20);
			this.cmbCentros.TabIndex = 57;
			this.cmbCentros.SelectedIndexChanged += new EventHandler(this.cmbCentros_SelectedIndexChanged);
			this.label13.AutoSize = true;
			this.label13.BackColor = Color.Transparent;
			this.label13.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.label13.Location = new Point(16, 27);
			this.label13.Name = "label13";
			this.label13.Size = new Size(115, 13);
			this.label13.TabIndex = 58;
			this.label13.Text = "Centro de Trabajo: ";
			this.cmdsal.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.cmdsal.Appearance.Options.UseFont = true;
			this.cmdsal.Cursor = Cursors.Hand;
			this.cmdsal.Location = new Point(155, 212);
			this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdsal.Name = "cmdsal";
			this.cmdsal.Size = new Size(88, 24);
			this.cmdsal.TabIndex = 3;
			this.cmdsal.Text = "&Salir";
			this.cmdsal.Click += new EventHandler(this.cmdsal_Click);
			this.txtciclo.EditValue = "";
			this.txtciclo.EnterMoveNextControl = true;
			this.txtciclo.Location = new Point(16, 133);
			this.txtciclo.Name = "txtciclo";
			this.txtciclo.Properties.Appearance.ForeColor = Color.Black;
			this.txtciclo.Properties.Appearance.Options.UseForeColor = true;
			this.txtciclo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtciclo.Properties.CharacterCasing = CharacterCasing.Upper;
			this.txtciclo.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.txtciclo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtciclo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtciclo.Size = new Size(200, 20);
			this.txtciclo.TabIndex = 1;
			this.label21.AutoSize = true;
			this.label21.BackColor = Color.Transparent;
			this.label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label21.Location = new Point(16, 72);
			this.label21.Name = "label21";
			this.label21.Size = new Size(45, 13);
			this.label21.TabIndex = 55;
			this.label21.Text = "Grupo:";
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(16, 116);
			this.label2.Name = "label2";
			this.label2.Size = new Size(81, 13);
			this.label2.TabIndex = 54;
			this.label2.Text = "Ciclo Escolar";
			this.txtgru.EditValue = "";
			this.txtgru.EnterMoveNextControl = true;
			this.txtgru.Location = new Point(16, 89);
			this.txtgru.Name = "txtgru";
			this.txtgru.Properties.Appearance.ForeColor = Color.Black;
			this.txtgru.Properties.Appearance.Options.UseForeColor = true;
			this.txtgru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.txtgru.Properties.CharacterCasing = CharacterCasing.Upper;
			this.txtgru.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.txtgru.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtgru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtgru.Size = new Size(200, 20);
			this.txtgru.TabIndex = 0;
			this.cmdimp.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.cmdimp.Appearance.Options.UseFont = true;
			this.cmdimp.Cursor = Cursors.Hand;
			this.cmdimp.Location = new Point(20, 212);
			this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdimp.Name = "cmdimp";
			this.cmdimp.Size = new Size(88, 24);
			this.cmdimp.TabIndex = 2;
			this.cmdimp.Text = "&Imprimir";
			this.cmdimp.Click += new EventHandler(this.cmdimp_Click);
			base.AutoScaleBaseSize = new Size(5, 13);
			base.ClientSize = new Size(282, 261);
			base.Controls.Add(this.groupControl1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "frmRepInscripciones";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "REPORTE DE ADEUDOS";
			base.Closed += new EventHandler(this.frmRepInscripciones_Closed);
			base.Load += new EventHandler(this.frmRepInscripciones_Load);
			this.groupControl1.EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			this.GbRadioButtom.Properties.EndInit();
			this.cmbCentros.Properties.EndInit();
			this.txtciclo.Properties.EndInit();
			this.txtgru.Properties.EndInit();
			base.ResumeLayout(false);
		}
	}
}
