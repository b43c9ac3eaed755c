using System;
using System.Windows.Forms;

namespace Ixraro.Proceso
{
    #region "frmConsultaFel"
    /// <summary>
    /// Formulario para generar nominas
    /// </summary>
    public class frmConsultaFel : System.Windows.Forms.Form
    {
        public frmPrincipalmenu objFrmmain;
        clsGlobal.SelectRM MySelect;
        clsGlobal.SelectRM tbcen;
        string query;
        private static frmConsultaFel m_frmConsultaFel;
        public static frmConsultaFel GetChildInstance()
        {
            if (m_frmConsultaFel == null)
                m_frmConsultaFel = new frmConsultaFel();
            else
                m_frmConsultaFel.Focus();
            return m_frmConsultaFel;
        }
        #region //INTEGRANTES
        private DevExpress.XtraEditors.GroupControl frm_movimientos_empleados;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton bntsalir;
        private DevExpress.XtraEditors.SimpleButton btnaceptar;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.TextBox txtContra;

        private System.ComponentModel.IContainer components = null;
        #endregion
        public frmConsultaFel()
        {
            InitializeComponent();
        }
        private void car_centros()
        {
            int a = 0;
            query = "select centro,idtbCentros from tbCentros";
            tbcen = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int i = 0; i < tbcen.Table.Rows.Count; i++)
            {
                txtcen.Properties.Items.Add(tbcen.Table.Rows[i]["Centro"].ToString());
                if (tbcen.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                {
                    a = i;
                }
            }
            txtcen.SelectedIndex = a;
        }
        private void frmConsultaFel_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            car_centros();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Elimina la instancia al cerrar el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmConsultaFel_Closed(object sender, System.EventArgs e)
        {
            m_frmConsultaFel = null;
        }

        private void btnaceptar_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            GenerarCFDI CFDI = new GenerarCFDI();            

            CFDI.objFrmmain = objFrmmain;
            CFDI.usuarioCFDI = txtUsuario.Text.ToString();
            CFDI.contrasenaCFDI = txtContra.Text.ToString();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Cierra el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bntsalir_Click(object sender, System.EventArgs e)
        {
            Close();
            this.Dispose();
        }

        private void txtcen_SelectedIndexChanged(object sender, EventArgs e)
        {
            string nCentro = tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString();
            query = "select * from cfdi where idtbcentros='" + nCentro.Replace("\\", "\\\\").Replace("'", "''") + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows.Count > 0)
            {
                txtUsuario.Text = MySelect.Table.Rows[0]["usuario"].ToString().Trim();
                txtContra.Text = MySelect.Table.Rows[0]["contrasena"].ToString().Trim();
            }
            else
            {
                txtUsuario.Text = "";
                txtContra.Text = "";
            }
        }

        private void txtcen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnaceptar.Focus();
            }
        }

        private void btnaceptar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnaceptar.PerformClick();
            }
        }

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
            this.frm_movimientos_empleados = new DevExpress.XtraEditors.GroupControl();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.bntsalir = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnaceptar = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.txtContra = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.frm_movimientos_empleados)).BeginInit();
            this.frm_movimientos_empleados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frm_movimientos_empleados
            // 
            this.frm_movimientos_empleados.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.frm_movimientos_empleados.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.frm_movimientos_empleados.Appearance.Options.UseBackColor = true;
            this.frm_movimientos_empleados.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.frm_movimientos_empleados.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.frm_movimientos_empleados.AppearanceCaption.Options.UseBackColor = true;
            this.frm_movimientos_empleados.Controls.Add(this.txtContra);
            this.frm_movimientos_empleados.Controls.Add(this.txtUsuario);
            this.frm_movimientos_empleados.Controls.Add(this.txtcen);
            this.frm_movimientos_empleados.Controls.Add(this.label1);
            this.frm_movimientos_empleados.Controls.Add(this.bntsalir);
            this.frm_movimientos_empleados.Controls.Add(this.label2);
            this.frm_movimientos_empleados.Controls.Add(this.btnaceptar);
            this.frm_movimientos_empleados.Controls.Add(this.label8);
            this.frm_movimientos_empleados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm_movimientos_empleados.Location = new System.Drawing.Point(0, 0);
            this.frm_movimientos_empleados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.frm_movimientos_empleados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.frm_movimientos_empleados.Name = "frm_movimientos_empleados";
            this.frm_movimientos_empleados.Size = new System.Drawing.Size(276, 191);
            this.frm_movimientos_empleados.TabIndex = 2;
            this.frm_movimientos_empleados.Text = "Exportacion de NOMINAS";
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "Centro de Trabajo";
            this.txtcen.Location = new System.Drawing.Point(100, 44);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtcen.Size = new System.Drawing.Size(157, 20);
            this.txtcen.TabIndex = 1;
            this.txtcen.SelectedIndexChanged += new System.EventHandler(this.txtcen_SelectedIndexChanged);
            this.txtcen.KeyPress += new KeyPressEventHandler(txtcen_KeyPress);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 64;
            this.label1.Text = "Contraseña :";
            // 
            // bntsalir
            // 
            this.bntsalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntsalir.Location = new System.Drawing.Point(141, 149);
            this.bntsalir.LookAndFeel.SkinName = "The Asphalt World";
            this.bntsalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.bntsalir.Name = "bntsalir";
            this.bntsalir.Size = new System.Drawing.Size(88, 24);
            this.bntsalir.TabIndex = 5;
            this.bntsalir.Text = "&Salir";
            this.bntsalir.Click += new System.EventHandler(this.bntsalir_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 61;
            this.label2.Text = "Usuario :";
            // 
            // btnaceptar
            // 
            this.btnaceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnaceptar.Location = new System.Drawing.Point(35, 149);
            this.btnaceptar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnaceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(88, 24);
            this.btnaceptar.TabIndex = 4;
            this.btnaceptar.Text = "&Aceptar";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            this.btnaceptar.KeyPress += new KeyPressEventHandler(btnaceptar_KeyPress);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(18, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "Centro:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(100, 80);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(156, 20);
            this.txtUsuario.TabIndex = 65;
            // 
            // txtContra
            // 
            this.txtContra.Location = new System.Drawing.Point(100, 115);
            this.txtContra.Name = "txtContra";
            this.txtContra.Size = new System.Drawing.Size(156, 20);
            this.txtContra.TabIndex = 66;
            this.txtContra.UseSystemPasswordChar = true;
            // 
            // frmConsultaFel
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(276, 191);
            this.Controls.Add(this.frm_movimientos_empleados);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmConsultaFel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alta de aspirantes";
            this.Closed += new System.EventHandler(this.frmConsultaFel_Closed);
            this.Load += new System.EventHandler(this.frmConsultaFel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frm_movimientos_empleados)).EndInit();
            this.frm_movimientos_empleados.ResumeLayout(false);
            this.frm_movimientos_empleados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
