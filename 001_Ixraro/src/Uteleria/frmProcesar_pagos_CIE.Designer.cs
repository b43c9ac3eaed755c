namespace Ixraro.Uteleria
{
    partial class frmProcesar_pagos_CIE
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.GroupControl grpGeneraCIE;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraGrid.GridControl grdPagos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPagos;
        private DevExpress.XtraGrid.Columns.GridColumn col_fecha;
        private DevExpress.XtraGrid.Columns.GridColumn col_pagos;
        private DevExpress.XtraEditors.SimpleButton BtnProcesar;
        private DevExpress.XtraEditors.SimpleButton bntsalir;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraGrid.GridControl grdReferencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReferencias;
        private DevExpress.XtraGrid.Columns.GridColumn col_fechapago;
        private DevExpress.XtraGrid.Columns.GridColumn col_clave;
        private DevExpress.XtraGrid.Columns.GridColumn col_alumno;
        private DevExpress.XtraGrid.Columns.GridColumn col_importe;
        private DevExpress.XtraGrid.Columns.GridColumn col_pago;
        private DevExpress.XtraEditors.SimpleButton btnAplicar;
        private System.Windows.Forms.Label lblObserva;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraGrid.Columns.GridColumn col_observa;
        private DevExpress.XtraGrid.Columns.GridColumn col_referencia;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcesar_pagos_CIE));
            this.grpGeneraCIE = new DevExpress.XtraEditors.GroupControl();
            this.btnAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.lblObserva = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.grdReferencias = new DevExpress.XtraGrid.GridControl();
            this.gvReferencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_fechapago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alumno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_pago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_observa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.bntsalir = new DevExpress.XtraEditors.SimpleButton();
            this.BtnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.grdPagos = new DevExpress.XtraGrid.GridControl();
            this.gvPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_pagos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.col_referencia = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneraCIE)).BeginInit();
            this.grpGeneraCIE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagos)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGeneraCIE
            // 
            this.grpGeneraCIE.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grpGeneraCIE.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.grpGeneraCIE.Appearance.Options.UseBackColor = true;
            this.grpGeneraCIE.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.grpGeneraCIE.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.grpGeneraCIE.AppearanceCaption.Options.UseBackColor = true;
            this.grpGeneraCIE.Controls.Add(this.btnAplicar);
            this.grpGeneraCIE.Controls.Add(this.lblObserva);
            this.grpGeneraCIE.Controls.Add(this.label1);
            this.grpGeneraCIE.Controls.Add(this.label12);
            this.grpGeneraCIE.Controls.Add(this.grdReferencias);
            this.grpGeneraCIE.Controls.Add(this.progressBarControl1);
            this.grpGeneraCIE.Controls.Add(this.bntsalir);
            this.grpGeneraCIE.Controls.Add(this.BtnProcesar);
            this.grpGeneraCIE.Controls.Add(this.grdPagos);
            this.grpGeneraCIE.Controls.Add(this.label8);
            this.grpGeneraCIE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGeneraCIE.Location = new System.Drawing.Point(0, 0);
            this.grpGeneraCIE.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grpGeneraCIE.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpGeneraCIE.Name = "grpGeneraCIE";
            this.grpGeneraCIE.Size = new System.Drawing.Size(761, 416);
            this.grpGeneraCIE.TabIndex = 2;
            this.grpGeneraCIE.Text = "Procesar Pagos CIE";
            // 
            // btnAplicar
            // 
            this.btnAplicar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAplicar.Enabled = false;
            this.btnAplicar.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicar.Image")));
            this.btnAplicar.Location = new System.Drawing.Point(668, 342);
            this.btnAplicar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnAplicar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(84, 24);
            this.btnAplicar.TabIndex = 164;
            this.btnAplicar.Text = "&Aplicar";
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // lblObserva
            // 
            this.lblObserva.BackColor = System.Drawing.Color.Transparent;
            this.lblObserva.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblObserva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObserva.ForeColor = System.Drawing.Color.Blue;
            this.lblObserva.Location = new System.Drawing.Point(307, 343);
            this.lblObserva.Name = "lblObserva";
            this.lblObserva.Size = new System.Drawing.Size(343, 53);
            this.lblObserva.TabIndex = 163;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(224, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(345, 16);
            this.label1.TabIndex = 162;
            this.label1.Text = "Pagos Detectados POR PROCESAR  DE FECHAS ANTERIORES :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(221, 343);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 13);
            this.label12.TabIndex = 161;
            this.label12.Text = "Observacion :";
            // 
            // grdReferencias
            // 
            this.grdReferencias.Location = new System.Drawing.Point(224, 46);
            this.grdReferencias.LookAndFeel.SkinName = "The Asphalt World";
            this.grdReferencias.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdReferencias.MainView = this.gvReferencias;
            this.grdReferencias.Name = "grdReferencias";
            this.grdReferencias.Size = new System.Drawing.Size(528, 286);
            this.grdReferencias.TabIndex = 160;
            this.grdReferencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReferencias});
            // 
            // gvReferencias
            // 
            this.gvReferencias.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvReferencias.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gvReferencias.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvReferencias.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvReferencias.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvReferencias.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvReferencias.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(177, 193, 211);
            this.gvReferencias.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvReferencias.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gvReferencias.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvReferencias.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvReferencias.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvReferencias.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvReferencias.Appearance.Empty.Options.UseBackColor = true;
            this.gvReferencias.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gvReferencias.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvReferencias.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvReferencias.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvReferencias.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvReferencias.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.gvReferencias.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvReferencias.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvReferencias.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvReferencias.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvReferencias.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvReferencias.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvReferencias.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvReferencias.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvReferencias.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvReferencias.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvReferencias.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(9, 31, 55);
            this.gvReferencias.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvReferencias.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvReferencias.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(129, 151, 175);
            this.gvReferencias.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvReferencias.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvReferencias.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvReferencias.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvReferencias.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvReferencias.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvReferencias.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvReferencias.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvReferencias.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvReferencias.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.gvReferencias.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.gvReferencias.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvReferencias.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvReferencias.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvReferencias.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvReferencias.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvReferencias.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gvReferencias.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvReferencias.Appearance.GroupPanel.Options.UseFont = true;
            this.gvReferencias.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvReferencias.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvReferencias.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.gvReferencias.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvReferencias.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvReferencias.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvReferencias.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvReferencias.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvReferencias.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvReferencias.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvReferencias.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gvReferencias.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvReferencias.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvReferencias.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvReferencias.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvReferencias.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.gvReferencias.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvReferencias.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gvReferencias.Appearance.OddRow.Options.UseBackColor = true;
            this.gvReferencias.Appearance.OddRow.Options.UseForeColor = true;
            this.gvReferencias.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(191, 213, 237);
            this.gvReferencias.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.gvReferencias.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvReferencias.Appearance.Preview.Options.UseBackColor = true;
            this.gvReferencias.Appearance.Preview.Options.UseForeColor = true;
            this.gvReferencias.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvReferencias.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvReferencias.Appearance.Row.Options.UseBackColor = true;
            this.gvReferencias.Appearance.Row.Options.UseForeColor = true;
            this.gvReferencias.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvReferencias.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvReferencias.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvReferencias.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(89, 111, 135);
            this.gvReferencias.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvReferencias.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvReferencias.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvReferencias.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvReferencias.Appearance.VertLine.Options.UseBackColor = true;
            this.gvReferencias.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.gvReferencias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_fechapago,
            this.col_clave,
            this.col_alumno,
            this.col_pago,
            this.col_importe,
            this.col_observa,
            this.col_referencia});
            this.gvReferencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvReferencias.GridControl = this.grdReferencias;
            this.gvReferencias.Name = "gvReferencias";
            this.gvReferencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReferencias.OptionsView.EnableAppearanceEvenRow = true;
            this.gvReferencias.OptionsView.EnableAppearanceOddRow = true;
            this.gvReferencias.OptionsView.ShowAutoFilterRow = true;
            this.gvReferencias.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvReferencias.OptionsView.ShowGroupPanel = false;
            this.gvReferencias.OptionsView.ShowIndicator = false;
            this.gvReferencias.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvReferencias.PaintStyleName = "Skin";
            this.gvReferencias.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvReferencias_FocusedRowChanged);
            // 
            // col_fechapago
            // 
            this.col_fechapago.Caption = "Fecha";
            this.col_fechapago.FieldName = "fechapago";
            this.col_fechapago.Name = "col_fechapago";
            this.col_fechapago.OptionsColumn.AllowEdit = false;
            this.col_fechapago.OptionsFilter.AllowFilter = false;
            this.col_fechapago.Visible = true;
            this.col_fechapago.VisibleIndex = 0;
            this.col_fechapago.Width = 66;
            // 
            // col_clave
            // 
            this.col_clave.Caption = "Clave";
            this.col_clave.FieldName = "clave";
            this.col_clave.Name = "col_clave";
            this.col_clave.OptionsColumn.AllowEdit = false;
            this.col_clave.OptionsFilter.AllowFilter = false;
            this.col_clave.Visible = true;
            this.col_clave.VisibleIndex = 1;
            this.col_clave.Width = 53;
            // 
            // col_alumno
            // 
            this.col_alumno.Caption = "Alumno";
            this.col_alumno.FieldName = "alumno";
            this.col_alumno.Name = "col_alumno";
            this.col_alumno.OptionsColumn.AllowEdit = false;
            this.col_alumno.OptionsFilter.AllowFilter = false;
            this.col_alumno.Visible = true;
            this.col_alumno.VisibleIndex = 2;
            this.col_alumno.Width = 290;
            // 
            // col_pago
            // 
            this.col_pago.Caption = "Pago";
            this.col_pago.FieldName = "pago";
            this.col_pago.Name = "col_pago";
            this.col_pago.OptionsColumn.AllowEdit = false;
            this.col_pago.OptionsFilter.AllowAutoFilter = false;
            this.col_pago.Visible = true;
            this.col_pago.VisibleIndex = 3;
            this.col_pago.Width = 55;
            // 
            // col_importe
            // 
            this.col_importe.Caption = "Importe";
            this.col_importe.FieldName = "importe";
            this.col_importe.Name = "col_importe";
            this.col_importe.OptionsColumn.AllowEdit = false;
            this.col_importe.OptionsFilter.AllowFilter = false;
            this.col_importe.Visible = true;
            this.col_importe.VisibleIndex = 4;
            this.col_importe.Width = 62;
            // 
            // col_observa
            // 
            this.col_observa.Caption = "Observa";
            this.col_observa.FieldName = "observa";
            this.col_observa.Name = "col_observa";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 344);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.progressBarControl1.Size = new System.Drawing.Size(203, 15);
            this.progressBarControl1.TabIndex = 159;
            this.progressBarControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // bntsalir
            // 
            this.bntsalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntsalir.Image = ((System.Drawing.Image)(resources.GetObject("bntsalir.Image")));
            this.bntsalir.Location = new System.Drawing.Point(668, 372);
            this.bntsalir.LookAndFeel.SkinName = "The Asphalt World";
            this.bntsalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.bntsalir.Name = "bntsalir";
            this.bntsalir.Size = new System.Drawing.Size(84, 24);
            this.bntsalir.TabIndex = 74;
            this.bntsalir.Text = "&Salir";
            this.bntsalir.Click += new System.EventHandler(this.bntsalir_Click);
            // 
            // BtnProcesar
            // 
            this.BtnProcesar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnProcesar.Enabled = false;
            this.BtnProcesar.Image = ((System.Drawing.Image)(resources.GetObject("BtnProcesar.Image")));
            this.BtnProcesar.Location = new System.Drawing.Point(12, 365);
            this.BtnProcesar.LookAndFeel.SkinName = "The Asphalt World";
            this.BtnProcesar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnProcesar.Name = "BtnProcesar";
            this.BtnProcesar.Size = new System.Drawing.Size(203, 31);
            this.BtnProcesar.TabIndex = 73;
            this.BtnProcesar.Text = "&Procesar Pagos CIE";
            this.BtnProcesar.Click += new System.EventHandler(this.BtnProcesar_Click);
            // 
            // grdPagos
            // 
            this.grdPagos.Location = new System.Drawing.Point(12, 46);
            this.grdPagos.LookAndFeel.SkinName = "The Asphalt World";
            this.grdPagos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdPagos.MainView = this.gvPagos;
            this.grdPagos.Name = "grdPagos";
            this.grdPagos.Size = new System.Drawing.Size(203, 286);
            this.grdPagos.TabIndex = 53;
            this.grdPagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPagos});
            // 
            // gvPagos
            // 
            this.gvPagos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvPagos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gvPagos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvPagos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvPagos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvPagos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvPagos.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(177, 193, 211);
            this.gvPagos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvPagos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gvPagos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvPagos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvPagos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvPagos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvPagos.Appearance.Empty.Options.UseBackColor = true;
            this.gvPagos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gvPagos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvPagos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvPagos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvPagos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvPagos.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(90, 90, 90);
            this.gvPagos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvPagos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvPagos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvPagos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvPagos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvPagos.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvPagos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvPagos.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvPagos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvPagos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvPagos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(9, 31, 55);
            this.gvPagos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvPagos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvPagos.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(129, 151, 175);
            this.gvPagos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvPagos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvPagos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvPagos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvPagos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvPagos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvPagos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvPagos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvPagos.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvPagos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.gvPagos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(141, 163, 187);
            this.gvPagos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvPagos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvPagos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvPagos.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvPagos.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvPagos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gvPagos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvPagos.Appearance.GroupPanel.Options.UseFont = true;
            this.gvPagos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvPagos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvPagos.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.gvPagos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvPagos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvPagos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvPagos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvPagos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvPagos.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPagos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvPagos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gvPagos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.gvPagos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPagos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvPagos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvPagos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(193, 204, 217);
            this.gvPagos.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvPagos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gvPagos.Appearance.OddRow.Options.UseBackColor = true;
            this.gvPagos.Appearance.OddRow.Options.UseForeColor = true;
            this.gvPagos.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(191, 213, 237);
            this.gvPagos.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.gvPagos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(79, 101, 125);
            this.gvPagos.Appearance.Preview.Options.UseBackColor = true;
            this.gvPagos.Appearance.Preview.Options.UseForeColor = true;
            this.gvPagos.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvPagos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvPagos.Appearance.Row.Options.UseBackColor = true;
            this.gvPagos.Appearance.Row.Options.UseForeColor = true;
            this.gvPagos.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvPagos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(151, 173, 197);
            this.gvPagos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvPagos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(89, 111, 135);
            this.gvPagos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvPagos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvPagos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvPagos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(131, 153, 177);
            this.gvPagos.Appearance.VertLine.Options.UseBackColor = true;
            this.gvPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_fecha,
            this.col_pagos});
            this.gvPagos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPagos.GridControl = this.grdPagos;
            this.gvPagos.Name = "gvPagos";
            this.gvPagos.OptionsCustomization.AllowColumnMoving = false;
            this.gvPagos.OptionsCustomization.AllowColumnResizing = false;
            this.gvPagos.OptionsCustomization.AllowFilter = false;
            this.gvPagos.OptionsCustomization.AllowGroup = false;
            this.gvPagos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPagos.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPagos.OptionsView.EnableAppearanceOddRow = true;
            this.gvPagos.OptionsView.ShowAutoFilterRow = true;
            this.gvPagos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPagos.OptionsView.ShowGroupPanel = false;
            this.gvPagos.OptionsView.ShowIndicator = false;
            this.gvPagos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvPagos.PaintStyleName = "Skin";
            // 
            // col_fecha
            // 
            this.col_fecha.Caption = "Fecha";
            this.col_fecha.FieldName = "fecha";
            this.col_fecha.Name = "col_fecha";
            this.col_fecha.OptionsColumn.AllowEdit = false;
            this.col_fecha.OptionsColumn.ReadOnly = true;
            this.col_fecha.Visible = true;
            this.col_fecha.VisibleIndex = 0;
            this.col_fecha.Width = 99;
            // 
            // col_pagos
            // 
            this.col_pagos.Caption = "No Pagos";
            this.col_pagos.FieldName = "pagos";
            this.col_pagos.Name = "col_pagos";
            this.col_pagos.OptionsColumn.AllowEdit = false;
            this.col_pagos.OptionsColumn.ReadOnly = true;
            this.col_pagos.Visible = true;
            this.col_pagos.VisibleIndex = 1;
            this.col_pagos.Width = 102;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(12, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(203, 16);
            this.label8.TabIndex = 52;
            this.label8.Text = "Pagos Detectados POR PROCESAR.";
            // 
            // col_referencia
            // 
            this.col_referencia.Caption = "Referencia";
            this.col_referencia.FieldName = "referencia";
            this.col_referencia.Name = "col_referencia";
            // 
            // frmProcesar_pagos_CIE
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(761, 416);
            this.Controls.Add(this.grpGeneraCIE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmProcesar_pagos_CIE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alta de aspirantes";
            this.Closed += new System.EventHandler(this.frmProcesar_pagos_CIE_Closed);
            this.Load += new System.EventHandler(this.frmProcesar_pagos_CIE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneraCIE)).EndInit();
            this.grpGeneraCIE.ResumeLayout(false);
            this.grpGeneraCIE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
