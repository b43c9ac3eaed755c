namespace Ixraro.ControlEscolar
{
    partial class frmCaptura_cal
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaptura_cal));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDia = new DevExpress.XtraEditors.SimpleButton();
            this.btnCertificado = new DevExpress.XtraEditors.SimpleButton();
            this.PanelFolios = new DevExpress.XtraEditors.GroupControl();
            this.label8 = new System.Windows.Forms.Label();
            this.btnAceptarFolio = new DevExpress.XtraEditors.SimpleButton();
            this.txtFolio = new DevExpress.XtraEditors.TextEdit();
            this.btnRegresar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpresion_atras = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpresion_frente = new DevExpress.XtraEditors.SimpleButton();
            this.buscaAlumno = new DevExpress.XtraEditors.GroupControl();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.grdVAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_apaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_amaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtApaterno = new System.Windows.Forms.TextBox();
            this.txtAmaterno = new System.Windows.Forms.TextBox();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbCiclo_Escolar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.lblnombre = new System.Windows.Forms.Label();
            this.lblHorario = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.txtClave = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.grdCalificaciones = new DevExpress.XtraGrid.GridControl();
            this.grdVCalificaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_materias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_promedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtObservacion = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblProm_Gen = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFolios)).BeginInit();
            this.PanelFolios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).BeginInit();
            this.buscaAlumno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiclo_Escolar.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCalificaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVCalificaciones)).BeginInit();
            this.groupBox2.SuspendLayout();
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
            this.groupControl1.Controls.Add(this.btnDia);
            this.groupControl1.Controls.Add(this.btnCertificado);
            this.groupControl1.Controls.Add(this.PanelFolios);
            this.groupControl1.Controls.Add(this.btnImpresion_atras);
            this.groupControl1.Controls.Add(this.btnImpresion_frente);
            this.groupControl1.Controls.Add(this.buscaAlumno);
            this.groupControl1.Controls.Add(this.cmbCiclo_Escolar);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Controls.Add(this.btnBuscar);
            this.groupControl1.Controls.Add(this.txtClave);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.grdCalificaciones);
            this.groupControl1.Controls.Add(this.btnGuardar);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnCancelar);
            this.groupControl1.Controls.Add(this.groupBox2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(658, 510);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Calificaciones";
            // 
            // btnDia
            // 
            this.btnDia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDia.Image = ((System.Drawing.Image)(resources.GetObject("btnDia.Image")));
            this.btnDia.ImageIndex = 2;
            this.btnDia.Location = new System.Drawing.Point(554, 478);
            this.btnDia.LookAndFeel.SkinName = "Coffee";
            this.btnDia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDia.Name = "btnDia";
            this.btnDia.Size = new System.Drawing.Size(91, 22);
            this.btnDia.TabIndex = 108;
            this.btnDia.Text = "Imprimir Dia";
            this.btnDia.Visible = true;
            this.btnDia.Click += new System.EventHandler(this.btnDia_Click);
            // 
            // btnCertificado
            // 
            this.btnCertificado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCertificado.Image = ((System.Drawing.Image)(resources.GetObject("btnCertificado.Image")));
            this.btnCertificado.ImageIndex = 2;
            this.btnCertificado.Location = new System.Drawing.Point(324, 478);
            this.btnCertificado.LookAndFeel.SkinName = "Coffee";
            this.btnCertificado.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCertificado.Name = "btnCertificado";
            this.btnCertificado.Size = new System.Drawing.Size(121, 22);
            this.btnCertificado.TabIndex = 107;
            this.btnCertificado.Text = "Imprimir Certificado";
            this.btnCertificado.Visible = true;
            this.btnCertificado.Click += new System.EventHandler(this.btnCertificado_Click);
            // 
            // PanelFolios
            // 
            this.PanelFolios.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PanelFolios.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.PanelFolios.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.PanelFolios.Appearance.Options.UseBackColor = true;
            this.PanelFolios.Appearance.Options.UseBorderColor = true;
            this.PanelFolios.Appearance.Options.UseFont = true;
            this.PanelFolios.Appearance.Options.UseForeColor = true;
            this.PanelFolios.Appearance.Options.UseTextOptions = true;
            this.PanelFolios.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.PanelFolios.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.PanelFolios.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.PanelFolios.AppearanceCaption.Options.UseBackColor = true;
            this.PanelFolios.AppearanceCaption.Options.UseFont = true;
            this.PanelFolios.Controls.Add(this.label8);
            this.PanelFolios.Controls.Add(this.btnAceptarFolio);
            this.PanelFolios.Controls.Add(this.txtFolio);
            this.PanelFolios.Controls.Add(this.btnRegresar);
            this.PanelFolios.Location = new System.Drawing.Point(103, 245);
            this.PanelFolios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.PanelFolios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelFolios.Name = "PanelFolios";
            this.PanelFolios.Size = new System.Drawing.Size(260, 122);
            this.PanelFolios.TabIndex = 106;
            this.PanelFolios.Text = "Folio de la boleta a entregar";
            this.PanelFolios.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(5, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "FOLIO :";
            // 
            // btnAceptarFolio
            // 
            this.btnAceptarFolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptarFolio.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptarFolio.Image")));
            this.btnAceptarFolio.ImageIndex = 1;
            this.btnAceptarFolio.Location = new System.Drawing.Point(103, 88);
            this.btnAceptarFolio.LookAndFeel.SkinName = "Coffee";
            this.btnAceptarFolio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAceptarFolio.Name = "btnAceptarFolio";
            this.btnAceptarFolio.Size = new System.Drawing.Size(72, 24);
            this.btnAceptarFolio.TabIndex = 2;
            this.btnAceptarFolio.Text = "Aceptar";
            this.btnAceptarFolio.Click += new System.EventHandler(this.btnAceptarFolio_Click);
            // 
            // txtFolio
            // 
            this.txtFolio.EditValue = "P0512821";
            this.txtFolio.EnterMoveNextControl = true;
            this.txtFolio.Location = new System.Drawing.Point(63, 38);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtFolio.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolio.Properties.Appearance.Options.UseBackColor = true;
            this.txtFolio.Properties.Appearance.Options.UseFont = true;
            this.txtFolio.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtFolio.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFolio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtFolio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtFolio.Properties.ValidateOnEnterKey = true;
            this.txtFolio.Size = new System.Drawing.Size(165, 26);
            this.txtFolio.TabIndex = 0;
            // 
            // btnRegresar
            // 
            this.btnRegresar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegresar.Image = ((System.Drawing.Image)(resources.GetObject("btnRegresar.Image")));
            this.btnRegresar.ImageIndex = 3;
            this.btnRegresar.Location = new System.Drawing.Point(177, 88);
            this.btnRegresar.LookAndFeel.SkinName = "Coffee";
            this.btnRegresar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRegresar.Name = "btnRegresar";
            this.btnRegresar.Size = new System.Drawing.Size(72, 24);
            this.btnRegresar.TabIndex = 3;
            this.btnRegresar.Text = "Regresar";
            this.btnRegresar.Click += new System.EventHandler(this.btnRegresar_Click);
            // 
            // btnImpresion_atras
            // 
            this.btnImpresion_atras.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImpresion_atras.Image = ((System.Drawing.Image)(resources.GetObject("btnImpresion_atras.Image")));
            this.btnImpresion_atras.ImageIndex = 2;
            this.btnImpresion_atras.Location = new System.Drawing.Point(166, 478);
            this.btnImpresion_atras.LookAndFeel.SkinName = "Coffee";
            this.btnImpresion_atras.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImpresion_atras.Name = "btnImpresion_atras";
            this.btnImpresion_atras.Size = new System.Drawing.Size(143, 22);
            this.btnImpresion_atras.TabIndex = 105;
            this.btnImpresion_atras.Text = "Imprimir Boleta Reverso";
            this.btnImpresion_atras.Visible = true;
            this.btnImpresion_atras.Click += new System.EventHandler(this.btnImpresion_atras_Click);
            // 
            // btnImpresion_frente
            // 
            this.btnImpresion_frente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImpresion_frente.Image = ((System.Drawing.Image)(resources.GetObject("btnImpresion_frente.Image")));
            this.btnImpresion_frente.ImageIndex = 2;
            this.btnImpresion_frente.Location = new System.Drawing.Point(13, 478);
            this.btnImpresion_frente.LookAndFeel.SkinName = "Coffee";
            this.btnImpresion_frente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImpresion_frente.Name = "btnImpresion_frente";
            this.btnImpresion_frente.Size = new System.Drawing.Size(136, 22);
            this.btnImpresion_frente.TabIndex = 104;
            this.btnImpresion_frente.Text = "Imprimir Boleta Frente";
            this.btnImpresion_frente.Visible = true;
            this.btnImpresion_frente.Click += new System.EventHandler(this.btnImpresion_frente_Click);
            // 
            // buscaAlumno
            // 
            this.buscaAlumno.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.buscaAlumno.AppearanceCaption.Options.UseFont = true;
            this.buscaAlumno.Controls.Add(this.grdAlumnos);
            this.buscaAlumno.Controls.Add(this.btnCerrar);
            this.buscaAlumno.Controls.Add(this.txtNombre);
            this.buscaAlumno.Controls.Add(this.txtApaterno);
            this.buscaAlumno.Controls.Add(this.txtAmaterno);
            this.buscaAlumno.Controls.Add(this.btnProcesar);
            this.buscaAlumno.Controls.Add(this.btnSelecionar);
            this.buscaAlumno.Controls.Add(this.label19);
            this.buscaAlumno.Controls.Add(this.label4);
            this.buscaAlumno.Controls.Add(this.label21);
            this.buscaAlumno.Location = new System.Drawing.Point(598, 21);
            this.buscaAlumno.LookAndFeel.SkinName = "The Asphalt World";
            this.buscaAlumno.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buscaAlumno.Name = "buscaAlumno";
            this.buscaAlumno.Size = new System.Drawing.Size(503, 257);
            this.buscaAlumno.TabIndex = 97;
            this.buscaAlumno.Text = "Realizar busqueda avanzada del alumno";
            this.buscaAlumno.Visible = false;
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.Location = new System.Drawing.Point(2, 54);
            this.grdAlumnos.LookAndFeel.SkinName = "The Asphalt World";
            this.grdAlumnos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdAlumnos.MainView = this.grdVAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new System.Drawing.Size(491, 173);
            this.grdAlumnos.TabIndex = 3;
            this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVAlumnos});
            // 
            // grdVAlumnos
            // 
            this.grdVAlumnos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVAlumnos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdVAlumnos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdVAlumnos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVAlumnos.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.grdVAlumnos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVAlumnos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdVAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdVAlumnos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVAlumnos.Appearance.Empty.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdVAlumnos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVAlumnos.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdVAlumnos.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.grdVAlumnos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdVAlumnos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVAlumnos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdVAlumnos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdVAlumnos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVAlumnos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.grdVAlumnos.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdVAlumnos.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.grdVAlumnos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdVAlumnos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdVAlumnos.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdVAlumnos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdVAlumnos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdVAlumnos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVAlumnos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.GroupPanel.Options.UseFont = true;
            this.grdVAlumnos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdVAlumnos.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdVAlumnos.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVAlumnos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdVAlumnos.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVAlumnos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.grdVAlumnos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdVAlumnos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdVAlumnos.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdVAlumnos.Appearance.OddRow.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.OddRow.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.grdVAlumnos.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdVAlumnos.Appearance.Preview.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.Preview.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdVAlumnos.Appearance.Row.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.Row.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVAlumnos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(111)))), ((int)(((byte)(135)))));
            this.grdVAlumnos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVAlumnos.Appearance.VertLine.Options.UseBackColor = true;
            this.grdVAlumnos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_clave,
            this.col_nombre,
            this.col_apaterno,
            this.col_amaterno});
            this.grdVAlumnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdVAlumnos.GridControl = this.grdAlumnos;
            this.grdVAlumnos.Name = "grdVAlumnos";
            this.grdVAlumnos.OptionsCustomization.AllowColumnMoving = false;
            this.grdVAlumnos.OptionsCustomization.AllowColumnResizing = false;
            this.grdVAlumnos.OptionsCustomization.AllowFilter = false;
            this.grdVAlumnos.OptionsCustomization.AllowGroup = false;
            this.grdVAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdVAlumnos.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVAlumnos.OptionsView.EnableAppearanceOddRow = true;
            this.grdVAlumnos.OptionsView.ShowAutoFilterRow = true;
            this.grdVAlumnos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdVAlumnos.OptionsView.ShowGroupPanel = false;
            this.grdVAlumnos.OptionsView.ShowIndicator = false;
            this.grdVAlumnos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdVAlumnos.PaintStyleName = "Skin";
            this.grdVAlumnos.DoubleClick += new System.EventHandler(this.grdVAlumnos_DoubleClick);
            // 
            // col_clave
            // 
            this.col_clave.Caption = "Clave";
            this.col_clave.FieldName = "CLAVE";
            this.col_clave.Name = "col_clave";
            this.col_clave.OptionsColumn.AllowEdit = false;
            this.col_clave.Visible = true;
            this.col_clave.VisibleIndex = 0;
            this.col_clave.Width = 72;
            // 
            // col_nombre
            // 
            this.col_nombre.Caption = "Nombre";
            this.col_nombre.FieldName = "nombre";
            this.col_nombre.Name = "col_nombre";
            this.col_nombre.OptionsColumn.AllowEdit = false;
            this.col_nombre.Visible = true;
            this.col_nombre.VisibleIndex = 1;
            this.col_nombre.Width = 153;
            // 
            // col_apaterno
            // 
            this.col_apaterno.Caption = "Ape. Paterno";
            this.col_apaterno.FieldName = "apaterno";
            this.col_apaterno.Name = "col_apaterno";
            this.col_apaterno.OptionsColumn.AllowEdit = false;
            this.col_apaterno.Visible = true;
            this.col_apaterno.VisibleIndex = 2;
            this.col_apaterno.Width = 180;
            // 
            // col_amaterno
            // 
            this.col_amaterno.Caption = "Ape. Materno";
            this.col_amaterno.FieldName = "amaterno";
            this.col_amaterno.Name = "col_amaterno";
            this.col_amaterno.OptionsColumn.AllowEdit = false;
            this.col_amaterno.Visible = true;
            this.col_amaterno.VisibleIndex = 3;
            this.col_amaterno.Width = 129;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.Image = ((System.Drawing.Image)(resources.GetObject("btnCerrar.Image")));
            this.btnCerrar.Location = new System.Drawing.Point(270, 227);
            this.btnCerrar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(88, 24);
            this.btnCerrar.TabIndex = 92;
            this.btnCerrar.Text = "Cancelar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Location = new System.Drawing.Point(2, 20);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(138, 21);
            this.txtNombre.TabIndex = 93;
            // 
            // txtApaterno
            // 
            this.txtApaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApaterno.Location = new System.Drawing.Point(140, 20);
            this.txtApaterno.Name = "txtApaterno";
            this.txtApaterno.Size = new System.Drawing.Size(148, 21);
            this.txtApaterno.TabIndex = 93;
            // 
            // txtAmaterno
            // 
            this.txtAmaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmaterno.Location = new System.Drawing.Point(288, 20);
            this.txtAmaterno.Name = "txtAmaterno";
            this.txtAmaterno.Size = new System.Drawing.Size(126, 21);
            this.txtAmaterno.TabIndex = 93;
            // 
            // btnProcesar
            // 
            this.btnProcesar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcesar.Image = ((System.Drawing.Image)(resources.GetObject("btnProcesar.Image")));
            this.btnProcesar.Location = new System.Drawing.Point(416, 20);
            this.btnProcesar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnProcesar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(64, 27);
            this.btnProcesar.TabIndex = 5;
            this.btnProcesar.Text = "Buscar";
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelecionar.Image = ((System.Drawing.Image)(resources.GetObject("btnSelecionar.Image")));
            this.btnSelecionar.Location = new System.Drawing.Point(158, 228);
            this.btnSelecionar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSelecionar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(88, 24);
            this.btnSelecionar.TabIndex = 92;
            this.btnSelecionar.Text = "Seleccionar";
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(8, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 13);
            this.label19.TabIndex = 96;
            this.label19.Text = "Nombre";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(146, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 95;
            this.label4.Text = "Apellido Paterno";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(285, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 13);
            this.label21.TabIndex = 94;
            this.label21.Text = "Apellido Materno";
            // 
            // cmbCiclo_Escolar
            // 
            this.cmbCiclo_Escolar.EditValue = "";
            this.cmbCiclo_Escolar.Enabled = false;
            this.cmbCiclo_Escolar.EnterMoveNextControl = true;
            this.cmbCiclo_Escolar.Location = new System.Drawing.Point(341, 30);
            this.cmbCiclo_Escolar.Name = "cmbCiclo_Escolar";
            this.cmbCiclo_Escolar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbCiclo_Escolar.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCiclo_Escolar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCiclo_Escolar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbCiclo_Escolar.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCiclo_Escolar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCiclo_Escolar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCiclo_Escolar.Size = new System.Drawing.Size(117, 20);
            this.cmbCiclo_Escolar.TabIndex = 2;
            this.cmbCiclo_Escolar.SelectedIndexChanged += new System.EventHandler(this.cmbCiclo_Escolar_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(258, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 102;
            this.label5.Text = "Ciclo Escolar: ";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblProm_Gen);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblGrupo);
            this.groupBox1.Controls.Add(this.lblnombre);
            this.groupBox1.Controls.Add(this.lblHorario);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(11, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(634, 103);
            this.groupBox1.TabIndex = 35;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos del Alumno";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.DarkViolet;
            this.lblStatus.Location = new System.Drawing.Point(74, 76);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(167, 22);
            this.lblStatus.TabIndex = 29;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DarkViolet;
            this.label6.Location = new System.Drawing.Point(12, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 16);
            this.label6.TabIndex = 28;
            this.label6.Text = "Estatus :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(12, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Nombre :";
            // 
            // lblGrupo
            // 
            this.lblGrupo.BackColor = System.Drawing.Color.Transparent;
            this.lblGrupo.ForeColor = System.Drawing.Color.Blue;
            this.lblGrupo.Location = new System.Drawing.Point(60, 54);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(208, 22);
            this.lblGrupo.TabIndex = 27;
            // 
            // lblnombre
            // 
            this.lblnombre.BackColor = System.Drawing.Color.Transparent;
            this.lblnombre.ForeColor = System.Drawing.Color.Blue;
            this.lblnombre.Location = new System.Drawing.Point(70, 26);
            this.lblnombre.Name = "lblnombre";
            this.lblnombre.Size = new System.Drawing.Size(428, 22);
            this.lblnombre.TabIndex = 13;
            // 
            // lblHorario
            // 
            this.lblHorario.BackColor = System.Drawing.Color.Transparent;
            this.lblHorario.ForeColor = System.Drawing.Color.Blue;
            this.lblHorario.Location = new System.Drawing.Point(324, 54);
            this.lblHorario.Name = "lblHorario";
            this.lblHorario.Size = new System.Drawing.Size(174, 22);
            this.lblHorario.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Grupo :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(268, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Horario :";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscar.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Image")));
            this.btnBuscar.Location = new System.Drawing.Point(225, 28);
            this.btnBuscar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(24, 24);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtClave
            // 
            this.txtClave.EditValue = "";
            this.txtClave.EnterMoveNextControl = true;
            this.txtClave.Location = new System.Drawing.Point(135, 30);
            this.txtClave.Name = "txtClave";
            this.txtClave.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtClave.Properties.Appearance.Options.UseBackColor = true;
            this.txtClave.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtClave.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtClave.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClave.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtClave.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtClave.Properties.ValidateOnEnterKey = true;
            this.txtClave.Size = new System.Drawing.Size(88, 20);
            this.txtClave.TabIndex = 0;
            this.txtClave.Leave += new System.EventHandler(this.txtClave_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.IndianRed;
            this.label1.Location = new System.Drawing.Point(23, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Clave del Alumno:";
            // 
            // grdCalificaciones
            // 
            this.grdCalificaciones.Location = new System.Drawing.Point(0, 164);
            this.grdCalificaciones.LookAndFeel.SkinName = "The Asphalt World";
            this.grdCalificaciones.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdCalificaciones.MainView = this.grdVCalificaciones;
            this.grdCalificaciones.Name = "grdCalificaciones";
            this.grdCalificaciones.Size = new System.Drawing.Size(656, 210);
            this.grdCalificaciones.TabIndex = 3;
            this.grdCalificaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVCalificaciones});
            // 
            // grdVCalificaciones
            // 
            this.grdVCalificaciones.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVCalificaciones.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdVCalificaciones.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdVCalificaciones.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVCalificaciones.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.grdVCalificaciones.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVCalificaciones.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdVCalificaciones.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdVCalificaciones.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVCalificaciones.Appearance.Empty.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdVCalificaciones.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVCalificaciones.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdVCalificaciones.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.grdVCalificaciones.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdVCalificaciones.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVCalificaciones.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdVCalificaciones.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdVCalificaciones.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdVCalificaciones.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.grdVCalificaciones.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdVCalificaciones.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.grdVCalificaciones.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdVCalificaciones.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdVCalificaciones.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdVCalificaciones.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdVCalificaciones.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdVCalificaciones.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVCalificaciones.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.GroupPanel.Options.UseFont = true;
            this.grdVCalificaciones.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdVCalificaciones.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdVCalificaciones.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdVCalificaciones.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdVCalificaciones.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVCalificaciones.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.grdVCalificaciones.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdVCalificaciones.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdVCalificaciones.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdVCalificaciones.Appearance.OddRow.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.OddRow.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.grdVCalificaciones.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdVCalificaciones.Appearance.Preview.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.Preview.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdVCalificaciones.Appearance.Row.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.Row.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdVCalificaciones.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(111)))), ((int)(((byte)(135)))));
            this.grdVCalificaciones.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdVCalificaciones.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVCalificaciones.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdVCalificaciones.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdVCalificaciones.Appearance.VertLine.Options.UseBackColor = true;
            this.grdVCalificaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_materias,
            this.col_bim1,
            this.col_bim2,
            this.col_bim3,
            this.col_bim4,
            this.col_bim5,
            this.col_promedio});
            this.grdVCalificaciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdVCalificaciones.GridControl = this.grdCalificaciones;
            this.grdVCalificaciones.Name = "grdVCalificaciones";
            this.grdVCalificaciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdVCalificaciones.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVCalificaciones.OptionsView.EnableAppearanceOddRow = true;
            this.grdVCalificaciones.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdVCalificaciones.OptionsView.ShowGroupPanel = false;
            this.grdVCalificaciones.OptionsView.ShowIndicator = false;
            this.grdVCalificaciones.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdVCalificaciones.PaintStyleName = "Skin";
            this.grdVCalificaciones.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdVCalificaciones_CellValueChanged);
            // 
            // col_materias
            // 
            this.col_materias.Caption = "Asignaturas";
            this.col_materias.FieldName = "materia";
            this.col_materias.Name = "col_materias";
            this.col_materias.OptionsColumn.AllowEdit = false;
            this.col_materias.OptionsColumn.AllowFocus = false;
            this.col_materias.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_materias.OptionsFilter.AllowAutoFilter = false;
            this.col_materias.OptionsFilter.AllowFilter = false;
            this.col_materias.Visible = true;
            this.col_materias.VisibleIndex = 0;
            this.col_materias.Width = 197;
            // 
            // col_bim1
            // 
            this.col_bim1.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_bim1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim1.Caption = "Bimestre 1";
            this.col_bim1.DisplayFormat.FormatString = "0";
            this.col_bim1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_bim1.FieldName = "bim1";
            this.col_bim1.Name = "col_bim1";
            this.col_bim1.OptionsColumn.AllowEdit = true;
            this.col_bim1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim1.OptionsFilter.AllowAutoFilter = false;
            this.col_bim1.OptionsFilter.AllowFilter = false;
            this.col_bim1.Visible = true;
            this.col_bim1.VisibleIndex = 1;
            // 
            // col_bim2
            // 
            this.col_bim2.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_bim2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim2.Caption = "Bimestre 2";
            this.col_bim2.FieldName = "bim2";
            this.col_bim2.Name = "col_bim2";
            this.col_bim2.OptionsColumn.AllowEdit = true;
            this.col_bim2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim2.OptionsFilter.AllowAutoFilter = false;
            this.col_bim2.OptionsFilter.AllowFilter = false;
            this.col_bim2.Visible = true;
            this.col_bim2.VisibleIndex = 2;
            // 
            // col_bim3
            // 
            this.col_bim3.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_bim3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim3.Caption = "Bimestre 3";
            this.col_bim3.FieldName = "bim3";
            this.col_bim3.Name = "col_bim3";
            this.col_bim3.OptionsColumn.AllowEdit = true;
            this.col_bim3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim3.OptionsFilter.AllowAutoFilter = false;
            this.col_bim3.OptionsFilter.AllowFilter = false;
            this.col_bim3.Visible = true;
            this.col_bim3.VisibleIndex = 3;
            // 
            // col_bim4
            // 
            this.col_bim4.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_bim4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim4.Caption = "Bimestre 4";
            this.col_bim4.FieldName = "bim4";
            this.col_bim4.Name = "col_bim4";
            this.col_bim4.OptionsColumn.AllowEdit = true;
            this.col_bim4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim4.OptionsFilter.AllowAutoFilter = false;
            this.col_bim4.OptionsFilter.AllowFilter = false;
            this.col_bim4.Visible = true;
            this.col_bim4.VisibleIndex = 4;
            // 
            // col_bim5
            // 
            this.col_bim5.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim5.AppearanceHeader.Options.UseTextOptions = true;
            this.col_bim5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim5.Caption = "Bimestre 5";
            this.col_bim5.FieldName = "bim5";
            this.col_bim5.Name = "col_bim5";
            this.col_bim5.OptionsColumn.AllowEdit = true;
            this.col_bim5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim5.OptionsFilter.AllowAutoFilter = false;
            this.col_bim5.OptionsFilter.AllowFilter = false;
            this.col_bim5.Visible = true;
            this.col_bim5.VisibleIndex = 5;
            // 
            // col_promedio
            // 
            this.col_promedio.AppearanceCell.Options.UseTextOptions = true;
            this.col_promedio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_promedio.AppearanceHeader.Options.UseTextOptions = true;
            this.col_promedio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_promedio.Caption = "Promedio";
            this.col_promedio.FieldName = "promedio";
            this.col_promedio.Name = "col_promedio";
            this.col_promedio.OptionsColumn.AllowEdit = false;
            this.col_promedio.OptionsColumn.AllowFocus = false;
            this.col_promedio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_promedio.OptionsFilter.AllowAutoFilter = false;
            this.col_promedio.OptionsFilter.AllowFilter = false;
            this.col_promedio.Visible = true;
            this.col_promedio.VisibleIndex = 6;
            this.col_promedio.Width = 80;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImageIndex = 2;
            this.btnGuardar.Location = new System.Drawing.Point(580, 382);
            this.btnGuardar.LookAndFeel.SkinName = "Coffee";
            this.btnGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(73, 24);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Visible = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.ImageIndex = 3;
            this.btnSalir.Location = new System.Drawing.Point(580, 442);
            this.btnSalir.LookAndFeel.SkinName = "Coffee";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(73, 24);
            this.btnSalir.TabIndex = 6;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.ImageIndex = 1;
            this.btnCancelar.Location = new System.Drawing.Point(580, 412);
            this.btnCancelar.LookAndFeel.SkinName = "Coffee";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(73, 24);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtObservacion);
            this.groupBox2.Location = new System.Drawing.Point(11, 373);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 92);
            this.groupBox2.TabIndex = 103;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Observaciones";
            // 
            // txtObservacion
            // 
            this.txtObservacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservacion.Location = new System.Drawing.Point(6, 15);
            this.txtObservacion.Multiline = true;
            this.txtObservacion.Name = "txtObservacion";
            this.txtObservacion.Size = new System.Drawing.Size(512, 68);
            this.txtObservacion.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(269, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(142, 16);
            this.label9.TabIndex = 30;
            this.label9.Text = "Promedio General :";
            // 
            // lblProm_Gen
            // 
            this.lblProm_Gen.BackColor = System.Drawing.Color.Transparent;
            this.lblProm_Gen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProm_Gen.ForeColor = System.Drawing.Color.Black;
            this.lblProm_Gen.Location = new System.Drawing.Point(410, 72);
            this.lblProm_Gen.Name = "lblProm_Gen";
            this.lblProm_Gen.Size = new System.Drawing.Size(62, 22);
            this.lblProm_Gen.TabIndex = 31;
            // 
            // frmCaptura_cal
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(658, 510);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCaptura_cal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAltaalumno";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCaptura_cal_FormClosing);
            this.Load += new System.EventHandler(this.frmCaptura_cal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFolios)).EndInit();
            this.PanelFolios.ResumeLayout(false);
            this.PanelFolios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).EndInit();
            this.buscaAlumno.ResumeLayout(false);
            this.buscaAlumno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiclo_Escolar.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCalificaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVCalificaciones)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.GridControl grdCalificaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVCalificaciones;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim2;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim3;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim4;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim5;
        private DevExpress.XtraGrid.Columns.GridColumn col_promedio;
        private DevExpress.XtraGrid.Columns.GridColumn col_materias;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.TextEdit txtClave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.Label lblHorario;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblnombre;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.GroupControl buscaAlumno;
        private DevExpress.XtraGrid.GridControl grdAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVAlumnos;
        private DevExpress.XtraGrid.Columns.GridColumn col_clave;
        private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
        private DevExpress.XtraGrid.Columns.GridColumn col_apaterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_amaterno;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.TextBox txtApaterno;
        private System.Windows.Forms.TextBox txtAmaterno;
        private DevExpress.XtraEditors.SimpleButton btnProcesar;
        private DevExpress.XtraEditors.SimpleButton btnSelecionar;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCiclo_Escolar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtObservacion;
        private DevExpress.XtraEditors.SimpleButton btnImpresion_frente;
        private DevExpress.XtraEditors.SimpleButton btnImpresion_atras;
        private DevExpress.XtraEditors.GroupControl PanelFolios;
        private DevExpress.XtraEditors.SimpleButton btnAceptarFolio;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraEditors.SimpleButton btnRegresar;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim1;
        private DevExpress.XtraEditors.SimpleButton btnCertificado;
        private DevExpress.XtraEditors.SimpleButton btnDia;
        private System.Windows.Forms.Label lblProm_Gen;
        private System.Windows.Forms.Label label9;
    }
}
