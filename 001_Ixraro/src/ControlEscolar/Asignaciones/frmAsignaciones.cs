/*
 * Windows form for assigning teachers to group-and-schedule slots in the asignaciones table of the
 * center given by objFrmmain.nidtbCentros. Load fills the teacher grid and the grid of slots still
 * held by idempleados 0. Focusing a teacher lists that teacher's slots. Asignar opens a panel
 * whose group list depends on the teacher's idtipo, and choosing a group fills the schedule list.
 * Aceptar checks who holds the slot, asks before reassigning, then updates the slot and its
 * child-group slot. Query results are kept in fields because each combo index is used directly as
 * a row index into the matching result table.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace Ixraro.ControlEscolar
{
	public class frmAsignaciones : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Must be set by the caller before Load runs, since every query reads nidtbCentros and
		/// varEntorno from it and GetChildInstance does not set it.
		/// </summary>
		public frmPrincipalmenu objFrmmain;
		private clsGlobal.SelectRS MySelect;
		/// <summary>
		/// Rows line up one-to-one with cmbGrupo items, so cmbGrupo.SelectedIndex is used directly
		/// as a row index here; refilling the combo from another result would break that mapping.
		/// </summary>
		private clsGlobal.SelectRS MyGrupo;
		/// <summary>
		/// Rows line up with cmbHorario items, and both the day label and the update read the row
		/// at cmbHorario.SelectedIndex.
		/// </summary>
		private clsGlobal.SelectRS MyHora;
		private clsGlobal.SelectRS MyAsignacion;
		/// <summary>
		/// Rows line up with cmbDoceingles items; it is only queried in the idtipo 42 branch of
		/// Asignar.
		/// </summary>
		private clsGlobal.SelectRS MyDocIngles;
		private clsGlobal.UpdateRS MyUpdate;
		private string query;
		/// <summary>
		/// Grid row handle of the teacher the action applies to, written on focus change and by
		/// Asignar and read by Aceptar; a negative value means no data row, and no query or update
		/// runs then.
		/// </summary>
		private int nFocusRow;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton btnSalir;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraGrid.GridControl grdDocentes;
		private DevExpress.XtraGrid.Views.Grid.GridView gvDocentes;
		private DevExpress.XtraGrid.GridControl grdAsignasiones;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAsignasiones;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraGrid.Columns.GridColumn col_idempleados;
		private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
		private DevExpress.XtraGrid.Columns.GridColumn col_tipo;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraGrid.GridControl grdPorasignar;
		private DevExpress.XtraGrid.Views.Grid.GridView gvPorasignar;
		private DevExpress.XtraGrid.Columns.GridColumn col_grupoxasignar;
		private DevExpress.XtraGrid.Columns.GridColumn col_horarioxasignar;
		private DevExpress.XtraGrid.Columns.GridColumn col_activos;
		private DevExpress.XtraGrid.Columns.GridColumn col_grupo;
		private DevExpress.XtraGrid.Columns.GridColumn col_horario;
		private DevExpress.XtraGrid.Columns.GridColumn col_activosasignados;
		private DevExpress.XtraGrid.Columns.GridColumn col_idtipo;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private DevExpress.XtraEditors.ComboBoxEdit cmbGrupo;
		private DevExpress.XtraEditors.ComboBoxEdit cmbHorario;
		private DevExpress.XtraEditors.GroupControl grpDatosasignacion;
		private DevExpress.XtraEditors.SimpleButton btnAsignacion;
		private DevExpress.XtraEditors.SimpleButton btnAceptarasignacion;
		private DevExpress.XtraEditors.SimpleButton btnCancasignacion;
		private System.Windows.Forms.Label lblDia;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.ComboBoxEdit cmbDoceingles;

		//para forzar a que la forma sea singleton
		private static frmAsignaciones m_nfrmAsignaciones;
		/// <summary>
		/// Hands out one shared form: builds it on the first call, otherwise focuses the open one;
		/// the Closed handler sets the static back to null so a later call builds a fresh form.
		/// </summary>
		public static frmAsignaciones GetChildInstance()
		{
			if (m_nfrmAsignaciones==null)
				m_nfrmAsignaciones=new frmAsignaciones();
			else
				m_nfrmAsignaciones.Focus();

			return m_nfrmAsignaciones;
		}
	//////////////////////////////////////////////////
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmAsignaciones()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAsignaciones));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.label5 = new System.Windows.Forms.Label();
			this.grdDocentes = new DevExpress.XtraGrid.GridControl();
			this.gvDocentes = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_idempleados = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_tipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_idtipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
			this.btnAsignacion = new DevExpress.XtraEditors.SimpleButton();
			this.grdAsignasiones = new DevExpress.XtraGrid.GridControl();
			this.gvAsignasiones = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_grupo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_horario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_activosasignados = new DevExpress.XtraGrid.Columns.GridColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.grdPorasignar = new DevExpress.XtraGrid.GridControl();
			this.gvPorasignar = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_grupoxasignar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_horarioxasignar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_activos = new DevExpress.XtraGrid.Columns.GridColumn();
			this.label2 = new System.Windows.Forms.Label();
			this.grpDatosasignacion = new DevExpress.XtraEditors.GroupControl();
			this.btnAceptarasignacion = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancasignacion = new DevExpress.XtraEditors.SimpleButton();
			this.label27 = new System.Windows.Forms.Label();
			this.cmbGrupo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbHorario = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblDia = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbDoceingles = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDocentes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDocentes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAsignasiones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAsignasiones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPorasignar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPorasignar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDatosasignacion)).BeginInit();
			this.grpDatosasignacion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHorario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDoceingles.Properties)).BeginInit();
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
			this.groupControl1.Controls.Add(this.label5);
			this.groupControl1.Controls.Add(this.grdDocentes);
			this.groupControl1.Controls.Add(this.btnSalir);
			this.groupControl1.Controls.Add(this.btnAsignacion);
			this.groupControl1.Controls.Add(this.grdAsignasiones);
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.grdPorasignar);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.LookAndFeel.UseWindowsXPTheme = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(600, 328);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = "Movimientos de Asignaciones";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(16, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(126, 17);
			this.label5.TabIndex = 13;
			this.label5.Text = "Docentes Disponibles";
			// 
			// grdDocentes
			// 
			// 
			// grdDocentes.EmbeddedNavigator
			// 
			this.grdDocentes.EmbeddedNavigator.Name = "";
			this.grdDocentes.Location = new System.Drawing.Point(3, 39);
			this.grdDocentes.LookAndFeel.SkinName = "The Asphalt World";
			this.grdDocentes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.grdDocentes.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdDocentes.LookAndFeel.UseWindowsXPTheme = false;
			this.grdDocentes.MainView = this.gvDocentes;
			this.grdDocentes.Name = "grdDocentes";
			this.grdDocentes.Size = new System.Drawing.Size(336, 257);
			this.grdDocentes.TabIndex = 2;
			this.grdDocentes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.gvDocentes});
			// 
			// gvDocentes
			// 
			this.gvDocentes.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvDocentes.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.gvDocentes.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gvDocentes.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gvDocentes.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gvDocentes.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvDocentes.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.gvDocentes.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvDocentes.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.gvDocentes.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gvDocentes.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gvDocentes.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gvDocentes.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvDocentes.Appearance.Empty.Options.UseBackColor = true;
			this.gvDocentes.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.gvDocentes.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvDocentes.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvDocentes.Appearance.EvenRow.Options.UseForeColor = true;
			this.gvDocentes.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvDocentes.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.gvDocentes.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvDocentes.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvDocentes.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gvDocentes.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gvDocentes.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gvDocentes.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvDocentes.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.gvDocentes.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvDocentes.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gvDocentes.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gvDocentes.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.gvDocentes.Appearance.FixedLine.Options.UseBackColor = true;
			this.gvDocentes.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvDocentes.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(151)), ((System.Byte)(175)));
			this.gvDocentes.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gvDocentes.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvDocentes.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvDocentes.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gvDocentes.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gvDocentes.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gvDocentes.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.GroupButton.Options.UseBackColor = true;
			this.gvDocentes.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gvDocentes.Appearance.GroupButton.Options.UseForeColor = true;
			this.gvDocentes.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvDocentes.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvDocentes.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gvDocentes.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gvDocentes.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gvDocentes.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gvDocentes.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvDocentes.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.gvDocentes.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gvDocentes.Appearance.GroupPanel.Options.UseFont = true;
			this.gvDocentes.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gvDocentes.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvDocentes.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvDocentes.Appearance.GroupRow.Options.UseBackColor = true;
			this.gvDocentes.Appearance.GroupRow.Options.UseForeColor = true;
			this.gvDocentes.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvDocentes.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gvDocentes.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gvDocentes.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvDocentes.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gvDocentes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.gvDocentes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvDocentes.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvDocentes.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvDocentes.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvDocentes.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvDocentes.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvDocentes.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.gvDocentes.Appearance.OddRow.Options.UseBackColor = true;
			this.gvDocentes.Appearance.OddRow.Options.UseForeColor = true;
			this.gvDocentes.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.gvDocentes.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.gvDocentes.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvDocentes.Appearance.Preview.Options.UseBackColor = true;
			this.gvDocentes.Appearance.Preview.Options.UseForeColor = true;
			this.gvDocentes.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.gvDocentes.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gvDocentes.Appearance.Row.Options.UseBackColor = true;
			this.gvDocentes.Appearance.Row.Options.UseForeColor = true;
			this.gvDocentes.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.gvDocentes.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvDocentes.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvDocentes.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(111)), ((System.Byte)(135)));
			this.gvDocentes.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gvDocentes.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvDocentes.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvDocentes.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvDocentes.Appearance.VertLine.Options.UseBackColor = true;
			this.gvDocentes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							  this.col_idempleados,
																							  this.col_nombre,
																							  this.col_tipo,
																							  this.col_idtipo});
			this.gvDocentes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvDocentes.GridControl = this.grdDocentes;
			this.gvDocentes.Name = "gvDocentes";
			this.gvDocentes.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvDocentes.OptionsView.EnableAppearanceEvenRow = true;
			this.gvDocentes.OptionsView.EnableAppearanceOddRow = true;
			this.gvDocentes.OptionsView.ShowAutoFilterRow = true;
			this.gvDocentes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvDocentes.OptionsView.ShowGroupPanel = false;
			this.gvDocentes.OptionsView.ShowIndicator = false;
			this.gvDocentes.OptionsView.ShowVertLines = false;
			this.gvDocentes.PaintStyleName = "Skin";
			this.gvDocentes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDocentes_FocusedRowChanged);
			// 
			// col_idempleados
			// 
			this.col_idempleados.Caption = "gridColumn1";
			this.col_idempleados.Name = "col_idempleados";
			this.col_idempleados.OptionsColumn.AllowEdit = false;
			this.col_idempleados.OptionsFilter.AllowFilter = false;
			// 
			// col_nombre
			// 
			this.col_nombre.Caption = "Nombre";
			this.col_nombre.FieldName = "nombre";
			this.col_nombre.Name = "col_nombre";
			this.col_nombre.OptionsColumn.AllowEdit = false;
			this.col_nombre.OptionsFilter.AllowFilter = false;
			this.col_nombre.Visible = true;
			this.col_nombre.VisibleIndex = 0;
			this.col_nombre.Width = 209;
			// 
			// col_tipo
			// 
			this.col_tipo.Caption = "Tipo";
			this.col_tipo.FieldName = "tipo";
			this.col_tipo.Name = "col_tipo";
			this.col_tipo.OptionsColumn.AllowEdit = false;
			this.col_tipo.OptionsFilter.AllowFilter = false;
			this.col_tipo.Visible = true;
			this.col_tipo.VisibleIndex = 1;
			this.col_tipo.Width = 123;
			// 
			// col_idtipo
			// 
			this.col_idtipo.Caption = "gridColumn1";
			this.col_idtipo.FieldName = "idtipo";
			this.col_idtipo.Name = "col_idtipo";
			// 
			// btnSalir
			// 
			this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
			this.btnSalir.Location = new System.Drawing.Point(200, 299);
			this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
			this.btnSalir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnSalir.LookAndFeel.UseWindowsXPTheme = false;
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Size = new System.Drawing.Size(80, 24);
			this.btnSalir.TabIndex = 0;
			this.btnSalir.Text = "Salir";
			this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
			// 
			// btnAsignacion
			// 
			this.btnAsignacion.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAsignacion.Image = ((System.Drawing.Image)(resources.GetObject("btnAsignacion.Image")));
			this.btnAsignacion.Location = new System.Drawing.Point(64, 299);
			this.btnAsignacion.LookAndFeel.SkinName = "The Asphalt World";
			this.btnAsignacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.btnAsignacion.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnAsignacion.LookAndFeel.UseWindowsXPTheme = false;
			this.btnAsignacion.Name = "btnAsignacion";
			this.btnAsignacion.Size = new System.Drawing.Size(80, 24);
			this.btnAsignacion.TabIndex = 0;
			this.btnAsignacion.Text = "Asignar";
			this.btnAsignacion.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// grdAsignasiones
			// 
			// 
			// grdAsignasiones.EmbeddedNavigator
			// 
			this.grdAsignasiones.EmbeddedNavigator.Name = "";
			this.grdAsignasiones.Location = new System.Drawing.Point(344, 40);
			this.grdAsignasiones.LookAndFeel.SkinName = "The Asphalt World";
			this.grdAsignasiones.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.grdAsignasiones.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdAsignasiones.LookAndFeel.UseWindowsXPTheme = false;
			this.grdAsignasiones.MainView = this.gvAsignasiones;
			this.grdAsignasiones.Name = "grdAsignasiones";
			this.grdAsignasiones.Size = new System.Drawing.Size(248, 152);
			this.grdAsignasiones.TabIndex = 2;
			this.grdAsignasiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										   this.gvAsignasiones});
			// 
			// gvAsignasiones
			// 
			this.gvAsignasiones.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAsignasiones.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.gvAsignasiones.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gvAsignasiones.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAsignasiones.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.gvAsignasiones.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAsignasiones.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.gvAsignasiones.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gvAsignasiones.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAsignasiones.Appearance.Empty.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.gvAsignasiones.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAsignasiones.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.EvenRow.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAsignasiones.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.gvAsignasiones.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAsignasiones.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAsignasiones.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gvAsignasiones.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAsignasiones.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAsignasiones.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.gvAsignasiones.Appearance.FixedLine.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAsignasiones.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(151)), ((System.Byte)(175)));
			this.gvAsignasiones.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gvAsignasiones.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.GroupButton.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gvAsignasiones.Appearance.GroupButton.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvAsignasiones.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvAsignasiones.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gvAsignasiones.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvAsignasiones.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.GroupPanel.Options.UseFont = true;
			this.gvAsignasiones.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAsignasiones.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvAsignasiones.Appearance.GroupRow.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.GroupRow.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvAsignasiones.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gvAsignasiones.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvAsignasiones.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.gvAsignasiones.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAsignasiones.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvAsignasiones.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.gvAsignasiones.Appearance.OddRow.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.OddRow.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.gvAsignasiones.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAsignasiones.Appearance.Preview.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.Preview.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gvAsignasiones.Appearance.Row.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.Row.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAsignasiones.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(111)), ((System.Byte)(135)));
			this.gvAsignasiones.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gvAsignasiones.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvAsignasiones.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvAsignasiones.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAsignasiones.Appearance.VertLine.Options.UseBackColor = true;
			this.gvAsignasiones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								  this.col_grupo,
																								  this.col_horario,
																								  this.col_activosasignados});
			this.gvAsignasiones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvAsignasiones.GridControl = this.grdAsignasiones;
			this.gvAsignasiones.Name = "gvAsignasiones";
			this.gvAsignasiones.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvAsignasiones.OptionsView.EnableAppearanceEvenRow = true;
			this.gvAsignasiones.OptionsView.EnableAppearanceOddRow = true;
			this.gvAsignasiones.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvAsignasiones.OptionsView.ShowGroupPanel = false;
			this.gvAsignasiones.OptionsView.ShowIndicator = false;
			this.gvAsignasiones.OptionsView.ShowVertLines = false;
			this.gvAsignasiones.PaintStyleName = "Skin";
			// 
			// col_grupo
			// 
			this.col_grupo.Caption = "Grupo";
			this.col_grupo.FieldName = "grupo";
			this.col_grupo.Name = "col_grupo";
			this.col_grupo.OptionsColumn.AllowEdit = false;
			this.col_grupo.OptionsFilter.AllowFilter = false;
			this.col_grupo.Visible = true;
			this.col_grupo.VisibleIndex = 0;
			this.col_grupo.Width = 48;
			// 
			// col_horario
			// 
			this.col_horario.Caption = "Horario";
			this.col_horario.FieldName = "descripcion";
			this.col_horario.Name = "col_horario";
			this.col_horario.OptionsColumn.AllowEdit = false;
			this.col_horario.OptionsFilter.AllowFilter = false;
			this.col_horario.Visible = true;
			this.col_horario.VisibleIndex = 1;
			this.col_horario.Width = 140;
			// 
			// col_activosasignados
			// 
			this.col_activosasignados.Caption = "Activos";
			this.col_activosasignados.FieldName = "activos";
			this.col_activosasignados.Name = "col_activosasignados";
			this.col_activosasignados.OptionsColumn.AllowEdit = false;
			this.col_activosasignados.OptionsFilter.AllowFilter = false;
			this.col_activosasignados.Visible = true;
			this.col_activosasignados.VisibleIndex = 2;
			this.col_activosasignados.Width = 56;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(344, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(158, 17);
			this.label1.TabIndex = 13;
			this.label1.Text = "Grupos Horarios Asignados";
			// 
			// grdPorasignar
			// 
			// 
			// grdPorasignar.EmbeddedNavigator
			// 
			this.grdPorasignar.EmbeddedNavigator.Name = "";
			this.grdPorasignar.Location = new System.Drawing.Point(345, 205);
			this.grdPorasignar.LookAndFeel.SkinName = "The Asphalt World";
			this.grdPorasignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.grdPorasignar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdPorasignar.LookAndFeel.UseWindowsXPTheme = false;
			this.grdPorasignar.MainView = this.gvPorasignar;
			this.grdPorasignar.Name = "grdPorasignar";
			this.grdPorasignar.Size = new System.Drawing.Size(247, 120);
			this.grdPorasignar.TabIndex = 2;
			this.grdPorasignar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										 this.gvPorasignar});
			// 
			// gvPorasignar
			// 
			this.gvPorasignar.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvPorasignar.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.gvPorasignar.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gvPorasignar.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvPorasignar.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.gvPorasignar.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvPorasignar.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.gvPorasignar.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gvPorasignar.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvPorasignar.Appearance.Empty.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.gvPorasignar.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvPorasignar.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.EvenRow.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvPorasignar.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.gvPorasignar.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvPorasignar.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvPorasignar.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gvPorasignar.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvPorasignar.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvPorasignar.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.gvPorasignar.Appearance.FixedLine.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvPorasignar.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(151)), ((System.Byte)(175)));
			this.gvPorasignar.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gvPorasignar.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.GroupButton.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gvPorasignar.Appearance.GroupButton.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvPorasignar.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvPorasignar.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gvPorasignar.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvPorasignar.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.GroupPanel.Options.UseFont = true;
			this.gvPorasignar.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvPorasignar.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvPorasignar.Appearance.GroupRow.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.GroupRow.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvPorasignar.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gvPorasignar.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvPorasignar.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.gvPorasignar.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvPorasignar.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvPorasignar.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.gvPorasignar.Appearance.OddRow.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.OddRow.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.gvPorasignar.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvPorasignar.Appearance.Preview.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.Preview.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gvPorasignar.Appearance.Row.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.Row.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvPorasignar.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(111)), ((System.Byte)(135)));
			this.gvPorasignar.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gvPorasignar.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvPorasignar.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvPorasignar.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvPorasignar.Appearance.VertLine.Options.UseBackColor = true;
			this.gvPorasignar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								 this.col_grupoxasignar,
																								 this.col_horarioxasignar,
																								 this.col_activos});
			this.gvPorasignar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvPorasignar.GridControl = this.grdPorasignar;
			this.gvPorasignar.Name = "gvPorasignar";
			this.gvPorasignar.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvPorasignar.OptionsView.EnableAppearanceEvenRow = true;
			this.gvPorasignar.OptionsView.EnableAppearanceOddRow = true;
			this.gvPorasignar.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvPorasignar.OptionsView.ShowGroupPanel = false;
			this.gvPorasignar.OptionsView.ShowIndicator = false;
			this.gvPorasignar.OptionsView.ShowVertLines = false;
			this.gvPorasignar.PaintStyleName = "Skin";
			// 
			// col_grupoxasignar
			// 
			this.col_grupoxasignar.Caption = "Grupo";
			this.col_grupoxasignar.FieldName = "grupo";
			this.col_grupoxasignar.Name = "col_grupoxasignar";
			this.col_grupoxasignar.OptionsColumn.AllowEdit = false;
			this.col_grupoxasignar.OptionsFilter.AllowFilter = false;
			this.col_grupoxasignar.Visible = true;
			this.col_grupoxasignar.VisibleIndex = 0;
			this.col_grupoxasignar.Width = 49;
			// 
			// col_horarioxasignar
			// 
			this.col_horarioxasignar.Caption = "Horario";
			this.col_horarioxasignar.FieldName = "descripcion";
			this.col_horarioxasignar.Name = "col_horarioxasignar";
			this.col_horarioxasignar.OptionsColumn.AllowEdit = false;
			this.col_horarioxasignar.OptionsFilter.AllowFilter = false;
			this.col_horarioxasignar.Visible = true;
			this.col_horarioxasignar.VisibleIndex = 1;
			this.col_horarioxasignar.Width = 140;
			// 
			// col_activos
			// 
			this.col_activos.Caption = "Activos";
			this.col_activos.FieldName = "activos";
			this.col_activos.Name = "col_activos";
			this.col_activos.OptionsColumn.AllowEdit = false;
			this.col_activos.OptionsFilter.AllowFilter = false;
			this.col_activos.Visible = true;
			this.col_activos.VisibleIndex = 2;
			this.col_activos.Width = 54;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(344, 192);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(232, 17);
			this.label2.TabIndex = 13;
			this.label2.Text = "Grupos Horarios Pendientes por Asignar";
			// 
			// grpDatosasignacion
			// 
			this.grpDatosasignacion.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.grpDatosasignacion.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
			this.grpDatosasignacion.Appearance.Options.UseBackColor = true;
			this.grpDatosasignacion.Appearance.Options.UseFont = true;
			this.grpDatosasignacion.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
			this.grpDatosasignacion.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
			this.grpDatosasignacion.AppearanceCaption.Options.UseFont = true;
			this.grpDatosasignacion.AppearanceCaption.Options.UseForeColor = true;
			this.grpDatosasignacion.Controls.Add(this.btnAceptarasignacion);
			this.grpDatosasignacion.Controls.Add(this.btnCancasignacion);
			this.grpDatosasignacion.Controls.Add(this.label27);
			this.grpDatosasignacion.Controls.Add(this.cmbGrupo);
			this.grpDatosasignacion.Controls.Add(this.cmbHorario);
			this.grpDatosasignacion.Controls.Add(this.lblDia);
			this.grpDatosasignacion.Controls.Add(this.label26);
			this.grpDatosasignacion.Controls.Add(this.label3);
			this.grpDatosasignacion.Controls.Add(this.cmbDoceingles);
			this.grpDatosasignacion.Location = new System.Drawing.Point(128, 104);
			this.grpDatosasignacion.LookAndFeel.SkinName = "The Asphalt World";
			this.grpDatosasignacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.grpDatosasignacion.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grpDatosasignacion.LookAndFeel.UseWindowsXPTheme = false;
			this.grpDatosasignacion.Name = "grpDatosasignacion";
			this.grpDatosasignacion.Size = new System.Drawing.Size(344, 160);
			this.grpDatosasignacion.TabIndex = 96;
			this.grpDatosasignacion.Text = "Parametros de Asignacion";
			this.grpDatosasignacion.Visible = false;
			// 
			// btnAceptarasignacion
			// 
			this.btnAceptarasignacion.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAceptarasignacion.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptarasignacion.Image")));
			this.btnAceptarasignacion.Location = new System.Drawing.Point(88, 128);
			this.btnAceptarasignacion.LookAndFeel.SkinName = "The Asphalt World";
			this.btnAceptarasignacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.btnAceptarasignacion.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnAceptarasignacion.LookAndFeel.UseWindowsXPTheme = false;
			this.btnAceptarasignacion.Name = "btnAceptarasignacion";
			this.btnAceptarasignacion.Size = new System.Drawing.Size(80, 24);
			this.btnAceptarasignacion.TabIndex = 86;
			this.btnAceptarasignacion.Text = "Aceptar";
			this.btnAceptarasignacion.Click += new System.EventHandler(this.btnAceptarasignacion_Click);
			// 
			// btnCancasignacion
			// 
			this.btnCancasignacion.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancasignacion.Image = ((System.Drawing.Image)(resources.GetObject("btnCancasignacion.Image")));
			this.btnCancasignacion.Location = new System.Drawing.Point(168, 128);
			this.btnCancasignacion.LookAndFeel.SkinName = "The Asphalt World";
			this.btnCancasignacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.btnCancasignacion.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnCancasignacion.LookAndFeel.UseWindowsXPTheme = false;
			this.btnCancasignacion.Name = "btnCancasignacion";
			this.btnCancasignacion.Size = new System.Drawing.Size(80, 24);
			this.btnCancasignacion.TabIndex = 87;
			this.btnCancasignacion.Text = "Cancelar";
			this.btnCancasignacion.Click += new System.EventHandler(this.btnCancdatosrein_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.BackColor = System.Drawing.Color.Transparent;
			this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label27.ForeColor = System.Drawing.Color.IndianRed;
			this.label27.Location = new System.Drawing.Point(152, 32);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(54, 17);
			this.label27.TabIndex = 11;
			this.label27.Text = "Horario: ";
			// 
			// cmbGrupo
			// 
			this.cmbGrupo.EditValue = "";
			this.cmbGrupo.EnterMoveNextControl = true;
			this.cmbGrupo.Location = new System.Drawing.Point(72, 32);
			this.cmbGrupo.Name = "cmbGrupo";
			this.cmbGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbGrupo.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbGrupo.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.cmbGrupo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbGrupo.Properties.LookAndFeel.UseWindowsXPTheme = false;
			this.cmbGrupo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbGrupo.Size = new System.Drawing.Size(72, 20);
			this.cmbGrupo.TabIndex = 0;
			this.cmbGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbGrupo_SelectedIndexChanged);
			// 
			// cmbHorario
			// 
			this.cmbHorario.EditValue = "";
			this.cmbHorario.EnterMoveNextControl = true;
			this.cmbHorario.Location = new System.Drawing.Point(208, 32);
			this.cmbHorario.Name = "cmbHorario";
			this.cmbHorario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbHorario.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbHorario.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.cmbHorario.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbHorario.Properties.LookAndFeel.UseWindowsXPTheme = false;
			this.cmbHorario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbHorario.Size = new System.Drawing.Size(120, 20);
			this.cmbHorario.TabIndex = 1;
			this.cmbHorario.SelectedIndexChanged += new System.EventHandler(this.cmbHorario_SelectedIndexChanged);
			// 
			// lblDia
			// 
			this.lblDia.BackColor = System.Drawing.Color.Transparent;
			this.lblDia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDia.Location = new System.Drawing.Point(208, 56);
			this.lblDia.Name = "lblDia";
			this.lblDia.Size = new System.Drawing.Size(109, 17);
			this.lblDia.TabIndex = 11;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.BackColor = System.Drawing.Color.Transparent;
			this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label26.ForeColor = System.Drawing.Color.IndianRed;
			this.label26.Location = new System.Drawing.Point(16, 32);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(46, 17);
			this.label26.TabIndex = 11;
			this.label26.Text = "Grupo: ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.Color.IndianRed;
			this.label3.Location = new System.Drawing.Point(32, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(107, 17);
			this.label3.TabIndex = 11;
			this.label3.Text = "Docente de Ingles";
			// 
			// cmbDoceingles
			// 
			this.cmbDoceingles.EditValue = "";
			this.cmbDoceingles.EnterMoveNextControl = true;
			this.cmbDoceingles.Location = new System.Drawing.Point(16, 104);
			this.cmbDoceingles.Name = "cmbDoceingles";
			this.cmbDoceingles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbDoceingles.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbDoceingles.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.cmbDoceingles.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbDoceingles.Properties.LookAndFeel.UseWindowsXPTheme = false;
			this.cmbDoceingles.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbDoceingles.Size = new System.Drawing.Size(312, 20);
			this.cmbDoceingles.TabIndex = 1;
			// 
			// frmAsignaciones
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(600, 328);
			this.Controls.Add(this.grpDatosasignacion);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmAsignaciones";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmAsignaciones";
			this.Load += new System.EventHandler(this.frmAsignaciones_Load);
			this.Closed += new System.EventHandler(this.frmAsignaciones_Closed);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDocentes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDocentes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAsignasiones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAsignasiones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPorasignar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPorasignar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDatosasignacion)).EndInit();
			this.grpDatosasignacion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHorario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDoceingles.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


///
/// PROCESOS
///
		private void porAsignar()
		{
			// Lists the center's slots whose idempleados is 0, which have no teacher; the center
			// id is concatenated straight into the SQL text.
			query = "select b.grupo,c.descripcion,a.activos from asignaciones as a join grupos as b on a.idgrupos = b.idgrupos join horarios as c on a.idhorarios = c.idhorarios "+
				"where a.idempleados = 0 and a.idtbCentros ="+objFrmmain.nidtbCentros;
			MySelect = objFrmmain.varEntorno.SelectRQ(query,objFrmmain.varEntorno.conexion);
			// On a query error only the first message is shown and the grid keeps whatever it
			// showed before.
			if (MySelect.errors.Length != 0)
			{
				MessageBox.Show(MySelect.errors[0],"Error con tu conexion intentalo de nuevo mas tarde...",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else
			{
				grdPorasignar.DataSource = MySelect.Table;
			}
		}
///
/// EVENTOS
///
		private void frmAsignaciones_Load(object sender, System.EventArgs e)
		{
			// Active teachers (STATUS 1) of the center, with the full name built by CONCAT and the
			// type's idtipo, which the Asignar button later branches on.
			query = "select a.idempleados, CONCAT(b.nombre,' ',b.apaterno,' ',b.amaterno) nombre, c.descripcion as tipo, c.idtipo from docentes as a join empleados as b on a.idempleados = b.idempleados join tipo as c on a.idtipo = c.idtipo "+
				"where a.STATUS = 1 and b.idtbCentros = "+objFrmmain.nidtbCentros;
			MySelect = objFrmmain.varEntorno.SelectRQ(query,objFrmmain.varEntorno.conexion);
			if (MySelect.errors.Length!=0)
			{
				MessageBox.Show(MySelect.errors[0],"Error al intentar obtener los docentes...",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else
			{
				grdDocentes.DataSource = MySelect.Table;
				// The pending grid is loaded only when the teacher query succeeded, and the
				// assignment panel stays hidden until Asignar is pressed.
				porAsignar();
				grpDatosasignacion.Visible=false;
			}
		}
		private void frmAsignaciones_Closed(object sender, System.EventArgs e)
		{
			// Clears the singleton so GetChildInstance does not return a closed form.
			m_nfrmAsignaciones=null;		
		}
		private void btnSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
			this.Dispose();
		}
		private void gvDocentes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			nFocusRow = gvDocentes.FocusedRowHandle;
			// The auto-filter row and the no-focus state have negative handles, so selecting the
			// filter row runs no query.
			if (nFocusRow>-1)
			{
				// All slots of this center held by the focused teacher, shown in the upper right
				// grid.
				query = "select b.grupo,c.descripcion,a.activos from asignaciones as a join grupos as b on a.idgrupos = b.idgrupos join horarios as c on a.idhorarios = c.idhorarios "+
					"where a.idtbCentros = "+objFrmmain.nidtbCentros+" and a.idempleados = "+gvDocentes.GetRowCellValue(nFocusRow,"idempleados").ToString();
				MyAsignacion = objFrmmain.varEntorno.SelectRQ(query,objFrmmain.varEntorno.conexion);
				if (MyAsignacion.errors.Length != 0)
				{
					MessageBox.Show(MyAsignacion.errors[0],"Error al intentar obtener los datos de asignacion...",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					grdAsignasiones.DataSource = MyAsignacion.Table;
				}



			}	
		}
		/// <summary>
		/// Handler of the Asignar button; it shows the panel and disables the main group so the
		/// teacher cannot change while the panel is open.
		/// </summary>
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			nFocusRow = gvDocentes.FocusedRowHandle;
			if (nFocusRow>-1)
			{
				grpDatosasignacion.Visible=true;
				groupControl1.Enabled=false;
				cmbGrupo.Properties.Items.Clear();
				cmbDoceingles.Properties.Items.Clear();
				// Teacher idtipo 42 also gets a second teacher chosen from active idtipo 43
				// teachers, with the first one preselected.
				if (gvDocentes.GetRowCellValue(nFocusRow,"idtipo").ToString()=="42")
				{
					query = "select a.idempleados, CONCAT(b.nombre,' ',b.apaterno,' ',b.amaterno) nombre from docentes as a join empleados as b on a.idempleados = b.idempleados "+
						"where a.STATUS = 1 and a.idtipo = 43 and b.idtbCentros = "+objFrmmain.nidtbCentros;
					MyDocIngles = objFrmmain.varEntorno.SelectRQ(query,objFrmmain.varEntorno.conexion);
					if (MyDocIngles.Table.Rows.Count>0)
					{                                    
						for (int i =0; i<MyDocIngles.Table.Rows.Count; i++)
						{
							cmbDoceingles.Properties.Items.Add(MyDocIngles.Table.Rows[i]["nombre"].ToString());		
						}
						cmbDoceingles.SelectedIndex=0;
					}
					else
					{
						// With no candidates the combo is disabled and left at -1, so Aceptar
						// writes idempleados_ing as 0.
						cmbDoceingles.Enabled=false;
						label3.Visible=false;
						cmbDoceingles.SelectedIndex=-1;
					}

					// The join with asignaciones plus group by gives one row per top-level group
					// (parent_grupo 0, idtipo 4) that has at least one slot in this center.
					query = "select a.idgrupos,a.grupo from grupos as a join centros_grupos as b on a.idgrupos = b.idgrupos join asignaciones as c on a.idgrupos = c.idgrupos "+
						"where a.parent_grupo = 0 and a.idtipo = 4 and b.idtbCentros = "+objFrmmain.nidtbCentros+" group by  a.grupo";
				}
				else if (gvDocentes.GetRowCellValue(nFocusRow,"idtipo").ToString()=="43")
				{
                    // For idtipo 43 the second-teacher choice is turned off, so idempleados_ing is
                    // written as 0.
                    cmbDoceingles.Enabled=false;
					label3.Visible=false;
					cmbDoceingles.SelectedIndex=-1;
					query = "select a.idgrupos,a.grupo from grupos as a join centros_grupos as b on a.idgrupos = b.idgrupos join asignaciones as c on a.idgrupos = c.idgrupos "+
						"where a.parent_grupo = 0 and idtipo = 5 and b.idtbCentros = "+objFrmmain.nidtbCentros+" group by  a.grupo";
				}
				else if (gvDocentes.GetRowCellValue(nFocusRow,"idtipo").ToString()=="44")
				{
					// For idtipo 44 every group of the center with a slot is offered, without the
					// parent or type filter.
					query = "select a.idgrupos,a.grupo from grupos as a join centros_grupos as b on a.idgrupos = b.idgrupos join asignaciones as c on a.idgrupos = c.idgrupos "+
						"where b.idtbCentros = "+objFrmmain.nidtbCentros+" group by a.grupo";
				}
				MyGrupo = objFrmmain.varEntorno.SelectRQ(query,objFrmmain.varEntorno.conexion);
				if (MyGrupo.errors.Length != 0)
				{
					MessageBox.Show(MyGrupo.errors[0],"Error al intentar obtener los grupos del docente...",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{                                    
					for (int i =0; i<MyGrupo.Table.Rows.Count; i++)
					{
						cmbGrupo.Properties.Items.Add(MyGrupo.Table.Rows[i]["grupo"].ToString());		
					}
					// No group is preselected, so the user must pick one, and that pick fills
					// cmbHorario through cmbGrupo_SelectedIndexChanged.
					cmbGrupo.SelectedIndex = -1;
				}
			}	
		}
		/// <summary>
		/// Handler of the Cancel button; it undoes what Asignar changed: hides the panel, turns the
		/// second-teacher combo and its label back on and re-enables the main group.
		/// </summary>
		private void btnCancdatosrein_Click(object sender, System.EventArgs e)
		{
			grpDatosasignacion.Visible=false;
			cmbDoceingles.Enabled=true;
			label3.Visible=true;
			groupControl1.Enabled=true;
		}
		private void cmbHorario_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbHorario.SelectedIndex>=0)
			{
				// Reads the row at the same index in MyHora, which was loaded for the current
				// group.
				lblDia.Text = MyHora.Table.Rows[cmbHorario.SelectedIndex]["dia"].ToString();
			}						
		}
		private void btnAceptarasignacion_Click(object sender, System.EventArgs e)
		{
			if (cmbGrupo.SelectedIndex<0)
			{
				MessageBox.Show("El grupo es un dato indispensable...","Error de movimiento",MessageBoxButtons.OK,MessageBoxIcon.Error);
				cmbGrupo.Focus();
			}
			else if (cmbHorario.SelectedIndex<0)
			{
				MessageBox.Show("El horario es un dato indispensable...","Error de movimiento",MessageBoxButtons.OK,MessageBoxIcon.Error);
				cmbHorario.Focus();
			}
			else
			{
				if (nFocusRow>-1)
				{

					// Finds the current holder of the chosen group and schedule; the inner join to
					// empleados returns only rows whose idempleados matches an employee, and an
					// empty result skips both checks below.
					query = "select a.idempleados, a.idgrupos, a.idhorarios, b.grupo, CONCAT(c.nombre,' ',c.apaterno,' ',c.amaterno) nombre from asignaciones as a join grupos as b on a.idgrupos = b.idgrupos "+
						"join empleados as c on a.idempleados = c.idempleados where a.idgrupos = "+MyGrupo.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString()+" and a.idhorarios = "+
						MyHora.Table.Rows[cmbHorario.SelectedIndex]["idhorarios"].ToString()+" and a.idtbCentros = "+objFrmmain.nidtbCentros;
					MySelect = objFrmmain.varEntorno.SelectRQ(query,objFrmmain.varEntorno.conexion);
					if (MySelect.errors.Length != 0)
					{
						MessageBox.Show(MySelect.errors[0],"Error de movimiento",MessageBoxButtons.OK,MessageBoxIcon.Error);
					}
					else
					{
						if (MySelect.Table.Rows.Count>0)
						{
							// Only the first returned row is compared; if the focused teacher
							// already holds the slot, the method stops and the panel stays open.
							if (gvDocentes.GetRowCellValue(nFocusRow,"idempleados").ToString() == MySelect.Table.Rows[0]["idempleados"].ToString())
							{
								MessageBox.Show("El Docente ya tiene Asignado ese horario con el Grupo: "+MySelect.Table.Rows[0]["grupo"].ToString(),
									"Error de movimiento",MessageBoxButtons.OK,MessageBoxIcon.Error);
								return;
						
							}
							DialogResult nconfig;
							// Another teacher holds the slot, so the user confirms the
							// reassignment; answering No leaves everything unchanged.
							nconfig=MessageBox.Show("El Grupo y Horario seleccionado ya estan asignados al Docente\n"+
								MySelect.Table.Rows[0]["nombre"].ToString()+"\nDeseas reasignarlo???","Reasignar Grupo-Horario",
								MessageBoxButtons.YesNo,MessageBoxIcon.Question);
							if (nconfig==DialogResult.No)
							{
								return;
							}
						}
						// Defaults to 0 when no second teacher is selected, e.g. in the idtipo 43
						// branch where the combo sits at -1.
						string iiddocing="0";
						if (cmbDoceingles.SelectedIndex>=0)
						{
							iiddocing=MyDocIngles.Table.Rows[cmbDoceingles.SelectedIndex]["idempleados"].ToString();
						}
						// Writes the teacher, the second teacher and a timestamp on every slot of
						// this center with the chosen group and schedule.
						query = "update asignaciones set idempleados = "+gvDocentes.GetRowCellValue(nFocusRow,"idempleados").ToString()+",idempleados_ing="+iiddocing+",last_update = now() "+
							"where idtbCentros = "+objFrmmain.nidtbCentros+" and idgrupos = "+MyGrupo.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString()+
							" and idhorarios = "+MyHora.Table.Rows[cmbHorario.SelectedIndex]["idhorarios"].ToString();
						MyUpdate=objFrmmain.varEntorno.UpdateRQ(query,objFrmmain.varEntorno.conexion,objFrmmain.varEntorno.MyTrans);
						if (MyUpdate.errors.Length == 0)
						{
						// Runs only if the first update succeeded and applies the same values to
						// the slot whose group has the chosen group as parent_grupo; the =
						// comparison needs the subquery to return at most one group.
						query = "update asignaciones set idempleados = "+gvDocentes.GetRowCellValue(nFocusRow,"idempleados").ToString()+",idempleados_ing="+iiddocing+",last_update = now() "+
							"where idtbCentros = "+objFrmmain.nidtbCentros+" and idgrupos = (select idgrupos from grupos where parent_grupo = "+MyGrupo.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString()+")"+
							" and idhorarios = "+MyHora.Table.Rows[cmbHorario.SelectedIndex]["idhorarios"].ToString();
						MyUpdate=objFrmmain.varEntorno.UpdateRQ(query,objFrmmain.varEntorno.conexion,objFrmmain.varEntorno.MyTrans);
						}
						// Checks whichever update ran last, so an error from either one is
						// reported here.
						if (MyUpdate.errors.Length != 0)
						{
							MessageBox.Show(MyUpdate.errors[0],"Imposible actualizar las asignaciones...",MessageBoxButtons.OK,MessageBoxIcon.Error);
						}
						else
						{
							porAsignar();
							// Clears the teacher focus; FocusedRowChanged then skips its query, so
							// the assigned grid keeps its old rows until a teacher is focused
							// again.
							gvDocentes.FocusedRowHandle = -1;
							MessageBox.Show("La Asignacion ah sido realizada con exito","Proceso exitoso",MessageBoxButtons.OK,MessageBoxIcon.Information);
							grpDatosasignacion.Visible=false;
							cmbDoceingles.Enabled=true;
							label3.Visible=true;
							groupControl1.Enabled=true;

						}
					}

				}
			}		
		}
		private void cmbGrupo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears the schedules and the day label first, so no schedule from the previous
			// group's MyHora stays selectable.
			cmbHorario.Properties.Items.Clear();
			cmbHorario.SelectedIndex=-1;
			lblDia.Text = "";
			if (cmbGrupo.SelectedIndex>=0)
			{
				cmbHorario.Properties.Items.Clear();
				// Schedules of this center that have a slot for the chosen group, one row per
				// idhorarios, with descripcion shown and dia used for lblDia.
				query = "select a.idhorarios,a.descripcion,a.dia from horarios as a join centros_horarios as b on a.idhorarios = b.idhorarios "+
					"join asignaciones as c on a.idhorarios = c.idhorarios and c.idgrupos = "+
					MyGrupo.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString()+" and c.idtbCentros ="+objFrmmain.nidtbCentros+" group by a.idhorarios";
				MyHora = objFrmmain.varEntorno.SelectRQ(query,objFrmmain.varEntorno.conexion);
				if (MyHora.errors.Length != 0)
				{
					MessageBox.Show(MyHora.errors[0],"Error al intentar obtener los horarios del docente...",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{                                    
					for (int i =0; i<MyHora.Table.Rows.Count; i++)
					{
						cmbHorario.Properties.Items.Add(MyHora.Table.Rows[i]["descripcion"].ToString());		
					}
				}
			}

		}
	}
}
