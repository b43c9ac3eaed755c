namespace Ixraro.Movimientos
{
    partial class formularioNotasDeCredito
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formularioNotasDeCredito));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControlFormaDePago = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtDigitos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.listaFormaDePago = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.conceptos = new DevExpress.XtraEditors.MemoEdit();
            this.importe = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.txtFolio_ticket = new DevExpress.XtraEditors.TextEdit();
            this.lblT = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.Fecha = new System.Windows.Forms.Label();
            this.lblFolio = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.gpDatosfac = new DevExpress.XtraEditors.GroupControl();
            this.lblImporteFactura = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblUUID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblNombrefac = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDomiciliofac = new System.Windows.Forms.Label();
            this.lblRfcfac = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.grdFactura = new DevExpress.XtraGrid.GridControl();
            this.gvFactura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_idtipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.impresion = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.link1 = new DevExpress.XtraPrinting.Link(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFormaDePago)).BeginInit();
            this.groupControlFormaDePago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigitos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaFormaDePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio_ticket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDatosfac)).BeginInit();
            this.gpDatosfac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresion)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Appearance.Options.UseBorderColor = true;
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.Appearance.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.groupControlFormaDePago);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnPagar);
            this.groupControl1.Controls.Add(this.btnCancelar);
            this.groupControl1.Controls.Add(this.txtFolio_ticket);
            this.groupControl1.Controls.Add(this.lblT);
            this.groupControl1.Controls.Add(this.lblFecha);
            this.groupControl1.Controls.Add(this.Fecha);
            this.groupControl1.Controls.Add(this.lblFolio);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.lblSerie);
            this.groupControl1.Controls.Add(this.gpDatosfac);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(470, 407);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Generar Nota de Crédito";
            // 
            // groupControlFormaDePago
            // 
            this.groupControlFormaDePago.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControlFormaDePago.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControlFormaDePago.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.groupControlFormaDePago.Appearance.Options.UseBackColor = true;
            this.groupControlFormaDePago.Appearance.Options.UseBorderColor = true;
            this.groupControlFormaDePago.Appearance.Options.UseFont = true;
            this.groupControlFormaDePago.Appearance.Options.UseForeColor = true;
            this.groupControlFormaDePago.Appearance.Options.UseTextOptions = true;
            this.groupControlFormaDePago.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControlFormaDePago.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControlFormaDePago.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.groupControlFormaDePago.AppearanceCaption.Options.UseBackColor = true;
            this.groupControlFormaDePago.AppearanceCaption.Options.UseFont = true;
            this.groupControlFormaDePago.Controls.Add(this.simpleButton2);
            this.groupControlFormaDePago.Controls.Add(this.txtDigitos);
            this.groupControlFormaDePago.Controls.Add(this.labelControl1);
            this.groupControlFormaDePago.Controls.Add(this.listaFormaDePago);
            this.groupControlFormaDePago.Controls.Add(this.simpleButton1);
            this.groupControlFormaDePago.Location = new System.Drawing.Point(154, 22);
            this.groupControlFormaDePago.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControlFormaDePago.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlFormaDePago.Name = "groupControlFormaDePago";
            this.groupControlFormaDePago.Size = new System.Drawing.Size(311, 136);
            this.groupControlFormaDePago.TabIndex = 107;
            this.groupControlFormaDePago.Text = "Forma de pago:";
            this.groupControlFormaDePago.Visible = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton2.Image = global::Ixraro.Properties.Resources.cancelar;
            this.simpleButton2.Location = new System.Drawing.Point(222, 107);
            this.simpleButton2.LookAndFeel.SkinName = "The Asphalt World";
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(80, 24);
            this.simpleButton2.TabIndex = 125;
            this.simpleButton2.Text = "Cancelar";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // txtDigitos
            // 
            this.txtDigitos.Location = new System.Drawing.Point(189, 44);
            this.txtDigitos.Name = "txtDigitos";
            this.txtDigitos.Size = new System.Drawing.Size(113, 20);
            this.txtDigitos.TabIndex = 124;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(189, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 123;
            this.labelControl1.Text = "Digitos (4):";
            // 
            // listaFormaDePago
            // 
            this.listaFormaDePago.Items.AddRange(new object[] {
            "Transferencia",
            "Tarjeta de Crédito",
            "Tarjeta de Débito",
            "Efectivo",
            "Cheque Nominativo",
            "Ficha de Depósito"});
            this.listaFormaDePago.Location = new System.Drawing.Point(8, 27);
            this.listaFormaDePago.Name = "listaFormaDePago";
            this.listaFormaDePago.Size = new System.Drawing.Size(175, 104);
            this.listaFormaDePago.TabIndex = 122;
            this.listaFormaDePago.SelectedIndexChanged += new System.EventHandler(this.listaFormaDePago_SelectedIndexChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(222, 83);
            this.simpleButton1.LookAndFeel.SkinName = "The Asphalt World";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(80, 24);
            this.simpleButton1.TabIndex = 121;
            this.simpleButton1.Text = "Aceptar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.conceptos);
            this.groupControl2.Controls.Add(this.importe);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.label3);
            this.groupControl2.Location = new System.Drawing.Point(12, 250);
            this.groupControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(442, 119);
            this.groupControl2.TabIndex = 108;
            this.groupControl2.Text = "Datos de nota de credito";
            // 
            // conceptos
            // 
            this.conceptos.Location = new System.Drawing.Point(11, 59);
            this.conceptos.Name = "conceptos";
            this.conceptos.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.conceptos.Size = new System.Drawing.Size(422, 55);
            this.conceptos.TabIndex = 79;
            // 
            // importe
            // 
            this.importe.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.importe.EnterMoveNextControl = true;
            this.importe.Location = new System.Drawing.Point(162, 26);
            this.importe.Name = "importe";
            this.importe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.importe.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.importe.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.importe.Properties.Mask.BeepOnError = true;
            this.importe.Properties.Mask.EditMask = "n2";
            this.importe.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.importe.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.importe.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.importe.Size = new System.Drawing.Size(99, 20);
            this.importe.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "Importe nota de Credito:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "Concepto";
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(374, 372);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 24);
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnPagar
            // 
            this.btnPagar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPagar.Enabled = false;
            this.btnPagar.Image = ((System.Drawing.Image)(resources.GetObject("btnPagar.Image")));
            this.btnPagar.Location = new System.Drawing.Point(183, 372);
            this.btnPagar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnPagar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(111, 24);
            this.btnPagar.TabIndex = 3;
            this.btnPagar.Text = "Nota de credito";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(294, 372);
            this.btnCancelar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 24);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtFolio_ticket
            // 
            this.txtFolio_ticket.EditValue = "";
            this.txtFolio_ticket.EnterMoveNextControl = true;
            this.txtFolio_ticket.Location = new System.Drawing.Point(73, 25);
            this.txtFolio_ticket.Name = "txtFolio_ticket";
            this.txtFolio_ticket.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolio_ticket.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtFolio_ticket.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtFolio_ticket.Size = new System.Drawing.Size(78, 20);
            this.txtFolio_ticket.TabIndex = 2;
            this.txtFolio_ticket.Leave += new System.EventHandler(this.txtFolio_ticket_Leave);
            // 
            // lblT
            // 
            this.lblT.AutoSize = true;
            this.lblT.BackColor = System.Drawing.Color.Transparent;
            this.lblT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblT.ForeColor = System.Drawing.Color.Black;
            this.lblT.Location = new System.Drawing.Point(16, 28);
            this.lblT.Name = "lblT";
            this.lblT.Size = new System.Drawing.Size(42, 13);
            this.lblT.TabIndex = 97;
            this.lblT.Text = "Ticket";
            // 
            // lblFecha
            // 
            this.lblFecha.BackColor = System.Drawing.Color.Transparent;
            this.lblFecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFecha.Location = new System.Drawing.Point(373, 28);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(81, 16);
            this.lblFecha.TabIndex = 92;
            this.lblFecha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Fecha
            // 
            this.Fecha.AutoSize = true;
            this.Fecha.BackColor = System.Drawing.Color.Transparent;
            this.Fecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Fecha.ForeColor = System.Drawing.Color.Black;
            this.Fecha.Location = new System.Drawing.Point(331, 28);
            this.Fecha.Name = "Fecha";
            this.Fecha.Size = new System.Drawing.Size(40, 13);
            this.Fecha.TabIndex = 90;
            this.Fecha.Text = "Fecha";
            // 
            // lblFolio
            // 
            this.lblFolio.BackColor = System.Drawing.Color.Transparent;
            this.lblFolio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolio.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFolio.Location = new System.Drawing.Point(280, 28);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(43, 16);
            this.lblFolio.TabIndex = 103;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(245, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 102;
            this.label5.Text = "Folio";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(162, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 102;
            this.label7.Text = "Serie";
            // 
            // lblSerie
            // 
            this.lblSerie.BackColor = System.Drawing.Color.Transparent;
            this.lblSerie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerie.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblSerie.Location = new System.Drawing.Point(203, 29);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(30, 16);
            this.lblSerie.TabIndex = 103;
            // 
            // gpDatosfac
            // 
            this.gpDatosfac.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpDatosfac.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.gpDatosfac.Appearance.Options.UseBackColor = true;
            this.gpDatosfac.Appearance.Options.UseFont = true;
            this.gpDatosfac.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.gpDatosfac.AppearanceCaption.Options.UseFont = true;
            this.gpDatosfac.Controls.Add(this.lblImporteFactura);
            this.gpDatosfac.Controls.Add(this.label6);
            this.gpDatosfac.Controls.Add(this.lblUUID);
            this.gpDatosfac.Controls.Add(this.label2);
            this.gpDatosfac.Controls.Add(this.label8);
            this.gpDatosfac.Controls.Add(this.lblNombrefac);
            this.gpDatosfac.Controls.Add(this.label10);
            this.gpDatosfac.Controls.Add(this.lblDomiciliofac);
            this.gpDatosfac.Controls.Add(this.lblRfcfac);
            this.gpDatosfac.Controls.Add(this.label13);
            this.gpDatosfac.Controls.Add(this.label9);
            this.gpDatosfac.Controls.Add(this.label11);
            this.gpDatosfac.Controls.Add(this.label12);
            this.gpDatosfac.Location = new System.Drawing.Point(12, 51);
            this.gpDatosfac.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpDatosfac.Name = "gpDatosfac";
            this.gpDatosfac.Size = new System.Drawing.Size(442, 193);
            this.gpDatosfac.TabIndex = 98;
            this.gpDatosfac.Text = "Datos para Facturar";
            // 
            // lblImporteFactura
            // 
            this.lblImporteFactura.BackColor = System.Drawing.Color.Transparent;
            this.lblImporteFactura.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporteFactura.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblImporteFactura.Location = new System.Drawing.Point(116, 171);
            this.lblImporteFactura.Name = "lblImporteFactura";
            this.lblImporteFactura.Size = new System.Drawing.Size(150, 13);
            this.lblImporteFactura.TabIndex = 81;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 13);
            this.label6.TabIndex = 80;
            this.label6.Text = "Importe Factura:";
            // 
            // lblUUID
            // 
            this.lblUUID.BackColor = System.Drawing.Color.Transparent;
            this.lblUUID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUUID.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblUUID.Location = new System.Drawing.Point(50, 150);
            this.lblUUID.Name = "lblUUID";
            this.lblUUID.Size = new System.Drawing.Size(260, 13);
            this.lblUUID.TabIndex = 79;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "UUID:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 77;
            this.label8.Text = "Nombre";
            // 
            // lblNombrefac
            // 
            this.lblNombrefac.BackColor = System.Drawing.Color.Transparent;
            this.lblNombrefac.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombrefac.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNombrefac.Location = new System.Drawing.Point(8, 43);
            this.lblNombrefac.Name = "lblNombrefac";
            this.lblNombrefac.Size = new System.Drawing.Size(425, 22);
            this.lblNombrefac.TabIndex = 76;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(8, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 77;
            this.label10.Text = "Domicilio";
            // 
            // lblDomiciliofac
            // 
            this.lblDomiciliofac.BackColor = System.Drawing.Color.Transparent;
            this.lblDomiciliofac.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDomiciliofac.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblDomiciliofac.Location = new System.Drawing.Point(8, 82);
            this.lblDomiciliofac.Name = "lblDomiciliofac";
            this.lblDomiciliofac.Size = new System.Drawing.Size(425, 33);
            this.lblDomiciliofac.TabIndex = 76;
            // 
            // lblRfcfac
            // 
            this.lblRfcfac.BackColor = System.Drawing.Color.Transparent;
            this.lblRfcfac.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRfcfac.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRfcfac.Location = new System.Drawing.Point(120, 120);
            this.lblRfcfac.Name = "lblRfcfac";
            this.lblRfcfac.Size = new System.Drawing.Size(198, 16);
            this.lblRfcfac.TabIndex = 76;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(9, 120);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 77;
            this.label13.Text = "R. F. C.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(65, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 77;
            this.label9.Text = "Empresa";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(58, 120);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 77;
            this.label11.Text = "Empresa";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(58, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 77;
            this.label12.Text = "Empresa";
            // 
            // grdFactura
            // 
            this.grdFactura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFactura.Location = new System.Drawing.Point(3, 22);
            this.grdFactura.LookAndFeel.SkinName = "The Asphalt World";
            this.grdFactura.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdFactura.MainView = this.gvFactura;
            this.grdFactura.Name = "grdFactura";
            this.grdFactura.Size = new System.Drawing.Size(314, 199);
            this.grdFactura.TabIndex = 100;
            this.grdFactura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFactura});
            // 
            // gvFactura
            // 
            this.gvFactura.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFactura.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gvFactura.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvFactura.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvFactura.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvFactura.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFactura.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.gvFactura.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFactura.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gvFactura.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvFactura.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvFactura.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvFactura.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFactura.Appearance.Empty.Options.UseBackColor = true;
            this.gvFactura.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gvFactura.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvFactura.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvFactura.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvFactura.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvFactura.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.gvFactura.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvFactura.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvFactura.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvFactura.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvFactura.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvFactura.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvFactura.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvFactura.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvFactura.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvFactura.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvFactura.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.gvFactura.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvFactura.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvFactura.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.gvFactura.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvFactura.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvFactura.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvFactura.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvFactura.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvFactura.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvFactura.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvFactura.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvFactura.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvFactura.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.gvFactura.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.gvFactura.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvFactura.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvFactura.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvFactura.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvFactura.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvFactura.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gvFactura.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvFactura.Appearance.GroupPanel.Options.UseFont = true;
            this.gvFactura.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvFactura.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvFactura.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.gvFactura.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvFactura.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvFactura.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvFactura.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvFactura.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvFactura.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvFactura.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvFactura.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gvFactura.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvFactura.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvFactura.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvFactura.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvFactura.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.gvFactura.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvFactura.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gvFactura.Appearance.OddRow.Options.UseBackColor = true;
            this.gvFactura.Appearance.OddRow.Options.UseForeColor = true;
            this.gvFactura.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.gvFactura.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.gvFactura.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvFactura.Appearance.Preview.Options.UseBackColor = true;
            this.gvFactura.Appearance.Preview.Options.UseForeColor = true;
            this.gvFactura.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvFactura.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvFactura.Appearance.Row.Options.UseBackColor = true;
            this.gvFactura.Appearance.Row.Options.UseForeColor = true;
            this.gvFactura.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvFactura.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFactura.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvFactura.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(111)))), ((int)(((byte)(135)))));
            this.gvFactura.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvFactura.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvFactura.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvFactura.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFactura.Appearance.VertLine.Options.UseBackColor = true;
            this.gvFactura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_idtipo,
            this.col_descripcion,
            this.col_cantidad,
            this.col_importe});
            this.gvFactura.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFactura.GridControl = this.grdFactura;
            this.gvFactura.Name = "gvFactura";
            this.gvFactura.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFactura.OptionsView.EnableAppearanceEvenRow = true;
            this.gvFactura.OptionsView.EnableAppearanceOddRow = true;
            this.gvFactura.OptionsView.ShowAutoFilterRow = true;
            this.gvFactura.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvFactura.OptionsView.ShowFooter = true;
            this.gvFactura.OptionsView.ShowGroupPanel = false;
            this.gvFactura.OptionsView.ShowIndicator = false;
            this.gvFactura.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvFactura.PaintStyleName = "Skin";
            // 
            // col_idtipo
            // 
            this.col_idtipo.Caption = "gridColumn1";
            this.col_idtipo.FieldName = "idtipo";
            this.col_idtipo.Name = "col_idtipo";
            this.col_idtipo.OptionsFilter.AllowFilter = false;
            // 
            // col_descripcion
            // 
            this.col_descripcion.Caption = "Descripcion";
            this.col_descripcion.FieldName = "descripcion";
            this.col_descripcion.Name = "col_descripcion";
            this.col_descripcion.OptionsColumn.AllowEdit = false;
            this.col_descripcion.OptionsFilter.AllowFilter = false;
            this.col_descripcion.Visible = true;
            this.col_descripcion.VisibleIndex = 0;
            this.col_descripcion.Width = 213;
            // 
            // col_cantidad
            // 
            this.col_cantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_cantidad.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.col_cantidad.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_cantidad.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_cantidad.Caption = "Catidad/Semana";
            this.col_cantidad.FieldName = "cantidad";
            this.col_cantidad.Name = "col_cantidad";
            this.col_cantidad.OptionsColumn.AllowEdit = false;
            this.col_cantidad.OptionsFilter.AllowFilter = false;
            this.col_cantidad.Visible = true;
            this.col_cantidad.VisibleIndex = 1;
            this.col_cantidad.Width = 97;
            // 
            // col_importe
            // 
            this.col_importe.Caption = "Importe";
            this.col_importe.FieldName = "importe";
            this.col_importe.Name = "col_importe";
            this.col_importe.OptionsColumn.AllowEdit = false;
            this.col_importe.OptionsFilter.AllowFilter = false;
            this.col_importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "importe", "", new decimal(new int[] {
                0,
                0,
                0,
                0}))});
            this.col_importe.Visible = true;
            this.col_importe.VisibleIndex = 2;
            this.col_importe.Width = 70;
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
            // 
            // formularioNotasDeCredito
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(470, 407);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formularioNotasDeCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmFacticket";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmFacticket_Closing);
            this.Load += new System.EventHandler(this.frmFacticket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFormaDePago)).EndInit();
            this.groupControlFormaDePago.ResumeLayout(false);
            this.groupControlFormaDePago.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigitos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaFormaDePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio_ticket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDatosfac)).EndInit();
            this.gpDatosfac.ResumeLayout(false);
            this.gpDatosfac.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label Fecha;
        public DevExpress.XtraEditors.TextEdit txtFolio_ticket;
        private DevExpress.XtraGrid.GridControl grdFactura;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_idtipo;
        private DevExpress.XtraGrid.Columns.GridColumn col_descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn col_importe;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnPagar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSerie;
        private DevExpress.XtraEditors.GroupControl gpDatosfac;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label lblNombrefac;
        public System.Windows.Forms.Label lblDomiciliofac;
        public System.Windows.Forms.Label lblRfcfac;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraPrinting.PrintingSystem impresion;
        private DevExpress.XtraPrinting.Link link1;
        private System.Windows.Forms.Label lblT;
        private DevExpress.XtraEditors.GroupControl groupControlFormaDePago;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ListBoxControl listaFormaDePago;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit txtDigitos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit importe;
        private DevExpress.XtraEditors.MemoEdit conceptos;
        public System.Windows.Forms.Label lblUUID;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblImporteFactura;
        private System.Windows.Forms.Label label6;
    }
}
