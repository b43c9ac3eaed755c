namespace Ixraro.Catalogos.Nominas
{
    partial class frmImpNom_Adm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpNom_Adm));
            this.panel = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdRecibos = new System.Windows.Forms.RadioButton();
            this.rdNom = new System.Windows.Forms.RadioButton();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbejercicio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.bntsalir = new DevExpress.XtraEditors.SimpleButton();
            this.cmbperiodo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_imprimir = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCategorias = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbejercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbperiodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategorias.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.panel.Appearance.Options.UseBackColor = true;
            this.panel.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.panel.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.panel.AppearanceCaption.Options.UseBackColor = true;
            this.panel.Controls.Add(this.cmbCategorias);
            this.panel.Controls.Add(this.label3);
            this.panel.Controls.Add(this.groupBox1);
            this.panel.Controls.Add(this.txtcen);
            this.panel.Controls.Add(this.cmbejercicio);
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.bntsalir);
            this.panel.Controls.Add(this.cmbperiodo);
            this.panel.Controls.Add(this.label2);
            this.panel.Controls.Add(this.btn_imprimir);
            this.panel.Controls.Add(this.label8);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(260, 295);
            this.panel.TabIndex = 2;
            this.panel.Text = "Impresion de Nomina";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdRecibos);
            this.groupBox1.Controls.Add(this.rdNom);
            this.groupBox1.Location = new System.Drawing.Point(58, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(147, 72);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opciones de Impresion";
            // 
            // rdRecibos
            // 
            this.rdRecibos.AutoSize = true;
            this.rdRecibos.BackColor = System.Drawing.Color.Transparent;
            this.rdRecibos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdRecibos.Location = new System.Drawing.Point(30, 49);
            this.rdRecibos.Name = "rdRecibos";
            this.rdRecibos.Size = new System.Drawing.Size(71, 17);
            this.rdRecibos.TabIndex = 66;
            this.rdRecibos.Text = "Recibos";
            this.rdRecibos.UseVisualStyleBackColor = false;
            // 
            // rdNom
            // 
            this.rdNom.AutoSize = true;
            this.rdNom.BackColor = System.Drawing.Color.Transparent;
            this.rdNom.Checked = true;
            this.rdNom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdNom.Location = new System.Drawing.Point(30, 26);
            this.rdNom.Name = "rdNom";
            this.rdNom.Size = new System.Drawing.Size(67, 17);
            this.rdNom.TabIndex = 65;
            this.rdNom.TabStop = true;
            this.rdNom.Text = "Nomina";
            this.rdNom.UseVisualStyleBackColor = false;
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "centros";
            this.txtcen.EnterMoveNextControl = true;
            this.txtcen.Location = new System.Drawing.Point(97, 33);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtcen.Size = new System.Drawing.Size(128, 20);
            this.txtcen.TabIndex = 1;
            // 
            // cmbejercicio
            // 
            this.cmbejercicio.EditValue = "";
            this.cmbejercicio.EnterMoveNextControl = true;
            this.cmbejercicio.Location = new System.Drawing.Point(97, 97);
            this.cmbejercicio.Name = "cmbejercicio";
            this.cmbejercicio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbejercicio.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cmbejercicio.Properties.Appearance.Options.UseFont = true;
            this.cmbejercicio.Properties.Appearance.Options.UseForeColor = true;
            this.cmbejercicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbejercicio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbejercicio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbejercicio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbejercicio.Properties.MaxLength = 200;
            this.cmbejercicio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbejercicio.Properties.ValidateOnEnterKey = true;
            this.cmbejercicio.Size = new System.Drawing.Size(56, 20);
            this.cmbejercicio.TabIndex = 3;
            this.cmbejercicio.SelectedIndexChanged += new System.EventHandler(this.cmbejercicio_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "Ejercicio";
            // 
            // bntsalir
            // 
            this.bntsalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntsalir.Image = ((System.Drawing.Image)(resources.GetObject("bntsalir.Image")));
            this.bntsalir.Location = new System.Drawing.Point(127, 254);
            this.bntsalir.LookAndFeel.SkinName = "The Asphalt World";
            this.bntsalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.bntsalir.Name = "bntsalir";
            this.bntsalir.Size = new System.Drawing.Size(88, 24);
            this.bntsalir.TabIndex = 5;
            this.bntsalir.Text = "&Salir";
            this.bntsalir.Click += new System.EventHandler(this.bntsalir_Click);
            // 
            // cmbperiodo
            // 
            this.cmbperiodo.EditValue = "";
            this.cmbperiodo.EnterMoveNextControl = true;
            this.cmbperiodo.Location = new System.Drawing.Point(97, 65);
            this.cmbperiodo.Name = "cmbperiodo";
            this.cmbperiodo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbperiodo.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cmbperiodo.Properties.Appearance.Options.UseFont = true;
            this.cmbperiodo.Properties.Appearance.Options.UseForeColor = true;
            this.cmbperiodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbperiodo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbperiodo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbperiodo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbperiodo.Properties.MaxLength = 200;
            this.cmbperiodo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbperiodo.Properties.ValidateOnEnterKey = true;
            this.cmbperiodo.Size = new System.Drawing.Size(48, 20);
            this.cmbperiodo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(33, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Periodo";
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_imprimir.Image = ((System.Drawing.Image)(resources.GetObject("btn_imprimir.Image")));
            this.btn_imprimir.Location = new System.Drawing.Point(39, 254);
            this.btn_imprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btn_imprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.Size = new System.Drawing.Size(88, 24);
            this.btn_imprimir.TabIndex = 4;
            this.btn_imprimir.Text = "&Imprimir";
            this.btn_imprimir.Click += new System.EventHandler(this.btn_imprimir_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(33, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "Centro";
            // 
            // cmbCategorias
            // 
            this.cmbCategorias.EditValue = "";
            this.cmbCategorias.EnterMoveNextControl = true;
            this.cmbCategorias.Location = new System.Drawing.Point(97, 135);
            this.cmbCategorias.Name = "cmbCategorias";
            this.cmbCategorias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategorias.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCategorias.Size = new System.Drawing.Size(128, 20);
            this.cmbCategorias.TabIndex = 67;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(33, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 68;
            this.label3.Text = "Categoria";
            // 
            // frmImpNom_Adm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(260, 295);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmImpNom_Adm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alta de aspirantes";
            this.Load += new System.EventHandler(this.frmImpNom_Adm_Load);
            this.Closed += new System.EventHandler(this.frmImpNom_Adm_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbejercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbperiodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategorias.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl panel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton bntsalir;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbperiodo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbejercicio;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private DevExpress.XtraEditors.SimpleButton btn_imprimir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdNom;
        private System.Windows.Forms.RadioButton rdRecibos;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategorias;
        private System.Windows.Forms.Label label3;
    }
}
