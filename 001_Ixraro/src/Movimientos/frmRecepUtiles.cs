/*
 * Lists the students of one work center with a "recep" column that says whether a matching row
 * exists in utiles_recepcion, shows the focused student's group, schedule, status and level in a
 * lower grid, and hands the chosen student to frmMtorecepUtiles. On Load the centers linked to the
 * current user fill cmbCentros, and that user's center is selected. Changing the center reloads
 * the student grid, and moving the focused student reloads the group grid. The row indexes of
 * MyCentros, the combo items and the grid handles are kept in step, and one instance lives in a
 * static field that is cleared when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Ixraro.Movimientos
{
	/// <summary>
	/// Summary description for frmRecepUtiles.
	/// </summary>
	public class frmRecepUtiles : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Must be set before the form loads, because Load reads nLoadcombos, nIdUser, nidtbCentros
		/// and varEntorno from it.
		/// </summary>
		public frmPrincipalmenu objFrmmain;
		/// <summary>
		/// Rows are added to cmbCentros in the same order, so cmbCentros.SelectedIndex is used
		/// directly as a row index into this table.
		/// </summary>
		private clsGlobal.SelectRM MyCentros;
		private clsGlobal.SelectRM MySelect;
		private clsGlobal.SelectRM MyGrupos;
		private string query;
		/// <summary>
		/// Stays 0 when no center matches objFrmmain.nidtbCentros, so the first center is then
		/// selected.
		/// </summary>
		private int nIndex;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton btnSalir;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
		private DevExpress.XtraGrid.GridControl grdAlumnos;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;
		private System.Data.DataSet dataSet;
		private DevExpress.XtraGrid.Columns.GridColumn col_clave;
		private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
		private DevExpress.XtraGrid.Columns.GridColumn col_apaterno;
		private DevExpress.XtraGrid.Columns.GridColumn col_amaterno;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage DatosGenerales;
		private DevExpress.XtraGrid.Columns.GridColumn col_sexo;
		private DevExpress.XtraGrid.Columns.GridColumn col_edad;
		private DevExpress.XtraGrid.Columns.GridColumn col_rfc;
		private DevExpress.XtraGrid.Columns.GridColumn col_estadocivil;
		private DevExpress.XtraGrid.Columns.GridColumn col_telefono;
		private DevExpress.XtraGrid.Columns.GridColumn col_empresa;
		private DevExpress.XtraGrid.Columns.GridColumn col_domicilioempresa;
		private DevExpress.XtraGrid.Columns.GridColumn col_email;
		private DevExpress.XtraGrid.Columns.GridColumn col_curp;
		private DevExpress.XtraGrid.Columns.GridColumn col_utimopago;
		private DevExpress.XtraGrid.Columns.GridColumn col_semanaalta;
		private DevExpress.XtraGrid.Columns.GridColumn col_añoalta;
		private DevExpress.XtraGrid.Columns.GridColumn col_importe;
		private DevExpress.XtraGrid.Columns.GridColumn col_estado;
		private DevExpress.XtraGrid.Columns.GridColumn col_municipio;
		private DevExpress.XtraGrid.Columns.GridColumn col_colonia;
		private DevExpress.XtraGrid.Columns.GridColumn col_idtipo;
		private DevExpress.XtraGrid.Columns.GridColumn col_descripcion;
		private DevExpress.XtraGrid.GridControl grdGrupo;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGrupo;
		private DevExpress.XtraGrid.Columns.GridColumn col_grupo;
		private DevExpress.XtraGrid.Columns.GridColumn col_horario;
		private DevExpress.XtraGrid.Columns.GridColumn col_status;
		private DevExpress.XtraGrid.Columns.GridColumn col_carrera;
		private DevExpress.XtraGrid.Columns.GridColumn col_direccion;
		private DevExpress.XtraEditors.SimpleButton btnModificar;
		private DevExpress.XtraGrid.Columns.GridColumn col_semanaini;
		private DevExpress.XtraGrid.Columns.GridColumn col_añoini;
		private DevExpress.XtraGrid.Columns.GridColumn col_tramita;
		private DevExpress.XtraGrid.Columns.GridColumn col_recep;
		private DevExpress.XtraGrid.Columns.GridColumn col_idgrupos;
		private static frmRecepUtiles m_nfrmRecepUtiles;

		/// <summary>
		/// Returns the single open form, creating it on the first call and only focusing it on
		/// later calls until frmRecepUtiles_Closed resets the field.
		/// </summary>
		public static frmRecepUtiles GetChildInstance()
		{           
			if (m_nfrmRecepUtiles == null)
				m_nfrmRecepUtiles = new frmRecepUtiles();
			else
				m_nfrmRecepUtiles.Focus();
			return m_nfrmRecepUtiles;               
		}
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmRecepUtiles()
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
				if( components != null )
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecepUtiles));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.DatosGenerales = new DevExpress.XtraTab.XtraTabPage();
			this.grdGrupo = new DevExpress.XtraGrid.GridControl();
			this.dataSet = new System.Data.DataSet();
			this.gvGrupo = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_grupo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_horario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_status = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_carrera = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_tramita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_idgrupos = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label13 = new System.Windows.Forms.Label();
			this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
			this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_apaterno = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_amaterno = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_recep = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_sexo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_edad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_rfc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_estadocivil = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_telefono = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_empresa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_domicilioempresa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_email = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_curp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_utimopago = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_semanaalta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_añoalta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_importe = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_estado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_municipio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_colonia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_idtipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_direccion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_semanaini = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_añoini = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
			this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.DatosGenerales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdGrupo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGrupo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
			this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
			this.groupControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.groupControl1.Appearance.Options.UseBackColor = true;
			this.groupControl1.Appearance.Options.UseBorderColor = true;
			this.groupControl1.Appearance.Options.UseFont = true;
			this.groupControl1.Appearance.Options.UseForeColor = true;
			this.groupControl1.Appearance.Options.UseTextOptions = true;
			this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
			this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
			this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.Controls.Add(this.xtraTabControl1);
			this.groupControl1.Controls.Add(this.cmbCentros);
			this.groupControl1.Controls.Add(this.label13);
			this.groupControl1.Controls.Add(this.grdAlumnos);
			this.groupControl1.Controls.Add(this.btnSalir);
			this.groupControl1.Controls.Add(this.btnModificar);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(658, 510);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = "Recepción de Utiles Escolares";
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 365);
			this.xtraTabControl1.LookAndFeel.SkinName = "The Asphalt World";
			this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.DatosGenerales;
			this.xtraTabControl1.Size = new System.Drawing.Size(656, 99);
			this.xtraTabControl1.TabIndex = 59;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																							this.DatosGenerales});
			this.xtraTabControl1.Text = "Datos Generales";
			// 
			// DatosGenerales
			// 
			this.DatosGenerales.Controls.Add(this.grdGrupo);
			this.DatosGenerales.Name = "DatosGenerales";
			this.DatosGenerales.Size = new System.Drawing.Size(647, 69);
			this.DatosGenerales.Text = "Datos Generales";
			// 
			// grdGrupo
			// 
			this.grdGrupo.DataSource = this.dataSet;
			this.grdGrupo.EmbeddedNavigator.Name = "";
			this.grdGrupo.Location = new System.Drawing.Point(8, 8);
			this.grdGrupo.LookAndFeel.SkinName = "The Asphalt World";
			this.grdGrupo.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdGrupo.MainView = this.gvGrupo;
			this.grdGrupo.Name = "grdGrupo";
			this.grdGrupo.Size = new System.Drawing.Size(624, 67);
			this.grdGrupo.TabIndex = 73;
			this.grdGrupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.gvGrupo});
			// 
			// dataSet
			// 
			this.dataSet.DataSetName = "NewDataSet";
			this.dataSet.Locale = new System.Globalization.CultureInfo("es-MX");
			// 
			// gvGrupo
			// 
			this.gvGrupo.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvGrupo.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.gvGrupo.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gvGrupo.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gvGrupo.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gvGrupo.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvGrupo.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.gvGrupo.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvGrupo.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.gvGrupo.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gvGrupo.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gvGrupo.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gvGrupo.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvGrupo.Appearance.Empty.Options.UseBackColor = true;
			this.gvGrupo.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.gvGrupo.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvGrupo.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvGrupo.Appearance.EvenRow.Options.UseForeColor = true;
			this.gvGrupo.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvGrupo.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.gvGrupo.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvGrupo.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvGrupo.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gvGrupo.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gvGrupo.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gvGrupo.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvGrupo.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.gvGrupo.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvGrupo.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gvGrupo.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gvGrupo.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.gvGrupo.Appearance.FixedLine.Options.UseBackColor = true;
			this.gvGrupo.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvGrupo.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(151)), ((System.Byte)(175)));
			this.gvGrupo.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gvGrupo.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvGrupo.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvGrupo.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gvGrupo.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gvGrupo.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gvGrupo.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.GroupButton.Options.UseBackColor = true;
			this.gvGrupo.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gvGrupo.Appearance.GroupButton.Options.UseForeColor = true;
			this.gvGrupo.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvGrupo.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvGrupo.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gvGrupo.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gvGrupo.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gvGrupo.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gvGrupo.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvGrupo.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.gvGrupo.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gvGrupo.Appearance.GroupPanel.Options.UseFont = true;
			this.gvGrupo.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gvGrupo.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvGrupo.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvGrupo.Appearance.GroupRow.Options.UseBackColor = true;
			this.gvGrupo.Appearance.GroupRow.Options.UseForeColor = true;
			this.gvGrupo.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvGrupo.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gvGrupo.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gvGrupo.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvGrupo.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gvGrupo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.gvGrupo.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvGrupo.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvGrupo.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvGrupo.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvGrupo.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvGrupo.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvGrupo.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.gvGrupo.Appearance.OddRow.Options.UseBackColor = true;
			this.gvGrupo.Appearance.OddRow.Options.UseForeColor = true;
			this.gvGrupo.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.gvGrupo.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.gvGrupo.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvGrupo.Appearance.Preview.Options.UseBackColor = true;
			this.gvGrupo.Appearance.Preview.Options.UseForeColor = true;
			this.gvGrupo.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.gvGrupo.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gvGrupo.Appearance.Row.Options.UseBackColor = true;
			this.gvGrupo.Appearance.Row.Options.UseForeColor = true;
			this.gvGrupo.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.gvGrupo.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvGrupo.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvGrupo.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(111)), ((System.Byte)(135)));
			this.gvGrupo.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gvGrupo.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvGrupo.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvGrupo.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvGrupo.Appearance.VertLine.Options.UseBackColor = true;
			this.gvGrupo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						  this.col_grupo,
																						  this.col_horario,
																						  this.col_status,
																						  this.col_carrera,
																						  this.col_tramita,
																						  this.col_idgrupos});
			this.gvGrupo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvGrupo.GridControl = this.grdGrupo;
			this.gvGrupo.Name = "gvGrupo";
			this.gvGrupo.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvGrupo.OptionsView.EnableAppearanceEvenRow = true;
			this.gvGrupo.OptionsView.EnableAppearanceOddRow = true;
			this.gvGrupo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvGrupo.OptionsView.ShowGroupPanel = false;
			this.gvGrupo.OptionsView.ShowIndicator = false;
			this.gvGrupo.OptionsView.ShowVertLines = false;
			this.gvGrupo.PaintStyleName = "Skin";
			// 
			// col_grupo
			// 
			this.col_grupo.Caption = "Grupo";
			this.col_grupo.FieldName = "grupo";
			this.col_grupo.Name = "col_grupo";
			this.col_grupo.OptionsColumn.AllowEdit = false;
			this.col_grupo.OptionsFilter.AllowAutoFilter = false;
			this.col_grupo.OptionsFilter.AllowFilter = false;
			this.col_grupo.Visible = true;
			this.col_grupo.VisibleIndex = 0;
			this.col_grupo.Width = 78;
			// 
			// col_horario
			// 
			this.col_horario.Caption = "Horario";
			this.col_horario.FieldName = "horario";
			this.col_horario.Name = "col_horario";
			this.col_horario.OptionsColumn.AllowEdit = false;
			this.col_horario.OptionsFilter.AllowAutoFilter = false;
			this.col_horario.OptionsFilter.AllowFilter = false;
			this.col_horario.Visible = true;
			this.col_horario.VisibleIndex = 1;
			this.col_horario.Width = 126;
			// 
			// col_status
			// 
			this.col_status.Caption = "Status";
			this.col_status.FieldName = "sta";
			this.col_status.Name = "col_status";
			this.col_status.OptionsColumn.AllowEdit = false;
			this.col_status.OptionsFilter.AllowAutoFilter = false;
			this.col_status.OptionsFilter.AllowFilter = false;
			this.col_status.Visible = true;
			this.col_status.VisibleIndex = 2;
			this.col_status.Width = 91;
			// 
			// col_carrera
			// 
			this.col_carrera.Caption = "Nivel";
			this.col_carrera.FieldName = "carrera";
			this.col_carrera.Name = "col_carrera";
			this.col_carrera.OptionsColumn.AllowEdit = false;
			this.col_carrera.OptionsFilter.AllowAutoFilter = false;
			this.col_carrera.OptionsFilter.AllowFilter = false;
			this.col_carrera.Visible = true;
			this.col_carrera.VisibleIndex = 3;
			this.col_carrera.Width = 243;
			// 
			// col_tramita
			// 
			this.col_tramita.Caption = "gridColumn1";
			this.col_tramita.FieldName = "tramita";
			this.col_tramita.Name = "col_tramita";
			this.col_tramita.Width = 82;
			// 
			// col_idgrupos
			// 
			this.col_idgrupos.Caption = "idgrupos";
			this.col_idgrupos.FieldName = "idgrupos";
			this.col_idgrupos.Name = "col_idgrupos";
			// 
			// cmbCentros
			// 
			this.cmbCentros.EditValue = "";
			this.cmbCentros.EnterMoveNextControl = true;
			this.cmbCentros.Location = new System.Drawing.Point(248, 24);
			this.cmbCentros.Name = "cmbCentros";
			this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmbCentros.Size = new System.Drawing.Size(200, 20);
			this.cmbCentros.TabIndex = 12;
			this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label13.Location = new System.Drawing.Point(136, 29);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(115, 13);
			this.label13.TabIndex = 13;
			this.label13.Text = "Centro de Trabajo: ";
			// 
			// grdAlumnos
			// 
			this.grdAlumnos.DataSource = this.dataSet;
			this.grdAlumnos.EmbeddedNavigator.Name = "";
			this.grdAlumnos.Location = new System.Drawing.Point(1, 48);
			this.grdAlumnos.LookAndFeel.SkinName = "The Asphalt World";
			this.grdAlumnos.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdAlumnos.MainView = this.gvAlumnos;
			this.grdAlumnos.Name = "grdAlumnos";
			this.grdAlumnos.Size = new System.Drawing.Size(656, 315);
			this.grdAlumnos.TabIndex = 2;
			this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gvAlumnos});
			// 
			// gvAlumnos
			// 
			this.gvAlumnos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.Empty.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.gvAlumnos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAlumnos.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.EvenRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAlumnos.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.gvAlumnos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAlumnos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAlumnos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAlumnos.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.gvAlumnos.Appearance.FixedLine.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAlumnos.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(151)), ((System.Byte)(175)));
			this.gvAlumnos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.GroupButton.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.GroupButton.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvAlumnos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvAlumnos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvAlumnos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.GroupPanel.Options.UseFont = true;
			this.gvAlumnos.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAlumnos.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvAlumnos.Appearance.GroupRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.GroupRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvAlumnos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvAlumnos.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.gvAlumnos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAlumnos.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvAlumnos.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.gvAlumnos.Appearance.OddRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.OddRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.gvAlumnos.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAlumnos.Appearance.Preview.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.Preview.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.Row.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.Row.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(111)), ((System.Byte)(135)));
			this.gvAlumnos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.VertLine.Options.UseBackColor = true;
			this.gvAlumnos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.col_clave,
																							 this.col_nombre,
																							 this.col_apaterno,
																							 this.col_amaterno,
																							 this.col_recep,
																							 this.col_sexo,
																							 this.col_edad,
																							 this.col_rfc,
																							 this.col_estadocivil,
																							 this.col_telefono,
																							 this.col_empresa,
																							 this.col_domicilioempresa,
																							 this.col_email,
																							 this.col_curp,
																							 this.col_utimopago,
																							 this.col_semanaalta,
																							 this.col_añoalta,
																							 this.col_importe,
																							 this.col_estado,
																							 this.col_municipio,
																							 this.col_colonia,
																							 this.col_idtipo,
																							 this.col_descripcion,
																							 this.col_direccion,
																							 this.col_semanaini,
																							 this.col_añoini});
			this.gvAlumnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvAlumnos.GridControl = this.grdAlumnos;
			this.gvAlumnos.Name = "gvAlumnos";
			this.gvAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvAlumnos.OptionsView.EnableAppearanceEvenRow = true;
			this.gvAlumnos.OptionsView.EnableAppearanceOddRow = true;
			this.gvAlumnos.OptionsView.ShowAutoFilterRow = true;
			this.gvAlumnos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvAlumnos.OptionsView.ShowGroupPanel = false;
			this.gvAlumnos.OptionsView.ShowIndicator = false;
			this.gvAlumnos.OptionsView.ShowVertLines = false;
			this.gvAlumnos.PaintStyleName = "Skin";
			this.gvAlumnos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAlumnos_FocusedRowChanged);
			// 
			// col_clave
			// 
			this.col_clave.Caption = "Clave";
			this.col_clave.FieldName = "CLAVE";
			this.col_clave.Name = "col_clave";
			this.col_clave.OptionsColumn.AllowEdit = false;
			this.col_clave.OptionsFilter.AllowFilter = false;
			this.col_clave.Visible = true;
			this.col_clave.VisibleIndex = 0;
			this.col_clave.Width = 61;
			// 
			// col_nombre
			// 
			this.col_nombre.Caption = "Nombre";
			this.col_nombre.FieldName = "nombre";
			this.col_nombre.Name = "col_nombre";
			this.col_nombre.OptionsColumn.AllowEdit = false;
			this.col_nombre.OptionsFilter.AllowFilter = false;
			this.col_nombre.Visible = true;
			this.col_nombre.VisibleIndex = 1;
			this.col_nombre.Width = 169;
			// 
			// col_apaterno
			// 
			this.col_apaterno.Caption = "Ape.  Paterno";
			this.col_apaterno.FieldName = "apaterno";
			this.col_apaterno.Name = "col_apaterno";
			this.col_apaterno.OptionsColumn.AllowEdit = false;
			this.col_apaterno.OptionsFilter.AllowFilter = false;
			this.col_apaterno.Visible = true;
			this.col_apaterno.VisibleIndex = 2;
			this.col_apaterno.Width = 142;
			// 
			// col_amaterno
			// 
			this.col_amaterno.Caption = "Ape. Materno";
			this.col_amaterno.FieldName = "amaterno";
			this.col_amaterno.Name = "col_amaterno";
			this.col_amaterno.OptionsColumn.AllowEdit = false;
			this.col_amaterno.OptionsFilter.AllowFilter = false;
			this.col_amaterno.Visible = true;
			this.col_amaterno.VisibleIndex = 3;
			this.col_amaterno.Width = 153;
			// 
			// col_recep
			// 
			this.col_recep.Caption = "Documentación";
			this.col_recep.FieldName = "recep";
			this.col_recep.Name = "col_recep";
			this.col_recep.OptionsColumn.AllowEdit = false;
			this.col_recep.OptionsFilter.AllowFilter = false;
			this.col_recep.Visible = true;
			this.col_recep.VisibleIndex = 4;
			this.col_recep.Width = 127;
			// 
			// col_sexo
			// 
			this.col_sexo.Caption = "gridColumn5";
			this.col_sexo.FieldName = "sexo";
			this.col_sexo.Name = "col_sexo";
			// 
			// col_edad
			// 
			this.col_edad.Caption = "gridColumn6";
			this.col_edad.FieldName = "edad";
			this.col_edad.Name = "col_edad";
			// 
			// col_rfc
			// 
			this.col_rfc.Caption = "gridColumn7";
			this.col_rfc.FieldName = "rfc";
			this.col_rfc.Name = "col_rfc";
			// 
			// col_estadocivil
			// 
			this.col_estadocivil.Caption = "gridColumn8";
			this.col_estadocivil.FieldName = "estado civil";
			this.col_estadocivil.Name = "col_estadocivil";
			// 
			// col_telefono
			// 
			this.col_telefono.Caption = "gridColumn9";
			this.col_telefono.FieldName = "telefono";
			this.col_telefono.Name = "col_telefono";
			// 
			// col_empresa
			// 
			this.col_empresa.Caption = "gridColumn10";
			this.col_empresa.FieldName = "empresa";
			this.col_empresa.Name = "col_empresa";
			// 
			// col_domicilioempresa
			// 
			this.col_domicilioempresa.Caption = "gridColumn11";
			this.col_domicilioempresa.FieldName = "domicilio_empresa";
			this.col_domicilioempresa.Name = "col_domicilioempresa";
			// 
			// col_email
			// 
			this.col_email.Caption = "gridColumn12";
			this.col_email.FieldName = "email";
			this.col_email.Name = "col_email";
			// 
			// col_curp
			// 
			this.col_curp.Caption = "gridColumn13";
			this.col_curp.FieldName = "curp";
			this.col_curp.Name = "col_curp";
			// 
			// col_utimopago
			// 
			this.col_utimopago.Caption = "gridColumn14";
			this.col_utimopago.FieldName = "semana_ultimo_pago";
			this.col_utimopago.Name = "col_utimopago";
			// 
			// col_semanaalta
			// 
			this.col_semanaalta.Caption = "gridColumn15";
			this.col_semanaalta.FieldName = "semana_alta";
			this.col_semanaalta.Name = "col_semanaalta";
			// 
			// col_añoalta
			// 
			this.col_añoalta.Caption = "gridColumn5";
			this.col_añoalta.FieldName = "anio_alta";
			this.col_añoalta.Name = "col_añoalta";
			// 
			// col_importe
			// 
			this.col_importe.Caption = "gridColumn6";
			this.col_importe.FieldName = "importe";
			this.col_importe.Name = "col_importe";
			// 
			// col_estado
			// 
			this.col_estado.Caption = "gridColumn7";
			this.col_estado.FieldName = "estado";
			this.col_estado.Name = "col_estado";
			// 
			// col_municipio
			// 
			this.col_municipio.Caption = "gridColumn8";
			this.col_municipio.FieldName = "municipio";
			this.col_municipio.Name = "col_municipio";
			// 
			// col_colonia
			// 
			this.col_colonia.Caption = "gridColumn9";
			this.col_colonia.FieldName = "colonia";
			this.col_colonia.Name = "col_colonia";
			// 
			// col_idtipo
			// 
			this.col_idtipo.Caption = "gridColumn10";
			this.col_idtipo.FieldName = "idtipo";
			this.col_idtipo.Name = "col_idtipo";
			// 
			// col_descripcion
			// 
			this.col_descripcion.Caption = "gridColumn11";
			this.col_descripcion.FieldName = "descripcion";
			this.col_descripcion.Name = "col_descripcion";
			// 
			// col_direccion
			// 
			this.col_direccion.Caption = "gridColumn1";
			this.col_direccion.FieldName = "direccion";
			this.col_direccion.Name = "col_direccion";
			this.col_direccion.OptionsColumn.AllowEdit = false;
			// 
			// col_semanaini
			// 
			this.col_semanaini.Caption = "gridColumn5";
			this.col_semanaini.FieldName = "semana_ini";
			this.col_semanaini.Name = "col_semanaini";
			// 
			// col_añoini
			// 
			this.col_añoini.Caption = "gridColumn6";
			this.col_añoini.FieldName = "anio_ini";
			this.col_añoini.Name = "col_añoini";
			// 
			// btnSalir
			// 
			this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
			this.btnSalir.Location = new System.Drawing.Point(568, 464);
			this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
			this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Size = new System.Drawing.Size(80, 34);
			this.btnSalir.TabIndex = 0;
			this.btnSalir.Text = "Salir";
			this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
			// 
			// btnModificar
			// 
			this.btnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModificar.Enabled = false;
			this.btnModificar.Image = ((System.Drawing.Image)(resources.GetObject("btnModificar.Image")));
			this.btnModificar.Location = new System.Drawing.Point(481, 464);
			this.btnModificar.LookAndFeel.SkinName = "The Asphalt World";
			this.btnModificar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnModificar.Name = "btnModificar";
			this.btnModificar.Size = new System.Drawing.Size(87, 34);
			this.btnModificar.TabIndex = 0;
			this.btnModificar.Text = "Recepción";
			this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
			// 
			// frmRecepUtiles
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(658, 510);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmRecepUtiles";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmRecepUtiles";
			this.Load += new System.EventHandler(this.frmRecepUtiles_Load);
			this.Closed += new System.EventHandler(this.frmRecepUtiles_Closed);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.DatosGenerales.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdGrupo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGrupo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Loads the selected center's students, leaving out STATUS 2, and focuses the given row
		/// handle. The left join yields 'ENTREGADO' when a utiles_recepcion row matches the
		/// student's CLAVE and 'NO HA ENTREGADO' otherwise. Grouping by clave keeps one row per
		/// student even when several receipt rows match. It needs a valid cmbCentros.SelectedIndex,
		/// since -1 would fail the row lookup.
		/// </summary>
		public void iniGrdalumnos(int index)
		{
			query = "select a.CLAVE,a.idlocalidades,a.idtbCentros,a.apaterno,a.amaterno,a.nombre,a.sexo,a.fecha_nacimiento,a.edad,a.rfc,a.empresa,a.domicilio_empresa,a.rfc_empresa,a.telefono_empresa,a.fecha_alta,a.curp,a.direccion,b.pais,b.estado,b.municipio,b.colonia,b.codigo_postal,c.idtipo,c.descripcion,if(d.clave is null,'NO HA ENTREGADO','ENTREGADO') as recep from alumnos as a inner join localidades as b on a.idlocalidades = b.idlocalidades inner join tipo as c on a.idtipo = c.idtipo left join utiles_recepcion as d on a.CLAVE=d.CLAVE where a.idtbCentros =" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.STATUS!=2 group by a.clave order by a.CLAVE";
			MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
			grdAlumnos.DataSource = MySelect.Table;		
			// Focusing is skipped on an empty result. When the focus moves,
			// gvAlumnos_FocusedRowChanged refills the group grid.
			if(gvAlumnos.RowCount>0)
			{
				gvAlumnos.FocusedRowHandle = index;
			}
		}
		private void btnSalir_Click(object sender, System.EventArgs e)
		{
			Close();
			Dispose();
		}

		/// <summary>
		/// Also fires when Load sets SelectedIndex, so during Load the list can be queried here and
		/// again by the explicit call that follows.
		/// </summary>
		private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			iniGrdalumnos(0);			
		}

		private void gvAlumnos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			int index = e.FocusedRowHandle;
			// Negative handles, such as the auto filter row enabled on this view or an empty grid,
			// disable the button and clear the group grid.
			if(index>=0)
			{
				btnModificar.Enabled = true;
				// Backslashes and single quotes in CLAVE are doubled before it is placed in the
				// quoted literal. idcarreras and grupo_ have no grid columns but are read from the
				// data source by btnModificar_Click.
				query = "select a.idcarreras,a.idgrupos,b.grupo,b.descripcion as grupo_, c.descripcion as horario, d.DESCRIP as sta, e.descripcion as carrera from alumnos as a join grupos as b on a.idgrupos = b.idgrupos join horarios as c on a.idhorarios = c.idhorarios join itecstatus as d on a.STATUS = d.STATUS join carreras as e on a.idcarreras = e.idcarreras where a.CLAVE ='" + gvAlumnos.GetRowCellValue(index,"CLAVE").ToString().Replace("\\", "\\\\").Replace("'", "''") + "'";
				MyGrupos = objFrmmain.varEntorno.SelectMQ(query,objFrmmain.varEntorno.conexion_local);
				grdGrupo.DataSource = MyGrupos.Table;
			}
			else
			{
				btnModificar.Enabled = false;
				grdGrupo.DataSource = null;
			}
		}

		private void btnModificar_Click(object sender, System.EventArgs e)
		{
			int index = gvAlumnos.FocusedRowHandle;
			// A student row and a group row must both be focused, because the detail form is given
			// values from each.
			if(index>=0 && gvGrupo.FocusedRowHandle>=0)
			{
				frmMtorecepUtiles frMtorecepUtiles = frmMtorecepUtiles.GetChildInstance();			
				frMtorecepUtiles.objFrmmain = objFrmmain;
				frMtorecepUtiles.MdiParent = objFrmmain;
				// The same SelectedIndex-to-row mapping as iniGrdalumnos, using the lower-case
				// column name.
				frMtorecepUtiles.nidtbcentros = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString();
				frMtorecepUtiles.nClave =gvAlumnos.GetRowCellValue(index,"CLAVE").ToString();
				frMtorecepUtiles.idcarreras =gvGrupo.GetRowCellValue(gvGrupo.FocusedRowHandle,"idcarreras").ToString();
				frMtorecepUtiles.Grupo =gvGrupo.GetRowCellValue(gvGrupo.FocusedRowHandle,"grupo_").ToString();
				frMtorecepUtiles.index_alum = gvAlumnos.FocusedRowHandle;
				frMtorecepUtiles.Show();
				// Hidden rather than closed, so the static instance and its loaded grids survive
				// while the detail form is open.
				Hide();			
			}

		}

		private void frmRecepUtiles_Load(object sender, System.EventArgs e)
		{
			// nLoadcombos decides whether the user may switch centers or is fixed to the
			// preselected one.
			cmbCentros.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);	
			// Only centers linked to this user whose status row has Accesa = 1 are returned,
			// ordered by id.
			query = "SELECT a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";
			MyCentros = objFrmmain.varEntorno.SelectMQ(query,objFrmmain.varEntorno.conexion_local);
			// A non-empty errors value means the query failed. The combo then stays empty and no
			// students are loaded.
			if(MyCentros.errors.Length!=0)
			{
				System.Windows.Forms.MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...","Error de conexion....");
			}
			else
			{				
				// Adds one combo item per center in row order and remembers the row whose id
				// equals the user's current center.
				for(int i=0;i<MyCentros.Table.Rows.Count;i++)
				{
					cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
					if(MyCentros.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
					{
						nIndex = i;
					}
				}
				cmbCentros.SelectedIndex = nIndex;
				iniGrdalumnos(0);			
			}				
		}

		private void frmRecepUtiles_Closed(object sender, System.EventArgs e)
		{
			// Clears the singleton so the next GetChildInstance call builds a new form instead of
			// focusing a closed one.
			m_nfrmRecepUtiles = null;	
		}
	}
}
