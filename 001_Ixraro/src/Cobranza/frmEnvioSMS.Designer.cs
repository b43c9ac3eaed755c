namespace Ixraro.Uteleria
{
    partial class frmEnvioSMS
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnvioSMS));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btndeben2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnnodeben = new DevExpress.XtraEditors.SimpleButton();
            this.cmbTipomsg = new System.Windows.Forms.ComboBox();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.link1 = new DevExpress.XtraPrinting.Link(this.components);
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.progressBarControl1);
            this.groupControl1.Controls.Add(this.btndeben2);
            this.groupControl1.Controls.Add(this.btnnodeben);
            this.groupControl1.Controls.Add(this.cmbTipomsg);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmdEnviar);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(346, 267);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Envio de Mensajes de Texto";
            // 
            // btndeben2
            // 
            this.btndeben2.Enabled = false;
            this.btndeben2.Location = new System.Drawing.Point(70, 126);
            this.btndeben2.Name = "btndeben2";
            this.btndeben2.Size = new System.Drawing.Size(200, 23);
            this.btndeben2.TabIndex = 69;
            this.btndeben2.Text = "Alumnos que Deben -2 (Mes Anterior)";
            this.btndeben2.Click += new System.EventHandler(this.btndeben2_Click);
            // 
            // btnnodeben
            // 
            this.btnnodeben.Enabled = false;
            this.btnnodeben.Location = new System.Drawing.Point(70, 86);
            this.btnnodeben.Name = "btnnodeben";
            this.btnnodeben.Size = new System.Drawing.Size(200, 23);
            this.btnnodeben.TabIndex = 68;
            this.btnnodeben.Text = "Alumnos que Deben -1 (Mes Actual)";
            this.btnnodeben.Click += new System.EventHandler(this.btnnodeben_Click);
            // 
            // cmbTipomsg
            // 
            this.cmbTipomsg.FormattingEnabled = true;
            this.cmbTipomsg.Items.AddRange(new object[] {
            "GENERAL",
            "COBRANZA"});
            this.cmbTipomsg.Location = new System.Drawing.Point(148, 36);
            this.cmbTipomsg.Name = "cmbTipomsg";
            this.cmbTipomsg.Size = new System.Drawing.Size(122, 21);
            this.cmbTipomsg.TabIndex = 67;
            this.cmbTipomsg.SelectedIndexChanged += new System.EventHandler(this.cmbTipomsg_SelectedIndexChanged);
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = global::Ixraro.Properties.Resources.Salir;
            this.cmdsal.Location = new System.Drawing.Point(169, 184);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 2;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdEnviar
            // 
            this.cmdEnviar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdEnviar.Appearance.Options.UseFont = true;
            this.cmdEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdEnviar.Image = ((System.Drawing.Image)(resources.GetObject("cmdEnviar.Image")));
            this.cmdEnviar.Location = new System.Drawing.Point(75, 184);
            this.cmdEnviar.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdEnviar.Name = "cmdEnviar";
            this.cmdEnviar.Size = new System.Drawing.Size(88, 24);
            this.cmdEnviar.TabIndex = 1;
            this.cmdEnviar.Text = "&Enviar";
            this.cmdEnviar.Click += new System.EventHandler(this.cmdEnviar_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(35, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 16);
            this.label4.TabIndex = 66;
            this.label4.Text = "Tipo de Mesnaje :";
            // 
            // link1
            // 
            this.link1.PrintingSystemBase = null;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(65, 239);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.progressBarControl1.Size = new System.Drawing.Size(205, 15);
            this.progressBarControl1.TabIndex = 160;
            this.progressBarControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // frmEnvioSMS
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(346, 267);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEnvioSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEnvioSMS";
            this.Closed += new System.EventHandler(this.frmEnvioSMS_Closed);
            this.Load += new System.EventHandler(this.frmEnvioSMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdEnviar;
        private DevExpress.XtraPrinting.Link link1;
        private DevExpress.XtraEditors.SimpleButton btndeben2;
        private DevExpress.XtraEditors.SimpleButton btnnodeben;
        private System.Windows.Forms.ComboBox cmbTipomsg;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
    }
}
