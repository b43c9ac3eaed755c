namespace Ixraro.Controladmon
{
    partial class frmChecador
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChecador));
            this.List_Log = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSal_vesp = new System.Windows.Forms.Label();
            this.lblEnt_vesp = new System.Windows.Forms.Label();
            this.lblSal_mat = new System.Windows.Forms.Label();
            this.lblEnt_mat = new System.Windows.Forms.Label();
            this.lblNombre_emp = new System.Windows.Forms.Label();
            this.PnlHoras = new DevExpress.XtraEditors.GroupControl();
            this.lblSal_matH = new System.Windows.Forms.Label();
            this.lblEnt_matH = new System.Windows.Forms.Label();
            this.lblSal_vespH = new System.Windows.Forms.Label();
            this.lblEnt_vespH = new System.Windows.Forms.Label();
            this.tiempoHora = new System.Windows.Forms.Timer(this.components);
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.PicHuella = new System.Windows.Forms.PictureBox();
            this.PicFoto = new System.Windows.Forms.PictureBox();
            this.timer_limpiar = new System.Windows.Forms.Timer(this.components);
            this.lblfecha = new System.Windows.Forms.Label();
            this.timer_Parpadeo = new System.Windows.Forms.Timer(this.components);
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lblMensajes = new System.Windows.Forms.Label();
            this.txtEntrada_clave = new System.Windows.Forms.TextBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.timer_sincronizacion = new System.Windows.Forms.Timer(this.components);
            this.StatusLine = new System.Windows.Forms.Label();
            this.StatusText = new System.Windows.Forms.TextBox();
            this.Prompt = new System.Windows.Forms.TextBox();
            this.Reloj = new RelojAn.TimeAnaloj();
            ((System.ComponentModel.ISupportInitialize)(this.PnlHoras)).BeginInit();
            this.PnlHoras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicHuella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // List_Log
            // 
            this.List_Log.Location = new System.Drawing.Point(-48, 544);
            this.List_Log.Name = "List_Log";
            this.List_Log.Size = new System.Drawing.Size(422, 17);
            this.List_Log.TabIndex = 1;
            this.List_Log.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 24);
            this.label2.TabIndex = 79;
            this.label2.Text = "ENTRADA";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(127, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 24);
            this.label3.TabIndex = 80;
            this.label3.Text = "SALIDA";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(135, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 24);
            this.label4.TabIndex = 83;
            this.label4.Text = "SALIDA";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 24);
            this.label5.TabIndex = 82;
            this.label5.Text = "ENTRADA";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSal_vesp
            // 
            this.lblSal_vesp.BackColor = System.Drawing.Color.Transparent;
            this.lblSal_vesp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSal_vesp.ForeColor = System.Drawing.Color.Blue;
            this.lblSal_vesp.Location = new System.Drawing.Point(135, 87);
            this.lblSal_vesp.Name = "lblSal_vesp";
            this.lblSal_vesp.Size = new System.Drawing.Size(123, 24);
            this.lblSal_vesp.TabIndex = 87;
            this.lblSal_vesp.Text = "08:35";
            this.lblSal_vesp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblEnt_vesp
            // 
            this.lblEnt_vesp.BackColor = System.Drawing.Color.Transparent;
            this.lblEnt_vesp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnt_vesp.ForeColor = System.Drawing.Color.Blue;
            this.lblEnt_vesp.Location = new System.Drawing.Point(6, 87);
            this.lblEnt_vesp.Name = "lblEnt_vesp";
            this.lblEnt_vesp.Size = new System.Drawing.Size(123, 24);
            this.lblEnt_vesp.TabIndex = 86;
            this.lblEnt_vesp.Text = "08:35";
            this.lblEnt_vesp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSal_mat
            // 
            this.lblSal_mat.BackColor = System.Drawing.Color.Transparent;
            this.lblSal_mat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSal_mat.ForeColor = System.Drawing.Color.Blue;
            this.lblSal_mat.Location = new System.Drawing.Point(127, 87);
            this.lblSal_mat.Name = "lblSal_mat";
            this.lblSal_mat.Size = new System.Drawing.Size(123, 24);
            this.lblSal_mat.TabIndex = 85;
            this.lblSal_mat.Text = "08:35";
            this.lblSal_mat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblEnt_mat
            // 
            this.lblEnt_mat.BackColor = System.Drawing.Color.Transparent;
            this.lblEnt_mat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnt_mat.ForeColor = System.Drawing.Color.Blue;
            this.lblEnt_mat.Location = new System.Drawing.Point(16, 87);
            this.lblEnt_mat.Name = "lblEnt_mat";
            this.lblEnt_mat.Size = new System.Drawing.Size(123, 24);
            this.lblEnt_mat.TabIndex = 84;
            this.lblEnt_mat.Text = "08:35";
            this.lblEnt_mat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNombre_emp
            // 
            this.lblNombre_emp.BackColor = System.Drawing.Color.Transparent;
            this.lblNombre_emp.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre_emp.ForeColor = System.Drawing.Color.Blue;
            this.lblNombre_emp.Location = new System.Drawing.Point(4, 245);
            this.lblNombre_emp.Name = "lblNombre_emp";
            this.lblNombre_emp.Size = new System.Drawing.Size(661, 34);
            this.lblNombre_emp.TabIndex = 88;
            this.lblNombre_emp.Text = "NOMBRE DEL EMPLEADO";
            this.lblNombre_emp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PnlHoras
            // 
            this.PnlHoras.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PnlHoras.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.PnlHoras.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.PnlHoras.Appearance.Options.UseBackColor = true;
            this.PnlHoras.Appearance.Options.UseBorderColor = true;
            this.PnlHoras.Appearance.Options.UseFont = true;
            this.PnlHoras.Appearance.Options.UseForeColor = true;
            this.PnlHoras.Appearance.Options.UseTextOptions = true;
            this.PnlHoras.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.PnlHoras.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.PnlHoras.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlHoras.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.PnlHoras.AppearanceCaption.Options.UseBackColor = true;
            this.PnlHoras.AppearanceCaption.Options.UseFont = true;
            this.PnlHoras.AppearanceCaption.Options.UseForeColor = true;
            this.PnlHoras.Controls.Add(this.lblSal_matH);
            this.PnlHoras.Controls.Add(this.lblEnt_matH);
            this.PnlHoras.Controls.Add(this.label2);
            this.PnlHoras.Controls.Add(this.label3);
            this.PnlHoras.Controls.Add(this.lblSal_mat);
            this.PnlHoras.Controls.Add(this.lblEnt_mat);
            this.PnlHoras.Location = new System.Drawing.Point(54, 288);
            this.PnlHoras.LookAndFeel.SkinName = "The Asphalt World";
            this.PnlHoras.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PnlHoras.Name = "PnlHoras";
            this.PnlHoras.Size = new System.Drawing.Size(261, 119);
            this.PnlHoras.TabIndex = 89;
            this.PnlHoras.Text = "                MATUTINO";
            // 
            // lblSal_matH
            // 
            this.lblSal_matH.BackColor = System.Drawing.Color.Transparent;
            this.lblSal_matH.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSal_matH.ForeColor = System.Drawing.Color.Blue;
            this.lblSal_matH.Location = new System.Drawing.Point(127, 56);
            this.lblSal_matH.Name = "lblSal_matH";
            this.lblSal_matH.Size = new System.Drawing.Size(123, 24);
            this.lblSal_matH.TabIndex = 89;
            this.lblSal_matH.Text = "08:35";
            this.lblSal_matH.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblEnt_matH
            // 
            this.lblEnt_matH.BackColor = System.Drawing.Color.Transparent;
            this.lblEnt_matH.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnt_matH.ForeColor = System.Drawing.Color.Blue;
            this.lblEnt_matH.Location = new System.Drawing.Point(16, 56);
            this.lblEnt_matH.Name = "lblEnt_matH";
            this.lblEnt_matH.Size = new System.Drawing.Size(123, 24);
            this.lblEnt_matH.TabIndex = 88;
            this.lblEnt_matH.Text = "08:35";
            this.lblEnt_matH.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSal_vespH
            // 
            this.lblSal_vespH.BackColor = System.Drawing.Color.Transparent;
            this.lblSal_vespH.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSal_vespH.ForeColor = System.Drawing.Color.Blue;
            this.lblSal_vespH.Location = new System.Drawing.Point(135, 56);
            this.lblSal_vespH.Name = "lblSal_vespH";
            this.lblSal_vespH.Size = new System.Drawing.Size(123, 24);
            this.lblSal_vespH.TabIndex = 91;
            this.lblSal_vespH.Text = "08:35";
            this.lblSal_vespH.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblEnt_vespH
            // 
            this.lblEnt_vespH.BackColor = System.Drawing.Color.Transparent;
            this.lblEnt_vespH.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnt_vespH.ForeColor = System.Drawing.Color.Blue;
            this.lblEnt_vespH.Location = new System.Drawing.Point(6, 56);
            this.lblEnt_vespH.Name = "lblEnt_vespH";
            this.lblEnt_vespH.Size = new System.Drawing.Size(123, 24);
            this.lblEnt_vespH.TabIndex = 90;
            this.lblEnt_vespH.Text = "08:35";
            this.lblEnt_vespH.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tiempoHora
            // 
            this.tiempoHora.Enabled = true;
            this.tiempoHora.Interval = 1000;
            this.tiempoHora.Tick += new System.EventHandler(this.TiempoHora_Tick);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Appearance.Options.UseFont = true;
            this.btnAceptar.Image = global::Ixraro.Properties.Resources.guardar;
            this.btnAceptar.Location = new System.Drawing.Point(260, 461);
            this.btnAceptar.LookAndFeel.SkinName = "Black";
            this.btnAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(146, 41);
            this.btnAceptar.TabIndex = 90;
            this.btnAceptar.TabStop = false;
            this.btnAceptar.Text = " GUARDAR";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // PicHuella
            // 
            this.PicHuella.Location = new System.Drawing.Point(23, 42);
            this.PicHuella.Name = "PicHuella";
            this.PicHuella.Size = new System.Drawing.Size(146, 141);
            this.PicHuella.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicHuella.TabIndex = 0;
            this.PicHuella.TabStop = false;
            // 
            // PicFoto
            // 
            this.PicFoto.Location = new System.Drawing.Point(471, 42);
            this.PicFoto.Name = "PicFoto";
            this.PicFoto.Size = new System.Drawing.Size(168, 141);
            this.PicFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicFoto.TabIndex = 75;
            this.PicFoto.TabStop = false;
            // 
            // timer_limpiar
            // 
            this.timer_limpiar.Interval = 3000;
            this.timer_limpiar.Tick += new System.EventHandler(this.timer_limpiar_Tick);
            // 
            // lblfecha
            // 
            this.lblfecha.BackColor = System.Drawing.Color.Transparent;
            this.lblfecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfecha.Location = new System.Drawing.Point(4, 9);
            this.lblfecha.Name = "lblfecha";
            this.lblfecha.Size = new System.Drawing.Size(661, 24);
            this.lblfecha.TabIndex = 91;
            this.lblfecha.Text = "fecha";
            this.lblfecha.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer_Parpadeo
            // 
            this.timer_Parpadeo.Interval = 200;
            this.timer_Parpadeo.Tick += new System.EventHandler(this.timer_Parpadeo_Tick);
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(600, 457);
            this.btnSalir.LookAndFeel.SkinName = "Black";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(106, 45);
            this.btnSalir.TabIndex = 92;
            this.btnSalir.TabStop = false;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblMensajes
            // 
            this.lblMensajes.BackColor = System.Drawing.Color.Transparent;
            this.lblMensajes.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajes.ForeColor = System.Drawing.Color.Red;
            this.lblMensajes.Location = new System.Drawing.Point(4, 208);
            this.lblMensajes.Name = "lblMensajes";
            this.lblMensajes.Size = new System.Drawing.Size(661, 34);
            this.lblMensajes.TabIndex = 93;
            this.lblMensajes.Text = "Mensajes";
            this.lblMensajes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEntrada_clave
            // 
            this.txtEntrada_clave.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntrada_clave.ForeColor = System.Drawing.Color.Blue;
            this.txtEntrada_clave.Location = new System.Drawing.Point(292, 413);
            this.txtEntrada_clave.Name = "txtEntrada_clave";
            this.txtEntrada_clave.Size = new System.Drawing.Size(80, 38);
            this.txtEntrada_clave.TabIndex = 0;
            this.txtEntrada_clave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntrada_clave.Visible = false;
            this.txtEntrada_clave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEntrada_clave_KeyDown);
            this.txtEntrada_clave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntrada_clave_KeyPress);
            this.txtEntrada_clave.Leave += new System.EventHandler(this.txtEntrada_clave_Leave);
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
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.lblSal_vespH);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.lblEnt_vespH);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.lblEnt_vesp);
            this.groupControl1.Controls.Add(this.lblSal_vesp);
            this.groupControl1.Location = new System.Drawing.Point(347, 288);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(261, 119);
            this.groupControl1.TabIndex = 95;
            this.groupControl1.Text = "                VESPERTINO";
            // 
            // timer_sincronizacion
            // 
            this.timer_sincronizacion.Enabled = true;
            this.timer_sincronizacion.Interval = 300000;
            this.timer_sincronizacion.Tick += new System.EventHandler(this.timer_sincronizacion_Tick);
            // 
            // StatusLine
            // 
            this.StatusLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.StatusLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StatusLine.Location = new System.Drawing.Point(868, 207);
            this.StatusLine.Name = "StatusLine";
            this.StatusLine.Size = new System.Drawing.Size(99, 27);
            this.StatusLine.TabIndex = 98;
            this.StatusLine.Text = "[Status line]";
            // 
            // StatusText
            // 
            this.StatusText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusText.BackColor = System.Drawing.SystemColors.Window;
            this.StatusText.Location = new System.Drawing.Point(868, 62);
            this.StatusText.Multiline = true;
            this.StatusText.Name = "StatusText";
            this.StatusText.ReadOnly = true;
            this.StatusText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.StatusText.Size = new System.Drawing.Size(99, 131);
            this.StatusText.TabIndex = 97;
            // 
            // Prompt
            // 
            this.Prompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Prompt.Location = new System.Drawing.Point(868, 36);
            this.Prompt.Name = "Prompt";
            this.Prompt.ReadOnly = true;
            this.Prompt.Size = new System.Drawing.Size(99, 20);
            this.Prompt.TabIndex = 96;
            // 
            // Reloj
            // 
            this.Reloj.ArrowHoursColor = System.Drawing.Color.Teal;
            this.Reloj.ArrowMinutesColor = System.Drawing.Color.LightSeaGreen;
            this.Reloj.ArrowSecondsColor = System.Drawing.SystemColors.ActiveCaption;
            this.Reloj.ClockEnable = false;
            this.Reloj.DividerHoursColor = System.Drawing.SystemColors.ActiveCaption;
            this.Reloj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Reloj.Hours = ((float)(16));
            this.Reloj.Location = new System.Drawing.Point(243, 36);
            this.Reloj.Minutes = ((float)(21));
            this.Reloj.Name = "Reloj";
            this.Reloj.NumbersHoursColor = System.Drawing.Color.Black;
            this.Reloj.NumbersHoursType = RelojAn.TimeAnaloj.EnumNumbersHoursType.All;
            this.Reloj.Seconds = ((float)(55));
            this.Reloj.setTimeString = "16:21:55";
            this.Reloj.Size = new System.Drawing.Size(181, 181);
            this.Reloj.SphereBackColor = System.Drawing.SystemColors.Info;
            this.Reloj.SphereBorderColor = System.Drawing.Color.Silver;
            this.Reloj.TabIndex = 0;
            this.Reloj.TabStop = false;
            // 
            // frmChecador
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(776, 517);
            this.Controls.Add(this.StatusLine);
            this.Controls.Add(this.StatusText);
            this.Controls.Add(this.Prompt);
            this.Controls.Add(this.lblMensajes);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txtEntrada_clave);
            this.Controls.Add(this.Reloj);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.lblfecha);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.PnlHoras);
            this.Controls.Add(this.lblNombre_emp);
            this.Controls.Add(this.List_Log);
            this.Controls.Add(this.PicHuella);
            this.Controls.Add(this.PicFoto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmChecador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " x";
            this.Closed += new System.EventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PnlHoras)).EndInit();
            this.PnlHoras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicHuella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox List_Log;
        private static frmChecador m_frmChecador;
        public static frmChecador GetChildInstance()
        {
            if (m_frmChecador == null) m_frmChecador = new frmChecador();
            else m_frmChecador.Focus();
            return m_frmChecador;
        }

        private System.Windows.Forms.PictureBox PicHuella;
        private System.Windows.Forms.PictureBox PicFoto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSal_vesp;
        private System.Windows.Forms.Label lblEnt_vesp;
        private System.Windows.Forms.Label lblSal_mat;
        private System.Windows.Forms.Label lblEnt_mat;
        private System.Windows.Forms.Label lblNombre_emp;
        private DevExpress.XtraEditors.GroupControl PnlHoras;
        private System.Windows.Forms.Timer tiempoHora;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private System.Windows.Forms.Timer timer_limpiar;
        private System.Windows.Forms.Label lblfecha;
        private System.Windows.Forms.Timer timer_Parpadeo;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label lblSal_vespH;
        private System.Windows.Forms.Label lblEnt_vespH;
        private System.Windows.Forms.Label lblSal_matH;
        private System.Windows.Forms.Label lblEnt_matH;
        private RelojAn.TimeAnaloj Reloj;
        private System.Windows.Forms.TextBox txtEntrada_clave;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Timer timer_sincronizacion;

        private string nHora;
        private string nFecha = "";
        private int Seg;
        private int Min;
        private int Hor;
        private int Cont_parpadeo;
        private int idempleados;
        public frmPrincipalmenu herpad;
        private System.Windows.Forms.Label lblCHECAR = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lblTEMP = new System.Windows.Forms.Label();
        private clsGlobal.SelectRM MySelect;
        private clsGlobal.SelectRM MyEmpleado;
        private System.Windows.Forms.Label lblMensajes;
        private LectorDeHuella huella;
        private string query;
        private string ent_mat;
        private string sal_mat;
        private string ent_ves;
        private string sal_ves;
        private string ret_ent_mat;
        private string ret_sal_mat;
        private string ret_ent_ves;
        private string ret_sal_ves;
        private bool lector;
        private System.Windows.Forms.Label StatusLine;
        private System.Windows.Forms.TextBox StatusText;
        private System.Windows.Forms.TextBox Prompt;
        private Util myUtil;
    }
}
