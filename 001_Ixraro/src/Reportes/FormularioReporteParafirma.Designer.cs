namespace Ixraro.Reportes
{
    partial class FormularioReporteParafirma
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string cad;
        private string fec0;
        private string fec1;
        private string Franki;
        private int i;

        private System.DateTime fecini;
        private System.DateTime fecfin;
        private System.DateTime fecact;
        private string query;

        private AxGrFingerXLib.AxGrFingerXCtrl _GrFingerX;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit txtfecfin;
        private System.Windows.Forms.Label lblfact2;
        private DevExpress.XtraEditors.DateEdit txtfecini;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private clsGlobal.SelectRM tbpla;        
        private clsGlobal.SelectRM MySelect;
        private clsGlobal.SelectRM MyTemp;
        private clsGlobal.SelectRM MyCategorias;
        private clsGlobal.SelectRM MySelectEmpleado;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cmbCategorias;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularioReporteParafirma));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCategorias = new System.Windows.Forms.ComboBox();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.txtfecfin = new DevExpress.XtraEditors.DateEdit();
            this.txtfecini = new DevExpress.XtraEditors.DateEdit();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.txtfecfin);
            this.groupControl1.Controls.Add(this.txtfecini);
            this.groupControl1.Controls.Add(this.txtcen);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(299, 237);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Reporte Checador para firma";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.cmbCategorias);
            this.groupBox1.Location = new System.Drawing.Point(23, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(245, 74);
            this.groupBox1.TabIndex = 70;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opciones de Impresion";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(13, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Categorias:";
            // 
            // cmbCategorias
            // 
            this.cmbCategorias.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategorias.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategorias.FormattingEnabled = true;
            this.cmbCategorias.Location = new System.Drawing.Point(13, 38);
            this.cmbCategorias.Name = "cmbCategorias";
            this.cmbCategorias.Size = new System.Drawing.Size(224, 21);
            this.cmbCategorias.TabIndex = 3;
            this.cmbCategorias.SelectionChangeCommitted += new System.EventHandler(this.cmbCategorias_SelectionChangeCommitted);
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(170, 4);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 65;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // txtfecfin
            // 
            this.txtfecfin.EditValue = null;
            this.txtfecfin.EnterMoveNextControl = true;
            this.txtfecfin.Location = new System.Drawing.Point(118, 94);
            this.txtfecfin.Name = "txtfecfin";
            this.txtfecfin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecfin.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecfin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecfin.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecfin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecfin.Size = new System.Drawing.Size(128, 20);
            this.txtfecfin.TabIndex = 2;
            // 
            // txtfecini
            // 
            this.txtfecini.EditValue = null;
            this.txtfecini.EnterMoveNextControl = true;
            this.txtfecini.Location = new System.Drawing.Point(118, 64);
            this.txtfecini.Name = "txtfecini";
            this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecini.Size = new System.Drawing.Size(128, 20);
            this.txtfecini.TabIndex = 1;
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL NORTE";
            this.txtcen.EnterMoveNextControl = true;
            this.txtcen.Location = new System.Drawing.Point(118, 32);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcen.Properties.Appearance.Options.UseForeColor = true;
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtcen.Size = new System.Drawing.Size(128, 20);
            this.txtcen.TabIndex = 0;
            this.txtcen.SelectedIndexChanged += new System.EventHandler(this.txtcen_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(30, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Plantel:";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = global::Ixraro.Properties.Resources.Salir;
            this.cmdsal.Location = new System.Drawing.Point(158, 200);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 5;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Enabled = false;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(46, 200);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 4;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(30, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Fecha final:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(30, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Fecha inicio:";
            // 
            // FormularioReporteParafirma
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(299, 237);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormularioReporteParafirma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DETALLADO DE INGRESOS";
            this.Closed += new System.EventHandler(this.frmrepdeting_Closed);
            this.Load += new System.EventHandler(this.frmrepdeting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private static FormularioReporteParafirma m_frmRepRelojChec = null;
        public static FormularioReporteParafirma GetChildInstance()
        {
            if (m_frmRepRelojChec == null)
            {
                m_frmRepRelojChec = new FormularioReporteParafirma();
            }
            else
            {
                m_frmRepRelojChec.Focus();
            }
            return m_frmRepRelojChec;
        }

        private int Min_tolerancia = 10;
    }
}
