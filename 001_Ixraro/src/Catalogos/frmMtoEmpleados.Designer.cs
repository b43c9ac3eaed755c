namespace Ixraro.Catalogos
{
    partial class frmMtoEmpleados
    {
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMtoEmpleados));
            this.PnlGlobal = new DevExpress.XtraEditors.GroupControl();
            this.pnlDet_horario = new DevExpress.XtraEditors.GroupControl();
            this.btnRegresar_detHor = new DevExpress.XtraEditors.SimpleButton();
            this.grdHorario = new DevExpress.XtraGrid.GridControl();
            this.grdVHorario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_dia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hent_mat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hsal_mat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hent_ves = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hsal_ves = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblcla = new System.Windows.Forms.Label();
            this.gpPersonales = new DevExpress.XtraEditors.GroupControl();
            this.txtfecnac = new DevExpress.XtraEditors.DateEdit();
            this.txtlugnac = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtdir1 = new DevExpress.XtraEditors.TextEdit();
            this.txtsex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtapat = new DevExpress.XtraEditors.TextEdit();
            this.txtamat = new DevExpress.XtraEditors.TextEdit();
            this.txtnom = new DevExpress.XtraEditors.TextEdit();
            this.txtrfc = new DevExpress.XtraEditors.TextEdit();
            this.txttel = new DevExpress.XtraEditors.TextEdit();
            this.txtdir = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtpai = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtest = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtciu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtcol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtcp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtcur = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txthij = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtedociv = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtims = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbleda = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cmbTipoEmpleado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnDet_Horario = new DevExpress.XtraEditors.SimpleButton();
            this.cmbHorarios = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnIdentificacion = new DevExpress.XtraEditors.SimpleButton();
            this.cmdagre = new DevExpress.XtraEditors.SimpleButton();
            this.txtnivesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.label31 = new System.Windows.Forms.Label();
            this.txttit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txtesc = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txtexp = new DevExpress.XtraEditors.TextEdit();
            this.txtpro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.imagenes = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PnlGlobal)).BeginInit();
            this.PnlGlobal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDet_horario)).BeginInit();
            this.pnlDet_horario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHorario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVHorario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPersonales)).BeginInit();
            this.gpPersonales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecnac.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecnac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlugnac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdir1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtapat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtamat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrfc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtciu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthij.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtedociv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtims.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEmpleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHorarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnivesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtexp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlGlobal
            // 
            this.PnlGlobal.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PnlGlobal.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.PnlGlobal.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.PnlGlobal.Appearance.Options.UseBackColor = true;
            this.PnlGlobal.Appearance.Options.UseBorderColor = true;
            this.PnlGlobal.Appearance.Options.UseFont = true;
            this.PnlGlobal.Appearance.Options.UseForeColor = true;
            this.PnlGlobal.Appearance.Options.UseTextOptions = true;
            this.PnlGlobal.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.PnlGlobal.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.PnlGlobal.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.PnlGlobal.AppearanceCaption.Options.UseBackColor = true;
            this.PnlGlobal.AppearanceCaption.Options.UseFont = true;
            this.PnlGlobal.Controls.Add(this.pnlDet_horario);
            this.PnlGlobal.Controls.Add(this.lblcla);
            this.PnlGlobal.Controls.Add(this.gpPersonales);
            this.PnlGlobal.Controls.Add(this.label18);
            this.PnlGlobal.Controls.Add(this.lblFecha);
            this.PnlGlobal.Controls.Add(this.label1);
            this.PnlGlobal.Controls.Add(this.groupControl2);
            this.PnlGlobal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlGlobal.Location = new System.Drawing.Point(0, 0);
            this.PnlGlobal.LookAndFeel.SkinName = "The Asphalt World";
            this.PnlGlobal.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.PnlGlobal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PnlGlobal.Name = "PnlGlobal";
            this.PnlGlobal.Size = new System.Drawing.Size(658, 510);
            this.PnlGlobal.TabIndex = 1;
            this.PnlGlobal.Text = "Agregar Empleado";
            // 
            // pnlDet_horario
            // 
            this.pnlDet_horario.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlDet_horario.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.pnlDet_horario.Appearance.Options.UseBackColor = true;
            this.pnlDet_horario.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlDet_horario.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.pnlDet_horario.AppearanceCaption.Options.UseBackColor = true;
            this.pnlDet_horario.Controls.Add(this.btnRegresar_detHor);
            this.pnlDet_horario.Controls.Add(this.grdHorario);
            this.pnlDet_horario.Location = new System.Drawing.Point(467, 12);
            this.pnlDet_horario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.pnlDet_horario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlDet_horario.Name = "pnlDet_horario";
            this.pnlDet_horario.Size = new System.Drawing.Size(588, 219);
            this.pnlDet_horario.TabIndex = 2;
            this.pnlDet_horario.Text = "Detalle horario";
            this.pnlDet_horario.Visible = false;
            // 
            // btnRegresar_detHor
            // 
            this.btnRegresar_detHor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegresar_detHor.Image = ((System.Drawing.Image)(resources.GetObject("btnRegresar_detHor.Image")));
            this.btnRegresar_detHor.Location = new System.Drawing.Point(244, 186);
            this.btnRegresar_detHor.LookAndFeel.SkinName = "The Asphalt World";
            this.btnRegresar_detHor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRegresar_detHor.Name = "btnRegresar_detHor";
            this.btnRegresar_detHor.Size = new System.Drawing.Size(80, 24);
            this.btnRegresar_detHor.TabIndex = 31;
            this.btnRegresar_detHor.Text = "Regresar";
            this.btnRegresar_detHor.Click += new System.EventHandler(this.btnRegresar_detHor_Click);
            // 
            // grdHorario
            // 
            this.grdHorario.Location = new System.Drawing.Point(2, 19);
            this.grdHorario.LookAndFeel.SkinName = "The Asphalt World";
            this.grdHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdHorario.MainView = this.grdVHorario;
            this.grdHorario.Name = "grdHorario";
            this.grdHorario.Size = new System.Drawing.Size(584, 162);
            this.grdHorario.TabIndex = 0;
            this.grdHorario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVHorario,
            this.gridView1});
            // 
            // grdVHorario
            // 
            this.grdVHorario.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorario.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdVHorario.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdVHorario.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdVHorario.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdVHorario.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorario.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(177, 193, 211);
            this.grdVHorario.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorario.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdVHorario.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdVHorario.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdVHorario.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdVHorario.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorario.Appearance.Empty.Options.UseBackColor = true;
            this.grdVHorario.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdVHorario.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVHorario.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdVHorario.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdVHorario.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVHorario.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.grdVHorario.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVHorario.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVHorario.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdVHorario.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdVHorario.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdVHorario.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
            this.grdVHorario.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdVHorario.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVHorario.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdVHorario.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdVHorario.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(9, 31, 55);
            this.grdVHorario.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdVHorario.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.grdVHorario.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.grdVHorario.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdVHorario.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVHorario.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdVHorario.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdVHorario.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdVHorario.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdVHorario.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdVHorario.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdVHorario.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.grdVHorario.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.grdVHorario.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdVHorario.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdVHorario.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdVHorario.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdVHorario.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVHorario.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdVHorario.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdVHorario.Appearance.GroupPanel.Options.UseFont = true;
            this.grdVHorario.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdVHorario.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdVHorario.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.grdVHorario.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdVHorario.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdVHorario.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVHorario.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdVHorario.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdVHorario.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVHorario.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdVHorario.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSeaGreen;
            this.grdVHorario.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.grdVHorario.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdVHorario.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdVHorario.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdVHorario.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.grdVHorario.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdVHorario.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdVHorario.Appearance.OddRow.Options.UseBackColor = true;
            this.grdVHorario.Appearance.OddRow.Options.UseForeColor = true;
            this.grdVHorario.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(191, 213, 237);
            this.grdVHorario.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdVHorario.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.grdVHorario.Appearance.Preview.Options.UseBackColor = true;
            this.grdVHorario.Appearance.Preview.Options.UseForeColor = true;
            this.grdVHorario.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdVHorario.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdVHorario.Appearance.Row.Options.UseBackColor = true;
            this.grdVHorario.Appearance.Row.Options.UseForeColor = true;
            this.grdVHorario.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdVHorario.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.grdVHorario.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdVHorario.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gray;
            this.grdVHorario.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdVHorario.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVHorario.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdVHorario.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.grdVHorario.Appearance.VertLine.Options.UseBackColor = true;
            this.grdVHorario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_dia,
            this.col_hent_mat,
            this.col_hsal_mat,
            this.col_hent_ves,
            this.col_hsal_ves});
            this.grdVHorario.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdVHorario.GridControl = this.grdHorario;
            this.grdVHorario.Name = "grdVHorario";
            this.grdVHorario.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdVHorario.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVHorario.OptionsView.EnableAppearanceOddRow = true;
            this.grdVHorario.OptionsView.ShowGroupPanel = false;
            this.grdVHorario.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdVHorario.OptionsView.ShowIndicator = false;
            this.grdVHorario.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // col_dia
            // 
            this.col_dia.Caption = "Dia";
            this.col_dia.FieldName = "dia";
            this.col_dia.Name = "col_dia";
            this.col_dia.OptionsColumn.AllowEdit = false;
            this.col_dia.OptionsFilter.AllowAutoFilter = false;
            this.col_dia.OptionsFilter.AllowFilter = false;
            this.col_dia.Visible = true;
            this.col_dia.VisibleIndex = 0;
            this.col_dia.Width = 90;
            // 
            // col_hent_mat
            // 
            this.col_hent_mat.Caption = "Entrada Matutina";
            this.col_hent_mat.FieldName = "hent_mat";
            this.col_hent_mat.Name = "col_hent_mat";
            this.col_hent_mat.OptionsColumn.AllowEdit = false;
            this.col_hent_mat.OptionsFilter.AllowAutoFilter = false;
            this.col_hent_mat.OptionsFilter.AllowFilter = false;
            this.col_hent_mat.Visible = true;
            this.col_hent_mat.VisibleIndex = 1;
            this.col_hent_mat.Width = 121;
            // 
            // col_hsal_mat
            // 
            this.col_hsal_mat.Caption = "Salida Matutina";
            this.col_hsal_mat.FieldName = "hsal_mat";
            this.col_hsal_mat.Name = "col_hsal_mat";
            this.col_hsal_mat.OptionsColumn.AllowEdit = false;
            this.col_hsal_mat.OptionsFilter.AllowAutoFilter = false;
            this.col_hsal_mat.OptionsFilter.AllowFilter = false;
            this.col_hsal_mat.Visible = true;
            this.col_hsal_mat.VisibleIndex = 2;
            this.col_hsal_mat.Width = 120;
            // 
            // col_hent_ves
            // 
            this.col_hent_ves.Caption = "Entrada Vespertina";
            this.col_hent_ves.FieldName = "hent_ves";
            this.col_hent_ves.Name = "col_hent_ves";
            this.col_hent_ves.OptionsColumn.AllowEdit = false;
            this.col_hent_ves.OptionsFilter.AllowAutoFilter = false;
            this.col_hent_ves.OptionsFilter.AllowFilter = false;
            this.col_hent_ves.Visible = true;
            this.col_hent_ves.VisibleIndex = 3;
            this.col_hent_ves.Width = 120;
            // 
            // col_hsal_ves
            // 
            this.col_hsal_ves.Caption = "Salida Vespertina";
            this.col_hsal_ves.FieldName = "hsal_ves";
            this.col_hsal_ves.Name = "col_hsal_ves";
            this.col_hsal_ves.OptionsColumn.AllowEdit = false;
            this.col_hsal_ves.OptionsFilter.AllowAutoFilter = false;
            this.col_hsal_ves.OptionsFilter.AllowFilter = false;
            this.col_hsal_ves.Visible = true;
            this.col_hsal_ves.VisibleIndex = 4;
            this.col_hsal_ves.Width = 129;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdHorario;
            this.gridView1.Name = "gridView1";
            // 
            // lblcla
            // 
            this.lblcla.BackColor = System.Drawing.Color.Transparent;
            this.lblcla.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblcla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcla.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcla.Location = new System.Drawing.Point(136, 24);
            this.lblcla.Name = "lblcla";
            this.lblcla.Size = new System.Drawing.Size(96, 15);
            this.lblcla.TabIndex = 13;
            // 
            // gpPersonales
            // 
            this.gpPersonales.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpPersonales.Appearance.Options.UseBackColor = true;
            this.gpPersonales.AppearanceCaption.BackColor = System.Drawing.Color.SkyBlue;
            this.gpPersonales.AppearanceCaption.BackColor2 = System.Drawing.Color.Navy;
            this.gpPersonales.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gpPersonales.AppearanceCaption.Options.UseBackColor = true;
            this.gpPersonales.AppearanceCaption.Options.UseForeColor = true;
            this.gpPersonales.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.gpPersonales.Controls.Add(this.txtfecnac);
            this.gpPersonales.Controls.Add(this.txtlugnac);
            this.gpPersonales.Controls.Add(this.label21);
            this.gpPersonales.Controls.Add(this.txtdir1);
            this.gpPersonales.Controls.Add(this.txtsex);
            this.gpPersonales.Controls.Add(this.txtapat);
            this.gpPersonales.Controls.Add(this.txtamat);
            this.gpPersonales.Controls.Add(this.txtnom);
            this.gpPersonales.Controls.Add(this.txtrfc);
            this.gpPersonales.Controls.Add(this.txttel);
            this.gpPersonales.Controls.Add(this.txtdir);
            this.gpPersonales.Controls.Add(this.label3);
            this.gpPersonales.Controls.Add(this.label4);
            this.gpPersonales.Controls.Add(this.label5);
            this.gpPersonales.Controls.Add(this.label6);
            this.gpPersonales.Controls.Add(this.label7);
            this.gpPersonales.Controls.Add(this.label9);
            this.gpPersonales.Controls.Add(this.label11);
            this.gpPersonales.Controls.Add(this.txtpai);
            this.gpPersonales.Controls.Add(this.txtest);
            this.gpPersonales.Controls.Add(this.txtciu);
            this.gpPersonales.Controls.Add(this.txtcol);
            this.gpPersonales.Controls.Add(this.label13);
            this.gpPersonales.Controls.Add(this.label14);
            this.gpPersonales.Controls.Add(this.label15);
            this.gpPersonales.Controls.Add(this.label16);
            this.gpPersonales.Controls.Add(this.txtcp);
            this.gpPersonales.Controls.Add(this.txtcur);
            this.gpPersonales.Controls.Add(this.label20);
            this.gpPersonales.Controls.Add(this.label17);
            this.gpPersonales.Controls.Add(this.txthij);
            this.gpPersonales.Controls.Add(this.label2);
            this.gpPersonales.Controls.Add(this.txtedociv);
            this.gpPersonales.Controls.Add(this.label22);
            this.gpPersonales.Controls.Add(this.label23);
            this.gpPersonales.Controls.Add(this.label24);
            this.gpPersonales.Controls.Add(this.txtims);
            this.gpPersonales.Controls.Add(this.label28);
            this.gpPersonales.Controls.Add(this.label8);
            this.gpPersonales.Controls.Add(this.lbleda);
            this.gpPersonales.Location = new System.Drawing.Point(2, 43);
            this.gpPersonales.LookAndFeel.SkinName = "Liquid Sky";
            this.gpPersonales.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.gpPersonales.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpPersonales.Name = "gpPersonales";
            this.gpPersonales.Size = new System.Drawing.Size(655, 245);
            this.gpPersonales.TabIndex = 2;
            this.gpPersonales.Text = "Datos Personales";
            // 
            // txtfecnac
            // 
            this.txtfecnac.EditValue = null;
            this.txtfecnac.EnterMoveNextControl = true;
            this.txtfecnac.Location = new System.Drawing.Point(16, 70);
            this.txtfecnac.Name = "txtfecnac";
            this.txtfecnac.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.txtfecnac.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecnac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecnac.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecnac.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecnac.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecnac.Size = new System.Drawing.Size(112, 20);
            this.txtfecnac.TabIndex = 3;
            this.txtfecnac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfecnac_KeyPress);
            this.txtfecnac.Leave += new System.EventHandler(this.txtfecnac_Leave);
            // 
            // txtlugnac
            // 
            this.txtlugnac.EditValue = "";
            this.txtlugnac.EnterMoveNextControl = true;
            this.txtlugnac.Location = new System.Drawing.Point(16, 106);
            this.txtlugnac.Name = "txtlugnac";
            this.txtlugnac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtlugnac.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtlugnac.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtlugnac.Size = new System.Drawing.Size(264, 20);
            this.txtlugnac.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(16, 90);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(122, 13);
            this.label21.TabIndex = 20;
            this.label21.Text = "Lugar de nacimiento";
            // 
            // txtdir1
            // 
            this.txtdir1.EditValue = "";
            this.txtdir1.Enabled = false;
            this.txtdir1.EnterMoveNextControl = true;
            this.txtdir1.Location = new System.Drawing.Point(328, 144);
            this.txtdir1.Name = "txtdir1";
            this.txtdir1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtdir1.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtdir1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtdir1.Size = new System.Drawing.Size(312, 20);
            this.txtdir1.TabIndex = 12;
            // 
            // txtsex
            // 
            this.txtsex.EditValue = "";
            this.txtsex.EnterMoveNextControl = true;
            this.txtsex.Location = new System.Drawing.Point(536, 70);
            this.txtsex.Name = "txtsex";
            this.txtsex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtsex.Properties.Items.AddRange(new object[] {
            "MASCULINO",
            "FEMENINO"});
            this.txtsex.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtsex.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtsex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtsex.Size = new System.Drawing.Size(104, 20);
            this.txtsex.TabIndex = 6;
            // 
            // txtapat
            // 
            this.txtapat.EditValue = "";
            this.txtapat.EnterMoveNextControl = true;
            this.txtapat.Location = new System.Drawing.Point(16, 35);
            this.txtapat.Name = "txtapat";
            this.txtapat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtapat.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtapat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtapat.Properties.ValidateOnEnterKey = true;
            this.txtapat.Size = new System.Drawing.Size(208, 20);
            this.txtapat.TabIndex = 0;
            // 
            // txtamat
            // 
            this.txtamat.EditValue = "";
            this.txtamat.EnterMoveNextControl = true;
            this.txtamat.Location = new System.Drawing.Point(224, 35);
            this.txtamat.Name = "txtamat";
            this.txtamat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtamat.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtamat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtamat.Size = new System.Drawing.Size(208, 20);
            this.txtamat.TabIndex = 1;
            // 
            // txtnom
            // 
            this.txtnom.EditValue = "";
            this.txtnom.EnterMoveNextControl = true;
            this.txtnom.Location = new System.Drawing.Point(432, 35);
            this.txtnom.Name = "txtnom";
            this.txtnom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtnom.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtnom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtnom.Size = new System.Drawing.Size(208, 20);
            this.txtnom.TabIndex = 2;
            // 
            // txtrfc
            // 
            this.txtrfc.EditValue = "";
            this.txtrfc.EnterMoveNextControl = true;
            this.txtrfc.Location = new System.Drawing.Point(168, 70);
            this.txtrfc.Name = "txtrfc";
            this.txtrfc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtrfc.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtrfc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtrfc.Size = new System.Drawing.Size(184, 20);
            this.txtrfc.TabIndex = 4;
            // 
            // txttel
            // 
            this.txttel.EditValue = "";
            this.txttel.EnterMoveNextControl = true;
            this.txttel.Location = new System.Drawing.Point(480, 216);
            this.txttel.Name = "txttel";
            this.txttel.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttel.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txttel.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txttel.Size = new System.Drawing.Size(160, 20);
            this.txttel.TabIndex = 18;
            // 
            // txtdir
            // 
            this.txtdir.EditValue = "";
            this.txtdir.EnterMoveNextControl = true;
            this.txtdir.Location = new System.Drawing.Point(16, 144);
            this.txtdir.Name = "txtdir";
            this.txtdir.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtdir.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtdir.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtdir.Size = new System.Drawing.Size(312, 20);
            this.txtdir.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.IndianRed;
            this.label3.Location = new System.Drawing.Point(18, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Apellido Paterno";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.IndianRed;
            this.label4.Location = new System.Drawing.Point(224, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Apellido Materno";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.IndianRed;
            this.label5.Location = new System.Drawing.Point(432, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Nombre";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.IndianRed;
            this.label6.Location = new System.Drawing.Point(16, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Fec. Nacimiento";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.IndianRed;
            this.label7.Location = new System.Drawing.Point(131, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Años";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(536, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Sexo";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(480, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Telefono";
            // 
            // txtpai
            // 
            this.txtpai.EditValue = "";
            this.txtpai.EnterMoveNextControl = true;
            this.txtpai.Location = new System.Drawing.Point(16, 180);
            this.txtpai.Name = "txtpai";
            this.txtpai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtpai.Properties.Items.AddRange(new object[] {
            "MEXICO"});
            this.txtpai.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtpai.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtpai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtpai.Size = new System.Drawing.Size(152, 20);
            this.txtpai.TabIndex = 13;
            this.txtpai.SelectedIndexChanged += new System.EventHandler(this.txtpai_SelectedIndexChanged);
            // 
            // txtest
            // 
            this.txtest.EditValue = "";
            this.txtest.EnterMoveNextControl = true;
            this.txtest.Location = new System.Drawing.Point(168, 180);
            this.txtest.Name = "txtest";
            this.txtest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtest.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtest.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtest.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtest.Size = new System.Drawing.Size(232, 20);
            this.txtest.TabIndex = 14;
            this.txtest.SelectedIndexChanged += new System.EventHandler(this.txtest_SelectedIndexChanged);
            // 
            // txtciu
            // 
            this.txtciu.EditValue = "";
            this.txtciu.EnterMoveNextControl = true;
            this.txtciu.Location = new System.Drawing.Point(400, 180);
            this.txtciu.Name = "txtciu";
            this.txtciu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtciu.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtciu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtciu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtciu.Size = new System.Drawing.Size(240, 20);
            this.txtciu.TabIndex = 15;
            this.txtciu.SelectedIndexChanged += new System.EventHandler(this.txtciu_SelectedIndexChanged);
            // 
            // txtcol
            // 
            this.txtcol.EditValue = "";
            this.txtcol.EnterMoveNextControl = true;
            this.txtcol.Location = new System.Drawing.Point(16, 216);
            this.txtcol.Name = "txtcol";
            this.txtcol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcol.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcol.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcol.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtcol.Size = new System.Drawing.Size(384, 20);
            this.txtcol.TabIndex = 16;
            this.txtcol.SelectedIndexChanged += new System.EventHandler(this.txtcol_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(16, 164);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Pais";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(168, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Estado";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(400, 164);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "Municipio";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(16, 200);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "Colonia";
            // 
            // txtcp
            // 
            this.txtcp.EditValue = "";
            this.txtcp.EnterMoveNextControl = true;
            this.txtcp.Location = new System.Drawing.Point(400, 216);
            this.txtcp.Name = "txtcp";
            this.txtcp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcp.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcp.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtcp.Size = new System.Drawing.Size(80, 20);
            this.txtcp.TabIndex = 17;
            // 
            // txtcur
            // 
            this.txtcur.EditValue = "";
            this.txtcur.EnterMoveNextControl = true;
            this.txtcur.Location = new System.Drawing.Point(352, 70);
            this.txtcur.Name = "txtcur";
            this.txtcur.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcur.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcur.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcur.Size = new System.Drawing.Size(184, 20);
            this.txtcur.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(352, 54);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "Curp";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(400, 200);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Codigo P.";
            // 
            // txthij
            // 
            this.txthij.EditValue = "";
            this.txthij.EnterMoveNextControl = true;
            this.txthij.Location = new System.Drawing.Point(424, 106);
            this.txthij.Name = "txthij";
            this.txthij.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txthij.Properties.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.txthij.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txthij.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txthij.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txthij.Size = new System.Drawing.Size(56, 20);
            this.txthij.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(424, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Hijos";
            // 
            // txtedociv
            // 
            this.txtedociv.EditValue = "";
            this.txtedociv.EnterMoveNextControl = true;
            this.txtedociv.Location = new System.Drawing.Point(280, 106);
            this.txtedociv.Name = "txtedociv";
            this.txtedociv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtedociv.Properties.Items.AddRange(new object[] {
            "SOLTERA(O)",
            "CASADA(O)"});
            this.txtedociv.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtedociv.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtedociv.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtedociv.Size = new System.Drawing.Size(144, 20);
            this.txtedociv.TabIndex = 8;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(280, 90);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Estado civil";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(16, 128);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(146, 13);
            this.label23.TabIndex = 22;
            this.label23.Text = "Direccion (Calle,Numero)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(328, 128);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(180, 13);
            this.label24.TabIndex = 22;
            this.label24.Text = "Direccion Fiscal (Calle,Numero)";
            // 
            // txtims
            // 
            this.txtims.EditValue = "";
            this.txtims.Enabled = false;
            this.txtims.EnterMoveNextControl = true;
            this.txtims.Location = new System.Drawing.Point(480, 106);
            this.txtims.Name = "txtims";
            this.txtims.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtims.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtims.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtims.Size = new System.Drawing.Size(160, 20);
            this.txtims.TabIndex = 10;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(480, 90);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(83, 13);
            this.label28.TabIndex = 11;
            this.label28.Text = "Numero IMSS";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.IndianRed;
            this.label8.Location = new System.Drawing.Point(168, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "R. F. C.";
            // 
            // lbleda
            // 
            this.lbleda.BackColor = System.Drawing.Color.Transparent;
            this.lbleda.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbleda.Location = new System.Drawing.Point(136, 73);
            this.lbleda.Name = "lbleda";
            this.lbleda.Size = new System.Drawing.Size(32, 17);
            this.lbleda.TabIndex = 11;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(240, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 13);
            this.label18.TabIndex = 11;
            this.label18.Text = "Fecha de Alta";
            // 
            // lblFecha
            // 
            this.lblFecha.BackColor = System.Drawing.Color.Transparent;
            this.lblFecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFecha.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFecha.Location = new System.Drawing.Point(336, 24);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(88, 17);
            this.lblFecha.TabIndex = 11;
            this.lblFecha.Text = "Fecha de Alta";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Clave del Empleado";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.AppearanceCaption.BackColor = System.Drawing.Color.SkyBlue;
            this.groupControl2.AppearanceCaption.BackColor2 = System.Drawing.Color.Navy;
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl2.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.groupControl2.Controls.Add(this.cmbTipoEmpleado);
            this.groupControl2.Controls.Add(this.btnDet_Horario);
            this.groupControl2.Controls.Add(this.cmbHorarios);
            this.groupControl2.Controls.Add(this.btnIdentificacion);
            this.groupControl2.Controls.Add(this.cmdagre);
            this.groupControl2.Controls.Add(this.txtnivesc);
            this.groupControl2.Controls.Add(this.btnSalir);
            this.groupControl2.Controls.Add(this.label31);
            this.groupControl2.Controls.Add(this.txttit);
            this.groupControl2.Controls.Add(this.label25);
            this.groupControl2.Controls.Add(this.txtesc);
            this.groupControl2.Controls.Add(this.label27);
            this.groupControl2.Controls.Add(this.txtexp);
            this.groupControl2.Controls.Add(this.txtpro);
            this.groupControl2.Controls.Add(this.label33);
            this.groupControl2.Controls.Add(this.label26);
            this.groupControl2.Controls.Add(this.label30);
            this.groupControl2.Controls.Add(this.label10);
            this.groupControl2.Location = new System.Drawing.Point(2, 288);
            this.groupControl2.LookAndFeel.SkinName = "Liquid Sky";
            this.groupControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(655, 216);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "Mas Datos";
            // 
            // cmbTipoEmpleado
            // 
            this.cmbTipoEmpleado.EditValue = "";
            this.cmbTipoEmpleado.Enabled = false;
            this.cmbTipoEmpleado.EnterMoveNextControl = true;
            this.cmbTipoEmpleado.Location = new System.Drawing.Point(16, 150);
            this.cmbTipoEmpleado.Name = "cmbTipoEmpleado";
            this.cmbTipoEmpleado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoEmpleado.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbTipoEmpleado.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbTipoEmpleado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoEmpleado.Size = new System.Drawing.Size(176, 20);
            this.cmbTipoEmpleado.TabIndex = 301;
            // 
            // btnDet_Horario
            // 
            this.btnDet_Horario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDet_Horario.Image = ((System.Drawing.Image)(resources.GetObject("btnDet_Horario.Image")));
            this.btnDet_Horario.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDet_Horario.Location = new System.Drawing.Point(98, 186);
            this.btnDet_Horario.LookAndFeel.SkinName = "The Asphalt World";
            this.btnDet_Horario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDet_Horario.Name = "btnDet_Horario";
            this.btnDet_Horario.Size = new System.Drawing.Size(30, 24);
            this.btnDet_Horario.TabIndex = 28;
            this.btnDet_Horario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDet_Horario.ToolTipTitle = "Detalle del Horario selecionado";
            this.btnDet_Horario.Click += new System.EventHandler(this.btnDet_Horario_Click);
            // 
            // cmbHorarios
            // 
            this.cmbHorarios.EditValue = "";
            this.cmbHorarios.EnterMoveNextControl = true;
            this.cmbHorarios.Location = new System.Drawing.Point(16, 188);
            this.cmbHorarios.Name = "cmbHorarios";
            this.cmbHorarios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHorarios.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbHorarios.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbHorarios.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbHorarios.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHorarios.Size = new System.Drawing.Size(78, 20);
            this.cmbHorarios.TabIndex = 27;
            // 
            // btnIdentificacion
            // 
            this.btnIdentificacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIdentificacion.Image = ((System.Drawing.Image)(resources.GetObject("btnIdentificacion.Image")));
            this.btnIdentificacion.Location = new System.Drawing.Point(140, 173);
            this.btnIdentificacion.LookAndFeel.SkinName = "The Asphalt World";
            this.btnIdentificacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnIdentificacion.Name = "btnIdentificacion";
            this.btnIdentificacion.Size = new System.Drawing.Size(160, 37);
            this.btnIdentificacion.TabIndex = 29;
            this.btnIdentificacion.Text = "Identificacion del Empleado";
            this.btnIdentificacion.Visible = false;
            this.btnIdentificacion.Click += new System.EventHandler(this.btnIdentificacion_Click);
            // 
            // cmdagre
            // 
            this.cmdagre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdagre.Image = ((System.Drawing.Image)(resources.GetObject("cmdagre.Image")));
            this.cmdagre.Location = new System.Drawing.Point(483, 184);
            this.cmdagre.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdagre.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdagre.Name = "cmdagre";
            this.cmdagre.Size = new System.Drawing.Size(78, 24);
            this.cmdagre.TabIndex = 30;
            this.cmdagre.Text = "&Guardar";
            this.cmdagre.Click += new System.EventHandler(this.cmdagre_Click);
            // 
            // txtnivesc
            // 
            this.txtnivesc.EditValue = "";
            this.txtnivesc.EnterMoveNextControl = true;
            this.txtnivesc.Location = new System.Drawing.Point(16, 35);
            this.txtnivesc.Name = "txtnivesc";
            this.txtnivesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtnivesc.Properties.Items.AddRange(new object[] {
            "PRIMARIA",
            "SECUNDARIA",
            "PREPARATORIA",
            "MAESTRIA",
            "DOCTORADO"});
            this.txtnivesc.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtnivesc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtnivesc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtnivesc.Size = new System.Drawing.Size(176, 20);
            this.txtnivesc.TabIndex = 19;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(561, 184);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 24);
            this.btnSalir.TabIndex = 31;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(16, 134);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(107, 13);
            this.label31.TabIndex = 13;
            this.label31.Text = "Tipo de empleado";
            // 
            // txttit
            // 
            this.txttit.EditValue = "";
            this.txttit.EnterMoveNextControl = true;
            this.txttit.Location = new System.Drawing.Point(420, 73);
            this.txttit.Name = "txttit";
            this.txttit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txttit.Properties.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.txttit.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txttit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txttit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txttit.Size = new System.Drawing.Size(88, 20);
            this.txttit.TabIndex = 22;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.IndianRed;
            this.label25.Location = new System.Drawing.Point(16, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 13);
            this.label25.TabIndex = 11;
            this.label25.Text = "Nivel escolar";
            // 
            // txtesc
            // 
            this.txtesc.EditValue = "";
            this.txtesc.EnterMoveNextControl = true;
            this.txtesc.Location = new System.Drawing.Point(192, 35);
            this.txtesc.Name = "txtesc";
            this.txtesc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtesc.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtesc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtesc.Size = new System.Drawing.Size(448, 20);
            this.txtesc.TabIndex = 20;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(192, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 13);
            this.label27.TabIndex = 11;
            this.label27.Text = "Escuela";
            // 
            // txtexp
            // 
            this.txtexp.EditValue = "";
            this.txtexp.EnterMoveNextControl = true;
            this.txtexp.Location = new System.Drawing.Point(16, 112);
            this.txtexp.Name = "txtexp";
            this.txtexp.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtexp.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtexp.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtexp.Size = new System.Drawing.Size(624, 20);
            this.txtexp.TabIndex = 24;
            // 
            // txtpro
            // 
            this.txtpro.EditValue = "";
            this.txtpro.EnterMoveNextControl = true;
            this.txtpro.Location = new System.Drawing.Point(16, 73);
            this.txtpro.Name = "txtpro";
            this.txtpro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtpro.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtpro.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtpro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtpro.Size = new System.Drawing.Size(406, 20);
            this.txtpro.TabIndex = 21;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(420, 59);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 13);
            this.label33.TabIndex = 11;
            this.label33.Text = "Titulado";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.IndianRed;
            this.label26.Location = new System.Drawing.Point(16, 59);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 13);
            this.label26.TabIndex = 11;
            this.label26.Text = "Profesion";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(16, 97);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(72, 13);
            this.label30.TabIndex = 11;
            this.label30.Text = "Experiencia";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.IndianRed;
            this.label10.Location = new System.Drawing.Point(18, 173);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 300;
            this.label10.Text = "Num. Horario";
            // 
            // imagenes
            // 
            this.imagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagenes.ImageStream")));
            this.imagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.imagenes.Images.SetKeyName(0, "");
            this.imagenes.Images.SetKeyName(1, "");
            this.imagenes.Images.SetKeyName(2, "");
            this.imagenes.Images.SetKeyName(3, "");
            // 
            // frmMtoEmpleados
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(658, 510);
            this.Controls.Add(this.PnlGlobal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMtoEmpleados";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAgregaraspirante";
            this.Closed += new System.EventHandler(this.frmMtoaspirante__Closed);
            this.Load += new System.EventHandler(this.frmMtoaspirante_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PnlGlobal)).EndInit();
            this.PnlGlobal.ResumeLayout(false);
            this.PnlGlobal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDet_horario)).EndInit();
            this.pnlDet_horario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHorario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVHorario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPersonales)).EndInit();
            this.gpPersonales.ResumeLayout(false);
            this.gpPersonales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecnac.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecnac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlugnac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdir1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtapat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtamat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrfc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtciu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthij.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtedociv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtims.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEmpleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHorarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtnivesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtexp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl PnlGlobal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.GroupControl gpPersonales;
        private System.Windows.Forms.ImageList imagenes;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label lblcla;
        private DevExpress.XtraEditors.TextEdit txtlugnac;
        private DevExpress.XtraEditors.TextEdit txtdir1;
        private DevExpress.XtraEditors.DateEdit txtfecnac;
        private DevExpress.XtraEditors.ComboBoxEdit txtsex;
        private DevExpress.XtraEditors.TextEdit txtapat;
        private DevExpress.XtraEditors.TextEdit txtamat;
        private DevExpress.XtraEditors.TextEdit txtnom;
        private DevExpress.XtraEditors.TextEdit txtrfc;
        private DevExpress.XtraEditors.TextEdit txttel;
        private DevExpress.XtraEditors.TextEdit txtdir;
        private DevExpress.XtraEditors.ComboBoxEdit txtpai;
        private DevExpress.XtraEditors.ComboBoxEdit txtest;
        private DevExpress.XtraEditors.ComboBoxEdit txtciu;
        private DevExpress.XtraEditors.ComboBoxEdit txtcol;
        private System.Windows.Forms.Label lbleda;
        private DevExpress.XtraEditors.ComboBoxEdit txtcp;
        private DevExpress.XtraEditors.TextEdit txtcur;
        private DevExpress.XtraEditors.ComboBoxEdit txthij;
        private DevExpress.XtraEditors.ComboBoxEdit txtedociv;
        private DevExpress.XtraEditors.TextEdit txtims;
        private DevExpress.XtraEditors.ComboBoxEdit txttit;
        private DevExpress.XtraEditors.TextEdit txtesc;
        private DevExpress.XtraEditors.TextEdit txtexp;
        private DevExpress.XtraEditors.ComboBoxEdit txtpro;
        public DevExpress.XtraEditors.ComboBoxEdit txtnivesc;
        private DevExpress.XtraEditors.SimpleButton cmdagre;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHorarios;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton btnIdentificacion;
        private DevExpress.XtraEditors.GroupControl pnlDet_horario;
        private DevExpress.XtraGrid.GridControl grdHorario;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVHorario;
        private DevExpress.XtraGrid.Columns.GridColumn col_dia;
        private DevExpress.XtraGrid.Columns.GridColumn col_hent_mat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_hsal_mat;
        private DevExpress.XtraGrid.Columns.GridColumn col_hent_ves;
        private DevExpress.XtraGrid.Columns.GridColumn col_hsal_ves;
        private DevExpress.XtraEditors.SimpleButton btnDet_Horario;
        private DevExpress.XtraEditors.SimpleButton btnRegresar_detHor;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoEmpleado;
    }
}
