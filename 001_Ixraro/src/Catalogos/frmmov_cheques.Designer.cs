namespace Ixraro.Catalogos
{
    partial class frmmov_cheques
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmov_cheques));
            this.groupControlmovch = new DevExpress.XtraEditors.GroupControl();
            this.btncancelarmov = new DevExpress.XtraEditors.SimpleButton();
            this.btnnuevomov = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlImprimir = new DevExpress.XtraEditors.PanelControl();
            this.dateFechaini = new DevExpress.XtraEditors.DateEdit();
            this.btnCancelimp = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprime = new DevExpress.XtraEditors.SimpleButton();
            this.cmbConimprime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dateFechafin = new DevExpress.XtraEditors.DateEdit();
            this.cmbProvimprime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.pnlcancelacionch = new DevExpress.XtraEditors.PanelControl();
            this.datefeccanch = new DevExpress.XtraEditors.DateEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblnumcheque_pnlcanc = new System.Windows.Forms.Label();
            this.lblimporte_pnlcanc = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bntcancelar_pnlcanc = new DevExpress.XtraEditors.SimpleButton();
            this.btncancelarch_pnlcanc = new DevExpress.XtraEditors.SimpleButton();
            this.lblprov_pnlcanc = new System.Windows.Forms.Label();
            this.ctobs_pnlcanc = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblsaldo_pnlcanc = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblconcepto_pnlcanc = new System.Windows.Forms.Label();
            this.lblfecha_pnlcanc = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbplantel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grcmov_cheques = new DevExpress.XtraGrid.GridControl();
            this.grdvmov_cheques = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cheque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.foliocash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.debe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.haber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtcolsaldo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.observaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbltipomov = new System.Windows.Forms.Label();
            this.cmbtipomov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblfecha = new System.Windows.Forms.Label();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.pnldepacta = new DevExpress.XtraEditors.PanelControl();
            this.datefecdepcta = new DevExpress.XtraEditors.DateEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.txtFolio_Dep = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbcondep = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.spnimportedepacta = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.btncancelardepacta = new DevExpress.XtraEditors.SimpleButton();
            this.btnguardardepacta = new DevExpress.XtraEditors.SimpleButton();
            this.ctobsdepacta = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.lblsaldodepacta = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbldepacta = new System.Windows.Forms.Label();
            this.pnlprov = new DevExpress.XtraEditors.PanelControl();
            this.grcprov = new DevExpress.XtraGrid.GridControl();
            this.grvprov = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.razonsocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btncancelarprov = new DevExpress.XtraEditors.SimpleButton();
            this.btnseleccionarprov = new DevExpress.XtraEditors.SimpleButton();
            this.pnltpositivo = new DevExpress.XtraEditors.PanelControl();
            this.datefectpositivo = new DevExpress.XtraEditors.DateEdit();
            this.lblfechoy = new System.Windows.Forms.Label();
            this.ctnfoliotpositivo = new DevExpress.XtraEditors.TextEdit();
            this.spnimportetpositivo = new DevExpress.XtraEditors.SpinEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.btncancelartpositivo = new DevExpress.XtraEditors.SimpleButton();
            this.btnguardartpositivo = new DevExpress.XtraEditors.SimpleButton();
            this.ctobstpositivo = new DevExpress.XtraEditors.TextEdit();
            this.cmbcontpositivo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblsaldotpositivo = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblnfoliotpositivo = new System.Windows.Forms.Label();
            this.lbltpositivo = new System.Windows.Forms.Label();
            this.pnlcapturach = new DevExpress.XtraEditors.PanelControl();
            this.datefeccapch = new DevExpress.XtraEditors.DateEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.lblconsulta = new System.Windows.Forms.Label();
            this.btnsalircon = new DevExpress.XtraEditors.SimpleButton();
            this.spnimporte = new DevExpress.XtraEditors.SpinEdit();
            this.lblimporte = new System.Windows.Forms.Label();
            this.btncancelarcap = new DevExpress.XtraEditors.SimpleButton();
            this.btnguardarcap = new DevExpress.XtraEditors.SimpleButton();
            this.lblprov = new System.Windows.Forms.Label();
            this.btnprov = new DevExpress.XtraEditors.SimpleButton();
            this.ctobs = new DevExpress.XtraEditors.TextEdit();
            this.cmbcon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblsaldo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblnumcheque = new System.Windows.Forms.Label();
            this.lblcapturach = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlmovch)).BeginInit();
            this.groupControlmovch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImprimir)).BeginInit();
            this.pnlImprimir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConimprime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechafin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechafin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvimprime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlcancelacionch)).BeginInit();
            this.pnlcancelacionch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefeccanch.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefeccanch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctobs_pnlcanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbplantel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcmov_cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvmov_cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcolsaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbtipomov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnldepacta)).BeginInit();
            this.pnldepacta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefecdepcta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefecdepcta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio_Dep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbcondep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnimportedepacta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctobsdepacta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlprov)).BeginInit();
            this.pnlprov.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcprov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvprov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnltpositivo)).BeginInit();
            this.pnltpositivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefectpositivo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefectpositivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctnfoliotpositivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnimportetpositivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctobstpositivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbcontpositivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlcapturach)).BeginInit();
            this.pnlcapturach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefeccapch.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefeccapch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnimporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctobs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbcon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlmovch
            // 
            this.groupControlmovch.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControlmovch.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControlmovch.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.groupControlmovch.Appearance.Options.UseBackColor = true;
            this.groupControlmovch.Appearance.Options.UseBorderColor = true;
            this.groupControlmovch.Appearance.Options.UseFont = true;
            this.groupControlmovch.Appearance.Options.UseForeColor = true;
            this.groupControlmovch.Appearance.Options.UseTextOptions = true;
            this.groupControlmovch.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControlmovch.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControlmovch.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.groupControlmovch.AppearanceCaption.Options.UseBackColor = true;
            this.groupControlmovch.AppearanceCaption.Options.UseFont = true;
            this.groupControlmovch.Controls.Add(this.btncancelarmov);
            this.groupControlmovch.Controls.Add(this.btnnuevomov);
            this.groupControlmovch.Controls.Add(this.label13);
            this.groupControlmovch.Controls.Add(this.pnlImprimir);
            this.groupControlmovch.Controls.Add(this.btnSalir);
            this.groupControlmovch.Controls.Add(this.pnlcancelacionch);
            this.groupControlmovch.Controls.Add(this.cmbplantel);
            this.groupControlmovch.Controls.Add(this.grcmov_cheques);
            this.groupControlmovch.Controls.Add(this.lbltipomov);
            this.groupControlmovch.Controls.Add(this.cmbtipomov);
            this.groupControlmovch.Controls.Add(this.lblfecha);
            this.groupControlmovch.Controls.Add(this.btnImprimir);
            this.groupControlmovch.Controls.Add(this.pnldepacta);
            this.groupControlmovch.Controls.Add(this.pnlprov);
            this.groupControlmovch.Controls.Add(this.pnltpositivo);
            this.groupControlmovch.Controls.Add(this.pnlcapturach);
            this.groupControlmovch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlmovch.Location = new System.Drawing.Point(0, 0);
            this.groupControlmovch.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControlmovch.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControlmovch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlmovch.Name = "groupControlmovch";
            this.groupControlmovch.Size = new System.Drawing.Size(765, 511);
            this.groupControlmovch.TabIndex = 1;
            this.groupControlmovch.Text = "Movimientos de Cheques";
            // 
            // btncancelarmov
            // 
            this.btncancelarmov.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncancelarmov.Enabled = false;
            this.btncancelarmov.Image = ((System.Drawing.Image)(resources.GetObject("btncancelarmov.Image")));
            this.btncancelarmov.Location = new System.Drawing.Point(576, 297);
            this.btncancelarmov.LookAndFeel.SkinName = "The Asphalt World";
            this.btncancelarmov.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btncancelarmov.Name = "btncancelarmov";
            this.btncancelarmov.Size = new System.Drawing.Size(85, 24);
            this.btncancelarmov.TabIndex = 2;
            this.btncancelarmov.Text = "&Cancelar";
            this.btncancelarmov.Click += new System.EventHandler(this.btncancelarmov_Click);
            // 
            // btnnuevomov
            // 
            this.btnnuevomov.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnnuevomov.Image = ((System.Drawing.Image)(resources.GetObject("btnnuevomov.Image")));
            this.btnnuevomov.Location = new System.Drawing.Point(400, 297);
            this.btnnuevomov.LookAndFeel.SkinName = "The Asphalt World";
            this.btnnuevomov.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnnuevomov.Name = "btnnuevomov";
            this.btnnuevomov.Size = new System.Drawing.Size(85, 24);
            this.btnnuevomov.TabIndex = 1;
            this.btnnuevomov.Text = "&Nuevo";
            this.btnnuevomov.Click += new System.EventHandler(this.btnnuevomov_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(16, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Centro de Trabajo: ";
            // 
            // pnlImprimir
            // 
            this.pnlImprimir.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlImprimir.Appearance.Options.UseBackColor = true;
            this.pnlImprimir.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlImprimir.Controls.Add(this.dateFechaini);
            this.pnlImprimir.Controls.Add(this.btnCancelimp);
            this.pnlImprimir.Controls.Add(this.btnImprime);
            this.pnlImprimir.Controls.Add(this.cmbConimprime);
            this.pnlImprimir.Controls.Add(this.label24);
            this.pnlImprimir.Controls.Add(this.label27);
            this.pnlImprimir.Controls.Add(this.label28);
            this.pnlImprimir.Controls.Add(this.label18);
            this.pnlImprimir.Controls.Add(this.dateFechafin);
            this.pnlImprimir.Controls.Add(this.cmbProvimprime);
            this.pnlImprimir.Controls.Add(this.label22);
            this.pnlImprimir.Controls.Add(this.panelControl1);
            this.pnlImprimir.Controls.Add(this.panelControl2);
            this.pnlImprimir.Controls.Add(this.panelControl3);
            this.pnlImprimir.Location = new System.Drawing.Point(663, 267);
            this.pnlImprimir.Name = "pnlImprimir";
            this.pnlImprimir.Size = new System.Drawing.Size(472, 144);
            this.pnlImprimir.TabIndex = 87;
            this.pnlImprimir.Visible = false;
            // 
            // dateFechaini
            // 
            this.dateFechaini.EditValue = null;
            this.dateFechaini.EnterMoveNextControl = true;
            this.dateFechaini.Location = new System.Drawing.Point(104, 36);
            this.dateFechaini.Name = "dateFechaini";
            this.dateFechaini.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.dateFechaini.Properties.Appearance.Options.UseForeColor = true;
            this.dateFechaini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFechaini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFechaini.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.dateFechaini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateFechaini.Size = new System.Drawing.Size(96, 20);
            this.dateFechaini.TabIndex = 74;
            // 
            // btnCancelimp
            // 
            this.btnCancelimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelimp.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelimp.Image")));
            this.btnCancelimp.Location = new System.Drawing.Point(376, 104);
            this.btnCancelimp.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancelimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelimp.Name = "btnCancelimp";
            this.btnCancelimp.Size = new System.Drawing.Size(85, 24);
            this.btnCancelimp.TabIndex = 5;
            this.btnCancelimp.Text = "&Cancelar";
            this.btnCancelimp.Click += new System.EventHandler(this.btnCancelimp_Click);
            // 
            // btnImprime
            // 
            this.btnImprime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprime.Image = ((System.Drawing.Image)(resources.GetObject("btnImprime.Image")));
            this.btnImprime.Location = new System.Drawing.Point(376, 72);
            this.btnImprime.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprime.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprime.Name = "btnImprime";
            this.btnImprime.Size = new System.Drawing.Size(85, 24);
            this.btnImprime.TabIndex = 4;
            this.btnImprime.Text = "&Imprimir";
            this.btnImprime.Click += new System.EventHandler(this.btnImprime_Click);
            // 
            // cmbConimprime
            // 
            this.cmbConimprime.EditValue = "";
            this.cmbConimprime.EnterMoveNextControl = true;
            this.cmbConimprime.Location = new System.Drawing.Point(144, 72);
            this.cmbConimprime.Name = "cmbConimprime";
            this.cmbConimprime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbConimprime.Properties.Appearance.Options.UseForeColor = true;
            this.cmbConimprime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConimprime.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbConimprime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbConimprime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbConimprime.Size = new System.Drawing.Size(216, 20);
            this.cmbConimprime.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(16, 72);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(128, 13);
            this.label24.TabIndex = 73;
            this.label24.Text = "Concepto del Cheque:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(16, 36);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 13);
            this.label27.TabIndex = 70;
            this.label27.Text = "Fecha Inicial:";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(6, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(128, 17);
            this.label28.TabIndex = 17;
            this.label28.Text = "Imprimir Reportes:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(248, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 13);
            this.label18.TabIndex = 70;
            this.label18.Text = "Fecha Final:";
            // 
            // dateFechafin
            // 
            this.dateFechafin.EditValue = null;
            this.dateFechafin.EnterMoveNextControl = true;
            this.dateFechafin.Location = new System.Drawing.Point(336, 36);
            this.dateFechafin.Name = "dateFechafin";
            this.dateFechafin.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.dateFechafin.Properties.Appearance.Options.UseForeColor = true;
            this.dateFechafin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFechafin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFechafin.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.dateFechafin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateFechafin.Size = new System.Drawing.Size(96, 20);
            this.dateFechafin.TabIndex = 74;
            // 
            // cmbProvimprime
            // 
            this.cmbProvimprime.EditValue = "";
            this.cmbProvimprime.EnterMoveNextControl = true;
            this.cmbProvimprime.Location = new System.Drawing.Point(88, 112);
            this.cmbProvimprime.Name = "cmbProvimprime";
            this.cmbProvimprime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbProvimprime.Properties.Appearance.Options.UseForeColor = true;
            this.cmbProvimprime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvimprime.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbProvimprime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbProvimprime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbProvimprime.Size = new System.Drawing.Size(272, 20);
            this.cmbProvimprime.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(16, 112);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 13);
            this.label22.TabIndex = 73;
            this.label22.Text = "Proveedor:";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl1.Location = new System.Drawing.Point(8, 65);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(360, 34);
            this.panelControl1.TabIndex = 75;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl2.Location = new System.Drawing.Point(8, 103);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(360, 34);
            this.panelControl2.TabIndex = 75;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl3.Location = new System.Drawing.Point(8, 28);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(456, 34);
            this.panelControl3.TabIndex = 75;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(664, 297);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(85, 24);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // pnlcancelacionch
            // 
            this.pnlcancelacionch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlcancelacionch.Appearance.Options.UseBackColor = true;
            this.pnlcancelacionch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlcancelacionch.Controls.Add(this.datefeccanch);
            this.pnlcancelacionch.Controls.Add(this.label29);
            this.pnlcancelacionch.Controls.Add(this.label12);
            this.pnlcancelacionch.Controls.Add(this.label9);
            this.pnlcancelacionch.Controls.Add(this.lblnumcheque_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.lblimporte_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.label4);
            this.pnlcancelacionch.Controls.Add(this.bntcancelar_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.btncancelarch_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.lblprov_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.ctobs_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.label7);
            this.pnlcancelacionch.Controls.Add(this.label8);
            this.pnlcancelacionch.Controls.Add(this.lblsaldo_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.label10);
            this.pnlcancelacionch.Controls.Add(this.label11);
            this.pnlcancelacionch.Controls.Add(this.lblconcepto_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.lblfecha_pnlcanc);
            this.pnlcancelacionch.Controls.Add(this.label15);
            this.pnlcancelacionch.Location = new System.Drawing.Point(670, 538);
            this.pnlcancelacionch.Name = "pnlcancelacionch";
            this.pnlcancelacionch.Size = new System.Drawing.Size(655, 147);
            this.pnlcancelacionch.TabIndex = 84;
            this.pnlcancelacionch.Visible = false;
            // 
            // datefeccanch
            // 
            this.datefeccanch.EditValue = null;
            this.datefeccanch.Enabled = false;
            this.datefeccanch.EnterMoveNextControl = true;
            this.datefeccanch.Location = new System.Drawing.Point(538, 41);
            this.datefeccanch.Name = "datefeccanch";
            this.datefeccanch.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.datefeccanch.Properties.Appearance.Options.UseForeColor = true;
            this.datefeccanch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datefeccanch.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datefeccanch.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.datefeccanch.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.datefeccanch.Size = new System.Drawing.Size(96, 20);
            this.datefeccanch.TabIndex = 90;
            this.datefeccanch.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(474, 44);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(43, 13);
            this.label29.TabIndex = 89;
            this.label29.Text = "Fecha:";
            this.label29.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(8, 96);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 13);
            this.label12.TabIndex = 88;
            this.label12.Text = "Proveedor:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(208, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 87;
            this.label9.Text = "Fecha Exp:";
            // 
            // lblnumcheque_pnlcanc
            // 
            this.lblnumcheque_pnlcanc.BackColor = System.Drawing.Color.Transparent;
            this.lblnumcheque_pnlcanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnumcheque_pnlcanc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblnumcheque_pnlcanc.Location = new System.Drawing.Point(112, 34);
            this.lblnumcheque_pnlcanc.Name = "lblnumcheque_pnlcanc";
            this.lblnumcheque_pnlcanc.Size = new System.Drawing.Size(88, 16);
            this.lblnumcheque_pnlcanc.TabIndex = 86;
            // 
            // lblimporte_pnlcanc
            // 
            this.lblimporte_pnlcanc.BackColor = System.Drawing.Color.Transparent;
            this.lblimporte_pnlcanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimporte_pnlcanc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblimporte_pnlcanc.Location = new System.Drawing.Point(568, 65);
            this.lblimporte_pnlcanc.Name = "lblimporte_pnlcanc";
            this.lblimporte_pnlcanc.Size = new System.Drawing.Size(72, 16);
            this.lblimporte_pnlcanc.TabIndex = 85;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(472, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 83;
            this.label4.Text = "Importe:        $";
            // 
            // bntcancelar_pnlcanc
            // 
            this.bntcancelar_pnlcanc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bntcancelar_pnlcanc.Image = ((System.Drawing.Image)(resources.GetObject("bntcancelar_pnlcanc.Image")));
            this.bntcancelar_pnlcanc.Location = new System.Drawing.Point(560, 118);
            this.bntcancelar_pnlcanc.LookAndFeel.SkinName = "The Asphalt World";
            this.bntcancelar_pnlcanc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.bntcancelar_pnlcanc.Name = "bntcancelar_pnlcanc";
            this.bntcancelar_pnlcanc.Size = new System.Drawing.Size(85, 24);
            this.bntcancelar_pnlcanc.TabIndex = 2;
            this.bntcancelar_pnlcanc.Text = "&Cancelar";
            this.bntcancelar_pnlcanc.Click += new System.EventHandler(this.bntcancelar_pnlcanc_Click);
            // 
            // btncancelarch_pnlcanc
            // 
            this.btncancelarch_pnlcanc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncancelarch_pnlcanc.Image = ((System.Drawing.Image)(resources.GetObject("btncancelarch_pnlcanc.Image")));
            this.btncancelarch_pnlcanc.Location = new System.Drawing.Point(472, 118);
            this.btncancelarch_pnlcanc.LookAndFeel.SkinName = "The Asphalt World";
            this.btncancelarch_pnlcanc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btncancelarch_pnlcanc.Name = "btncancelarch_pnlcanc";
            this.btncancelarch_pnlcanc.Size = new System.Drawing.Size(85, 24);
            this.btncancelarch_pnlcanc.TabIndex = 1;
            this.btncancelarch_pnlcanc.Text = "&Eliminar";
            this.btncancelarch_pnlcanc.Click += new System.EventHandler(this.btncancelarch_pnlcanc_Click);
            // 
            // lblprov_pnlcanc
            // 
            this.lblprov_pnlcanc.BackColor = System.Drawing.Color.Transparent;
            this.lblprov_pnlcanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblprov_pnlcanc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblprov_pnlcanc.Location = new System.Drawing.Point(88, 96);
            this.lblprov_pnlcanc.Name = "lblprov_pnlcanc";
            this.lblprov_pnlcanc.Size = new System.Drawing.Size(552, 16);
            this.lblprov_pnlcanc.TabIndex = 80;
            // 
            // ctobs_pnlcanc
            // 
            this.ctobs_pnlcanc.EditValue = "";
            this.ctobs_pnlcanc.EnterMoveNextControl = true;
            this.ctobs_pnlcanc.Location = new System.Drawing.Point(144, 121);
            this.ctobs_pnlcanc.Name = "ctobs_pnlcanc";
            this.ctobs_pnlcanc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctobs_pnlcanc.Size = new System.Drawing.Size(320, 20);
            this.ctobs_pnlcanc.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(8, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(132, 13);
            this.label7.TabIndex = 75;
            this.label7.Text = "Razón de Cancelación:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(8, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 73;
            this.label8.Text = "Concepto:";
            // 
            // lblsaldo_pnlcanc
            // 
            this.lblsaldo_pnlcanc.BackColor = System.Drawing.Color.Transparent;
            this.lblsaldo_pnlcanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsaldo_pnlcanc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblsaldo_pnlcanc.Location = new System.Drawing.Point(568, 16);
            this.lblsaldo_pnlcanc.Name = "lblsaldo_pnlcanc";
            this.lblsaldo_pnlcanc.Size = new System.Drawing.Size(72, 16);
            this.lblsaldo_pnlcanc.TabIndex = 72;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(472, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 71;
            this.label10.Text = "Saldo Actual: $";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(8, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 13);
            this.label11.TabIndex = 70;
            this.label11.Text = "Cheque número:";
            // 
            // lblconcepto_pnlcanc
            // 
            this.lblconcepto_pnlcanc.BackColor = System.Drawing.Color.Transparent;
            this.lblconcepto_pnlcanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblconcepto_pnlcanc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblconcepto_pnlcanc.Location = new System.Drawing.Point(80, 65);
            this.lblconcepto_pnlcanc.Name = "lblconcepto_pnlcanc";
            this.lblconcepto_pnlcanc.Size = new System.Drawing.Size(376, 16);
            this.lblconcepto_pnlcanc.TabIndex = 69;
            // 
            // lblfecha_pnlcanc
            // 
            this.lblfecha_pnlcanc.BackColor = System.Drawing.Color.Transparent;
            this.lblfecha_pnlcanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfecha_pnlcanc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblfecha_pnlcanc.Location = new System.Drawing.Point(280, 34);
            this.lblfecha_pnlcanc.Name = "lblfecha_pnlcanc";
            this.lblfecha_pnlcanc.Size = new System.Drawing.Size(176, 16);
            this.lblfecha_pnlcanc.TabIndex = 68;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(8, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(153, 14);
            this.label15.TabIndex = 17;
            this.label15.Text = "Cancelación de Cheques";
            // 
            // cmbplantel
            // 
            this.cmbplantel.EditValue = "";
            this.cmbplantel.EnterMoveNextControl = true;
            this.cmbplantel.Location = new System.Drawing.Point(136, 25);
            this.cmbplantel.Name = "cmbplantel";
            this.cmbplantel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbplantel.Properties.Appearance.Options.UseForeColor = true;
            this.cmbplantel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbplantel.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbplantel.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbplantel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbplantel.Size = new System.Drawing.Size(176, 20);
            this.cmbplantel.TabIndex = 0;
            this.cmbplantel.SelectedIndexChanged += new System.EventHandler(this.cmbplantel_SelectedIndexChanged);
            // 
            // grcmov_cheques
            // 
            this.grcmov_cheques.Location = new System.Drawing.Point(12, 56);
            this.grcmov_cheques.LookAndFeel.SkinName = "The Asphalt World";
            this.grcmov_cheques.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grcmov_cheques.MainView = this.grdvmov_cheques;
            this.grcmov_cheques.Name = "grcmov_cheques";
            this.grcmov_cheques.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtcolsaldo});
            this.grcmov_cheques.Size = new System.Drawing.Size(741, 232);
            this.grcmov_cheques.TabIndex = 0;
            this.grcmov_cheques.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvmov_cheques});
            this.grcmov_cheques.DoubleClick += new System.EventHandler(this.grcmov_cheques_DoubleClick);
            // 
            // grdvmov_cheques
            // 
            this.grdvmov_cheques.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdvmov_cheques.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdvmov_cheques.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdvmov_cheques.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdvmov_cheques.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.grdvmov_cheques.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdvmov_cheques.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdvmov_cheques.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdvmov_cheques.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdvmov_cheques.Appearance.Empty.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdvmov_cheques.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdvmov_cheques.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdvmov_cheques.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.grdvmov_cheques.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdvmov_cheques.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdvmov_cheques.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdvmov_cheques.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdvmov_cheques.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdvmov_cheques.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.grdvmov_cheques.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdvmov_cheques.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.grdvmov_cheques.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvmov_cheques.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdvmov_cheques.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdvmov_cheques.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdvmov_cheques.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdvmov_cheques.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdvmov_cheques.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.GroupPanel.Options.UseFont = true;
            this.grdvmov_cheques.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdvmov_cheques.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdvmov_cheques.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdvmov_cheques.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvmov_cheques.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdvmov_cheques.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.grdvmov_cheques.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdvmov_cheques.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdvmov_cheques.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.grdvmov_cheques.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdvmov_cheques.Appearance.Preview.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.Preview.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvmov_cheques.Appearance.Row.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.Row.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdvmov_cheques.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(111)))), ((int)(((byte)(135)))));
            this.grdvmov_cheques.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvmov_cheques.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvmov_cheques.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvmov_cheques.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdvmov_cheques.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvmov_cheques.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fecha,
            this.descripcion,
            this.cheque,
            this.foliocash,
            this.debe,
            this.haber,
            this.saldo,
            this.observaciones});
            this.grdvmov_cheques.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdvmov_cheques.GridControl = this.grcmov_cheques;
            this.grdvmov_cheques.Name = "grdvmov_cheques";
            this.grdvmov_cheques.OptionsCustomization.AllowFilter = false;
            this.grdvmov_cheques.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdvmov_cheques.OptionsView.EnableAppearanceEvenRow = true;
            this.grdvmov_cheques.OptionsView.EnableAppearanceOddRow = true;
            this.grdvmov_cheques.OptionsView.ShowAutoFilterRow = true;
            this.grdvmov_cheques.OptionsView.ShowGroupPanel = false;
            this.grdvmov_cheques.OptionsView.ShowIndicator = false;
            this.grdvmov_cheques.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvmov_cheques.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvmov_cheques_FocusedRowChanged);
            // 
            // fecha
            // 
            this.fecha.Caption = "Fecha";
            this.fecha.FieldName = "fechamov";
            this.fecha.Name = "fecha";
            this.fecha.OptionsColumn.AllowEdit = false;
            this.fecha.Visible = true;
            this.fecha.VisibleIndex = 0;
            this.fecha.Width = 116;
            // 
            // descripcion
            // 
            this.descripcion.Caption = "Descripción";
            this.descripcion.FieldName = "descripcion";
            this.descripcion.Name = "descripcion";
            this.descripcion.OptionsColumn.AllowEdit = false;
            this.descripcion.Visible = true;
            this.descripcion.VisibleIndex = 1;
            this.descripcion.Width = 122;
            // 
            // cheque
            // 
            this.cheque.Caption = "Cheque";
            this.cheque.FieldName = "ncheque";
            this.cheque.Name = "cheque";
            this.cheque.OptionsColumn.AllowEdit = false;
            this.cheque.Visible = true;
            this.cheque.VisibleIndex = 2;
            this.cheque.Width = 53;
            // 
            // foliocash
            // 
            this.foliocash.Caption = "Folio Cash";
            this.foliocash.FieldName = "foliocash";
            this.foliocash.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.foliocash.Name = "foliocash";
            this.foliocash.OptionsColumn.AllowEdit = false;
            this.foliocash.Visible = true;
            this.foliocash.VisibleIndex = 3;
            this.foliocash.Width = 68;
            // 
            // debe
            // 
            this.debe.Caption = "Debe";
            this.debe.DisplayFormat.FormatString = "{0:c}";
            this.debe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.debe.FieldName = "debe";
            this.debe.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.debe.Name = "debe";
            this.debe.OptionsColumn.AllowEdit = false;
            this.debe.Visible = true;
            this.debe.VisibleIndex = 4;
            this.debe.Width = 53;
            // 
            // haber
            // 
            this.haber.Caption = "Haber";
            this.haber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.haber.FieldName = "haber";
            this.haber.Name = "haber";
            this.haber.OptionsColumn.AllowEdit = false;
            this.haber.Visible = true;
            this.haber.VisibleIndex = 5;
            this.haber.Width = 53;
            // 
            // saldo
            // 
            this.saldo.Caption = "Saldo";
            this.saldo.ColumnEdit = this.txtcolsaldo;
            this.saldo.FieldName = "saldo";
            this.saldo.Name = "saldo";
            this.saldo.OptionsColumn.AllowEdit = false;
            this.saldo.Visible = true;
            this.saldo.VisibleIndex = 6;
            this.saldo.Width = 53;
            // 
            // txtcolsaldo
            // 
            this.txtcolsaldo.AutoHeight = false;
            this.txtcolsaldo.Mask.EditMask = "c2";
            this.txtcolsaldo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtcolsaldo.Name = "txtcolsaldo";
            // 
            // observaciones
            // 
            this.observaciones.Caption = "Observaciones";
            this.observaciones.FieldName = "observaciones";
            this.observaciones.Name = "observaciones";
            this.observaciones.OptionsColumn.AllowEdit = false;
            this.observaciones.Visible = true;
            this.observaciones.VisibleIndex = 7;
            this.observaciones.Width = 141;
            // 
            // lbltipomov
            // 
            this.lbltipomov.AutoSize = true;
            this.lbltipomov.BackColor = System.Drawing.Color.Transparent;
            this.lbltipomov.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbltipomov.ForeColor = System.Drawing.Color.Black;
            this.lbltipomov.Location = new System.Drawing.Point(8, 297);
            this.lbltipomov.Name = "lbltipomov";
            this.lbltipomov.Size = new System.Drawing.Size(77, 13);
            this.lbltipomov.TabIndex = 16;
            this.lbltipomov.Text = "Movimiento:";
            this.lbltipomov.Visible = false;
            // 
            // cmbtipomov
            // 
            this.cmbtipomov.EditValue = "";
            this.cmbtipomov.EnterMoveNextControl = true;
            this.cmbtipomov.Location = new System.Drawing.Point(88, 298);
            this.cmbtipomov.Name = "cmbtipomov";
            this.cmbtipomov.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbtipomov.Properties.Appearance.Options.UseForeColor = true;
            this.cmbtipomov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbtipomov.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbtipomov.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbtipomov.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbtipomov.Size = new System.Drawing.Size(306, 20);
            this.cmbtipomov.TabIndex = 4;
            this.cmbtipomov.Visible = false;
            this.cmbtipomov.SelectedIndexChanged += new System.EventHandler(this.cmbtipomov_SelectedIndexChanged);
            // 
            // lblfecha
            // 
            this.lblfecha.AutoSize = true;
            this.lblfecha.BackColor = System.Drawing.Color.Transparent;
            this.lblfecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfecha.ForeColor = System.Drawing.Color.Green;
            this.lblfecha.Location = new System.Drawing.Point(607, 4);
            this.lblfecha.Name = "lblfecha";
            this.lblfecha.Size = new System.Drawing.Size(126, 13);
            this.lblfecha.TabIndex = 68;
            this.lblfecha.Text = "99/99/9999 99:99:99";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(488, 297);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(85, 24);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // pnldepacta
            // 
            this.pnldepacta.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnldepacta.Appearance.Options.UseBackColor = true;
            this.pnldepacta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnldepacta.Controls.Add(this.datefecdepcta);
            this.pnldepacta.Controls.Add(this.label30);
            this.pnldepacta.Controls.Add(this.txtFolio_Dep);
            this.pnldepacta.Controls.Add(this.label25);
            this.pnldepacta.Controls.Add(this.cmbcondep);
            this.pnldepacta.Controls.Add(this.label14);
            this.pnldepacta.Controls.Add(this.spnimportedepacta);
            this.pnldepacta.Controls.Add(this.label6);
            this.pnldepacta.Controls.Add(this.btncancelardepacta);
            this.pnldepacta.Controls.Add(this.btnguardardepacta);
            this.pnldepacta.Controls.Add(this.ctobsdepacta);
            this.pnldepacta.Controls.Add(this.label16);
            this.pnldepacta.Controls.Add(this.lblsaldodepacta);
            this.pnldepacta.Controls.Add(this.label19);
            this.pnldepacta.Controls.Add(this.lbldepacta);
            this.pnldepacta.Location = new System.Drawing.Point(664, 416);
            this.pnldepacta.Name = "pnldepacta";
            this.pnldepacta.Size = new System.Drawing.Size(655, 112);
            this.pnldepacta.TabIndex = 85;
            this.pnldepacta.Visible = false;
            // 
            // datefecdepcta
            // 
            this.datefecdepcta.EditValue = null;
            this.datefecdepcta.Enabled = false;
            this.datefecdepcta.EnterMoveNextControl = true;
            this.datefecdepcta.Location = new System.Drawing.Point(541, 41);
            this.datefecdepcta.Name = "datefecdepcta";
            this.datefecdepcta.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.datefecdepcta.Properties.Appearance.Options.UseForeColor = true;
            this.datefecdepcta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datefecdepcta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datefecdepcta.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.datefecdepcta.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.datefecdepcta.Size = new System.Drawing.Size(96, 20);
            this.datefecdepcta.TabIndex = 92;
            this.datefecdepcta.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(478, 44);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(43, 13);
            this.label30.TabIndex = 91;
            this.label30.Text = "Fecha:";
            this.label30.Visible = false;
            // 
            // txtFolio_Dep
            // 
            this.txtFolio_Dep.EditValue = "";
            this.txtFolio_Dep.EnterMoveNextControl = true;
            this.txtFolio_Dep.Location = new System.Drawing.Point(264, 40);
            this.txtFolio_Dep.Name = "txtFolio_Dep";
            this.txtFolio_Dep.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolio_Dep.Size = new System.Drawing.Size(85, 20);
            this.txtFolio_Dep.TabIndex = 3;
            this.txtFolio_Dep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFolio_Dep_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(200, 43);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(39, 13);
            this.label25.TabIndex = 87;
            this.label25.Text = "Folio :";
            // 
            // cmbcondep
            // 
            this.cmbcondep.EditValue = "";
            this.cmbcondep.EnterMoveNextControl = true;
            this.cmbcondep.Location = new System.Drawing.Point(264, 8);
            this.cmbcondep.Name = "cmbcondep";
            this.cmbcondep.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbcondep.Properties.Appearance.Options.UseForeColor = true;
            this.cmbcondep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbcondep.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbcondep.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbcondep.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbcondep.Size = new System.Drawing.Size(176, 20);
            this.cmbcondep.TabIndex = 2;
            this.cmbcondep.SelectedIndexChanged += new System.EventHandler(this.cmbcondep_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(200, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 85;
            this.label14.Text = "Concepto:";
            // 
            // spnimportedepacta
            // 
            this.spnimportedepacta.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnimportedepacta.EnterMoveNextControl = true;
            this.spnimportedepacta.Location = new System.Drawing.Point(72, 36);
            this.spnimportedepacta.Name = "spnimportedepacta";
            this.spnimportedepacta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnimportedepacta.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnimportedepacta.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.spnimportedepacta.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spnimportedepacta.Properties.Mask.BeepOnError = true;
            this.spnimportedepacta.Properties.Mask.EditMask = "c";
            this.spnimportedepacta.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.spnimportedepacta.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spnimportedepacta.Size = new System.Drawing.Size(96, 20);
            this.spnimportedepacta.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(8, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "Importe:";
            // 
            // btncancelardepacta
            // 
            this.btncancelardepacta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncancelardepacta.Image = ((System.Drawing.Image)(resources.GetObject("btncancelardepacta.Image")));
            this.btncancelardepacta.Location = new System.Drawing.Point(560, 72);
            this.btncancelardepacta.LookAndFeel.SkinName = "The Asphalt World";
            this.btncancelardepacta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btncancelardepacta.Name = "btncancelardepacta";
            this.btncancelardepacta.Size = new System.Drawing.Size(85, 24);
            this.btncancelardepacta.TabIndex = 5;
            this.btncancelardepacta.Text = "&Cancelar";
            this.btncancelardepacta.Click += new System.EventHandler(this.btncancelardepacta_Click);
            // 
            // btnguardardepacta
            // 
            this.btnguardardepacta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnguardardepacta.Image = ((System.Drawing.Image)(resources.GetObject("btnguardardepacta.Image")));
            this.btnguardardepacta.Location = new System.Drawing.Point(464, 72);
            this.btnguardardepacta.LookAndFeel.SkinName = "The Asphalt World";
            this.btnguardardepacta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnguardardepacta.Name = "btnguardardepacta";
            this.btnguardardepacta.Size = new System.Drawing.Size(85, 24);
            this.btnguardardepacta.TabIndex = 4;
            this.btnguardardepacta.Text = "&Guardar";
            this.btnguardardepacta.Click += new System.EventHandler(this.btnguardardepacta_Click);
            // 
            // ctobsdepacta
            // 
            this.ctobsdepacta.EditValue = "";
            this.ctobsdepacta.EnterMoveNextControl = true;
            this.ctobsdepacta.Location = new System.Drawing.Point(112, 72);
            this.ctobsdepacta.Name = "ctobsdepacta";
            this.ctobsdepacta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctobsdepacta.Size = new System.Drawing.Size(336, 20);
            this.ctobsdepacta.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(8, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 13);
            this.label16.TabIndex = 75;
            this.label16.Text = "Observaciones:";
            // 
            // lblsaldodepacta
            // 
            this.lblsaldodepacta.BackColor = System.Drawing.Color.Transparent;
            this.lblsaldodepacta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsaldodepacta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblsaldodepacta.Location = new System.Drawing.Point(538, 15);
            this.lblsaldodepacta.Name = "lblsaldodepacta";
            this.lblsaldodepacta.Size = new System.Drawing.Size(96, 16);
            this.lblsaldodepacta.TabIndex = 72;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(477, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 71;
            this.label19.Text = "Saldo:   $";
            // 
            // lbldepacta
            // 
            this.lbldepacta.AutoSize = true;
            this.lbldepacta.BackColor = System.Drawing.Color.Transparent;
            this.lbldepacta.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.lbldepacta.ForeColor = System.Drawing.Color.Black;
            this.lbldepacta.Location = new System.Drawing.Point(8, 8);
            this.lbldepacta.Name = "lbldepacta";
            this.lbldepacta.Size = new System.Drawing.Size(125, 14);
            this.lbldepacta.TabIndex = 17;
            this.lbldepacta.Text = "Depósito a Cuenta:";
            // 
            // pnlprov
            // 
            this.pnlprov.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlprov.Appearance.Options.UseBackColor = true;
            this.pnlprov.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlprov.Controls.Add(this.grcprov);
            this.pnlprov.Controls.Add(this.btncancelarprov);
            this.pnlprov.Controls.Add(this.btnseleccionarprov);
            this.pnlprov.Location = new System.Drawing.Point(670, 85);
            this.pnlprov.Name = "pnlprov";
            this.pnlprov.Size = new System.Drawing.Size(655, 160);
            this.pnlprov.TabIndex = 19;
            this.pnlprov.Visible = false;
            // 
            // grcprov
            // 
            this.grcprov.Location = new System.Drawing.Point(8, 8);
            this.grcprov.LookAndFeel.SkinName = "The Asphalt World";
            this.grcprov.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grcprov.MainView = this.grvprov;
            this.grcprov.Name = "grcprov";
            this.grcprov.Size = new System.Drawing.Size(544, 144);
            this.grcprov.TabIndex = 85;
            this.grcprov.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvprov});
            // 
            // grvprov
            // 
            this.grvprov.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grvprov.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grvprov.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvprov.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvprov.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvprov.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grvprov.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.grvprov.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grvprov.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grvprov.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvprov.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvprov.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvprov.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grvprov.Appearance.Empty.Options.UseBackColor = true;
            this.grvprov.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grvprov.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvprov.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvprov.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvprov.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grvprov.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.grvprov.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grvprov.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvprov.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvprov.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvprov.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvprov.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grvprov.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvprov.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvprov.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvprov.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvprov.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.grvprov.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvprov.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grvprov.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.grvprov.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvprov.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvprov.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvprov.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvprov.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvprov.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvprov.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvprov.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvprov.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvprov.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grvprov.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grvprov.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvprov.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvprov.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvprov.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grvprov.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvprov.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grvprov.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvprov.Appearance.GroupPanel.Options.UseFont = true;
            this.grvprov.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvprov.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grvprov.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grvprov.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvprov.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvprov.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvprov.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvprov.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvprov.Appearance.HeaderPanel.Options.UseFont = true;
            this.grvprov.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvprov.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.grvprov.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grvprov.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvprov.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvprov.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvprov.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grvprov.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grvprov.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.OddRow.Options.UseBackColor = true;
            this.grvprov.Appearance.OddRow.Options.UseForeColor = true;
            this.grvprov.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.grvprov.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grvprov.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grvprov.Appearance.Preview.Options.UseBackColor = true;
            this.grvprov.Appearance.Preview.Options.UseForeColor = true;
            this.grvprov.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvprov.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvprov.Appearance.Row.Options.UseBackColor = true;
            this.grvprov.Appearance.Row.Options.UseForeColor = true;
            this.grvprov.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvprov.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grvprov.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvprov.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(111)))), ((int)(((byte)(135)))));
            this.grvprov.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvprov.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvprov.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvprov.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grvprov.Appearance.VertLine.Options.UseBackColor = true;
            this.grvprov.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nombre,
            this.razonsocial});
            this.grvprov.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvprov.GridControl = this.grcprov;
            this.grvprov.Name = "grvprov";
            this.grvprov.OptionsCustomization.AllowFilter = false;
            this.grvprov.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvprov.OptionsView.EnableAppearanceEvenRow = true;
            this.grvprov.OptionsView.EnableAppearanceOddRow = true;
            this.grvprov.OptionsView.ShowAutoFilterRow = true;
            this.grvprov.OptionsView.ShowGroupPanel = false;
            this.grvprov.OptionsView.ShowIndicator = false;
            this.grvprov.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvprov_FocusedRowChanged);
            this.grvprov.DoubleClick += new System.EventHandler(this.btnseleccionarprov_Click);
            // 
            // nombre
            // 
            this.nombre.Caption = "Nombre";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.OptionsColumn.AllowEdit = false;
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 0;
            this.nombre.Width = 241;
            // 
            // razonsocial
            // 
            this.razonsocial.Caption = "Razón Social";
            this.razonsocial.FieldName = "razon_social";
            this.razonsocial.Name = "razonsocial";
            this.razonsocial.OptionsColumn.AllowEdit = false;
            this.razonsocial.Visible = true;
            this.razonsocial.VisibleIndex = 1;
            this.razonsocial.Width = 266;
            // 
            // btncancelarprov
            // 
            this.btncancelarprov.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncancelarprov.Image = ((System.Drawing.Image)(resources.GetObject("btncancelarprov.Image")));
            this.btncancelarprov.Location = new System.Drawing.Point(556, 120);
            this.btncancelarprov.LookAndFeel.SkinName = "The Asphalt World";
            this.btncancelarprov.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btncancelarprov.Name = "btncancelarprov";
            this.btncancelarprov.Size = new System.Drawing.Size(85, 24);
            this.btncancelarprov.TabIndex = 1;
            this.btncancelarprov.Text = "&Cancelar";
            this.btncancelarprov.Click += new System.EventHandler(this.btncancelarprov_Click);
            // 
            // btnseleccionarprov
            // 
            this.btnseleccionarprov.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnseleccionarprov.Image = ((System.Drawing.Image)(resources.GetObject("btnseleccionarprov.Image")));
            this.btnseleccionarprov.Location = new System.Drawing.Point(556, 88);
            this.btnseleccionarprov.LookAndFeel.SkinName = "The Asphalt World";
            this.btnseleccionarprov.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnseleccionarprov.Name = "btnseleccionarprov";
            this.btnseleccionarprov.Size = new System.Drawing.Size(85, 24);
            this.btnseleccionarprov.TabIndex = 0;
            this.btnseleccionarprov.Text = "&Seleccionar";
            this.btnseleccionarprov.Click += new System.EventHandler(this.btnseleccionarprov_Click);
            // 
            // pnltpositivo
            // 
            this.pnltpositivo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnltpositivo.Appearance.Options.UseBackColor = true;
            this.pnltpositivo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnltpositivo.Controls.Add(this.datefectpositivo);
            this.pnltpositivo.Controls.Add(this.lblfechoy);
            this.pnltpositivo.Controls.Add(this.ctnfoliotpositivo);
            this.pnltpositivo.Controls.Add(this.spnimportetpositivo);
            this.pnltpositivo.Controls.Add(this.label17);
            this.pnltpositivo.Controls.Add(this.btncancelartpositivo);
            this.pnltpositivo.Controls.Add(this.btnguardartpositivo);
            this.pnltpositivo.Controls.Add(this.ctobstpositivo);
            this.pnltpositivo.Controls.Add(this.cmbcontpositivo);
            this.pnltpositivo.Controls.Add(this.label20);
            this.pnltpositivo.Controls.Add(this.label21);
            this.pnltpositivo.Controls.Add(this.lblsaldotpositivo);
            this.pnltpositivo.Controls.Add(this.label23);
            this.pnltpositivo.Controls.Add(this.lblnfoliotpositivo);
            this.pnltpositivo.Controls.Add(this.lbltpositivo);
            this.pnltpositivo.Location = new System.Drawing.Point(6, 707);
            this.pnltpositivo.Name = "pnltpositivo";
            this.pnltpositivo.Size = new System.Drawing.Size(655, 147);
            this.pnltpositivo.TabIndex = 86;
            this.pnltpositivo.Visible = false;
            // 
            // datefectpositivo
            // 
            this.datefectpositivo.EditValue = null;
            this.datefectpositivo.Enabled = false;
            this.datefectpositivo.EnterMoveNextControl = true;
            this.datefectpositivo.Location = new System.Drawing.Point(532, 49);
            this.datefectpositivo.Name = "datefectpositivo";
            this.datefectpositivo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.datefectpositivo.Properties.Appearance.Options.UseForeColor = true;
            this.datefectpositivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datefectpositivo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datefectpositivo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.datefectpositivo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.datefectpositivo.Size = new System.Drawing.Size(96, 20);
            this.datefectpositivo.TabIndex = 77;
            this.datefectpositivo.Visible = false;
            // 
            // lblfechoy
            // 
            this.lblfechoy.AutoSize = true;
            this.lblfechoy.BackColor = System.Drawing.Color.Transparent;
            this.lblfechoy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfechoy.ForeColor = System.Drawing.Color.Black;
            this.lblfechoy.Location = new System.Drawing.Point(468, 52);
            this.lblfechoy.Name = "lblfechoy";
            this.lblfechoy.Size = new System.Drawing.Size(43, 13);
            this.lblfechoy.TabIndex = 76;
            this.lblfechoy.Text = "Fecha:";
            this.lblfechoy.Visible = false;
            // 
            // ctnfoliotpositivo
            // 
            this.ctnfoliotpositivo.EditValue = "";
            this.ctnfoliotpositivo.EnterMoveNextControl = true;
            this.ctnfoliotpositivo.Location = new System.Drawing.Point(112, 40);
            this.ctnfoliotpositivo.Name = "ctnfoliotpositivo";
            this.ctnfoliotpositivo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctnfoliotpositivo.Properties.MaxLength = 7;
            this.ctnfoliotpositivo.Size = new System.Drawing.Size(96, 20);
            this.ctnfoliotpositivo.TabIndex = 0;
            this.ctnfoliotpositivo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctnfoliotpositivo_KeyPress);
            this.ctnfoliotpositivo.Leave += new System.EventHandler(this.ctnfoliotpositivo_Leave);
            // 
            // spnimportetpositivo
            // 
            this.spnimportetpositivo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnimportetpositivo.EnterMoveNextControl = true;
            this.spnimportetpositivo.Location = new System.Drawing.Point(532, 75);
            this.spnimportetpositivo.Name = "spnimportetpositivo";
            this.spnimportetpositivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnimportetpositivo.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnimportetpositivo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.spnimportetpositivo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spnimportetpositivo.Properties.Mask.BeepOnError = true;
            this.spnimportetpositivo.Properties.Mask.EditMask = "c";
            this.spnimportetpositivo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spnimportetpositivo.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spnimportetpositivo.Size = new System.Drawing.Size(96, 20);
            this.spnimportetpositivo.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(468, 75);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 83;
            this.label17.Text = "Importe:";
            // 
            // btncancelartpositivo
            // 
            this.btncancelartpositivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncancelartpositivo.Image = ((System.Drawing.Image)(resources.GetObject("btncancelartpositivo.Image")));
            this.btncancelartpositivo.Location = new System.Drawing.Point(555, 112);
            this.btncancelartpositivo.LookAndFeel.SkinName = "The Asphalt World";
            this.btncancelartpositivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btncancelartpositivo.Name = "btncancelartpositivo";
            this.btncancelartpositivo.Size = new System.Drawing.Size(85, 24);
            this.btncancelartpositivo.TabIndex = 5;
            this.btncancelartpositivo.Text = "&Cancelar";
            this.btncancelartpositivo.Click += new System.EventHandler(this.btncancelartpositivo_Click);
            // 
            // btnguardartpositivo
            // 
            this.btnguardartpositivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnguardartpositivo.Image = ((System.Drawing.Image)(resources.GetObject("btnguardartpositivo.Image")));
            this.btnguardartpositivo.Location = new System.Drawing.Point(456, 112);
            this.btnguardartpositivo.LookAndFeel.SkinName = "The Asphalt World";
            this.btnguardartpositivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnguardartpositivo.Name = "btnguardartpositivo";
            this.btnguardartpositivo.Size = new System.Drawing.Size(85, 24);
            this.btnguardartpositivo.TabIndex = 4;
            this.btnguardartpositivo.Text = "&Guardar";
            this.btnguardartpositivo.Click += new System.EventHandler(this.btnguardartpositivo_Click);
            // 
            // ctobstpositivo
            // 
            this.ctobstpositivo.EditValue = "";
            this.ctobstpositivo.EnterMoveNextControl = true;
            this.ctobstpositivo.Location = new System.Drawing.Point(104, 112);
            this.ctobstpositivo.Name = "ctobstpositivo";
            this.ctobstpositivo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctobstpositivo.Size = new System.Drawing.Size(320, 20);
            this.ctobstpositivo.TabIndex = 3;
            // 
            // cmbcontpositivo
            // 
            this.cmbcontpositivo.EditValue = "";
            this.cmbcontpositivo.EnterMoveNextControl = true;
            this.cmbcontpositivo.Location = new System.Drawing.Point(80, 75);
            this.cmbcontpositivo.Name = "cmbcontpositivo";
            this.cmbcontpositivo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbcontpositivo.Properties.Appearance.Options.UseForeColor = true;
            this.cmbcontpositivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbcontpositivo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbcontpositivo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbcontpositivo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbcontpositivo.Size = new System.Drawing.Size(192, 20);
            this.cmbcontpositivo.TabIndex = 1;
            this.cmbcontpositivo.SelectedIndexChanged += new System.EventHandler(this.cmbcontpositivo_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(8, 112);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 13);
            this.label20.TabIndex = 75;
            this.label20.Text = "Observaciones:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(8, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 13);
            this.label21.TabIndex = 73;
            this.label21.Text = "Concepto:";
            // 
            // lblsaldotpositivo
            // 
            this.lblsaldotpositivo.BackColor = System.Drawing.Color.Transparent;
            this.lblsaldotpositivo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsaldotpositivo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblsaldotpositivo.Location = new System.Drawing.Point(532, 28);
            this.lblsaldotpositivo.Name = "lblsaldotpositivo";
            this.lblsaldotpositivo.Size = new System.Drawing.Size(96, 16);
            this.lblsaldotpositivo.TabIndex = 72;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(468, 28);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 13);
            this.label23.TabIndex = 71;
            this.label23.Text = "Saldo:   $";
            // 
            // lblnfoliotpositivo
            // 
            this.lblnfoliotpositivo.AutoSize = true;
            this.lblnfoliotpositivo.BackColor = System.Drawing.Color.Transparent;
            this.lblnfoliotpositivo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblnfoliotpositivo.ForeColor = System.Drawing.Color.Black;
            this.lblnfoliotpositivo.Location = new System.Drawing.Point(8, 40);
            this.lblnfoliotpositivo.Name = "lblnfoliotpositivo";
            this.lblnfoliotpositivo.Size = new System.Drawing.Size(100, 13);
            this.lblnfoliotpositivo.TabIndex = 70;
            this.lblnfoliotpositivo.Text = "Número de Folio:";
            // 
            // lbltpositivo
            // 
            this.lbltpositivo.BackColor = System.Drawing.Color.Transparent;
            this.lbltpositivo.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.lbltpositivo.ForeColor = System.Drawing.Color.Black;
            this.lbltpositivo.Location = new System.Drawing.Point(8, 8);
            this.lbltpositivo.Name = "lbltpositivo";
            this.lbltpositivo.Size = new System.Drawing.Size(240, 23);
            this.lbltpositivo.TabIndex = 17;
            // 
            // pnlcapturach
            // 
            this.pnlcapturach.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlcapturach.Appearance.Options.UseBackColor = true;
            this.pnlcapturach.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlcapturach.Controls.Add(this.datefeccapch);
            this.pnlcapturach.Controls.Add(this.label26);
            this.pnlcapturach.Controls.Add(this.lblconsulta);
            this.pnlcapturach.Controls.Add(this.btnsalircon);
            this.pnlcapturach.Controls.Add(this.spnimporte);
            this.pnlcapturach.Controls.Add(this.lblimporte);
            this.pnlcapturach.Controls.Add(this.btncancelarcap);
            this.pnlcapturach.Controls.Add(this.btnguardarcap);
            this.pnlcapturach.Controls.Add(this.lblprov);
            this.pnlcapturach.Controls.Add(this.btnprov);
            this.pnlcapturach.Controls.Add(this.ctobs);
            this.pnlcapturach.Controls.Add(this.cmbcon);
            this.pnlcapturach.Controls.Add(this.label5);
            this.pnlcapturach.Controls.Add(this.label3);
            this.pnlcapturach.Controls.Add(this.lblsaldo);
            this.pnlcapturach.Controls.Add(this.label2);
            this.pnlcapturach.Controls.Add(this.label1);
            this.pnlcapturach.Controls.Add(this.lblnumcheque);
            this.pnlcapturach.Controls.Add(this.lblcapturach);
            this.pnlcapturach.Location = new System.Drawing.Point(7, 331);
            this.pnlcapturach.Name = "pnlcapturach";
            this.pnlcapturach.Size = new System.Drawing.Size(655, 147);
            this.pnlcapturach.TabIndex = 18;
            this.pnlcapturach.Visible = false;
            // 
            // datefeccapch
            // 
            this.datefeccapch.EditValue = null;
            this.datefeccapch.Enabled = false;
            this.datefeccapch.EnterMoveNextControl = true;
            this.datefeccapch.Location = new System.Drawing.Point(519, 30);
            this.datefeccapch.Name = "datefeccapch";
            this.datefeccapch.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.datefeccapch.Properties.Appearance.Options.UseForeColor = true;
            this.datefeccapch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datefeccapch.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datefeccapch.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.datefeccapch.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.datefeccapch.Size = new System.Drawing.Size(96, 20);
            this.datefeccapch.TabIndex = 87;
            this.datefeccapch.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(455, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(43, 13);
            this.label26.TabIndex = 86;
            this.label26.Text = "Fecha:";
            this.label26.Visible = false;
            // 
            // lblconsulta
            // 
            this.lblconsulta.AutoSize = true;
            this.lblconsulta.BackColor = System.Drawing.Color.Transparent;
            this.lblconsulta.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.lblconsulta.ForeColor = System.Drawing.Color.Black;
            this.lblconsulta.Location = new System.Drawing.Point(8, 8);
            this.lblconsulta.Name = "lblconsulta";
            this.lblconsulta.Size = new System.Drawing.Size(140, 14);
            this.lblconsulta.TabIndex = 17;
            this.lblconsulta.Text = "Consulta de Cheques:";
            this.lblconsulta.Visible = false;
            // 
            // btnsalircon
            // 
            this.btnsalircon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsalircon.Image = ((System.Drawing.Image)(resources.GetObject("btnsalircon.Image")));
            this.btnsalircon.Location = new System.Drawing.Point(556, 115);
            this.btnsalircon.LookAndFeel.SkinName = "The Asphalt World";
            this.btnsalircon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnsalircon.Name = "btnsalircon";
            this.btnsalircon.Size = new System.Drawing.Size(85, 24);
            this.btnsalircon.TabIndex = 3;
            this.btnsalircon.Text = "&Salir";
            this.btnsalircon.Visible = false;
            this.btnsalircon.Click += new System.EventHandler(this.btnsalircon_Click);
            // 
            // spnimporte
            // 
            this.spnimporte.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnimporte.EnterMoveNextControl = true;
            this.spnimporte.Location = new System.Drawing.Point(519, 61);
            this.spnimporte.Name = "spnimporte";
            this.spnimporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnimporte.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnimporte.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.spnimporte.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spnimporte.Properties.Mask.BeepOnError = true;
            this.spnimporte.Properties.Mask.EditMask = "c";
            this.spnimporte.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spnimporte.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spnimporte.Size = new System.Drawing.Size(96, 20);
            this.spnimporte.TabIndex = 1;
            // 
            // lblimporte
            // 
            this.lblimporte.AutoSize = true;
            this.lblimporte.BackColor = System.Drawing.Color.Transparent;
            this.lblimporte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblimporte.ForeColor = System.Drawing.Color.Black;
            this.lblimporte.Location = new System.Drawing.Point(455, 63);
            this.lblimporte.Name = "lblimporte";
            this.lblimporte.Size = new System.Drawing.Size(57, 13);
            this.lblimporte.TabIndex = 83;
            this.lblimporte.Text = "Importe:";
            // 
            // btncancelarcap
            // 
            this.btncancelarcap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncancelarcap.Image = ((System.Drawing.Image)(resources.GetObject("btncancelarcap.Image")));
            this.btncancelarcap.Location = new System.Drawing.Point(555, 117);
            this.btncancelarcap.LookAndFeel.SkinName = "The Asphalt World";
            this.btncancelarcap.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btncancelarcap.Name = "btncancelarcap";
            this.btncancelarcap.Size = new System.Drawing.Size(85, 24);
            this.btncancelarcap.TabIndex = 5;
            this.btncancelarcap.Text = "&Cancelar";
            this.btncancelarcap.Click += new System.EventHandler(this.btncancelarcap_Click);
            // 
            // btnguardarcap
            // 
            this.btnguardarcap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnguardarcap.Enabled = false;
            this.btnguardarcap.Image = ((System.Drawing.Image)(resources.GetObject("btnguardarcap.Image")));
            this.btnguardarcap.Location = new System.Drawing.Point(456, 117);
            this.btnguardarcap.LookAndFeel.SkinName = "The Asphalt World";
            this.btnguardarcap.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnguardarcap.Name = "btnguardarcap";
            this.btnguardarcap.Size = new System.Drawing.Size(85, 24);
            this.btnguardarcap.TabIndex = 4;
            this.btnguardarcap.Text = "&Guardar";
            this.btnguardarcap.Click += new System.EventHandler(this.btnguardarcap_Click);
            // 
            // lblprov
            // 
            this.lblprov.BackColor = System.Drawing.Color.Transparent;
            this.lblprov.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblprov.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblprov.Location = new System.Drawing.Point(104, 92);
            this.lblprov.Name = "lblprov";
            this.lblprov.Size = new System.Drawing.Size(536, 16);
            this.lblprov.TabIndex = 80;
            // 
            // btnprov
            // 
            this.btnprov.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnprov.Image = ((System.Drawing.Image)(resources.GetObject("btnprov.Image")));
            this.btnprov.Location = new System.Drawing.Point(8, 88);
            this.btnprov.LookAndFeel.SkinName = "The Asphalt World";
            this.btnprov.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnprov.Name = "btnprov";
            this.btnprov.Size = new System.Drawing.Size(80, 24);
            this.btnprov.TabIndex = 2;
            this.btnprov.Text = "&Proveedor";
            this.btnprov.Click += new System.EventHandler(this.btnprov_Click);
            // 
            // ctobs
            // 
            this.ctobs.EditValue = "";
            this.ctobs.EnterMoveNextControl = true;
            this.ctobs.Location = new System.Drawing.Point(104, 120);
            this.ctobs.Name = "ctobs";
            this.ctobs.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctobs.Size = new System.Drawing.Size(320, 20);
            this.ctobs.TabIndex = 3;
            // 
            // cmbcon
            // 
            this.cmbcon.EditValue = "";
            this.cmbcon.EnterMoveNextControl = true;
            this.cmbcon.Location = new System.Drawing.Point(80, 61);
            this.cmbcon.Name = "cmbcon";
            this.cmbcon.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbcon.Properties.Appearance.Options.UseForeColor = true;
            this.cmbcon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbcon.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbcon.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbcon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbcon.Size = new System.Drawing.Size(192, 20);
            this.cmbcon.TabIndex = 0;
            this.cmbcon.SelectedIndexChanged += new System.EventHandler(this.cmbcon_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(8, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 75;
            this.label5.Text = "Observaciones:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(8, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Concepto:";
            // 
            // lblsaldo
            // 
            this.lblsaldo.BackColor = System.Drawing.Color.Transparent;
            this.lblsaldo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsaldo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblsaldo.Location = new System.Drawing.Point(519, 9);
            this.lblsaldo.Name = "lblsaldo";
            this.lblsaldo.Size = new System.Drawing.Size(96, 16);
            this.lblsaldo.TabIndex = 72;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(455, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "Saldo:   $";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Cheque número:";
            // 
            // lblnumcheque
            // 
            this.lblnumcheque.BackColor = System.Drawing.Color.Transparent;
            this.lblnumcheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnumcheque.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblnumcheque.Location = new System.Drawing.Point(112, 33);
            this.lblnumcheque.Name = "lblnumcheque";
            this.lblnumcheque.Size = new System.Drawing.Size(96, 16);
            this.lblnumcheque.TabIndex = 69;
            // 
            // lblcapturach
            // 
            this.lblcapturach.AutoSize = true;
            this.lblcapturach.BackColor = System.Drawing.Color.Transparent;
            this.lblcapturach.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.lblcapturach.ForeColor = System.Drawing.Color.Black;
            this.lblcapturach.Location = new System.Drawing.Point(8, 8);
            this.lblcapturach.Name = "lblcapturach";
            this.lblcapturach.Size = new System.Drawing.Size(131, 14);
            this.lblcapturach.TabIndex = 17;
            this.lblcapturach.Text = "Captura de Cheques";
            // 
            // frmmov_cheques
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(765, 511);
            this.Controls.Add(this.groupControlmovch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmmov_cheques";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmmov_cheques";
            this.Closed += new System.EventHandler(this.frmmov_cheques_Closed);
            this.Load += new System.EventHandler(this.frmmov_cheques_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlmovch)).EndInit();
            this.groupControlmovch.ResumeLayout(false);
            this.groupControlmovch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImprimir)).EndInit();
            this.pnlImprimir.ResumeLayout(false);
            this.pnlImprimir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechaini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConimprime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechafin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechafin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvimprime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlcancelacionch)).EndInit();
            this.pnlcancelacionch.ResumeLayout(false);
            this.pnlcancelacionch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefeccanch.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefeccanch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctobs_pnlcanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbplantel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcmov_cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvmov_cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcolsaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbtipomov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnldepacta)).EndInit();
            this.pnldepacta.ResumeLayout(false);
            this.pnldepacta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefecdepcta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefecdepcta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio_Dep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbcondep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnimportedepacta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctobsdepacta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlprov)).EndInit();
            this.pnlprov.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcprov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvprov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnltpositivo)).EndInit();
            this.pnltpositivo.ResumeLayout(false);
            this.pnltpositivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefectpositivo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefectpositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctnfoliotpositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnimportetpositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctobstpositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbcontpositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlcapturach)).EndInit();
            this.pnlcapturach.ResumeLayout(false);
            this.pnlcapturach.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datefeccapch.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datefeccapch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnimporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctobs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbcon.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
