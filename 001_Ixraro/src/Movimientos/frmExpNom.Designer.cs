namespace Ixraro.Movimientos
{
    partial class frmExpNom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpNom));
            this.grpGeneraCIE = new DevExpress.XtraEditors.GroupControl();
            this.BtnCIE = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCarga = new DevExpress.XtraEditors.SimpleButton();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bntsalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnaceptar = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneraCIE)).BeginInit();
            this.grpGeneraCIE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).BeginInit();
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
            this.grpGeneraCIE.Controls.Add(this.BtnCIE);
            this.grpGeneraCIE.Controls.Add(this.BtnCarga);
            this.grpGeneraCIE.Controls.Add(this.txtcen);
            this.grpGeneraCIE.Controls.Add(this.bntsalir);
            this.grpGeneraCIE.Controls.Add(this.btnaceptar);
            this.grpGeneraCIE.Controls.Add(this.label8);
            this.grpGeneraCIE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGeneraCIE.Location = new System.Drawing.Point(0, 0);
            this.grpGeneraCIE.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grpGeneraCIE.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpGeneraCIE.Name = "grpGeneraCIE";
            this.grpGeneraCIE.Size = new System.Drawing.Size(276, 191);
            this.grpGeneraCIE.TabIndex = 2;
            this.grpGeneraCIE.Text = "Generar Referencias CIE";
            // 
            // BtnCIE
            // 
            this.BtnCIE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCIE.Image = ((System.Drawing.Image)(resources.GetObject("BtnCIE.Image")));
            this.BtnCIE.Location = new System.Drawing.Point(148, 95);
            this.BtnCIE.LookAndFeel.SkinName = "The Asphalt World";
            this.BtnCIE.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCIE.Name = "BtnCIE";
            this.BtnCIE.Size = new System.Drawing.Size(108, 24);
            this.BtnCIE.TabIndex = 72;
            this.BtnCIE.Text = "&Referencias CIE";
            this.BtnCIE.Click += new System.EventHandler(this.BtnCIE_Click);
            // 
            // BtnCarga
            // 
            this.BtnCarga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCarga.Image = ((System.Drawing.Image)(resources.GetObject("BtnCarga.Image")));
            this.BtnCarga.Location = new System.Drawing.Point(21, 95);
            this.BtnCarga.LookAndFeel.SkinName = "The Asphalt World";
            this.BtnCarga.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCarga.Name = "BtnCarga";
            this.BtnCarga.Size = new System.Drawing.Size(105, 24);
            this.BtnCarga.TabIndex = 71;
            this.BtnCarga.Text = "&Carga Alumnos";
            this.BtnCarga.Click += new System.EventHandler(this.BtnCarga_Click);
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "Centro de Trabajo";
            this.txtcen.Location = new System.Drawing.Point(82, 37);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtcen.Size = new System.Drawing.Size(174, 20);
            this.txtcen.TabIndex = 1;
            this.txtcen.SelectedIndexChanged += new System.EventHandler(this.txtcen_SelectedIndexChanged);
            this.txtcen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcen_KeyPress);
            // 
            // bntsalir
            // 
            this.bntsalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntsalir.Image = ((System.Drawing.Image)(resources.GetObject("bntsalir.Image")));
            this.bntsalir.Location = new System.Drawing.Point(96, 133);
            this.bntsalir.LookAndFeel.SkinName = "The Asphalt World";
            this.bntsalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.bntsalir.Name = "bntsalir";
            this.bntsalir.Size = new System.Drawing.Size(88, 24);
            this.bntsalir.TabIndex = 5;
            this.bntsalir.Text = "&Salir";
            this.bntsalir.Click += new System.EventHandler(this.bntsalir_Click);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnaceptar.Image = ((System.Drawing.Image)(resources.GetObject("btnaceptar.Image")));
            this.btnaceptar.Location = new System.Drawing.Point(0, 164);
            this.btnaceptar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnaceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(88, 24);
            this.btnaceptar.TabIndex = 4;
            this.btnaceptar.Text = "&Aceptar";
            this.btnaceptar.Visible = false;
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            this.btnaceptar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnaceptar_KeyPress);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(18, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 14);
            this.label8.TabIndex = 52;
            this.label8.Text = "Centro:";
            // 
            // frmExpNom
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(276, 191);
            this.Controls.Add(this.grpGeneraCIE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmExpNom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alta de aspirantes";
            this.Closed += new System.EventHandler(this.frmExp_Nom_Closed);
            this.Load += new System.EventHandler(this.frmExp_Nom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneraCIE)).EndInit();
            this.grpGeneraCIE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpGeneraCIE;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SimpleButton bntsalir;
        private DevExpress.XtraEditors.SimpleButton btnaceptar;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private DevExpress.XtraEditors.SimpleButton BtnCIE;
        private DevExpress.XtraEditors.SimpleButton BtnCarga;
    }
}
