namespace Ixraro.ControlEscolar
{
    partial class frmMtorecepdoc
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.lblClave = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblHorario = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCarrera = new System.Windows.Forms.Label();
            this.pnlDoctos = new System.Windows.Forms.Panel();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.lblClave);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.lblGrupo);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.lblHorario);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.lblStatus);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.lblCarrera);
            this.groupControl1.Controls.Add(this.pnlDoctos);
            this.groupControl1.Controls.Add(this.btnGuardar);
            this.groupControl1.Controls.Add(this.btnCancelar);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(658, 510);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Recepcion de Documentos";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.Text = "Clave:";
            // 
            // lblClave
            // 
            this.lblClave.Location = new System.Drawing.Point(76, 30);
            this.lblClave.Name = "lblClave";
            this.lblClave.Size = new System.Drawing.Size(120, 16);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(210, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.Text = "Grupo:";
            // 
            // lblGrupo
            // 
            this.lblGrupo.Location = new System.Drawing.Point(274, 30);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(150, 16);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(430, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 16);
            this.label3.Text = "Horario:";
            // 
            // lblHorario
            // 
            this.lblHorario.Location = new System.Drawing.Point(494, 30);
            this.lblHorario.Name = "lblHorario";
            this.lblHorario.Size = new System.Drawing.Size(150, 16);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.Text = "Status:";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(76, 54);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(120, 16);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(210, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 16);
            this.label5.Text = "Carrera:";
            // 
            // lblCarrera
            // 
            this.lblCarrera.Location = new System.Drawing.Point(274, 54);
            this.lblCarrera.Name = "lblCarrera";
            this.lblCarrera.Size = new System.Drawing.Size(370, 16);
            // 
            // pnlDoctos
            // 
            this.pnlDoctos.AutoScroll = true;
            this.pnlDoctos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDoctos.Location = new System.Drawing.Point(12, 80);
            this.pnlDoctos.Name = "pnlDoctos";
            this.pnlDoctos.Size = new System.Drawing.Size(634, 380);
            this.pnlDoctos.TabIndex = 1;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::Ixraro.Properties.Resources.guardar;
            this.btnGuardar.Location = new System.Drawing.Point(486, 474);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 24);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::Ixraro.Properties.Resources.cancelar;
            this.btnCancelar.Location = new System.Drawing.Point(566, 474);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 24);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmMtorecepdoc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(658, 510);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMtorecepdoc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMtorecepdoc";
            this.Load += new System.EventHandler(this.frmMtorecepdoc_Load);
            this.Closed += new System.EventHandler(this.frmMtorecepdoc_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblClave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblHorario;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCarrera;
        private System.Windows.Forms.Panel pnlDoctos;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
