namespace Ixraro.Reportes
{
    partial class formularioReporteDeAdeudosDeAcademia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formularioReporteDeAdeudosDeAcademia));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbAcademias = new System.Windows.Forms.ComboBox();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.cmbAcademias);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(300, 165);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Lista de adeudo academias";
            // 
            // cmbAcademias
            // 
            this.cmbAcademias.FormattingEnabled = true;
            this.cmbAcademias.Location = new System.Drawing.Point(82, 89);
            this.cmbAcademias.Name = "cmbAcademias";
            this.cmbAcademias.Size = new System.Drawing.Size(197, 21);
            this.cmbAcademias.TabIndex = 98;
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(166, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 97;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(82, 50);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(200, 20);
            this.cmbCentros.TabIndex = 57;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(4, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Centro de Trabajo: ";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(194, 129);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 3;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(50, 73);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 55;
            this.label21.Text = "Academia:";
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(98, 129);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // formularioReporteDeAdeudosDeAcademia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 165);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formularioReporteDeAdeudosDeAcademia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "formularioReporteDeAdeudosDeAcademia";
            this.Load += new System.EventHandler(this.formularioReporteDeAdeudosDeAcademia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label lblfact2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private System.Windows.Forms.ComboBox cmbAcademias;

    }
}
