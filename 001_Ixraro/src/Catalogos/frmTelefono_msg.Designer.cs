namespace Ixraro.Catalogos
{
    partial class frmTelefono_msg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.dataSet = new System.Data.DataSet();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_apaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_amaterno = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.col_idgrupos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_direccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_semanaini = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_añoini = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdTutotes = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdvTutores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.tutores = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTutotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvTutores)).BeginInit();
            this.tutores.SuspendLayout();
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
            this.groupControl1.Controls.Add(this.cmbStatus);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.grdAlumnos);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(765, 511);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Captura de Teléfonos para envío de Mesajes";
            // 
            // cmbStatus
            // 
            this.cmbStatus.EditValue = "";
            this.cmbStatus.Enabled = false;
            this.cmbStatus.EnterMoveNextControl = true;
            this.cmbStatus.Location = new System.Drawing.Point(610, 24);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "ACTIVOS",
            "BAJAS",
            "POR INICIAR",
            "POR ACTIVAR",
            "BAJA POR ADEUDO"});
            this.cmbStatus.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbStatus.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(141, 20);
            this.cmbStatus.TabIndex = 61;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(497, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 60;
            this.label1.Text = "Filtro por Status : ";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(11, 282);
            this.xtraTabControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tutores;
            this.xtraTabControl1.Size = new System.Drawing.Size(743, 195);
            this.xtraTabControl1.TabIndex = 59;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tutores});
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("es-MX");
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(136, 24);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(200, 20);
            this.cmbCentros.TabIndex = 12;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(12, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Centro de Trabajo: ";
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.DataSource = this.dataSet;
            this.grdAlumnos.Location = new System.Drawing.Point(13, 48);
            this.grdAlumnos.LookAndFeel.SkinName = "The Asphalt World";
            this.grdAlumnos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdAlumnos.MainView = this.gvAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new System.Drawing.Size(741, 232);
            this.grdAlumnos.TabIndex = 2;
            this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlumnos});
            // 
            // gvAlumnos
            // 
            this.gvAlumnos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(177, 193, 211);
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.Empty.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gvAlumnos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvAlumnos.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.gvAlumnos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvAlumnos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvAlumnos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(9, 31, 55);
            this.gvAlumnos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvAlumnos.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(129, 151, 175);
            this.gvAlumnos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.gvAlumnos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(141, 163, 187);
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
            this.gvAlumnos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvAlumnos.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.gvAlumnos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvAlumnos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gvAlumnos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvAlumnos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.gvAlumnos.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gvAlumnos.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.OddRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(191, 213, 237);
            this.gvAlumnos.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvAlumnos.Appearance.Preview.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.Preview.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.Row.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.Row.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(89, 111, 135);
            this.gvAlumnos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.VertLine.Options.UseBackColor = true;
            this.gvAlumnos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_clave,
            this.col_nombre,
            this.col_apaterno,
            this.col_amaterno,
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
            this.col_idgrupos,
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
            this.gvAlumnos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvAlumnos.PaintStyleName = "Skin";
            this.gvAlumnos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAlumnos_FocusedRowChanged);
            // 
            // col_clave
            // 
            this.col_clave.Caption = "Clave";
            this.col_clave.FieldName = "clave";
            this.col_clave.Name = "col_clave";
            this.col_clave.OptionsColumn.AllowEdit = false;
            this.col_clave.OptionsFilter.AllowFilter = false;
            this.col_clave.Visible = true;
            this.col_clave.VisibleIndex = 0;
            this.col_clave.Width = 77;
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
            this.col_nombre.Width = 178;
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
            this.col_apaterno.Width = 148;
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
            this.col_amaterno.Width = 163;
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
            // col_idgrupos
            // 
            this.col_idgrupos.Caption = "gridColumn10";
            this.col_idgrupos.FieldName = "idgrupos";
            this.col_idgrupos.Name = "col_idgrupos";
            // 
            // col_descripcion
            // 
            this.col_descripcion.Caption = "Grupo";
            this.col_descripcion.FieldName = "descripcion";
            this.col_descripcion.Name = "col_descripcion";
            this.col_descripcion.Visible = true;
            this.col_descripcion.VisibleIndex = 4;
            this.col_descripcion.Width = 173;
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
            this.btnSalir.Image = global::Ixraro.Properties.Resources.Salir;
            this.btnSalir.Location = new System.Drawing.Point(633, 480);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(118, 24);
            this.btnSalir.TabIndex = 0;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(177, 193, 211);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gridView1.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(9, 31, 55);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(129, 151, 175);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.gridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(191, 213, 237);
            this.gridView1.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(89, 111, 135);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.PaintStyleName = "Skin";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Grupo";
            this.gridColumn1.FieldName = "grupo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 48;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Horario";
            this.gridColumn2.FieldName = "horario";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 109;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Status";
            this.gridColumn3.FieldName = "sta";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 70;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Carrera";
            this.gridColumn4.FieldName = "carrera";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 225;
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            // 
            // grdTutotes
            // 
            this.grdTutotes.DataSource = this.dataSet;
            this.grdTutotes.Location = new System.Drawing.Point(12, 34);
            this.grdTutotes.LookAndFeel.SkinName = "The Asphalt World";
            this.grdTutotes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdTutotes.MainView = this.grdvTutores;
            this.grdTutotes.Name = "grdTutotes";
            this.grdTutotes.Size = new System.Drawing.Size(708, 112);
            this.grdTutotes.TabIndex = 74;
            this.grdTutotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvTutores,
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdTutotes;
            this.gridView2.Name = "gridView2";
            // 
            // grdvTutores
            // 
            this.grdvTutores.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdvTutores.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdvTutores.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdvTutores.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdvTutores.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdvTutores.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdvTutores.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(177, 193, 211);
            this.grdvTutores.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdvTutores.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdvTutores.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdvTutores.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdvTutores.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdvTutores.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdvTutores.Appearance.Empty.Options.UseBackColor = true;
            this.grdvTutores.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdvTutores.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdvTutores.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdvTutores.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvTutores.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdvTutores.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.grdvTutores.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdvTutores.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdvTutores.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdvTutores.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdvTutores.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdvTutores.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdvTutores.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdvTutores.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdvTutores.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvTutores.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvTutores.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(9, 31, 55);
            this.grdvTutores.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdvTutores.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdvTutores.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(129, 151, 175);
            this.grdvTutores.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvTutores.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvTutores.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvTutores.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvTutores.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvTutores.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvTutores.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdvTutores.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdvTutores.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdvTutores.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.grdvTutores.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.grdvTutores.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdvTutores.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdvTutores.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdvTutores.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdvTutores.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdvTutores.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdvTutores.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvTutores.Appearance.GroupPanel.Options.UseFont = true;
            this.grdvTutores.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdvTutores.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdvTutores.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.grdvTutores.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvTutores.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvTutores.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdvTutores.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvTutores.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvTutores.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdvTutores.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvTutores.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.grdvTutores.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdvTutores.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvTutores.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvTutores.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvTutores.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.grdvTutores.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdvTutores.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdvTutores.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvTutores.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvTutores.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(191, 213, 237);
            this.grdvTutores.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdvTutores.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdvTutores.Appearance.Preview.Options.UseBackColor = true;
            this.grdvTutores.Appearance.Preview.Options.UseForeColor = true;
            this.grdvTutores.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvTutores.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvTutores.Appearance.Row.Options.UseBackColor = true;
            this.grdvTutores.Appearance.Row.Options.UseForeColor = true;
            this.grdvTutores.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdvTutores.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdvTutores.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdvTutores.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(89, 111, 135);
            this.grdvTutores.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvTutores.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvTutores.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvTutores.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdvTutores.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvTutores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn9,
            this.gridColumn10});
            this.grdvTutores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdvTutores.GridControl = this.grdTutotes;
            this.grdvTutores.Name = "grdvTutores";
            this.grdvTutores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdvTutores.OptionsView.EnableAppearanceEvenRow = true;
            this.grdvTutores.OptionsView.EnableAppearanceOddRow = true;
            this.grdvTutores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvTutores.OptionsView.ShowGroupPanel = false;
            this.grdvTutores.OptionsView.ShowIndicator = false;
            this.grdvTutores.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvTutores.PaintStyleName = "Skin";
            this.grdvTutores.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdTutores_CellValueChanged);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nombre";
            this.gridColumn5.FieldName = "nombre";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 124;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Ap. Paterno";
            this.gridColumn6.FieldName = "apepat";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 135;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ap. Materno";
            this.gridColumn7.FieldName = "apemat";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 123;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Parentesco";
            this.gridColumn8.FieldName = "parentesco";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 113;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Telefono Cel";
            this.gridColumn11.FieldName = "tel_cel";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.Width = 113;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Telefono Msg";
            this.gridColumn12.FieldName = "tel_msg";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 98;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Status";
            this.gridColumn9.FieldName = "status";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Idtutores";
            this.gridColumn10.FieldName = "idtutores";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(305, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(417, 13);
            this.label2.TabIndex = 75;
            this.label2.Text = "IMPORTANTE : El teléfono para Mensajes debe ser sin Espacios ni Guiones";
            // 
            // tutores
            // 
            this.tutores.Controls.Add(this.label2);
            this.tutores.Controls.Add(this.grdTutotes);
            this.tutores.Name = "tutores";
            this.tutores.Size = new System.Drawing.Size(737, 167);
            this.tutores.Text = "Teléfonos de Tutores";
            // 
            // frmTelefono_msg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(765, 511);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTelefono_msg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTelefono_msg";
            this.Activated += new System.EventHandler(this.frmTelefono_msg_Activated);
            this.Closed += new System.EventHandler(this.frmTelefono_msg_Closed);
            this.Load += new System.EventHandler(this.frmTelefono_msg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTutotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvTutores)).EndInit();
            this.tutores.ResumeLayout(false);
            this.tutores.PerformLayout();
            this.ResumeLayout(false);
        }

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
        private DevExpress.XtraGrid.Columns.GridColumn col_idgrupos;
        private DevExpress.XtraGrid.Columns.GridColumn col_descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_direccion;
        private DevExpress.XtraGrid.Columns.GridColumn col_semanaini;
        private DevExpress.XtraGrid.Columns.GridColumn col_añoini;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraTab.XtraTabPage tutores;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl grdTutotes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvTutores;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    }
}
