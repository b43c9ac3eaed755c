namespace Ixraro.Movimientos
{
    partial class frmCierre
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit txtfecini;
        private DevExpress.XtraPrinting.PrintingSystem impresion;
        private DevExpress.XtraPrinting.Link link1;
        private DevExpress.XtraEditors.RadioGroup GbRadioButtom;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSerie;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCierre));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbSerie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.GbRadioButtom = new DevExpress.XtraEditors.RadioGroup();
            this.txtfecini = new DevExpress.XtraEditors.DateEdit();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.impresion = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.link1 = new DevExpress.XtraPrinting.Link(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresion)).BeginInit();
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
            this.groupControl1.Controls.Add(this.cmbSerie);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.GbRadioButtom);
            this.groupControl1.Controls.Add(this.txtfecini);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(264, 246);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Cierre de Caja";
            // 
            // cmbSerie
            // 
            this.cmbSerie.EditValue = "COBRANZA EN CAJA";
            this.cmbSerie.Location = new System.Drawing.Point(69, 32);
            this.cmbSerie.Name = "cmbSerie";
            this.cmbSerie.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbSerie.Properties.Appearance.Options.UseForeColor = true;
            this.cmbSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSerie.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbSerie.Properties.Items.AddRange(new object[] {
            "COBRANZA EN CAJA",
            "COBRANZA CONVENIO CIE"});
            this.cmbSerie.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbSerie.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbSerie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSerie.Size = new System.Drawing.Size(176, 20);
            this.cmbSerie.TabIndex = 113;
            this.cmbSerie.SelectedIndexChanged += new System.EventHandler(this.cmbSerie_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(21, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 112;
            this.label6.Text = "Serie :";
            // 
            // GbRadioButtom
            // 
            this.GbRadioButtom.EditValue = 1;
            this.GbRadioButtom.Location = new System.Drawing.Point(59, 93);
            this.GbRadioButtom.Name = "GbRadioButtom";
            this.GbRadioButtom.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GbRadioButtom.Properties.Appearance.Options.UseBackColor = true;
            this.GbRadioButtom.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Colegiaturas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Inscripciones"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3D, "Otros Ingresos")});
            this.GbRadioButtom.Size = new System.Drawing.Size(133, 90);
            this.GbRadioButtom.TabIndex = 105;
            // 
            // txtfecini
            // 
            this.txtfecini.EditValue = null;
            this.txtfecini.EnterMoveNextControl = true;
            this.txtfecini.Location = new System.Drawing.Point(91, 58);
            this.txtfecini.Name = "txtfecini";
            this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecini.Size = new System.Drawing.Size(112, 20);
            this.txtfecini.TabIndex = 67;
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(130, 204);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 2;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(34, 204);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 1;
            this.cmdimp.Text = "&Procesar";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(31, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 16);
            this.label4.TabIndex = 66;
            this.label4.Text = "Fecha :";
            // 
            // impresion
            // 
            this.impresion.Links.AddRange(new object[] {
            this.link1});
            this.impresion.ShowMarginsWarning = false;
            // 
            // link1
            // 
            this.link1.Margins = new System.Drawing.Printing.Margins(100, 100, 20, 20);
            this.link1.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.link1.PrintingSystemBase = this.impresion;
            this.link1.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.link1_CreateDetailArea);
            // 
            // frmCierre
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(264, 246);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCierre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCierre";
            this.Closed += new System.EventHandler(this.frmCierre_Closed);
            this.Load += new System.EventHandler(this.frmCierre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
