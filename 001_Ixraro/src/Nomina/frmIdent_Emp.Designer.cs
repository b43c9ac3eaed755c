namespace Ixraro.Nomina
{
    partial class frmIdent_Emp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblNombre = new System.Windows.Forms.Label();
            this.PicFoto = new System.Windows.Forms.PictureBox();
            this.PicHuella = new System.Windows.Forms.PictureBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.btnFoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PicFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicHuella)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(12, 9);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(400, 20);
            this.lblNombre.TabIndex = 0;
            // 
            // PicFoto
            // 
            this.PicFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicFoto.Location = new System.Drawing.Point(12, 35);
            this.PicFoto.Name = "PicFoto";
            this.PicFoto.Size = new System.Drawing.Size(146, 141);
            this.PicFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicFoto.TabIndex = 1;
            this.PicFoto.TabStop = false;
            // 
            // PicHuella
            // 
            this.PicHuella.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicHuella.Location = new System.Drawing.Point(170, 35);
            this.PicHuella.Name = "PicHuella";
            this.PicHuella.Size = new System.Drawing.Size(146, 141);
            this.PicHuella.TabIndex = 2;
            this.PicHuella.TabStop = false;
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(12, 182);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStatus.Size = new System.Drawing.Size(400, 60);
            this.txtStatus.TabIndex = 3;
            // 
            // btnFoto
            // 
            this.btnFoto.Location = new System.Drawing.Point(12, 250);
            this.btnFoto.Name = "btnFoto";
            this.btnFoto.Size = new System.Drawing.Size(100, 25);
            this.btnFoto.TabIndex = 4;
            this.btnFoto.Text = "&Fotografia";
            this.btnFoto.Click += new System.EventHandler(this.btnFoto_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(206, 250);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 25);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(312, 250);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(100, 25);
            this.btnSalir.TabIndex = 6;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmIdent_Emp
            // 
            this.ClientSize = new System.Drawing.Size(424, 287);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.PicFoto);
            this.Controls.Add(this.PicHuella);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.btnFoto);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnSalir);
            this.Name = "frmIdent_Emp";
            this.Text = "Identificacion de Empleados";
            this.Load += new System.EventHandler(this.frmIdent_Emp_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIdent_Emp_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.PicFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicHuella)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.PictureBox PicFoto;
        private System.Windows.Forms.PictureBox PicHuella;
        private System.Windows.Forms.TextBox txtStatus;
        private DevExpress.XtraEditors.SimpleButton btnFoto;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
    }
}
