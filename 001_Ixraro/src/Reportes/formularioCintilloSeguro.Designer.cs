namespace Ixraro.Reportes
{
    partial class formularioCintilloSeguro
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnDiseño;
        private DevExpress.XtraEditors.ProgressBarControl progresoReporte;
        private System.Windows.Forms.Label lblProgreso;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraPrinting.Native.ReflectorBar reflectorBar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formularioCintilloSeguro));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDiseño = new DevExpress.XtraEditors.SimpleButton();
            this.progresoReporte = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgreso = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progresoReporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.btnDiseño);
            this.groupControl1.Controls.Add(this.progresoReporte);
            this.groupControl1.Controls.Add(this.lblProgreso);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnImprimir);
            this.groupControl1.Controls.Add(this.txtcen);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(284, 135);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Cintillas de Seguro Escolar";
            // 
            // btnDiseño
            // 
            this.btnDiseño.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDiseño.Appearance.Options.UseFont = true;
            this.btnDiseño.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiseño.Image = ((System.Drawing.Image)(resources.GetObject("btnDiseño.Image")));
            this.btnDiseño.Location = new System.Drawing.Point(5, 94);
            this.btnDiseño.LookAndFeel.SkinName = "The Asphalt World";
            this.btnDiseño.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDiseño.Name = "btnDiseño";
            this.btnDiseño.Size = new System.Drawing.Size(81, 24);
            this.btnDiseño.TabIndex = 91;
            this.btnDiseño.Text = "Diseño";
            this.btnDiseño.Click += new System.EventHandler(this.btnDiseño_Click);
            // 
            // progresoReporte
            // 
            this.progresoReporte.Location = new System.Drawing.Point(32, 76);
            this.progresoReporte.Name = "progresoReporte";
            this.progresoReporte.Size = new System.Drawing.Size(205, 12);
            this.progresoReporte.TabIndex = 90;
            // 
            // lblProgreso
            // 
            this.lblProgreso.AutoSize = true;
            this.lblProgreso.BackColor = System.Drawing.Color.Transparent;
            this.lblProgreso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProgreso.ForeColor = System.Drawing.Color.Red;
            this.lblProgreso.Location = new System.Drawing.Point(40, 60);
            this.lblProgreso.Name = "lblProgreso";
            this.lblProgreso.Size = new System.Drawing.Size(158, 13);
            this.lblProgreso.TabIndex = 89;
            this.lblProgreso.Text = "En progreso un momento...";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Ixraro.Properties.Resources.Salir;
            this.btnSalir.Location = new System.Drawing.Point(179, 94);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(81, 24);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(92, 94);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(81, 24);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL CENTRAL";
            this.txtcen.Location = new System.Drawing.Point(80, 32);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcen.Properties.Appearance.Options.UseForeColor = true;
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtcen.Size = new System.Drawing.Size(136, 20);
            this.txtcen.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(16, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 17);
            this.label4.TabIndex = 66;
            this.label4.Text = "Plantel:";
            // 
            // formularioCintilloSeguro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 135);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formularioCintilloSeguro";
            this.Text = "formularioCintilloSeguro";
            this.Load += new System.EventHandler(this.formularioCintilloSeguro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progresoReporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
