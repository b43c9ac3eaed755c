namespace Ixraro.Controladmon
{
    partial class frmEmp_horarios
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmp_horarios));
            this.grdHorarios = new DevExpress.XtraGrid.GridControl();
            this.grdVHorarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlGeneral = new DevExpress.XtraEditors.GroupControl();
            this.pnlNewHorario = new DevExpress.XtraEditors.GroupControl();
            this.label15 = new System.Windows.Forms.Label();
            this.sal_ves7 = new System.Windows.Forms.MaskedTextBox();
            this.sal_ves6 = new System.Windows.Forms.MaskedTextBox();
            this.sal_ves5 = new System.Windows.Forms.MaskedTextBox();
            this.sal_ves4 = new System.Windows.Forms.MaskedTextBox();
            this.sal_ves3 = new System.Windows.Forms.MaskedTextBox();
            this.sal_ves2 = new System.Windows.Forms.MaskedTextBox();
            this.sal_ves1 = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ent_ves7 = new System.Windows.Forms.MaskedTextBox();
            this.ent_ves6 = new System.Windows.Forms.MaskedTextBox();
            this.ent_ves5 = new System.Windows.Forms.MaskedTextBox();
            this.ent_ves4 = new System.Windows.Forms.MaskedTextBox();
            this.ent_ves3 = new System.Windows.Forms.MaskedTextBox();
            this.ent_ves2 = new System.Windows.Forms.MaskedTextBox();
            this.ent_ves1 = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.sal_mat7 = new System.Windows.Forms.MaskedTextBox();
            this.sal_mat6 = new System.Windows.Forms.MaskedTextBox();
            this.sal_mat5 = new System.Windows.Forms.MaskedTextBox();
            this.sal_mat4 = new System.Windows.Forms.MaskedTextBox();
            this.sal_mat3 = new System.Windows.Forms.MaskedTextBox();
            this.sal_mat2 = new System.Windows.Forms.MaskedTextBox();
            this.sal_mat1 = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnSalir_new = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar_new = new DevExpress.XtraEditors.SimpleButton();
            this.label9 = new System.Windows.Forms.Label();
            this.ent_mat7 = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ent_mat6 = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ent_mat5 = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ent_mat4 = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ent_mat3 = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ent_mat2 = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ent_mat1 = new System.Windows.Forms.MaskedTextBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.grdDetalle_hor = new DevExpress.XtraGrid.GridControl();
            this.grdVDetalle_hor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_dia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hent_mat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hsal_mat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hent_ves = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hsal_ves = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.btnSalilr = new DevExpress.XtraEditors.SimpleButton();
            this.cmdmod = new DevExpress.XtraEditors.SimpleButton();
            this.cmdagr = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdHorarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVHorarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeneral)).BeginInit();
            this.pnlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNewHorario)).BeginInit();
            this.pnlNewHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle_hor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVDetalle_hor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdHorarios
            // 
            this.grdHorarios.EmbeddedNavigator.Name = "";
            this.grdHorarios.Location = new System.Drawing.Point(32, 43);
            this.grdHorarios.LookAndFeel.SkinName = "The Asphalt World";
            this.grdHorarios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdHorarios.MainView = this.grdVHorarios;
            this.grdHorarios.Name = "grdHorarios";
            this.grdHorarios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit2});
            this.grdHorarios.Size = new System.Drawing.Size(525, 153);
            this.grdHorarios.TabIndex = 17;
            this.grdHorarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVHorarios});
            // 
            // grdVHorarios
            // 
            this.grdVHorarios.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorarios.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdVHorarios.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdVHorarios.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorarios.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(177, 193, 211);
            this.grdVHorarios.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorarios.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdVHorarios.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdVHorarios.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorarios.Appearance.Empty.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdVHorarios.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVHorarios.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVHorarios.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.grdVHorarios.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVHorarios.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVHorarios.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdVHorarios.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVHorarios.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdVHorarios.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVHorarios.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(9, 31, 55);
            this.grdVHorarios.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.grdVHorarios.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.grdVHorarios.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdVHorarios.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdVHorarios.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.grdVHorarios.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.grdVHorarios.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdVHorarios.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdVHorarios.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVHorarios.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdVHorarios.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.GroupPanel.Options.UseFont = true;
            this.grdVHorarios.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdVHorarios.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.grdVHorarios.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVHorarios.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdVHorarios.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVHorarios.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSeaGreen;
            this.grdVHorarios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.grdVHorarios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.grdVHorarios.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdVHorarios.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdVHorarios.Appearance.OddRow.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.OddRow.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(191, 213, 237);
            this.grdVHorarios.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdVHorarios.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdVHorarios.Appearance.Preview.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.Preview.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdVHorarios.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdVHorarios.Appearance.Row.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.Row.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdVHorarios.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorarios.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gray;
            this.grdVHorarios.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdVHorarios.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVHorarios.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdVHorarios.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorarios.Appearance.VertLine.Options.UseBackColor = true;
            this.grdVHorarios.ChildGridLevelName = "grdDetalle_hor";
            this.grdVHorarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.grdVHorarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grdVHorarios.GridControl = this.grdHorarios;
            this.grdVHorarios.Name = "grdVHorarios";
            this.grdVHorarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdVHorarios.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVHorarios.OptionsView.EnableAppearanceOddRow = true;
            this.grdVHorarios.OptionsView.ShowGroupPanel = false;
            this.grdVHorarios.OptionsView.ShowHorzLines = false;
            this.grdVHorarios.OptionsView.ShowIndicator = false;
            this.grdVHorarios.OptionsView.ShowVertLines = false;
            this.grdVHorarios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdVHorarios_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Horario";
            this.gridColumn1.FieldName = "idhorarios";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 57;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Lunes";
            this.gridColumn2.ColumnEdit = this.repositoryItemTimeEdit2;
            this.gridColumn2.FieldName = "1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 59;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Martes";
            this.gridColumn3.FieldName = "2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 70;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Miercoles";
            this.gridColumn4.FieldName = "3";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowSize = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 73;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Jueves";
            this.gridColumn5.FieldName = "4";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.AllowSize = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 56;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Viernes";
            this.gridColumn6.FieldName = "5";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.AllowSize = false;
            this.gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 62;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Sabado";
            this.gridColumn7.FieldName = "6";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.AllowSize = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 62;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Domingo";
            this.gridColumn8.FieldName = "7";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.OptionsColumn.AllowSize = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 82;
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlGeneral.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.pnlGeneral.Appearance.Options.UseBackColor = true;
            this.pnlGeneral.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlGeneral.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.pnlGeneral.AppearanceCaption.Options.UseBackColor = true;
            this.pnlGeneral.Controls.Add(this.pnlNewHorario);
            this.pnlGeneral.Controls.Add(this.label11);
            this.pnlGeneral.Controls.Add(this.label10);
            this.pnlGeneral.Controls.Add(this.grdDetalle_hor);
            this.pnlGeneral.Controls.Add(this.grdHorarios);
            this.pnlGeneral.Controls.Add(this.btnSalilr);
            this.pnlGeneral.Controls.Add(this.cmdmod);
            this.pnlGeneral.Controls.Add(this.cmdagr);
            this.pnlGeneral.Controls.Add(this.label5);
            this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeneral.Location = new System.Drawing.Point(0, 0);
            this.pnlGeneral.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.pnlGeneral.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(597, 433);
            this.pnlGeneral.TabIndex = 3;
            this.pnlGeneral.Text = "Catalogo de horarios";
            // 
            // pnlNewHorario
            // 
            this.pnlNewHorario.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlNewHorario.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.pnlNewHorario.Appearance.Options.UseBackColor = true;
            this.pnlNewHorario.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlNewHorario.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.pnlNewHorario.AppearanceCaption.Options.UseBackColor = true;
            this.pnlNewHorario.Controls.Add(this.label15);
            this.pnlNewHorario.Controls.Add(this.sal_ves7);
            this.pnlNewHorario.Controls.Add(this.sal_ves6);
            this.pnlNewHorario.Controls.Add(this.sal_ves5);
            this.pnlNewHorario.Controls.Add(this.sal_ves4);
            this.pnlNewHorario.Controls.Add(this.sal_ves3);
            this.pnlNewHorario.Controls.Add(this.sal_ves2);
            this.pnlNewHorario.Controls.Add(this.sal_ves1);
            this.pnlNewHorario.Controls.Add(this.label14);
            this.pnlNewHorario.Controls.Add(this.ent_ves7);
            this.pnlNewHorario.Controls.Add(this.ent_ves6);
            this.pnlNewHorario.Controls.Add(this.ent_ves5);
            this.pnlNewHorario.Controls.Add(this.ent_ves4);
            this.pnlNewHorario.Controls.Add(this.ent_ves3);
            this.pnlNewHorario.Controls.Add(this.ent_ves2);
            this.pnlNewHorario.Controls.Add(this.ent_ves1);
            this.pnlNewHorario.Controls.Add(this.label13);
            this.pnlNewHorario.Controls.Add(this.sal_mat7);
            this.pnlNewHorario.Controls.Add(this.sal_mat6);
            this.pnlNewHorario.Controls.Add(this.sal_mat5);
            this.pnlNewHorario.Controls.Add(this.sal_mat4);
            this.pnlNewHorario.Controls.Add(this.sal_mat3);
            this.pnlNewHorario.Controls.Add(this.sal_mat2);
            this.pnlNewHorario.Controls.Add(this.sal_mat1);
            this.pnlNewHorario.Controls.Add(this.label12);
            this.pnlNewHorario.Controls.Add(this.btnSalir_new);
            this.pnlNewHorario.Controls.Add(this.btnGuardar_new);
            this.pnlNewHorario.Controls.Add(this.label9);
            this.pnlNewHorario.Controls.Add(this.ent_mat7);
            this.pnlNewHorario.Controls.Add(this.label8);
            this.pnlNewHorario.Controls.Add(this.ent_mat6);
            this.pnlNewHorario.Controls.Add(this.label7);
            this.pnlNewHorario.Controls.Add(this.ent_mat5);
            this.pnlNewHorario.Controls.Add(this.label6);
            this.pnlNewHorario.Controls.Add(this.ent_mat4);
            this.pnlNewHorario.Controls.Add(this.label4);
            this.pnlNewHorario.Controls.Add(this.ent_mat3);
            this.pnlNewHorario.Controls.Add(this.label3);
            this.pnlNewHorario.Controls.Add(this.ent_mat2);
            this.pnlNewHorario.Controls.Add(this.label2);
            this.pnlNewHorario.Controls.Add(this.ent_mat1);
            this.pnlNewHorario.Controls.Add(this.simpleButton2);
            this.pnlNewHorario.Controls.Add(this.simpleButton3);
            this.pnlNewHorario.Controls.Add(this.simpleButton4);
            this.pnlNewHorario.Controls.Add(this.label1);
            this.pnlNewHorario.Location = new System.Drawing.Point(32, 43);
            this.pnlNewHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.pnlNewHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlNewHorario.Name = "pnlNewHorario";
            this.pnlNewHorario.Size = new System.Drawing.Size(533, 292);
            this.pnlNewHorario.TabIndex = 16;
            this.pnlNewHorario.Text = "Creacion / Modificacion Horarios";
            this.pnlNewHorario.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(420, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(106, 13);
            this.label15.TabIndex = 56;
            this.label15.Text = "Salida Vespertina";
            // 
            // sal_ves7
            // 
            this.sal_ves7.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_ves7.Location = new System.Drawing.Point(444, 225);
            this.sal_ves7.Mask = "00:00";
            this.sal_ves7.Name = "sal_ves7";
            this.sal_ves7.Size = new System.Drawing.Size(48, 20);
            this.sal_ves7.TabIndex = 28;
            this.sal_ves7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_ves7.ValidatingType = typeof(System.DateTime);
            this.sal_ves7.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_ves6
            // 
            this.sal_ves6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_ves6.Location = new System.Drawing.Point(444, 197);
            this.sal_ves6.Mask = "00:00";
            this.sal_ves6.Name = "sal_ves6";
            this.sal_ves6.Size = new System.Drawing.Size(48, 20);
            this.sal_ves6.TabIndex = 24;
            this.sal_ves6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_ves6.ValidatingType = typeof(System.DateTime);
            this.sal_ves6.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_ves5
            // 
            this.sal_ves5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_ves5.Location = new System.Drawing.Point(444, 168);
            this.sal_ves5.Mask = "00:00";
            this.sal_ves5.Name = "sal_ves5";
            this.sal_ves5.Size = new System.Drawing.Size(48, 20);
            this.sal_ves5.TabIndex = 20;
            this.sal_ves5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_ves5.ValidatingType = typeof(System.DateTime);
            this.sal_ves5.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_ves4
            // 
            this.sal_ves4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_ves4.Location = new System.Drawing.Point(444, 138);
            this.sal_ves4.Mask = "00:00";
            this.sal_ves4.Name = "sal_ves4";
            this.sal_ves4.Size = new System.Drawing.Size(48, 20);
            this.sal_ves4.TabIndex = 16;
            this.sal_ves4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_ves4.ValidatingType = typeof(System.DateTime);
            this.sal_ves4.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_ves3
            // 
            this.sal_ves3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_ves3.Location = new System.Drawing.Point(444, 107);
            this.sal_ves3.Mask = "00:00";
            this.sal_ves3.Name = "sal_ves3";
            this.sal_ves3.Size = new System.Drawing.Size(48, 20);
            this.sal_ves3.TabIndex = 12;
            this.sal_ves3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_ves3.ValidatingType = typeof(System.DateTime);
            this.sal_ves3.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_ves2
            // 
            this.sal_ves2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_ves2.Location = new System.Drawing.Point(444, 76);
            this.sal_ves2.Mask = "00:00";
            this.sal_ves2.Name = "sal_ves2";
            this.sal_ves2.Size = new System.Drawing.Size(48, 20);
            this.sal_ves2.TabIndex = 8;
            this.sal_ves2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_ves2.ValidatingType = typeof(System.DateTime);
            this.sal_ves2.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_ves1
            // 
            this.sal_ves1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_ves1.Location = new System.Drawing.Point(444, 46);
            this.sal_ves1.Mask = "00:00";
            this.sal_ves1.Name = "sal_ves1";
            this.sal_ves1.Size = new System.Drawing.Size(48, 20);
            this.sal_ves1.TabIndex = 4;
            this.sal_ves1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_ves1.ValidatingType = typeof(System.DateTime);
            this.sal_ves1.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(304, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 13);
            this.label14.TabIndex = 48;
            this.label14.Text = "Entrada Vespertina";
            // 
            // ent_ves7
            // 
            this.ent_ves7.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_ves7.Location = new System.Drawing.Point(328, 225);
            this.ent_ves7.Mask = "00:00";
            this.ent_ves7.Name = "ent_ves7";
            this.ent_ves7.Size = new System.Drawing.Size(48, 20);
            this.ent_ves7.TabIndex = 27;
            this.ent_ves7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_ves7.ValidatingType = typeof(System.DateTime);
            this.ent_ves7.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // ent_ves6
            // 
            this.ent_ves6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_ves6.Location = new System.Drawing.Point(328, 197);
            this.ent_ves6.Mask = "00:00";
            this.ent_ves6.Name = "ent_ves6";
            this.ent_ves6.Size = new System.Drawing.Size(48, 20);
            this.ent_ves6.TabIndex = 23;
            this.ent_ves6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_ves6.ValidatingType = typeof(System.DateTime);
            this.ent_ves6.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // ent_ves5
            // 
            this.ent_ves5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_ves5.Location = new System.Drawing.Point(328, 168);
            this.ent_ves5.Mask = "00:00";
            this.ent_ves5.Name = "ent_ves5";
            this.ent_ves5.Size = new System.Drawing.Size(48, 20);
            this.ent_ves5.TabIndex = 19;
            this.ent_ves5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_ves5.ValidatingType = typeof(System.DateTime);
            this.ent_ves5.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // ent_ves4
            // 
            this.ent_ves4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_ves4.Location = new System.Drawing.Point(328, 138);
            this.ent_ves4.Mask = "00:00";
            this.ent_ves4.Name = "ent_ves4";
            this.ent_ves4.Size = new System.Drawing.Size(48, 20);
            this.ent_ves4.TabIndex = 15;
            this.ent_ves4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_ves4.ValidatingType = typeof(System.DateTime);
            this.ent_ves4.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // ent_ves3
            // 
            this.ent_ves3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_ves3.Location = new System.Drawing.Point(328, 107);
            this.ent_ves3.Mask = "00:00";
            this.ent_ves3.Name = "ent_ves3";
            this.ent_ves3.Size = new System.Drawing.Size(48, 20);
            this.ent_ves3.TabIndex = 11;
            this.ent_ves3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_ves3.ValidatingType = typeof(System.DateTime);
            this.ent_ves3.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // ent_ves2
            // 
            this.ent_ves2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_ves2.Location = new System.Drawing.Point(328, 76);
            this.ent_ves2.Mask = "00:00";
            this.ent_ves2.Name = "ent_ves2";
            this.ent_ves2.Size = new System.Drawing.Size(48, 20);
            this.ent_ves2.TabIndex = 7;
            this.ent_ves2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_ves2.ValidatingType = typeof(System.DateTime);
            this.ent_ves2.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // ent_ves1
            // 
            this.ent_ves1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_ves1.Location = new System.Drawing.Point(328, 46);
            this.ent_ves1.Mask = "00:00";
            this.ent_ves1.Name = "ent_ves1";
            this.ent_ves1.Size = new System.Drawing.Size(48, 20);
            this.ent_ves1.TabIndex = 3;
            this.ent_ves1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_ves1.ValidatingType = typeof(System.DateTime);
            this.ent_ves1.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(207, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Salida Matutina";
            // 
            // sal_mat7
            // 
            this.sal_mat7.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_mat7.Location = new System.Drawing.Point(223, 225);
            this.sal_mat7.Mask = "00:00";
            this.sal_mat7.Name = "sal_mat7";
            this.sal_mat7.Size = new System.Drawing.Size(48, 20);
            this.sal_mat7.TabIndex = 26;
            this.sal_mat7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_mat7.ValidatingType = typeof(System.DateTime);
            this.sal_mat7.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_mat6
            // 
            this.sal_mat6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_mat6.Location = new System.Drawing.Point(223, 197);
            this.sal_mat6.Mask = "00:00";
            this.sal_mat6.Name = "sal_mat6";
            this.sal_mat6.Size = new System.Drawing.Size(48, 20);
            this.sal_mat6.TabIndex = 22;
            this.sal_mat6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_mat6.ValidatingType = typeof(System.DateTime);
            this.sal_mat6.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_mat5
            // 
            this.sal_mat5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_mat5.Location = new System.Drawing.Point(223, 168);
            this.sal_mat5.Mask = "00:00";
            this.sal_mat5.Name = "sal_mat5";
            this.sal_mat5.Size = new System.Drawing.Size(48, 20);
            this.sal_mat5.TabIndex = 18;
            this.sal_mat5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_mat5.ValidatingType = typeof(System.DateTime);
            this.sal_mat5.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_mat4
            // 
            this.sal_mat4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_mat4.Location = new System.Drawing.Point(223, 138);
            this.sal_mat4.Mask = "00:00";
            this.sal_mat4.Name = "sal_mat4";
            this.sal_mat4.Size = new System.Drawing.Size(48, 20);
            this.sal_mat4.TabIndex = 14;
            this.sal_mat4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_mat4.ValidatingType = typeof(System.DateTime);
            this.sal_mat4.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_mat3
            // 
            this.sal_mat3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_mat3.Location = new System.Drawing.Point(223, 107);
            this.sal_mat3.Mask = "00:00";
            this.sal_mat3.Name = "sal_mat3";
            this.sal_mat3.Size = new System.Drawing.Size(48, 20);
            this.sal_mat3.TabIndex = 10;
            this.sal_mat3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_mat3.ValidatingType = typeof(System.DateTime);
            this.sal_mat3.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_mat2
            // 
            this.sal_mat2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_mat2.Location = new System.Drawing.Point(223, 76);
            this.sal_mat2.Mask = "00:00";
            this.sal_mat2.Name = "sal_mat2";
            this.sal_mat2.Size = new System.Drawing.Size(48, 20);
            this.sal_mat2.TabIndex = 6;
            this.sal_mat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_mat2.ValidatingType = typeof(System.DateTime);
            this.sal_mat2.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // sal_mat1
            // 
            this.sal_mat1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.sal_mat1.Location = new System.Drawing.Point(223, 46);
            this.sal_mat1.Mask = "00:00";
            this.sal_mat1.Name = "sal_mat1";
            this.sal_mat1.Size = new System.Drawing.Size(48, 20);
            this.sal_mat1.TabIndex = 2;
            this.sal_mat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sal_mat1.ValidatingType = typeof(System.DateTime);
            this.sal_mat1.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(101, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Entrada Matutina";
            // 
            // btnSalir_new
            // 
            this.btnSalir_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir_new.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir_new.Image")));
            this.btnSalir_new.Location = new System.Drawing.Point(445, 258);
            this.btnSalir_new.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir_new.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir_new.Name = "btnSalir_new";
            this.btnSalir_new.Size = new System.Drawing.Size(73, 24);
            this.btnSalir_new.TabIndex = 30;
            this.btnSalir_new.Text = "Salir";
            this.btnSalir_new.Click += new System.EventHandler(this.btnSalir_new_Click);
            // 
            // btnGuardar_new
            // 
            this.btnGuardar_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar_new.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar_new.Image")));
            this.btnGuardar_new.Location = new System.Drawing.Point(366, 258);
            this.btnGuardar_new.LookAndFeel.SkinName = "The Asphalt World";
            this.btnGuardar_new.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnGuardar_new.Name = "btnGuardar_new";
            this.btnGuardar_new.Size = new System.Drawing.Size(73, 24);
            this.btnGuardar_new.TabIndex = 29;
            this.btnGuardar_new.Text = "Guardar";
            this.btnGuardar_new.Click += new System.EventHandler(this.btnGuardar_new_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(28, 228);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "DOMINGO";
            // 
            // ent_mat7
            // 
            this.ent_mat7.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_mat7.Location = new System.Drawing.Point(124, 225);
            this.ent_mat7.Mask = "00:00";
            this.ent_mat7.Name = "ent_mat7";
            this.ent_mat7.Size = new System.Drawing.Size(48, 20);
            this.ent_mat7.TabIndex = 25;
            this.ent_mat7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_mat7.ValidatingType = typeof(System.DateTime);
            this.ent_mat7.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(28, 200);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "SABADO";
            // 
            // ent_mat6
            // 
            this.ent_mat6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_mat6.Location = new System.Drawing.Point(124, 197);
            this.ent_mat6.Mask = "00:00";
            this.ent_mat6.Name = "ent_mat6";
            this.ent_mat6.Size = new System.Drawing.Size(48, 20);
            this.ent_mat6.TabIndex = 21;
            this.ent_mat6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_mat6.ValidatingType = typeof(System.DateTime);
            this.ent_mat6.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(28, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "VIERNES";
            // 
            // ent_mat5
            // 
            this.ent_mat5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_mat5.Location = new System.Drawing.Point(124, 168);
            this.ent_mat5.Mask = "00:00";
            this.ent_mat5.Name = "ent_mat5";
            this.ent_mat5.Size = new System.Drawing.Size(48, 20);
            this.ent_mat5.TabIndex = 17;
            this.ent_mat5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_mat5.ValidatingType = typeof(System.DateTime);
            this.ent_mat5.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(28, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "JUEVES";
            // 
            // ent_mat4
            // 
            this.ent_mat4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_mat4.Location = new System.Drawing.Point(124, 138);
            this.ent_mat4.Mask = "00:00";
            this.ent_mat4.Name = "ent_mat4";
            this.ent_mat4.Size = new System.Drawing.Size(48, 20);
            this.ent_mat4.TabIndex = 13;
            this.ent_mat4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_mat4.ValidatingType = typeof(System.DateTime);
            this.ent_mat4.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(28, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "MIERCOLES";
            // 
            // ent_mat3
            // 
            this.ent_mat3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_mat3.Location = new System.Drawing.Point(124, 107);
            this.ent_mat3.Mask = "00:00";
            this.ent_mat3.Name = "ent_mat3";
            this.ent_mat3.Size = new System.Drawing.Size(48, 20);
            this.ent_mat3.TabIndex = 9;
            this.ent_mat3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_mat3.ValidatingType = typeof(System.DateTime);
            this.ent_mat3.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(28, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "MARTES";
            // 
            // ent_mat2
            // 
            this.ent_mat2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_mat2.Location = new System.Drawing.Point(124, 76);
            this.ent_mat2.Mask = "00:00";
            this.ent_mat2.Name = "ent_mat2";
            this.ent_mat2.Size = new System.Drawing.Size(48, 20);
            this.ent_mat2.TabIndex = 5;
            this.ent_mat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_mat2.ValidatingType = typeof(System.DateTime);
            this.ent_mat2.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(28, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "LUNES";
            // 
            // ent_mat1
            // 
            this.ent_mat1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ent_mat1.Location = new System.Drawing.Point(124, 46);
            this.ent_mat1.Mask = "00:00";
            this.ent_mat1.Name = "ent_mat1";
            this.ent_mat1.Size = new System.Drawing.Size(48, 20);
            this.ent_mat1.TabIndex = 1;
            this.ent_mat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ent_mat1.ValidatingType = typeof(System.DateTime);
            this.ent_mat1.Enter += new System.EventHandler(this.entradas_incio);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(325, 396);
            this.simpleButton2.LookAndFeel.SkinName = "The Asphalt World";
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(88, 24);
            this.simpleButton2.TabIndex = 13;
            this.simpleButton2.Text = "Salir";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(237, 396);
            this.simpleButton3.LookAndFeel.SkinName = "The Asphalt World";
            this.simpleButton3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(88, 24);
            this.simpleButton3.TabIndex = 12;
            this.simpleButton3.Text = "&Modificar";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(149, 396);
            this.simpleButton4.LookAndFeel.SkinName = "The Asphalt World";
            this.simpleButton4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(88, 24);
            this.simpleButton4.TabIndex = 11;
            this.simpleButton4.Text = "&Agregar";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(141, 388);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 40);
            this.label1.TabIndex = 14;
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label11.Location = new System.Drawing.Point(29, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(156, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "HORARIO DE ENTRADAS";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.Location = new System.Drawing.Point(34, 206);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(151, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "DETALLE DEL HORARIO";
            // 
            // grdDetalle_hor
            // 
            this.grdDetalle_hor.EmbeddedNavigator.Name = "";
            this.grdDetalle_hor.Location = new System.Drawing.Point(32, 222);
            this.grdDetalle_hor.LookAndFeel.SkinName = "The Asphalt World";
            this.grdDetalle_hor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdDetalle_hor.MainView = this.grdVDetalle_hor;
            this.grdDetalle_hor.Name = "grdDetalle_hor";
            this.grdDetalle_hor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1});
            this.grdDetalle_hor.Size = new System.Drawing.Size(525, 163);
            this.grdDetalle_hor.TabIndex = 18;
            this.grdDetalle_hor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVDetalle_hor});
            // 
            // grdVDetalle_hor
            // 
            this.grdVDetalle_hor.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVDetalle_hor.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdVDetalle_hor.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdVDetalle_hor.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVDetalle_hor.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(177, 193, 211);
            this.grdVDetalle_hor.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVDetalle_hor.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdVDetalle_hor.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdVDetalle_hor.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVDetalle_hor.Appearance.Empty.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdVDetalle_hor.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVDetalle_hor.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVDetalle_hor.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.grdVDetalle_hor.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVDetalle_hor.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVDetalle_hor.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdVDetalle_hor.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVDetalle_hor.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdVDetalle_hor.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVDetalle_hor.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(9, 31, 55);
            this.grdVDetalle_hor.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.grdVDetalle_hor.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.grdVDetalle_hor.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdVDetalle_hor.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdVDetalle_hor.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.grdVDetalle_hor.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.grdVDetalle_hor.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdVDetalle_hor.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdVDetalle_hor.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVDetalle_hor.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdVDetalle_hor.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.GroupPanel.Options.UseFont = true;
            this.grdVDetalle_hor.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdVDetalle_hor.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.grdVDetalle_hor.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVDetalle_hor.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdVDetalle_hor.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVDetalle_hor.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSeaGreen;
            this.grdVDetalle_hor.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.grdVDetalle_hor.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.grdVDetalle_hor.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdVDetalle_hor.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdVDetalle_hor.Appearance.OddRow.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.OddRow.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(191, 213, 237);
            this.grdVDetalle_hor.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdVDetalle_hor.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdVDetalle_hor.Appearance.Preview.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.Preview.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdVDetalle_hor.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdVDetalle_hor.Appearance.Row.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.Row.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdVDetalle_hor.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVDetalle_hor.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gray;
            this.grdVDetalle_hor.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdVDetalle_hor.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVDetalle_hor.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdVDetalle_hor.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVDetalle_hor.Appearance.VertLine.Options.UseBackColor = true;
            this.grdVDetalle_hor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_dia,
            this.col_hent_mat,
            this.col_hsal_mat,
            this.col_hent_ves,
            this.col_hsal_ves});
            this.grdVDetalle_hor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grdVDetalle_hor.GridControl = this.grdDetalle_hor;
            this.grdVDetalle_hor.Name = "grdVDetalle_hor";
            this.grdVDetalle_hor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdVDetalle_hor.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVDetalle_hor.OptionsView.EnableAppearanceOddRow = true;
            this.grdVDetalle_hor.OptionsView.ShowGroupPanel = false;
            this.grdVDetalle_hor.OptionsView.ShowHorzLines = false;
            this.grdVDetalle_hor.OptionsView.ShowIndicator = false;
            this.grdVDetalle_hor.OptionsView.ShowVertLines = false;
            // 
            // col_dia
            // 
            this.col_dia.Caption = "Dia";
            this.col_dia.FieldName = "dia";
            this.col_dia.Name = "col_dia";
            this.col_dia.OptionsColumn.AllowEdit = false;
            this.col_dia.OptionsColumn.AllowMove = false;
            this.col_dia.OptionsColumn.AllowSize = false;
            this.col_dia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_dia.OptionsFilter.AllowAutoFilter = false;
            this.col_dia.OptionsFilter.AllowFilter = false;
            this.col_dia.Visible = true;
            this.col_dia.VisibleIndex = 0;
            this.col_dia.Width = 67;
            // 
            // col_hent_mat
            // 
            this.col_hent_mat.Caption = "Entrada Matutina";
            this.col_hent_mat.FieldName = "hent_mat";
            this.col_hent_mat.Name = "col_hent_mat";
            this.col_hent_mat.OptionsColumn.AllowEdit = false;
            this.col_hent_mat.OptionsColumn.AllowMove = false;
            this.col_hent_mat.OptionsColumn.AllowSize = false;
            this.col_hent_mat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_hent_mat.OptionsFilter.AllowAutoFilter = false;
            this.col_hent_mat.OptionsFilter.AllowFilter = false;
            this.col_hent_mat.Visible = true;
            this.col_hent_mat.VisibleIndex = 1;
            this.col_hent_mat.Width = 115;
            // 
            // col_hsal_mat
            // 
            this.col_hsal_mat.Caption = "Salida Matutina";
            this.col_hsal_mat.FieldName = "hsal_mat";
            this.col_hsal_mat.Name = "col_hsal_mat";
            this.col_hsal_mat.OptionsColumn.AllowEdit = false;
            this.col_hsal_mat.OptionsColumn.AllowMove = false;
            this.col_hsal_mat.OptionsColumn.AllowSize = false;
            this.col_hsal_mat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_hsal_mat.OptionsFilter.AllowAutoFilter = false;
            this.col_hsal_mat.OptionsFilter.AllowFilter = false;
            this.col_hsal_mat.Visible = true;
            this.col_hsal_mat.VisibleIndex = 2;
            this.col_hsal_mat.Width = 103;
            // 
            // col_hent_ves
            // 
            this.col_hent_ves.Caption = "Entrada Vespertina";
            this.col_hent_ves.FieldName = "hent_ves";
            this.col_hent_ves.Name = "col_hent_ves";
            this.col_hent_ves.OptionsColumn.AllowEdit = false;
            this.col_hent_ves.OptionsColumn.AllowMove = false;
            this.col_hent_ves.OptionsColumn.AllowSize = false;
            this.col_hent_ves.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_hent_ves.OptionsFilter.AllowAutoFilter = false;
            this.col_hent_ves.OptionsFilter.AllowFilter = false;
            this.col_hent_ves.Visible = true;
            this.col_hent_ves.VisibleIndex = 3;
            this.col_hent_ves.Width = 122;
            // 
            // col_hsal_ves
            // 
            this.col_hsal_ves.Caption = "Salida Vespertina";
            this.col_hsal_ves.FieldName = "hsal_ves";
            this.col_hsal_ves.Name = "col_hsal_ves";
            this.col_hsal_ves.OptionsColumn.AllowEdit = false;
            this.col_hsal_ves.OptionsColumn.AllowMove = false;
            this.col_hsal_ves.OptionsColumn.AllowSize = false;
            this.col_hsal_ves.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_hsal_ves.OptionsFilter.AllowAutoFilter = false;
            this.col_hsal_ves.OptionsFilter.AllowFilter = false;
            this.col_hsal_ves.Visible = true;
            this.col_hsal_ves.VisibleIndex = 4;
            this.col_hsal_ves.Width = 114;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // btnSalilr
            // 
            this.btnSalilr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalilr.Image = ((System.Drawing.Image)(resources.GetObject("btnSalilr.Image")));
            this.btnSalilr.Location = new System.Drawing.Point(325, 396);
            this.btnSalilr.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalilr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalilr.Name = "btnSalilr";
            this.btnSalilr.Size = new System.Drawing.Size(88, 24);
            this.btnSalilr.TabIndex = 13;
            this.btnSalilr.Text = "Salir";
            this.btnSalilr.Click += new System.EventHandler(this.btnSalilr_Click);
            // 
            // cmdmod
            // 
            this.cmdmod.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdmod.Image = ((System.Drawing.Image)(resources.GetObject("cmdmod.Image")));
            this.cmdmod.Location = new System.Drawing.Point(237, 396);
            this.cmdmod.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdmod.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(88, 24);
            this.cmdmod.TabIndex = 12;
            this.cmdmod.Text = "&Modificar";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmdagr
            // 
            this.cmdagr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdagr.Image = ((System.Drawing.Image)(resources.GetObject("cmdagr.Image")));
            this.cmdagr.Location = new System.Drawing.Point(149, 396);
            this.cmdagr.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdagr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdagr.Name = "cmdagr";
            this.cmdagr.Size = new System.Drawing.Size(88, 24);
            this.cmdagr.TabIndex = 11;
            this.cmdagr.Text = "&Agregar";
            this.cmdagr.Click += new System.EventHandler(this.cmdagr_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Brown;
            this.label5.Location = new System.Drawing.Point(141, 388);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 40);
            this.label5.TabIndex = 14;
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmEmp_horarios
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(597, 433);
            this.Controls.Add(this.pnlGeneral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEmp_horarios";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEmp_horarios";
            this.Load += new System.EventHandler(this.frmEmp_horarios_Load);
            this.Closed += new System.EventHandler(this.frmEmp_horarios_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.grdHorarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVHorarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeneral)).EndInit();
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNewHorario)).EndInit();
            this.pnlNewHorario.ResumeLayout(false);
            this.pnlNewHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle_hor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVDetalle_hor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.GroupControl pnlGeneral;
        private DevExpress.XtraEditors.SimpleButton btnSalilr;
        private DevExpress.XtraEditors.SimpleButton cmdmod;
        private DevExpress.XtraEditors.SimpleButton cmdagr;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.GroupControl pnlNewHorario;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox ent_mat1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox ent_mat7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox ent_mat6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox ent_mat5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox ent_mat4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox ent_mat3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox ent_mat2;
        private DevExpress.XtraEditors.SimpleButton btnGuardar_new;
        private DevExpress.XtraEditors.SimpleButton btnSalir_new;
        private DevExpress.XtraGrid.GridControl grdHorarios;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVHorarios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.GridControl grdDetalle_hor;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVDetalle_hor;
        private DevExpress.XtraGrid.Columns.GridColumn col_dia;
        private DevExpress.XtraGrid.Columns.GridColumn col_hent_mat;
        private DevExpress.XtraGrid.Columns.GridColumn col_hsal_mat;
        private DevExpress.XtraGrid.Columns.GridColumn col_hent_ves;
        private DevExpress.XtraGrid.Columns.GridColumn col_hsal_ves;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox sal_ves7;
        private System.Windows.Forms.MaskedTextBox sal_ves6;
        private System.Windows.Forms.MaskedTextBox sal_ves5;
        private System.Windows.Forms.MaskedTextBox sal_ves4;
        private System.Windows.Forms.MaskedTextBox sal_ves3;
        private System.Windows.Forms.MaskedTextBox sal_ves2;
        private System.Windows.Forms.MaskedTextBox sal_ves1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox ent_ves7;
        private System.Windows.Forms.MaskedTextBox ent_ves6;
        private System.Windows.Forms.MaskedTextBox ent_ves5;
        private System.Windows.Forms.MaskedTextBox ent_ves4;
        private System.Windows.Forms.MaskedTextBox ent_ves3;
        private System.Windows.Forms.MaskedTextBox ent_ves2;
        private System.Windows.Forms.MaskedTextBox ent_ves1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox sal_mat7;
        private System.Windows.Forms.MaskedTextBox sal_mat6;
        private System.Windows.Forms.MaskedTextBox sal_mat5;
        private System.Windows.Forms.MaskedTextBox sal_mat4;
        private System.Windows.Forms.MaskedTextBox sal_mat3;
        private System.Windows.Forms.MaskedTextBox sal_mat2;
        private System.Windows.Forms.MaskedTextBox sal_mat1;
        private System.Windows.Forms.Label label12;
    }
}
