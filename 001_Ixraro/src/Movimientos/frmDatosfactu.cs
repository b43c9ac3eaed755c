/*
 * Shows the current center's students, joined to the locality of their billing company, in a grid,
 * and shows the focused student's billing data in labels below it. On Load, car_asp_grdaspirantes
 * runs the query through herpad's environment and binds the result. Each focus change fills the
 * labels and stores the row in foco, so a reload can refocus it. The Modificar button opens
 * frmMtodatosfactu for the focused student's clave and hides this form. herpad must be set before
 * Load, because the query and connection come from it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static Ixraro.clsGlobal;

namespace Ixraro.Movimientos
{
	public class frmDatosfactu : System.Windows.Forms.Form
	{
		public frmPrincipalmenu herpad;
		private SelectRM tbaspgrd;
		private string cad;
		public int fila;
		private DevExpress.XtraEditors.GroupControl grp_ctl;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton cmdsal;
		private DevExpress.XtraEditors.SimpleButton cmdagr;
		private System.Windows.Forms.Label lblRfc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblDireccion;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblEmpresa;
		private System.Windows.Forms.Label lblPais;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblEstado;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblColonia;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblMunicipio;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblCodigopostal;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.GridControl grdaspirantes;
		private DevExpress.XtraGrid.Views.Grid.GridView grdaspirantes_;
		private DevExpress.XtraGrid.Columns.GridColumn col_clave;
		private DevExpress.XtraGrid.Columns.GridColumn col_nom_asp;
		private DevExpress.XtraGrid.Columns.GridColumn col_pue_asp;
		private DevExpress.XtraGrid.Columns.GridColumn col_tel;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblFactu;
		private static frmDatosfactu m_frmAspirantes;
		/// <summary>
		/// Keeps one instance in the static field: creates it on first call, otherwise focuses and
		/// returns the existing form, which may still be hidden after Modificar.
		/// </summary>
		public static frmDatosfactu GetChildInstance()
		{
			if (m_frmAspirantes == null)
				m_frmAspirantes = new frmDatosfactu();
			else
				m_frmAspirantes.Focus();
			return m_frmAspirantes;
		}
		/// <summary>
		/// Last focused row handle greater than zero; starts at 0, so a first load focuses the top
		/// row.
		/// </summary>
		int foco = 0;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmDatosfactu()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosfactu));
			this.grp_ctl = new DevExpress.XtraEditors.GroupControl();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
			this.grdaspirantes = new DevExpress.XtraGrid.GridControl();
			this.grdaspirantes_ = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_nom_asp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_pue_asp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_tel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.cmdagr = new DevExpress.XtraEditors.SimpleButton();
			this.lblRfc = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblDireccion = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblEmpresa = new System.Windows.Forms.Label();
			this.lblPais = new System.Windows.Forms.Label();
			this.lblFactu = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblEstado = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblColonia = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblMunicipio = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lblCodigopostal = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grp_ctl)).BeginInit();
			this.grp_ctl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdaspirantes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdaspirantes_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// grp_ctl
			// 
			this.grp_ctl.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grp_ctl.Appearance.BackColor2 = System.Drawing.Color.LightGray;
			this.grp_ctl.Appearance.Options.UseBackColor = true;
			this.grp_ctl.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
			this.grp_ctl.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
			this.grp_ctl.AppearanceCaption.Options.UseBackColor = true;
			this.grp_ctl.Controls.Add(this.label1);
			this.grp_ctl.Controls.Add(this.cmdsal);
			this.grp_ctl.Controls.Add(this.grdaspirantes);
			this.grp_ctl.Controls.Add(this.cmdagr);
			this.grp_ctl.Controls.Add(this.lblRfc);
			this.grp_ctl.Controls.Add(this.label2);
			this.grp_ctl.Controls.Add(this.lblDireccion);
			this.grp_ctl.Controls.Add(this.label4);
			this.grp_ctl.Controls.Add(this.lblEmpresa);
			this.grp_ctl.Controls.Add(this.lblPais);
			this.grp_ctl.Controls.Add(this.lblFactu);
			this.grp_ctl.Controls.Add(this.label7);
			this.grp_ctl.Controls.Add(this.lblEstado);
			this.grp_ctl.Controls.Add(this.label9);
			this.grp_ctl.Controls.Add(this.lblColonia);
			this.grp_ctl.Controls.Add(this.label11);
			this.grp_ctl.Controls.Add(this.lblMunicipio);
			this.grp_ctl.Controls.Add(this.label13);
			this.grp_ctl.Controls.Add(this.lblCodigopostal);
			this.grp_ctl.Controls.Add(this.label15);
			this.grp_ctl.Controls.Add(this.label5);
			this.grp_ctl.Controls.Add(this.label8);
			this.grp_ctl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grp_ctl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.grp_ctl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grp_ctl.Location = new System.Drawing.Point(0, 0);
			this.grp_ctl.Name = "grp_ctl";
			this.grp_ctl.Size = new System.Drawing.Size(762, 509);
			this.grp_ctl.TabIndex = 1;
			this.grp_ctl.Text = "Catalago de Alumnos";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(458, 336);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "R F C :";
			// 
			// cmdsal
			// 
			this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
			this.cmdsal.Location = new System.Drawing.Point(552, 464);
			this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdsal.Name = "cmdsal";
			this.cmdsal.Size = new System.Drawing.Size(88, 24);
			this.cmdsal.TabIndex = 2;
			this.cmdsal.Text = "&Salir";
			this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
			// 
			// grdaspirantes
			// 
			this.grdaspirantes.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdaspirantes.Location = new System.Drawing.Point(2, 18);
			this.grdaspirantes.LookAndFeel.SkinName = "The Asphalt World";
			this.grdaspirantes.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdaspirantes.MainView = this.grdaspirantes_;
			this.grdaspirantes.Name = "grdaspirantes";
			this.grdaspirantes.Size = new System.Drawing.Size(758, 300);
			this.grdaspirantes.TabIndex = 0;
			this.grdaspirantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										  this.grdaspirantes_,
																										  this.gridView1});
			// 
			// grdaspirantes_
			// 
			this.grdaspirantes_.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdaspirantes_.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.grdaspirantes_.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.grdaspirantes_.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdaspirantes_.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.grdaspirantes_.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdaspirantes_.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.grdaspirantes_.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.grdaspirantes_.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdaspirantes_.Appearance.Empty.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.grdaspirantes_.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdaspirantes_.Appearance.EvenRow.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.EvenRow.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdaspirantes_.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.grdaspirantes_.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdaspirantes_.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdaspirantes_.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.grdaspirantes_.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdaspirantes_.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.grdaspirantes_.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdaspirantes_.Appearance.FilterPanel.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.FilterPanel.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.grdaspirantes_.Appearance.FixedLine.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.grdaspirantes_.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.grdaspirantes_.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.FooterPanel.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.grdaspirantes_.Appearance.FooterPanel.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.GroupButton.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.GroupButton.Options.UseBorderColor = true;
			this.grdaspirantes_.Appearance.GroupButton.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.grdaspirantes_.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.grdaspirantes_.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.GroupFooter.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.grdaspirantes_.Appearance.GroupFooter.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.grdaspirantes_.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grdaspirantes_.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.grdaspirantes_.Appearance.GroupPanel.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.GroupPanel.Options.UseFont = true;
			this.grdaspirantes_.Appearance.GroupPanel.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.grdaspirantes_.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.grdaspirantes_.Appearance.GroupRow.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.GroupRow.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grdaspirantes_.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.grdaspirantes_.Appearance.HeaderPanel.Options.UseFont = true;
			this.grdaspirantes_.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSeaGreen;
			this.grdaspirantes_.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.grdaspirantes_.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.HorzLine.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.grdaspirantes_.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.grdaspirantes_.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.grdaspirantes_.Appearance.OddRow.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.OddRow.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.grdaspirantes_.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.grdaspirantes_.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.grdaspirantes_.Appearance.Preview.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.Preview.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.grdaspirantes_.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.grdaspirantes_.Appearance.Row.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.Row.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.grdaspirantes_.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdaspirantes_.Appearance.RowSeparator.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gray;
			this.grdaspirantes_.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.grdaspirantes_.Appearance.SelectedRow.Options.UseBackColor = true;
			this.grdaspirantes_.Appearance.SelectedRow.Options.UseForeColor = true;
			this.grdaspirantes_.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdaspirantes_.Appearance.VertLine.Options.UseBackColor = true;
			this.grdaspirantes_.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								  this.col_clave,
																								  this.col_nom_asp,
																								  this.col_pue_asp,
																								  this.col_tel});
			this.grdaspirantes_.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.grdaspirantes_.GridControl = this.grdaspirantes;
			this.grdaspirantes_.Name = "grdaspirantes_";
			this.grdaspirantes_.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdaspirantes_.OptionsView.EnableAppearanceEvenRow = true;
			this.grdaspirantes_.OptionsView.EnableAppearanceOddRow = true;
			this.grdaspirantes_.OptionsView.ShowAutoFilterRow = true;
			this.grdaspirantes_.OptionsView.ShowGroupPanel = false;
			this.grdaspirantes_.OptionsView.ShowIndicator = false;
			this.grdaspirantes_.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.grdaspirantes_.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdaspirantes__FocusedRowChanged);
			// 
			// col_clave
			// 
			this.col_clave.Caption = "Clave";
			this.col_clave.FieldName = "clave";
			this.col_clave.Name = "col_clave";
			this.col_clave.OptionsColumn.AllowEdit = false;
			this.col_clave.Visible = true;
			this.col_clave.VisibleIndex = 0;
			this.col_clave.Width = 103;
			// 
			// col_nom_asp
			// 
			this.col_nom_asp.Caption = "Paterno";
			this.col_nom_asp.FieldName = "apaterno";
			this.col_nom_asp.Name = "col_nom_asp";
			this.col_nom_asp.OptionsColumn.AllowEdit = false;
			this.col_nom_asp.Visible = true;
			this.col_nom_asp.VisibleIndex = 1;
			this.col_nom_asp.Width = 175;
			// 
			// col_pue_asp
			// 
			this.col_pue_asp.Caption = "Materno";
			this.col_pue_asp.FieldName = "amaterno";
			this.col_pue_asp.Name = "col_pue_asp";
			this.col_pue_asp.OptionsColumn.AllowEdit = false;
			this.col_pue_asp.Visible = true;
			this.col_pue_asp.VisibleIndex = 2;
			this.col_pue_asp.Width = 150;
			// 
			// col_tel
			// 
			this.col_tel.Caption = "Nombre";
			this.col_tel.FieldName = "nombre";
			this.col_tel.Name = "col_tel";
			this.col_tel.OptionsColumn.AllowEdit = false;
			this.col_tel.Visible = true;
			this.col_tel.VisibleIndex = 3;
			this.col_tel.Width = 205;
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.grdaspirantes;
			this.gridView1.Name = "gridView1";
			// 
			// cmdagr
			// 
			this.cmdagr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdagr.Image = ((System.Drawing.Image)(resources.GetObject("cmdagr.Image")));
			this.cmdagr.Location = new System.Drawing.Point(458, 464);
			this.cmdagr.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdagr.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdagr.Name = "cmdagr";
			this.cmdagr.Size = new System.Drawing.Size(88, 24);
			this.cmdagr.TabIndex = 0;
			this.cmdagr.Text = "&Modificar";
			this.cmdagr.Click += new System.EventHandler(this.cmdagr_Click);
			// 
			// lblRfc
			// 
			this.lblRfc.BackColor = System.Drawing.Color.Transparent;
			this.lblRfc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRfc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRfc.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblRfc.Location = new System.Drawing.Point(458, 352);
			this.lblRfc.Name = "lblRfc";
			this.lblRfc.Size = new System.Drawing.Size(136, 15);
			this.lblRfc.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(11, 409);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Dirección";
			// 
			// lblDireccion
			// 
			this.lblDireccion.BackColor = System.Drawing.Color.Transparent;
			this.lblDireccion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDireccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDireccion.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblDireccion.Location = new System.Drawing.Point(8, 425);
			this.lblDireccion.Name = "lblDireccion";
			this.lblDireccion.Size = new System.Drawing.Size(296, 15);
			this.lblDireccion.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(8, 336);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "Empresa";
			// 
			// lblEmpresa
			// 
			this.lblEmpresa.BackColor = System.Drawing.Color.Transparent;
			this.lblEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmpresa.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblEmpresa.Location = new System.Drawing.Point(12, 352);
			this.lblEmpresa.Name = "lblEmpresa";
			this.lblEmpresa.Size = new System.Drawing.Size(416, 15);
			this.lblEmpresa.TabIndex = 2;
			// 
			// lblPais
			// 
			this.lblPais.BackColor = System.Drawing.Color.Transparent;
			this.lblPais.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPais.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPais.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblPais.Location = new System.Drawing.Point(490, 425);
			this.lblPais.Name = "lblPais";
			this.lblPais.Size = new System.Drawing.Size(88, 15);
			this.lblPais.TabIndex = 2;
			// 
			// lblFactu
			// 
			this.lblFactu.BackColor = System.Drawing.Color.Transparent;
			this.lblFactu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFactu.ForeColor = System.Drawing.Color.Red;
			this.lblFactu.Location = new System.Drawing.Point(7, 456);
			this.lblFactu.Name = "lblFactu";
			this.lblFactu.Size = new System.Drawing.Size(400, 32);
			this.lblFactu.TabIndex = 2;
			this.lblFactu.Text = "Pais:";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(490, 409);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(32, 16);
			this.label7.TabIndex = 2;
			this.label7.Text = "Pais:";
			// 
			// lblEstado
			// 
			this.lblEstado.BackColor = System.Drawing.Color.Transparent;
			this.lblEstado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEstado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEstado.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblEstado.Location = new System.Drawing.Point(592, 425);
			this.lblEstado.Name = "lblEstado";
			this.lblEstado.Size = new System.Drawing.Size(136, 15);
			this.lblEstado.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(592, 409);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(56, 16);
			this.label9.TabIndex = 2;
			this.label9.Text = "Estado:";
			// 
			// lblColonia
			// 
			this.lblColonia.BackColor = System.Drawing.Color.Transparent;
			this.lblColonia.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblColonia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblColonia.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblColonia.Location = new System.Drawing.Point(208, 392);
			this.lblColonia.Name = "lblColonia";
			this.lblColonia.Size = new System.Drawing.Size(232, 15);
			this.lblColonia.TabIndex = 2;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(440, 376);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(32, 16);
			this.label11.TabIndex = 2;
			this.label11.Text = "C.P.:";
			// 
			// lblMunicipio
			// 
			this.lblMunicipio.BackColor = System.Drawing.Color.Transparent;
			this.lblMunicipio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMunicipio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMunicipio.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblMunicipio.Location = new System.Drawing.Point(8, 392);
			this.lblMunicipio.Name = "lblMunicipio";
			this.lblMunicipio.Size = new System.Drawing.Size(200, 15);
			this.lblMunicipio.TabIndex = 2;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label13.Location = new System.Drawing.Point(8, 376);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 16);
			this.label13.TabIndex = 2;
			this.label13.Text = "Ciudad:";
			// 
			// lblCodigopostal
			// 
			this.lblCodigopostal.BackColor = System.Drawing.Color.Transparent;
			this.lblCodigopostal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCodigopostal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigopostal.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblCodigopostal.Location = new System.Drawing.Point(440, 392);
			this.lblCodigopostal.Name = "lblCodigopostal";
			this.lblCodigopostal.Size = new System.Drawing.Size(72, 15);
			this.lblCodigopostal.TabIndex = 2;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label15.Location = new System.Drawing.Point(208, 376);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(56, 16);
			this.label15.TabIndex = 2;
			this.label15.Text = "Colonia:";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Brown;
			this.label5.Location = new System.Drawing.Point(443, 456);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(205, 40);
			this.label5.TabIndex = 10;
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.Brown;
			this.label8.Location = new System.Drawing.Point(6, 325);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(753, 179);
			this.label8.TabIndex = 49;
			this.label8.Text = "Datos de Facturación";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// frmDatosfactu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(762, 509);
			this.Controls.Add(this.grp_ctl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmDatosfactu";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Catalogo de aspirantes";
			this.Closed += new System.EventHandler(this.frmAspirantes_Closed);
			this.Load += new System.EventHandler(this.frmAspirantes_Load);
			((System.ComponentModel.ISupportInitialize)(this.grp_ctl)).EndInit();
			this.grp_ctl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdaspirantes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdaspirantes_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public void car_asp_grdaspirantes()
		{
			// Inner join, so a student whose idlocalidades_empresa matches no locality row is not
			// listed. The center id is appended as text to the SQL.
			cad = "select clave, apaterno, amaterno, nombre, facturar, empresa, domicilio_empresa,rfc_empresa,telefono_empresa,pais,estado,municipio,colonia,codigo_postal,numeroexterior from alumnos as a join localidades as b on a.idlocalidades_empresa=b.idlocalidades where idtbCentros="+herpad.nidtbCentros+" order by clave";
			tbaspgrd = herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
			// After showing the first error, the method still reads Table below.
			if(tbaspgrd.errors.Length != 0)
			{
				MessageBox.Show("Se produjo un error al intentar cargar los aspirantes...\n"+tbaspgrd.errors[0].ToString(),"Error...");
			}
			// With zero rows the DataSource is left unchanged, so the grid keeps any earlier data.
			if(tbaspgrd.Table.Rows.Count > 0)
			{
				grdaspirantes.DataSource = tbaspgrd.Table;
			}
			// Restores the row remembered by grdaspirantes__FocusedRowChanged; setting it may
			// raise that event again and refill the labels.
			grdaspirantes_.FocusedRowHandle = foco;
		}
		private void frmAspirantes_Load(object sender, System.EventArgs e)
		{
			car_asp_grdaspirantes();
		}
		private void grdaspirantes__FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			
			int fila=e.FocusedRowHandle;
			string fact="";
			// Negative handles, such as the auto-filter row enabled in the designer, have no data
			// cells and are skipped.
			if(fila >= 0)
			{
				// Row 0 is not stored, so foco keeps its previous value when the top row is
				// focused.
				if(fila >0)
				{
					foco=fila;
				}
				lblEmpresa.Text = grdaspirantes_.GetRowCellValue(fila,"empresa").ToString();
				lblPais.Text = grdaspirantes_.GetRowCellValue(fila,"pais").ToString();
				lblEstado.Text = grdaspirantes_.GetRowCellValue(fila,"estado").ToString();
				lblMunicipio.Text = grdaspirantes_.GetRowCellValue(fila,"municipio").ToString();
				lblColonia.Text = grdaspirantes_.GetRowCellValue(fila,"colonia").ToString();
				lblCodigopostal.Text = grdaspirantes_.GetRowCellValue(fila,"codigo_postal").ToString();
				// Joins street and exterior number, e.g. "Juarez" and "12" give "Juarez No 12".
				lblDireccion.Text = grdaspirantes_.GetRowCellValue(fila,"domicilio_empresa").ToString()+" No "+grdaspirantes_.GetRowCellValue(fila,"numeroexterior").ToString();
				lblRfc.Text = grdaspirantes_.GetRowCellValue(fila,"rfc_empresa").ToString();
				fact=grdaspirantes_.GetRowCellValue(fila,"facturar").ToString();
				// A DBNull facturar turns into "" through ToString, so null and empty both show
				// the red NO message; any other text shows the yellow YA message.
				if(fact=="")
				{
					lblFactu.Text="Este Alumno NO Factura a otro Nombre";
					lblFactu.ForeColor=System.Drawing.Color.Red;
				}
				else
				{
					lblFactu.Text="Este Alumno YA Factura a otro Nombre";
					lblFactu.ForeColor=System.Drawing.Color.Yellow;
				}

			}
		}

		
		private void cmdagr_Click(object sender, System.EventArgs e)
		{
			// Without a focused data row the click does nothing.
			int fila= grdaspirantes_.FocusedRowHandle;
			if(fila >= 0)
			{
				Cursor.Current = Cursors.WaitCursor;
				frmMtodatosfactu frmchld = frmMtodatosfactu.GetChildInstance();
				
				frmchld.herpad = herpad;
				frmchld.MdiParent = herpad;
				frmchld.nModificar = false;
				frmchld.clave = grdaspirantes_.GetRowCellValue(fila,"clave").ToString();
				// Tells the child form which form opened it.
				frmchld.vienede="Datosfactu";
				frmchld.Show();
				// Hidden rather than closed, so the static instance survives and GetChildInstance
				// can bring it back.
				this.Hide();
				Cursor.Current = Cursors.Default;
			}
			
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			int fila= grdaspirantes_.FocusedRowHandle;
			if(fila >= 0)
			{
			}
			else
			{
				MessageBox.Show("No existen aspirantes, que se puedan modificar.","Sin aspirantes",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			Cursor.Current = Cursors.Default;
		}

		
		private void cmdsal_Click(object sender, System.EventArgs e)
		{
			this.Close();
			base.Dispose();
		}

		private void frmAspirantes_Closed(object sender, System.EventArgs e)
		{
			// Clears the single instance so the next GetChildInstance builds a new form.
			m_frmAspirantes = null;
		}
	}
}
