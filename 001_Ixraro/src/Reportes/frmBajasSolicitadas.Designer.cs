namespace Ixraro.Reportes
{
    partial class frmBajasSolicitadas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBajasSolicitadas));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gbrTipo = new DevExpress.XtraEditors.RadioGroup();
            this.txtfecfin = new DevExpress.XtraEditors.DateEdit();
            this.txtfecini = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbrTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.gbrTipo);
            this.groupControl1.Controls.Add(this.txtfecfin);
            this.groupControl1.Controls.Add(this.txtfecini);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnImprimir);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(294, 294);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Reporte de Bajas";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(12, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(208, 16);
            this.label5.TabIndex = 107;
            this.label5.Text = "Fecha de Solicitud de la BAJA :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(13, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 104;
            this.label3.Text = "Tipo de Reporte :";
            // 
            // gbrTipo
            // 
            this.gbrTipo.EditValue = 1;
            this.gbrTipo.Location = new System.Drawing.Point(17, 142);
            this.gbrTipo.Name = "gbrTipo";
            this.gbrTipo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gbrTipo.Properties.Appearance.Options.UseBackColor = true;
            this.gbrTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Bajas Solicitadas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Bajas Autorizadas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Bajas Por Autorizar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Bajas Procesadas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Bajas Por Procesar")});
            this.gbrTipo.Size = new System.Drawing.Size(258, 74);
            this.gbrTipo.TabIndex = 103;
            // 
            // txtfecfin
            // 
            this.txtfecfin.EditValue = null;
            this.txtfecfin.EnterMoveNextControl = true;
            this.txtfecfin.Location = new System.Drawing.Point(187, 91);
            this.txtfecfin.Name = "txtfecfin";
            this.txtfecfin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecfin.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecfin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecfin.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecfin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecfin.Size = new System.Drawing.Size(90, 20);
            this.txtfecfin.TabIndex = 2;
            // 
            // txtfecini
            // 
            this.txtfecini.EditValue = null;
            this.txtfecini.EnterMoveNextControl = true;
            this.txtfecini.Location = new System.Drawing.Point(46, 91);
            this.txtfecini.Name = "txtfecini";
            this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecini.Size = new System.Drawing.Size(90, 20);
            this.txtfecini.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(159, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 102;
            this.label1.Text = "Al :";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 16);
            this.label2.TabIndex = 101;
            this.label2.Text = "Del :";
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(164, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 98;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(133, 33);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(144, 20);
            this.cmbCentros.TabIndex = 0;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Ixraro.Properties.Resources.Salir;
            this.btnSalir.Location = new System.Drawing.Point(161, 243);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 24);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(46, 243);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(81, 24);
            this.btnImprimir.TabIndex = 3;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(13, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(118, 13);
            this.label13.TabIndex = 64;
            this.label13.Text = "Centro  de Trabajo :";
            // 
            // frmBajasSolicitadas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(294, 294);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmBajasSolicitadas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estado de cuenta del alumno";
            this.Closed += new System.EventHandler(this.frmBajasSolicitadas_Closed);
            this.Load += new System.EventHandler(this.frmBajasSolicitadas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbrTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblfact2;
        private DevExpress.XtraEditors.DateEdit txtfecfin;
        private DevExpress.XtraEditors.DateEdit txtfecini;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.RadioGroup gbrTipo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
    }
}
