namespace Ixraro.Movimientos
{
    partial class frmBaja_Activacion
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaja_Activacion));
            this.Pnl1 = new DevExpress.XtraEditors.GroupControl();
            this.PnlIncripcion = new DevExpress.XtraEditors.GroupControl();
            this.cmbAnio_inicio = new System.Windows.Forms.ComboBox();
            this.cmbNivel = new System.Windows.Forms.ComboBox();
            this.cmbMes_inicio = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblmes_inicio = new System.Windows.Forms.Label();
            this.cmbCiclo_esc = new System.Windows.Forms.ComboBox();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblCiclo_esc = new System.Windows.Forms.Label();
            this.btnRegresar_ins = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar_ins = new DevExpress.XtraEditors.SimpleButton();
            this.buscaAlumno = new DevExpress.XtraEditors.GroupControl();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.lblHorario = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblcodigo = new System.Windows.Forms.Label();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.imagenes = new System.Windows.Forms.ImageList(this.components);
            this.lblcolonia = new System.Windows.Forms.Label();
            this.lbldireccion = new System.Windows.Forms.Label();
            this.txtClave = new DevExpress.XtraEditors.TextEdit();
            this.lblsexo = new System.Windows.Forms.Label();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.lblcurp = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lblrfc = new System.Windows.Forms.Label();
            this.lblnombre = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Pnl1)).BeginInit();
            this.Pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlIncripcion)).BeginInit();
            this.PnlIncripcion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).BeginInit();
            this.buscaAlumno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl1
            // 
            this.Pnl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Pnl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.Pnl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.Pnl1.Appearance.Options.UseBackColor = true;
            this.Pnl1.Appearance.Options.UseBorderColor = true;
            this.Pnl1.Appearance.Options.UseFont = true;
            this.Pnl1.Appearance.Options.UseForeColor = true;
            this.Pnl1.Appearance.Options.UseTextOptions = true;
            this.Pnl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.Pnl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.Pnl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.Pnl1.AppearanceCaption.Options.UseBackColor = true;
            this.Pnl1.AppearanceCaption.Options.UseFont = true;
            this.Pnl1.Controls.Add(this.PnlIncripcion);
            this.Pnl1.Controls.Add(this.buscaAlumno);
            this.Pnl1.Controls.Add(this.cmbStatus);
            this.Pnl1.Controls.Add(this.btnBuscar);
            this.Pnl1.Controls.Add(this.lblStatus);
            this.Pnl1.Controls.Add(this.label6);
            this.Pnl1.Controls.Add(this.lblGrupo);
            this.Pnl1.Controls.Add(this.lblHorario);
            this.Pnl1.Controls.Add(this.label3);
            this.Pnl1.Controls.Add(this.label2);
            this.Pnl1.Controls.Add(this.lblcodigo);
            this.Pnl1.Controls.Add(this.btnCancelar);
            this.Pnl1.Controls.Add(this.lblcolonia);
            this.Pnl1.Controls.Add(this.lbldireccion);
            this.Pnl1.Controls.Add(this.txtClave);
            this.Pnl1.Controls.Add(this.lblsexo);
            this.Pnl1.Controls.Add(this.btnAceptar);
            this.Pnl1.Controls.Add(this.lblcurp);
            this.Pnl1.Controls.Add(this.btnSalir);
            this.Pnl1.Controls.Add(this.lblrfc);
            this.Pnl1.Controls.Add(this.lblnombre);
            this.Pnl1.Controls.Add(this.label1);
            this.Pnl1.Controls.Add(this.label5);
            this.Pnl1.Controls.Add(this.label8);
            this.Pnl1.Controls.Add(this.label20);
            this.Pnl1.Controls.Add(this.label9);
            this.Pnl1.Controls.Add(this.label17);
            this.Pnl1.Controls.Add(this.label12);
            this.Pnl1.Controls.Add(this.label16);
            this.Pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl1.Location = new System.Drawing.Point(0, 0);
            this.Pnl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.Pnl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.Size = new System.Drawing.Size(508, 280);
            this.Pnl1.TabIndex = 1;
            this.Pnl1.Text = "Modificacion de Status de alumno  [Activar / Baja]";
            // 
            // PnlIncripcion
            // 
            this.PnlIncripcion.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PnlIncripcion.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.PnlIncripcion.Appearance.Options.UseBackColor = true;
            this.PnlIncripcion.Appearance.Options.UseFont = true;
            this.PnlIncripcion.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.PnlIncripcion.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.PnlIncripcion.AppearanceCaption.Options.UseFont = true;
            this.PnlIncripcion.AppearanceCaption.Options.UseForeColor = true;
            this.PnlIncripcion.Controls.Add(this.cmbAnio_inicio);
            this.PnlIncripcion.Controls.Add(this.cmbNivel);
            this.PnlIncripcion.Controls.Add(this.cmbMes_inicio);
            this.PnlIncripcion.Controls.Add(this.label24);
            this.PnlIncripcion.Controls.Add(this.lblmes_inicio);
            this.PnlIncripcion.Controls.Add(this.cmbCiclo_esc);
            this.PnlIncripcion.Controls.Add(this.cmbGrupo);
            this.PnlIncripcion.Controls.Add(this.label22);
            this.PnlIncripcion.Controls.Add(this.lblCiclo_esc);
            this.PnlIncripcion.Controls.Add(this.btnRegresar_ins);
            this.PnlIncripcion.Controls.Add(this.btnAceptar_ins);
            this.PnlIncripcion.Location = new System.Drawing.Point(174, 12);
            this.PnlIncripcion.LookAndFeel.SkinName = "The Asphalt World";
            this.PnlIncripcion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PnlIncripcion.Name = "PnlIncripcion";
            this.PnlIncripcion.Size = new System.Drawing.Size(368, 254);
            this.PnlIncripcion.TabIndex = 97;
            this.PnlIncripcion.Text = "Datos para ACTIVACION";
            this.PnlIncripcion.Visible = false;
            // 
            // cmbAnio_inicio
            // 
            this.cmbAnio_inicio.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAnio_inicio.Location = new System.Drawing.Point(240, 91);
            this.cmbAnio_inicio.Name = "cmbAnio_inicio";
            this.cmbAnio_inicio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbAnio_inicio.Size = new System.Drawing.Size(91, 24);
            this.cmbAnio_inicio.TabIndex = 96;
            this.cmbAnio_inicio.Visible = false;
            // 
            // cmbNivel
            // 
            this.cmbNivel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNivel.Location = new System.Drawing.Point(114, 129);
            this.cmbNivel.Name = "cmbNivel";
            this.cmbNivel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbNivel.Size = new System.Drawing.Size(145, 24);
            this.cmbNivel.TabIndex = 101;
            this.cmbNivel.SelectedIndexChanged += new System.EventHandler(this.cmbNivel_SelectedIndexChanged);
            // 
            // cmbMes_inicio
            // 
            this.cmbMes_inicio.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMes_inicio.Location = new System.Drawing.Point(112, 91);
            this.cmbMes_inicio.Name = "cmbMes_inicio";
            this.cmbMes_inicio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbMes_inicio.Size = new System.Drawing.Size(118, 24);
            this.cmbMes_inicio.TabIndex = 94;
            this.cmbMes_inicio.Visible = false;
            this.cmbMes_inicio.SelectedIndexChanged += new System.EventHandler(this.cmbMes_inicio_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(12, 129);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(93, 14);
            this.label24.TabIndex = 102;
            this.label24.Text = "Nivel a Cursar:";
            // 
            // lblmes_inicio
            // 
            this.lblmes_inicio.AutoSize = true;
            this.lblmes_inicio.BackColor = System.Drawing.Color.Transparent;
            this.lblmes_inicio.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmes_inicio.ForeColor = System.Drawing.Color.Blue;
            this.lblmes_inicio.Location = new System.Drawing.Point(13, 91);
            this.lblmes_inicio.Name = "lblmes_inicio";
            this.lblmes_inicio.Size = new System.Drawing.Size(87, 14);
            this.lblmes_inicio.TabIndex = 99;
            this.lblmes_inicio.Text = "Mes a Iniciar:";
            // 
            // cmbCiclo_esc
            // 
            this.cmbCiclo_esc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCiclo_esc.Location = new System.Drawing.Point(112, 53);
            this.cmbCiclo_esc.Name = "cmbCiclo_esc";
            this.cmbCiclo_esc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCiclo_esc.Size = new System.Drawing.Size(118, 24);
            this.cmbCiclo_esc.TabIndex = 3;
            this.cmbCiclo_esc.SelectedIndexChanged += new System.EventHandler(this.cmbCiclo_esc_SelectedIndexChanged);
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGrupo.Location = new System.Drawing.Point(120, 167);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbGrupo.Size = new System.Drawing.Size(211, 24);
            this.cmbGrupo.TabIndex = 96;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(12, 166);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(102, 14);
            this.label22.TabIndex = 97;
            this.label22.Text = "Grupo a Cursar:";
            // 
            // lblCiclo_esc
            // 
            this.lblCiclo_esc.AutoSize = true;
            this.lblCiclo_esc.BackColor = System.Drawing.Color.Transparent;
            this.lblCiclo_esc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCiclo_esc.ForeColor = System.Drawing.Color.Blue;
            this.lblCiclo_esc.Location = new System.Drawing.Point(13, 53);
            this.lblCiclo_esc.Name = "lblCiclo_esc";
            this.lblCiclo_esc.Size = new System.Drawing.Size(85, 14);
            this.lblCiclo_esc.TabIndex = 95;
            this.lblCiclo_esc.Text = "Ciclo Escolar:";
            // 
            // btnRegresar_ins
            // 
            this.btnRegresar_ins.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegresar_ins.Image = ((System.Drawing.Image)(resources.GetObject("btnRegresar_ins.Image")));
            this.btnRegresar_ins.Location = new System.Drawing.Point(206, 213);
            this.btnRegresar_ins.LookAndFeel.SkinName = "The Asphalt World";
            this.btnRegresar_ins.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRegresar_ins.Name = "btnRegresar_ins";
            this.btnRegresar_ins.Size = new System.Drawing.Size(80, 24);
            this.btnRegresar_ins.TabIndex = 6;
            this.btnRegresar_ins.Text = "Regresar";
            this.btnRegresar_ins.Click += new System.EventHandler(this.btnRegresar_ins_Click);
            // 
            // btnAceptar_ins
            // 
            this.btnAceptar_ins.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptar_ins.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptar_ins.Image")));
            this.btnAceptar_ins.Location = new System.Drawing.Point(60, 213);
            this.btnAceptar_ins.LookAndFeel.SkinName = "The Asphalt World";
            this.btnAceptar_ins.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAceptar_ins.Name = "btnAceptar_ins";
            this.btnAceptar_ins.Size = new System.Drawing.Size(80, 24);
            this.btnAceptar_ins.TabIndex = 5;
            this.btnAceptar_ins.Text = "Aceptar";
            this.btnAceptar_ins.Click += new System.EventHandler(this.btnAceptar_ins_Click);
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
            this.buscaAlumno.Location = new System.Drawing.Point(-495, 255);
            this.buscaAlumno.LookAndFeel.SkinName = "The Asphalt World";
            this.buscaAlumno.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buscaAlumno.Name = "buscaAlumno";
            this.buscaAlumno.Size = new System.Drawing.Size(503, 257);
            this.buscaAlumno.TabIndex = 96;
            this.buscaAlumno.Text = "Realizar busqueda avanzada del alumno";
            this.buscaAlumno.Visible = false;
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.EmbeddedNavigator.Name = "";
            this.grdAlumnos.Location = new System.Drawing.Point(2, 54);
            this.grdAlumnos.LookAndFeel.SkinName = "The Asphalt World";
            this.grdAlumnos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdAlumnos.MainView = this.gvAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new System.Drawing.Size(491, 173);
            this.grdAlumnos.TabIndex = 3;
            this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlumnos});
            // 
            // gvAlumnos
            // 
            this.gvAlumnos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.Empty.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gvAlumnos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvAlumnos.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.gvAlumnos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvAlumnos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvAlumnos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.gvAlumnos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvAlumnos.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.gvAlumnos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.gvAlumnos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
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
            this.gvAlumnos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvAlumnos.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.gvAlumnos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvAlumnos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gvAlumnos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvAlumnos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.gvAlumnos.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gvAlumnos.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.OddRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.gvAlumnos.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvAlumnos.Appearance.Preview.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.Preview.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.Row.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.Row.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(111)))), ((int)(((byte)(135)))));
            this.gvAlumnos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.VertLine.Options.UseBackColor = true;
            this.gvAlumnos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_clave,
            this.col_nombre,
            this.col_apaterno,
            this.col_amaterno});
            this.gvAlumnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlumnos.GridControl = this.grdAlumnos;
            this.gvAlumnos.Name = "gvAlumnos";
            this.gvAlumnos.OptionsCustomization.AllowColumnMoving = false;
            this.gvAlumnos.OptionsCustomization.AllowColumnResizing = false;
            this.gvAlumnos.OptionsCustomization.AllowFilter = false;
            this.gvAlumnos.OptionsCustomization.AllowGroup = false;
            this.gvAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlumnos.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAlumnos.OptionsView.EnableAppearanceOddRow = true;
            this.gvAlumnos.OptionsView.ShowAutoFilterRow = true;
            this.gvAlumnos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvAlumnos.OptionsView.ShowGroupPanel = false;
            this.gvAlumnos.OptionsView.ShowIndicator = false;
            this.gvAlumnos.OptionsView.ShowVertLines = false;
            this.gvAlumnos.PaintStyleName = "Skin";
            this.gvAlumnos.DoubleClick += new System.EventHandler(this.gvAlumnos_DoubleClick);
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
            this.txtNombre.Size = new System.Drawing.Size(138, 20);
            this.txtNombre.TabIndex = 93;
            // 
            // txtApaterno
            // 
            this.txtApaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApaterno.Location = new System.Drawing.Point(140, 20);
            this.txtApaterno.Name = "txtApaterno";
            this.txtApaterno.Size = new System.Drawing.Size(148, 20);
            this.txtApaterno.TabIndex = 93;
            // 
            // txtAmaterno
            // 
            this.txtAmaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmaterno.Location = new System.Drawing.Point(288, 20);
            this.txtAmaterno.Name = "txtAmaterno";
            this.txtAmaterno.Size = new System.Drawing.Size(126, 20);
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
            // cmbStatus
            // 
            this.cmbStatus.EditValue = "DAR DE BAJA";
            this.cmbStatus.EnterMoveNextControl = true;
            this.cmbStatus.Location = new System.Drawing.Point(19, 221);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "DAR DE BAJA",
            "ACTIVAR"});
            this.cmbStatus.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbStatus.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(113, 20);
            this.cmbStatus.TabIndex = 2;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscar.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Image")));
            this.btnBuscar.Location = new System.Drawing.Point(215, 24);
            this.btnBuscar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(24, 24);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.DarkViolet;
            this.lblStatus.Location = new System.Drawing.Point(338, 25);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(154, 22);
            this.lblStatus.TabIndex = 29;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DarkViolet;
            this.label6.Location = new System.Drawing.Point(276, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 16);
            this.label6.TabIndex = 28;
            this.label6.Text = "Estatus :";
            // 
            // lblGrupo
            // 
            this.lblGrupo.BackColor = System.Drawing.Color.Transparent;
            this.lblGrupo.ForeColor = System.Drawing.Color.Blue;
            this.lblGrupo.Location = new System.Drawing.Point(62, 184);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(208, 22);
            this.lblGrupo.TabIndex = 27;
            // 
            // lblHorario
            // 
            this.lblHorario.BackColor = System.Drawing.Color.Transparent;
            this.lblHorario.ForeColor = System.Drawing.Color.Blue;
            this.lblHorario.Location = new System.Drawing.Point(326, 184);
            this.lblHorario.Name = "lblHorario";
            this.lblHorario.Size = new System.Drawing.Size(174, 22);
            this.lblHorario.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(270, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Horario :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(14, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Grupo :";
            // 
            // lblcodigo
            // 
            this.lblcodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblcodigo.ForeColor = System.Drawing.Color.Blue;
            this.lblcodigo.Location = new System.Drawing.Point(371, 150);
            this.lblcodigo.Name = "lblcodigo";
            this.lblcodigo.Size = new System.Drawing.Size(93, 22);
            this.lblcodigo.TabIndex = 19;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.ImageIndex = 1;
            this.btnCancelar.ImageList = this.imagenes;
            this.btnCancelar.Location = new System.Drawing.Point(346, 224);
            this.btnCancelar.LookAndFeel.SkinName = "Coffee";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(77, 24);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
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
            // lblcolonia
            // 
            this.lblcolonia.BackColor = System.Drawing.Color.Transparent;
            this.lblcolonia.ForeColor = System.Drawing.Color.Blue;
            this.lblcolonia.Location = new System.Drawing.Point(76, 150);
            this.lblcolonia.Name = "lblcolonia";
            this.lblcolonia.Size = new System.Drawing.Size(194, 22);
            this.lblcolonia.TabIndex = 18;
            // 
            // lbldireccion
            // 
            this.lbldireccion.BackColor = System.Drawing.Color.Transparent;
            this.lbldireccion.ForeColor = System.Drawing.Color.Blue;
            this.lbldireccion.Location = new System.Drawing.Point(84, 119);
            this.lbldireccion.Name = "lbldireccion";
            this.lbldireccion.Size = new System.Drawing.Size(416, 22);
            this.lbldireccion.TabIndex = 17;
            // 
            // txtClave
            // 
            this.txtClave.EditValue = "";
            this.txtClave.EnterMoveNextControl = true;
            this.txtClave.Location = new System.Drawing.Point(124, 26);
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
            // lblsexo
            // 
            this.lblsexo.BackColor = System.Drawing.Color.Transparent;
            this.lblsexo.ForeColor = System.Drawing.Color.Blue;
            this.lblsexo.Location = new System.Drawing.Point(398, 88);
            this.lblsexo.Name = "lblsexo";
            this.lblsexo.Size = new System.Drawing.Size(102, 22);
            this.lblsexo.TabIndex = 16;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptar.ImageIndex = 0;
            this.btnAceptar.ImageList = this.imagenes;
            this.btnAceptar.Location = new System.Drawing.Point(134, 220);
            this.btnAceptar.LookAndFeel.SkinName = "Coffee";
            this.btnAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(79, 24);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "Procesar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // lblcurp
            // 
            this.lblcurp.BackColor = System.Drawing.Color.Transparent;
            this.lblcurp.ForeColor = System.Drawing.Color.Blue;
            this.lblcurp.Location = new System.Drawing.Point(210, 88);
            this.lblcurp.Name = "lblcurp";
            this.lblcurp.Size = new System.Drawing.Size(135, 22);
            this.lblcurp.TabIndex = 15;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.ImageIndex = 3;
            this.btnSalir.ImageList = this.imagenes;
            this.btnSalir.Location = new System.Drawing.Point(423, 224);
            this.btnSalir.LookAndFeel.SkinName = "Coffee";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(77, 24);
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblrfc
            // 
            this.lblrfc.BackColor = System.Drawing.Color.Transparent;
            this.lblrfc.ForeColor = System.Drawing.Color.Blue;
            this.lblrfc.Location = new System.Drawing.Point(62, 88);
            this.lblrfc.Name = "lblrfc";
            this.lblrfc.Size = new System.Drawing.Size(109, 22);
            this.lblrfc.TabIndex = 14;
            // 
            // lblnombre
            // 
            this.lblnombre.BackColor = System.Drawing.Color.Transparent;
            this.lblnombre.ForeColor = System.Drawing.Color.Blue;
            this.lblnombre.Location = new System.Drawing.Point(72, 55);
            this.lblnombre.Name = "lblnombre";
            this.lblnombre.Size = new System.Drawing.Size(428, 22);
            this.lblnombre.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.IndianRed;
            this.label1.Location = new System.Drawing.Point(14, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Clave del Alumno";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(14, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Nombre :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(14, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "R. F. C. :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(171, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "Curp :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(351, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Sexo :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(276, 150);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Codigo Postal :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(13, 119);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Direccion :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(14, 150);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "Colonia :";
            // 
            // frmBaja_Activacion
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(508, 280);
            this.Controls.Add(this.Pnl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmBaja_Activacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAltaalumno";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.btnBaja_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.Pnl1)).EndInit();
            this.Pnl1.ResumeLayout(false);
            this.Pnl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlIncripcion)).EndInit();
            this.PnlIncripcion.ResumeLayout(false);
            this.PnlIncripcion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).EndInit();
            this.buscaAlumno.ResumeLayout(false);
            this.buscaAlumno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl Pnl1;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtClave;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ImageList imagenes;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.Label lblnombre;
        private System.Windows.Forms.Label lblrfc;
        private System.Windows.Forms.Label lblcurp;
        private System.Windows.Forms.Label lblcodigo;
        private System.Windows.Forms.Label lblcolonia;
        private System.Windows.Forms.Label lbldireccion;
        private System.Windows.Forms.Label lblsexo;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.Label lblHorario;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.GroupControl buscaAlumno;
        private DevExpress.XtraGrid.GridControl grdAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;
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
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.GroupControl PnlIncripcion;
        private System.Windows.Forms.ComboBox cmbAnio_inicio;
        private System.Windows.Forms.ComboBox cmbNivel;
        private System.Windows.Forms.ComboBox cmbMes_inicio;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblmes_inicio;
        private System.Windows.Forms.ComboBox cmbCiclo_esc;
        private System.Windows.Forms.ComboBox cmbGrupo;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblCiclo_esc;
        private DevExpress.XtraEditors.SimpleButton btnRegresar_ins;
        private DevExpress.XtraEditors.SimpleButton btnAceptar_ins;
    }
}
