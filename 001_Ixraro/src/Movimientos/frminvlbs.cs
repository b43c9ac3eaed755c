/*
 * Windows Forms screen where a center's monthly product count is taken, edited and fixed.
 * Processing a chosen month and year does one of two things with the shared staging table
 * tempo_inventario_libros. It either reloads an already stored count into it read-only, or, after
 * date and sequence checks, seeds it from the center's current stock with zero counts for editing.
 * Each grid edit writes the count and its difference back to the staging table and rebinds the
 * grid. Fixing copies the staging rows into inventarios_libros, overwrites the center's stock with
 * the counts and logs a movement for each nonzero difference.
 */
namespace Ixraro.Movimientos
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	public class frminvlbs : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Owning main form, which supplies the database helper, the center id, the current date
		/// and the process mode; it must be set before the form loads, since Load already queries
		/// through it.
		/// </summary>
		public frmPrincipalmenu herpad;
		private System.ComponentModel.Container components = null;		
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl gpo_inv_lbs;
		private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdgua;
        private DevExpress.XtraEditors.ComboBoxEdit txtmes;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.ComboBoxEdit txtanio;
        private DevExpress.XtraEditors.SimpleButton cmdpro;
		/// <summary>
		/// mes and anio hold the period chosen at processing time and filter every staging-table
		/// update; mes00 and año1 hold the month and year of herpad.nFecha.
		/// </summary>
		private int dia, mes, mes00, año1, anio;
		private int idlib, exi, inv, totRow, an;
		/// <summary>
		/// Shared value: holds a row's difference while rows are written, and a count of zero-count
		/// rows during fixing, so callers reset it to 0 before counting.
		/// </summary>
		private decimal tot;
		private clsGlobal.SelectRS tbinv, tbdia;
		private clsGlobal.SelectRS MySelect;
		private string cad;
		/// <summary>
		/// actualizar is true while a stored inventory is on screen and blocks fixing; ban turns
		/// true once the first edit has pushed every row; cammen flags a chosen period later than
		/// the current date.
		/// </summary>
		private bool actualizar, ban, cammen;
        private DevExpress.XtraGrid.GridControl grdinvlibs;
        private DevExpress.XtraGrid.Views.Grid.GridView grdinvlibs_;
        private DevExpress.XtraGrid.Columns.GridColumn col_idlib;
        private DevExpress.XtraGrid.Columns.GridColumn col_des;
        private DevExpress.XtraGrid.Columns.GridColumn col_exi;
        private DevExpress.XtraGrid.Columns.GridColumn col_inv;
        private DevExpress.XtraGrid.Columns.GridColumn col_dif;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_mes;
        private DevExpress.XtraGrid.Columns.GridColumn col_año;
        private DevExpress.XtraGrid.Columns.GridColumn col_idcen;
        private DevExpress.XtraGrid.Columns.GridColumn col_fec;
        private static frminvlbs m_frminvlbs;

        /// <summary>
        /// Returns the open instance after focusing it, or creates one; frminvlbs_Closed clears the
        /// field, so the next call builds a fresh form.
        /// </summary>
        public static frminvlbs GetChildInstance()
        {
            if (m_frminvlbs == null)
                m_frminvlbs = new frminvlbs();
            else
                m_frminvlbs.Focus();
            return m_frminvlbs;
        }

		public frminvlbs()
		{
			InitializeComponent();
            	}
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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Builds the grid with the count column using a spin editor capped at 1000, editing off
		/// until processing turns it on, and wires the cell-change, button, Load and Closed
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frminvlbs));
            this.grdinvlibs = new DevExpress.XtraGrid.GridControl();
            this.grdinvlibs_ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_idlib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_des = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_exi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_inv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_dif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_año = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_idcen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_fec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpo_inv_lbs = new DevExpress.XtraEditors.GroupControl();
            this.cmdpro = new DevExpress.XtraEditors.SimpleButton();
            this.txtanio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdgua = new DevExpress.XtraEditors.SimpleButton();
            this.label18 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdinvlibs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdinvlibs_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpo_inv_lbs)).BeginInit();
            this.gpo_inv_lbs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtanio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdinvlibs
            // 
            this.grdinvlibs.Location = new System.Drawing.Point(0, 56);
            this.grdinvlibs.LookAndFeel.SkinName = "The Asphalt World";
            this.grdinvlibs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdinvlibs.MainView = this.grdinvlibs_;
            this.grdinvlibs.Name = "grdinvlibs";
            this.grdinvlibs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.grdinvlibs.Size = new System.Drawing.Size(656, 408);
            this.grdinvlibs.TabIndex = 4;
            this.grdinvlibs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdinvlibs_,
            this.gridView1});
            // 
            // grdinvlibs_
            // 
            this.grdinvlibs_.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdinvlibs_.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdinvlibs_.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdinvlibs_.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdinvlibs_.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.grdinvlibs_.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdinvlibs_.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdinvlibs_.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdinvlibs_.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdinvlibs_.Appearance.Empty.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdinvlibs_.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdinvlibs_.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdinvlibs_.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.grdinvlibs_.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdinvlibs_.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdinvlibs_.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdinvlibs_.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdinvlibs_.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdinvlibs_.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.grdinvlibs_.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gray;
            this.grdinvlibs_.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.grdinvlibs_.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdinvlibs_.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdinvlibs_.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdinvlibs_.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdinvlibs_.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdinvlibs_.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdinvlibs_.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.GroupPanel.Options.UseFont = true;
            this.grdinvlibs_.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdinvlibs_.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdinvlibs_.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdinvlibs_.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdinvlibs_.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdinvlibs_.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdinvlibs_.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdinvlibs_.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdinvlibs_.Appearance.OddRow.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.OddRow.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.grdinvlibs_.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdinvlibs_.Appearance.Preview.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.Preview.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdinvlibs_.Appearance.Row.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.Row.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdinvlibs_.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gray;
            this.grdinvlibs_.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdinvlibs_.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdinvlibs_.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdinvlibs_.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdinvlibs_.Appearance.VertLine.Options.UseBackColor = true;
            this.grdinvlibs_.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_idlib,
            this.col_des,
            this.col_exi,
            this.col_inv,
            this.col_dif,
            this.col_mes,
            this.col_año,
            this.col_idcen,
            this.col_fec});
            this.grdinvlibs_.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdinvlibs_.GridControl = this.grdinvlibs;
            this.grdinvlibs_.Name = "grdinvlibs_";
            this.grdinvlibs_.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdinvlibs_.OptionsView.EnableAppearanceEvenRow = true;
            this.grdinvlibs_.OptionsView.EnableAppearanceOddRow = true;
            this.grdinvlibs_.OptionsView.ShowGroupPanel = false;
            this.grdinvlibs_.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdinvlibs__CellValueChanged);
            // 
            // col_idlib
            // 
            this.col_idlib.Caption = "ID libros";
            this.col_idlib.FieldName = "idlib";
            this.col_idlib.Name = "col_idlib";
            this.col_idlib.OptionsColumn.AllowEdit = false;
            // 
            // col_des
            // 
            this.col_des.Caption = "Descripcion";
            this.col_des.FieldName = "des";
            this.col_des.Name = "col_des";
            this.col_des.OptionsColumn.AllowEdit = false;
            this.col_des.Visible = true;
            this.col_des.VisibleIndex = 0;
            this.col_des.Width = 386;
            // 
            // col_exi
            // 
            this.col_exi.Caption = "Existencia";
            this.col_exi.FieldName = "exi";
            this.col_exi.Name = "col_exi";
            this.col_exi.OptionsColumn.AllowEdit = false;
            this.col_exi.Visible = true;
            this.col_exi.VisibleIndex = 1;
            this.col_exi.Width = 82;
            // 
            // col_inv
            // 
            this.col_inv.Caption = "Inventario";
            this.col_inv.ColumnEdit = this.repositoryItemSpinEdit1;
            this.col_inv.FieldName = "inv";
            this.col_inv.Name = "col_inv";
            this.col_inv.OptionsColumn.AllowEdit = false;
            this.col_inv.Visible = true;
            this.col_inv.VisibleIndex = 2;
            this.col_inv.Width = 82;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.Appearance.BackColor = System.Drawing.Color.NavajoWhite;
            this.repositoryItemSpinEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemSpinEdit1.Appearance.ForeColor = System.Drawing.Color.Green;
            this.repositoryItemSpinEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemSpinEdit1.Appearance.Options.UseForeColor = true;
            this.repositoryItemSpinEdit1.AppearanceFocused.BackColor = System.Drawing.Color.NavajoWhite;
            this.repositoryItemSpinEdit1.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemSpinEdit1.AppearanceFocused.ForeColor = System.Drawing.Color.Green;
            this.repositoryItemSpinEdit1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemSpinEdit1.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemSpinEdit1.AppearanceFocused.Options.UseForeColor = true;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // col_dif
            // 
            this.col_dif.Caption = "Diferencia";
            this.col_dif.FieldName = "dif";
            this.col_dif.Name = "col_dif";
            this.col_dif.OptionsColumn.AllowEdit = false;
            this.col_dif.Visible = true;
            this.col_dif.VisibleIndex = 3;
            this.col_dif.Width = 92;
            // 
            // col_mes
            // 
            this.col_mes.Caption = "Mes";
            this.col_mes.FieldName = "mes";
            this.col_mes.Name = "col_mes";
            this.col_mes.OptionsColumn.AllowEdit = false;
            // 
            // col_año
            // 
            this.col_año.Caption = "Año";
            this.col_año.FieldName = "anio";
            this.col_año.Name = "col_año";
            this.col_año.OptionsColumn.AllowEdit = false;
            // 
            // col_idcen
            // 
            this.col_idcen.Caption = "ID centro";
            this.col_idcen.FieldName = "idcen";
            this.col_idcen.Name = "col_idcen";
            this.col_idcen.OptionsColumn.AllowEdit = false;
            // 
            // col_fec
            // 
            this.col_fec.Caption = "Fecha";
            this.col_fec.FieldName = "fec";
            this.col_fec.Name = "col_fec";
            this.col_fec.OptionsColumn.AllowEdit = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdinvlibs;
            this.gridView1.Name = "gridView1";
            // 
            // gpo_inv_lbs
            // 
            this.gpo_inv_lbs.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gpo_inv_lbs.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.gpo_inv_lbs.Appearance.Options.UseBackColor = true;
            this.gpo_inv_lbs.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.gpo_inv_lbs.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gpo_inv_lbs.AppearanceCaption.Options.UseBackColor = true;
            this.gpo_inv_lbs.Controls.Add(this.cmdpro);
            this.gpo_inv_lbs.Controls.Add(this.txtanio);
            this.gpo_inv_lbs.Controls.Add(this.label1);
            this.gpo_inv_lbs.Controls.Add(this.txtmes);
            this.gpo_inv_lbs.Controls.Add(this.cmdsal);
            this.gpo_inv_lbs.Controls.Add(this.cmdgua);
            this.gpo_inv_lbs.Controls.Add(this.label18);
            this.gpo_inv_lbs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpo_inv_lbs.Location = new System.Drawing.Point(0, 0);
            this.gpo_inv_lbs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gpo_inv_lbs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpo_inv_lbs.Name = "gpo_inv_lbs";
            this.gpo_inv_lbs.Size = new System.Drawing.Size(658, 510);
            this.gpo_inv_lbs.TabIndex = 5;
            this.gpo_inv_lbs.Text = "Inventario de Productos";
            // 
            // cmdpro
            // 
            this.cmdpro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdpro.Image = global::Ixraro.Properties.Resources.cancelar;
            this.cmdpro.Location = new System.Drawing.Point(523, 26);
            this.cmdpro.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdpro.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdpro.Name = "cmdpro";
            this.cmdpro.Size = new System.Drawing.Size(80, 24);
            this.cmdpro.TabIndex = 2;
            this.cmdpro.Text = "&Procesar";
            this.cmdpro.Click += new System.EventHandler(this.cmdpro_Click);
            // 
            // txtanio
            // 
            this.txtanio.EditValue = "";
            this.txtanio.EnterMoveNextControl = true;
            this.txtanio.Location = new System.Drawing.Point(425, 28);
            this.txtanio.Name = "txtanio";
            this.txtanio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtanio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtanio.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtanio.Properties.Appearance.Options.UseBackColor = true;
            this.txtanio.Properties.Appearance.Options.UseFont = true;
            this.txtanio.Properties.Appearance.Options.UseForeColor = true;
            this.txtanio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtanio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtanio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtanio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtanio.Size = new System.Drawing.Size(80, 20);
            this.txtanio.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(305, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 16);
            this.label1.TabIndex = 44;
            this.label1.Text = "Seleccione el Año :";
            // 
            // txtmes
            // 
            this.txtmes.EditValue = "";
            this.txtmes.EnterMoveNextControl = true;
            this.txtmes.Location = new System.Drawing.Point(199, 28);
            this.txtmes.Name = "txtmes";
            this.txtmes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtmes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtmes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtmes.Properties.Appearance.Options.UseBackColor = true;
            this.txtmes.Properties.Appearance.Options.UseFont = true;
            this.txtmes.Properties.Appearance.Options.UseForeColor = true;
            this.txtmes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtmes.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtmes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtmes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtmes.Size = new System.Drawing.Size(96, 20);
            this.txtmes.TabIndex = 0;
            // 
            // cmdsal
            // 
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(560, 472);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 4;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdgua
            // 
            this.cmdgua.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdgua.Image = ((System.Drawing.Image)(resources.GetObject("cmdgua.Image")));
            this.cmdgua.Location = new System.Drawing.Point(441, 472);
            this.cmdgua.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdgua.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdgua.Name = "cmdgua";
            this.cmdgua.Size = new System.Drawing.Size(111, 24);
            this.cmdgua.TabIndex = 3;
            this.cmdgua.Text = "&Fijar inventario";
            this.cmdgua.Click += new System.EventHandler(this.cmdgua_Click);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(17, 30);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(185, 16);
            this.label18.TabIndex = 44;
            this.label18.Text = "Seleccione Mes de Inventario:";
            // 
            // frminvlbs
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(658, 510);
            this.Controls.Add(this.grdinvlibs);
            this.Controls.Add(this.gpo_inv_lbs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frminvlbs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventarios de Productos";
            this.Closed += new System.EventHandler(this.frminvlbs_Closed);
            this.Load += new System.EventHandler(this.frminvlbs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdinvlibs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdinvlibs_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpo_inv_lbs)).EndInit();
            this.gpo_inv_lbs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtanio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmes.Properties)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
        /// Empties the staging table, then fills the year list from the distinct years in agenda
        /// and the month list from the current year's month rows in number order, preselecting the
        /// current year and month; the month list position later stands for the month number.
        /// </summary>
        private void frminvlbs_Load(object sender, EventArgs e)
        {
            ban = false;
            limpia_tb_inv_lbs();            
            cad = "select distinct anio,year(now())as anio_actual from agenda";
            MySelect = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (MySelect.Table.Rows.Count > 0)
            {
                for (int an = 0; an < MySelect.Table.Rows.Count; an++)
                {
                    txtanio.Properties.Items.Add(MySelect.Table.Rows[an]["anio"].ToString());
                }
                // Every row carries the same database-clock year, so the first row is enough.
                txtanio.SelectedItem = MySelect.Table.Rows[0]["anio_actual"].ToString();
            }
            cad = "select numero as mes, descrip, month(now())mes_actual from agenda where anio=year(now()) and tipo_agenda='m' order by numero";
            MySelect = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (MySelect.Table.Rows.Count > 0)
            {
                for (int an = 0; an < MySelect.Table.Rows.Count; an++)
                {
                    txtmes.Properties.Items.Add(herpad.varEntorno.mes_letras(Convert.ToInt32(MySelect.Table.Rows[an]["mes"])));
                }
                txtmes.SelectedItem = herpad.varEntorno.mes_letras(Convert.ToInt32(MySelect.Table.Rows[0]["mes_actual"]));
            }
        }

		/// <summary>
		/// Writes every grid row's count and difference (count minus stock, so stock 8 and count 5
		/// give -3) to its staging row for the center and period, then sets ban so later edits
		/// write only the edited row.
		/// </summary>
		public void act_inv_lib_cen()
		{
			totRow = grdinvlibs_.RowCount;

			if (totRow>0)
			{
				for (int an=0;an<totRow;an++)
				{
					idlib = int.Parse(grdinvlibs_.GetRowCellValue(an,"idlib").ToString());
					exi = int.Parse(grdinvlibs_.GetRowCellValue(an,"exi").ToString());
					inv = int.Parse(grdinvlibs_.GetRowCellValue(an,"inv").ToString());
					tot = inv - exi;
					cad= @"update tempo_inventario_libros set inv=" + inv + ",dif=" + tot + 
						@" where idcen=" + herpad.nidtbCentros + @" and idlib=" + idlib +
						@" and mes=" + mes + @" and anio=" + anio ;
					herpad.varEntorno.UpdateRQ(cad,herpad.varEntorno.conexion,herpad.varEntorno.MyTrans);
					ban = true;
				}
			}
		}

		/// <summary>
		/// Truncate empties the whole staging table, whatever center or period it held.
		/// </summary>
		public void limpia_tb_inv_lbs()
		{
			cad = "truncate tempo_inventario_libros";
			herpad.varEntorno.DeleteRQ(cad, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
		}

		/// <summary>
		/// Validates a new inventory period. The center needs at least one stored inventory, and in
		/// mode N today must fall between the 28th of the selected month and the 5th of the next.
		/// The period must then be exactly the month after the latest stored one.
		/// </summary>
		public bool entradas_correctas()
		{
			// mes00 here is a local that hides the field of the same name.
			int mes00=0, año00=0, num = 0, an = 0, men2 = 0, año2 = 0;
			mes00 = txtmes.SelectedIndex+1;
			año00 = int.Parse(txtanio.Text.Trim());
			// December rolls to January of the next year, so a December window ends on the 5th of
			// January.
			if (mes00 == 12)
			{
				men2 = 1;
				año2 = año00 + 1;
			}
			else
			{
				men2 = mes00 + 1;
				año2 = año00;
			}
			// Grouping by period and ordering descending with limit 0,1 leaves only the latest
			// stored period for the center.
			cad = @"select idtbCentros,mes, anio from inventarios_libros where idtbCentros=" + 
				herpad.nidtbCentros + @" group by anio,mes order by anio desc, mes desc limit 0,1";
			tbdia = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
			if (tbdia.Table.Rows.Count==0)
			{
				MessageBox.Show("Es necesario que sistemas elabore el primer inventario del plantel...\nComunicate al area de Sistemas...",
					"Inventario de Productos",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return (false);
			}
			else
			{
				if (herpad.nProceso=="N")
				{
					// The date strings are built day-month-year and parsed with the current
					// culture's rules.
					if (Convert.ToDateTime(herpad.nFecha) < Convert.ToDateTime("28" + "-" + mes00 + "-" + año00))
					{
						MessageBox.Show("Aun no se puede realizar el inventario del mes seleccionado",
							"Inventario de Productos",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						return(false);
					}
					if (Convert.ToDateTime(herpad.nFecha) > Convert.ToDateTime("05" +"-" + men2 + "-" + año2))
					{
						MessageBox.Show("El ultimo dia para realizar el inventario fue: " + "05" +"-" + men2 + "-" + año2 
							+ "\n\nFavor de comunicarte con el area de sistemas...",
							"Inventario de Productos",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						return(false);
					}
				}
				num = int.Parse(tbdia.Table.Rows[0]["mes"].ToString());
				an=int.Parse(tbdia.Table.Rows[0]["anio"].ToString());
				// Expected period is one month after the latest: latest month 12 of year Y gives
				// 13, which becomes month 1 of Y+1.
				num = num + 1;
				if (num==13)
				{
					an = an + 1;
					// Month and year are compared as joined strings, so month 1 of year Y+1 must
					// give the text 1 followed by Y+1.
					if ((mes00.ToString()+año00.ToString()) != ("1"+an.ToString()))
					{
						MessageBox.Show("Solo es posible realizar el inventario del [1-" + an.ToString() + "]",
							"Inventario de Productos",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						return(false);
					}
				}
				else
				{
					if ((mes00.ToString()+año00.ToString()) != (num.ToString()+an.ToString()))
					{
						MessageBox.Show("Solo es posible realizar el inventario del [" + num.ToString() + "-" + an.ToString() + "]",
							"Inventario de Productos",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						return(false);
					}
				}
				return (true);
			}
		}
		
		/// <summary>
		/// Reads the chosen month (list position plus one) and year into mes and anio. A month past
		/// mes00 in a year at or after año1 sets cammen and returns true without a query. Otherwise
		/// it returns whether inventarios_libros already holds that center and period. cmdpro_Click
		/// must set mes00 and año1 first.
		/// </summary>
		public bool exi_inventario()
		{
			mes = txtmes.SelectedIndex+1;
			anio = int.Parse(txtanio.Text.Trim());
			if (mes > mes00 && anio >= año1)
			{
				txtmes.Focus();
				cammen = true;
                return (true);
			}
			else
			{
			cad = @"select * from inventarios_libros where idtbCentros=" + herpad.nidtbCentros +  @" and mes=" + 
				mes + @" and anio=" + anio ;
			tbinv = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
			if (tbinv.Table.Rows.Count > 0)
				return(true);
			else
				return(false);
			}
		}

		/// <summary>
		/// Adds one to tot for each grid row whose count is zero; tot is not reset here, and
		/// det_cto_crs counts the same way.
		/// </summary>
		public void det_cto_crs_exi()
		{
			totRow = grdinvlibs_.RowCount;
			if (totRow>0)
			{
				for (int an=0;an<totRow;an++)
				{
					idlib = int.Parse(grdinvlibs_.GetRowCellValue(an,"idlib").ToString());
					exi = int.Parse(grdinvlibs_.GetRowCellValue(an,"exi").ToString());
					inv = int.Parse(grdinvlibs_.GetRowCellValue(an,"inv").ToString());
					if (inv==0)
					{
						tot=tot+1;
					}
				}
			}
		}

		/// <summary>
		/// Resets the staging table and grid, then branches on exi_inventario. A later period only
		/// shows a message. A stored period is copied back from inventarios_libros joined to the
		/// center's products and shown read-only with fixing off. A new period that passes
		/// entradas_correctas is seeded with each product's stock and zero count and difference,
		/// and the count column becomes editable.
		/// </summary>
		private void cmdpro_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			actualizar = false;
			limpia_tb_inv_lbs();
			refresca_inv_libs();	
			// The date parts are stored before exi_inventario, which compares the chosen period
			// with them.
			dia = Convert.ToDateTime(herpad.nFecha).Day;
			mes00 = Convert.ToDateTime(herpad.nFecha).Month;
			año1 = Convert.ToDateTime(herpad.nFecha).Year;
			if (exi_inventario())
			{
				if (cammen)
				{
					MessageBox.Show("Las Fechas no son las correctas verifica por favor...","Inventario de Productos",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					cammen = false;
				}
				else
				{
					MessageBox.Show("El inventario de Productos, ya fue realizado.",
						"Inventario de Productos",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					cad = @"insert into tempo_inventario_libros select a.idlibros,a.idtbCentros,c.descripcion,b.mes,b.anio,now(),"+
						@" b.existencia,b.inventario,b.diferencia from libros_centros as a join inventarios_libros as b join libros as c" +
						@" where a.idtbCentros=" + herpad.nidtbCentros + @" and a.idtbCentros=b.idtbCentros and a.idlibros=b.idlibros and" +
						@" c.idlibros=b.idlibros and b.mes=" + mes + @" and b.anio=" + anio ;
					herpad.varEntorno.InsertRQ(cad,herpad.varEntorno.conexion,herpad.varEntorno.MyTrans);
					refresca_inv_libs();
					col_inv.OptionsColumn.AllowEdit=false;
					cmdgua.Enabled=false;
					actualizar = true;
				}
			}
			else
			{
				if (!entradas_correctas())
				{
					return;
				}
				cad = @"insert into tempo_inventario_libros select a.idlibros,a.idtbCentros,b.descripcion,'" + mes + @"','" + anio + @"',"+ 
					@"now(),a.existencia,0,0 from libros_centros as a join libros as b where a.idtbCentros=" +
					herpad.nidtbCentros + @" and a.idlibros=b.idlibros"; 
				herpad.varEntorno.InsertRQ(cad,herpad.varEntorno.conexion,herpad.varEntorno.MyTrans);
				refresca_inv_libs();
				col_inv.OptionsColumn.AllowEdit=true;
				cmdgua.Enabled=true;
                Cursor.Current = Cursors.Default;
			}
		}	

		/// <summary>
		/// Rebinds the grid to the whole staging table sorted by product id, replacing the data
		/// source each time.
		/// </summary>
		public void refresca_inv_libs()
		{
			cad = @"select * from tempo_inventario_libros order by idlib"; 
			tbinv = herpad.varEntorno.SelectRQ(cad,herpad.varEntorno.conexion);
			grdinvlibs.DataSource = tbinv.Table; 
		}	

		/// <summary>
		/// The first cell change writes every row through act_inv_lib_cen; later ones write only
		/// the focused row's count and difference. The grid is then rebound, and focus returns to
		/// the edited row, or to the first row after the full write, where pos stays 0.
		/// </summary>
		private void grdinvlibs__CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			int pos = 0;
			if (!ban)
			{
				act_inv_lib_cen();
			}
			else
			{
				pos = e.RowHandle;				
				idlib = int.Parse(grdinvlibs_.GetRowCellValue(grdinvlibs_.FocusedRowHandle,"idlib").ToString());
				exi = int.Parse(grdinvlibs_.GetRowCellValue(grdinvlibs_.FocusedRowHandle,"exi").ToString());
				inv = int.Parse(grdinvlibs_.GetRowCellValue(grdinvlibs_.FocusedRowHandle,"inv").ToString());
				tot = inv - exi;
				cad= @"update tempo_inventario_libros set inv=" + inv + ",dif=" + tot+ 
					@" where idcen=" + herpad.nidtbCentros + @" and idlib=" + idlib +
					@" and mes=" + mes + @" and anio=" + anio ;
				herpad.varEntorno.UpdateRQ(cad,herpad.varEntorno.conexion,herpad.varEntorno.MyTrans);
			}
			refresca_inv_libs();
			grdinvlibs_.FocusedRowHandle=pos;
		}

		/// <summary>
		/// Overwrites each product's stock for the center with its counted quantity from the grid
		/// and stamps last_update.
		/// </summary>
		public void act_exi_lib()
		{
			totRow=grdinvlibs_.RowCount;
			
			if (totRow>0)
			{
				for (int an=0; an < totRow; an++)
				{
					idlib = int.Parse(grdinvlibs_.GetRowCellValue(an,"idlib").ToString());
					exi = int.Parse(grdinvlibs_.GetRowCellValue(an,"exi").ToString());
					inv = int.Parse(grdinvlibs_.GetRowCellValue(an,"inv").ToString());
					cad = @"update libros_centros set existencia=" + inv +  @",last_update = now()" +
						@" where idtbCentros=" + herpad.nidtbCentros + @" and idlibros=" + idlib;
					herpad.varEntorno.UpdateRQ(cad, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
				}
			}
		}

		public void det_cto_crs()
		{
			totRow = grdinvlibs_.RowCount;
			if (totRow>0)
			{
				for (int an=0;an<totRow;an++)
				{
					idlib = int.Parse(grdinvlibs_.GetRowCellValue(an,"idlib").ToString());
					exi = int.Parse(grdinvlibs_.GetRowCellValue(an,"exi").ToString());
					inv = int.Parse(grdinvlibs_.GetRowCellValue(an,"inv").ToString());
					if (inv==0)
					{
						tot=tot+1;
					}
				}
			}
		}
		
		/// <summary>
		/// Logs a movement with catalog id 10 for each product whose count differs from stock, with
		/// the signed difference as quantity: stock 8 and count 5 log -3, while equal values log
		/// nothing.
		/// </summary>
		public void gra_mov_10()
		{
			totRow = grdinvlibs_.RowCount;
			if (totRow>0)
			{
				for (int an=0;an<totRow;an++)
				{
					idlib = int.Parse(grdinvlibs_.GetRowCellValue(an,"idlib").ToString());
					exi = int.Parse(grdinvlibs_.GetRowCellValue(an,"exi").ToString());
					inv = int.Parse(grdinvlibs_.GetRowCellValue(an,"inv").ToString());
					tot = inv - exi;
					if (tot > 0 || tot < 0)
					{
						cad = @"insert into movimiento_libros set idtbCentros=" + herpad.nidtbCentros + 
							@",last_update = now()" +
							@",idcatalogo_mov_libros=" + 10 + 
							@",idlibros=" + idlib + @",fecha=now()" + @",cantidad=" + tot ;
						herpad.varEntorno.UpdateRQ(cad,herpad.varEntorno.conexion,herpad.varEntorno.MyTrans);
					}
				}
			}
		}

		/// <summary>
		/// Fixes the staged inventory only when it is not a reloaded one, the staging table has
		/// rows and the user confirms. If every grid row still has a zero count it is refused: with
		/// 3 rows all zero, tot reaches 3 and equals totRow. Otherwise the rows are copied into
		/// inventarios_libros, stock is overwritten, movements are logged, and fixing and editing
		/// are turned off.
		/// </summary>
		private void cmdgua_Click(object sender, System.EventArgs e)
		{
			if (!actualizar)
			{
				cad = @"select * from tempo_inventario_libros";
				tbinv = herpad.varEntorno.SelectRQ(cad,herpad.varEntorno.conexion);
				if (tbinv.Table.Rows.Count==0)
				{
					MessageBox.Show("Inventario no elaborado.",
						"Inventario de Productos",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				}
				else
				{
					cad = MessageBox.Show("¿Desea fijar el inventario de Productos?",
						"Fijacion de Inventario",MessageBoxButtons.YesNo,MessageBoxIcon.Question).ToString();
                    // The dialog result is compared by its enum name.
                    if (cad == "Yes")
                    {
                        tot = 0;
                        det_cto_crs();
                        // An empty grid also gives tot 0 equal to totRow 0 and is refused.
                        if (tot == totRow)
                        {
                            tot = 0;
                            det_cto_crs_exi();
                            if (tot == totRow)
                            {
                                MessageBox.Show("Favor de rellenar el dato inventario. Dato requerido.",
                                    "Inventario de Productos", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                tot = 0;
                                return;
                            }
                        }
                        // Without a column list the values go into inventarios_libros by position,
                        // so its column order must match this select list.
                        cad = "insert into inventarios_libros select 0,idlib,idcen,mes,anio,fec,exi,inv,dif,now() from tempo_inventario_libros";
                        herpad.varEntorno.InsertRQ(cad, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                        act_exi_lib();
                        gra_mov_10();
                        MessageBox.Show("El inventario, se ha realizado con exito.", "Inventario de Productos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmdgua.Enabled = false;
                        col_inv.OptionsColumn.AllowEdit = false;
                    }
				}
			}
		}

		/// <summary>
		/// Closing raises Closed, which clears the stored instance before the form is disposed.
		/// </summary>
		private void cmdsal_Click(object sender, System.EventArgs e)
		{
			this.Close();
			this.Dispose();
		}

        private void frminvlbs_Closed(object sender, EventArgs e)
        {
            m_frminvlbs = null;
        }

	
	}
}
