namespace Ixraro.Movimientos
{
    partial class frmPagosEsp
    {
        public frmPagosEsp()
        {
            InitializeComponent();
        }

        public static frmPagosEsp GetChildInstance()
        {
            if (m_nfrmPagosEsp == null)
                m_nfrmPagosEsp = new frmPagosEsp();
            else
                m_nfrmPagosEsp.Focus();
            return m_nfrmPagosEsp;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtClave = new DevExpress.XtraEditors.TextEdit();
            this.cmbClave = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblDomicilio = new System.Windows.Forms.Label();
            this.lblRfc = new System.Windows.Forms.Label();
            this.lblPlan_pago = new System.Windows.Forms.Label();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.lblHorario = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblUltimopago = new System.Windows.Forms.Label();
            this.lblSemultimopago = new System.Windows.Forms.Label();
            this.lblSemultimoacceso = new System.Windows.Forms.Label();
            this.lblSemanasxcubrir = new System.Windows.Forms.Label();
            this.lblDescuento_col = new System.Windows.Forms.Label();
            this.lblDescuento_ins = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFolio = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbConceptos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdProductos = new DevExpress.XtraGrid.GridControl();
            this.gvProductos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_semana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_añosema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_libro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_existencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_costo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDerecha = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.grdFactura = new DevExpress.XtraGrid.GridControl();
            this.gvFactura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_fdescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_fcantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_fanio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_fimporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdEdocuenta = new DevExpress.XtraGrid.GridControl();
            this.gvEdocuenta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_efolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_edescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_esemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_eanio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ecancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPagos_incom = new DevExpress.XtraGrid.GridControl();
            this.gvPagos_incom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_idescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_imes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ianio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_iimporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotal_cobrar = new System.Windows.Forms.Label();
            this.btnPagar1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.buscaAlumno = new DevExpress.XtraEditors.GroupControl();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtApaterno = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAmaterno = new System.Windows.Forms.TextBox();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_aclave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_anombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_apaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_amaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDinero = new DevExpress.XtraEditors.GroupControl();
            this.label11 = new System.Windows.Forms.Label();
            this.OpTipo_pago = new DevExpress.XtraEditors.RadioGroup();
            this.label12 = new System.Windows.Forms.Label();
            this.DateFecha_deposito = new DevExpress.XtraEditors.DateEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtobserv = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.spnEfectivo = new DevExpress.XtraEditors.SpinEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtContra = new System.Windows.Forms.TextBox();
            this.btnValidar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar_Tot = new DevExpress.XtraEditors.SimpleButton();
            this.impresion = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.link1 = new DevExpress.XtraPrinting.Link(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEdocuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEdocuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagos_incom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagos_incom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDinero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpTipo_pago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpTipo_pago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFecha_deposito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFecha_deposito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEfectivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEfectivo.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.buscaAlumno.SuspendLayout();
            this.pnlDinero.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txtClave);
            this.panelControl1.Controls.Add(this.cmbClave);
            this.panelControl1.Controls.Add(this.btnBuscar);
            this.panelControl1.Controls.Add(this.lblNombre);
            this.panelControl1.Controls.Add(this.lblDomicilio);
            this.panelControl1.Controls.Add(this.lblRfc);
            this.panelControl1.Controls.Add(this.lblPlan_pago);
            this.panelControl1.Controls.Add(this.lblGrupo);
            this.panelControl1.Controls.Add(this.lblHorario);
            this.panelControl1.Controls.Add(this.lblStatus);
            this.panelControl1.Controls.Add(this.label10);
            this.panelControl1.Controls.Add(this.lblUltimopago);
            this.panelControl1.Controls.Add(this.lblSemultimopago);
            this.panelControl1.Controls.Add(this.lblSemultimoacceso);
            this.panelControl1.Controls.Add(this.lblSemanasxcubrir);
            this.panelControl1.Controls.Add(this.lblDescuento_col);
            this.panelControl1.Controls.Add(this.lblDescuento_ins);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.lblFecha);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.lblFolio);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.cmbConceptos);
            this.panelControl1.Controls.Add(this.grdProductos);
            this.panelControl1.Controls.Add(this.btnDerecha);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.grdFactura);
            this.panelControl1.Controls.Add(this.grdEdocuenta);
            this.panelControl1.Controls.Add(this.grdPagos_incom);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.lblTotal_cobrar);
            this.panelControl1.Controls.Add(this.btnPagar1);
            this.panelControl1.Controls.Add(this.btnCancelar);
            this.panelControl1.Controls.Add(this.btnSalir);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(976, 590);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.Text = "Clave:";
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(56, 11);
            this.txtClave.Name = "txtClave";
            this.txtClave.Size = new System.Drawing.Size(100, 20);
            this.txtClave.TabIndex = 0;
            this.txtClave.Leave += new System.EventHandler(this.txtClave_Leave);
            // 
            // cmbClave
            // 
            this.cmbClave.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClave.Location = new System.Drawing.Point(162, 11);
            this.cmbClave.Name = "cmbClave";
            this.cmbClave.Size = new System.Drawing.Size(100, 20);
            this.cmbClave.TabIndex = 1;
            this.cmbClave.SelectedIndexChanged += new System.EventHandler(this.cmbClave_SelectedIndexChanged);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(268, 9);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(352, 8);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(300, 16);
            this.lblNombre.Text = "";
            // 
            // lblDomicilio
            // 
            this.lblDomicilio.Location = new System.Drawing.Point(352, 26);
            this.lblDomicilio.Name = "lblDomicilio";
            this.lblDomicilio.Size = new System.Drawing.Size(300, 16);
            this.lblDomicilio.Text = "";
            // 
            // lblRfc
            // 
            this.lblRfc.Location = new System.Drawing.Point(352, 44);
            this.lblRfc.Name = "lblRfc";
            this.lblRfc.Size = new System.Drawing.Size(150, 16);
            this.lblRfc.Text = "";
            // 
            // lblPlan_pago
            // 
            this.lblPlan_pago.Location = new System.Drawing.Point(352, 62);
            this.lblPlan_pago.Name = "lblPlan_pago";
            this.lblPlan_pago.Size = new System.Drawing.Size(300, 16);
            this.lblPlan_pago.Text = "";
            // 
            // lblGrupo
            // 
            this.lblGrupo.Location = new System.Drawing.Point(660, 8);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(150, 16);
            this.lblGrupo.Text = "";
            // 
            // lblHorario
            // 
            this.lblHorario.Location = new System.Drawing.Point(660, 26);
            this.lblHorario.Name = "lblHorario";
            this.lblHorario.Size = new System.Drawing.Size(150, 16);
            this.lblHorario.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(660, 44);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(300, 16);
            this.lblStatus.Text = "";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 16);
            this.label10.Text = "Ultimo pago:";
            // 
            // lblUltimopago
            // 
            this.lblUltimopago.Location = new System.Drawing.Point(104, 40);
            this.lblUltimopago.Name = "lblUltimopago";
            this.lblUltimopago.Size = new System.Drawing.Size(90, 16);
            this.lblUltimopago.Text = "";
            // 
            // lblSemultimopago
            // 
            this.lblSemultimopago.Location = new System.Drawing.Point(12, 58);
            this.lblSemultimopago.Name = "lblSemultimopago";
            this.lblSemultimopago.Size = new System.Drawing.Size(110, 16);
            this.lblSemultimopago.Text = "";
            // 
            // lblSemultimoacceso
            // 
            this.lblSemultimoacceso.Location = new System.Drawing.Point(128, 58);
            this.lblSemultimoacceso.Name = "lblSemultimoacceso";
            this.lblSemultimoacceso.Size = new System.Drawing.Size(110, 16);
            this.lblSemultimoacceso.Text = "";
            // 
            // lblSemanasxcubrir
            // 
            this.lblSemanasxcubrir.Location = new System.Drawing.Point(244, 58);
            this.lblSemanasxcubrir.Name = "lblSemanasxcubrir";
            this.lblSemanasxcubrir.Size = new System.Drawing.Size(100, 16);
            this.lblSemanasxcubrir.Text = "";
            // 
            // lblDescuento_col
            // 
            this.lblDescuento_col.Location = new System.Drawing.Point(12, 80);
            this.lblDescuento_col.Name = "lblDescuento_col";
            this.lblDescuento_col.Size = new System.Drawing.Size(460, 16);
            this.lblDescuento_col.Text = "";
            // 
            // lblDescuento_ins
            // 
            this.lblDescuento_ins.Location = new System.Drawing.Point(480, 80);
            this.lblDescuento_ins.Name = "lblDescuento_ins";
            this.lblDescuento_ins.Size = new System.Drawing.Size(460, 16);
            this.lblDescuento_ins.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(816, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 16);
            this.label2.Text = "Fecha:";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(864, 8);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(100, 16);
            this.lblFecha.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(816, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 16);
            this.label3.Text = "Folio:";
            // 
            // lblFolio
            // 
            this.lblFolio.Location = new System.Drawing.Point(864, 26);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(100, 16);
            this.lblFolio.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 16);
            this.label4.Text = "Concepto:";
            // 
            // cmbConceptos
            // 
            this.cmbConceptos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbConceptos.Location = new System.Drawing.Point(86, 103);
            this.cmbConceptos.Name = "cmbConceptos";
            this.cmbConceptos.Size = new System.Drawing.Size(250, 20);
            this.cmbConceptos.TabIndex = 3;
            this.cmbConceptos.SelectedIndexChanged += new System.EventHandler(this.cmbConceptos_SelectedIndexChanged);
            // 
            // grdProductos
            // 
            this.grdProductos.MainView = this.gvProductos;
            this.grdProductos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductos});
            this.grdProductos.Location = new System.Drawing.Point(12, 130);
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.Size = new System.Drawing.Size(440, 220);
            // 
            // gvProductos
            // 
            this.gvProductos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_descripcion,
            this.col_semana,
            this.col_añosema,
            this.col_libro,
            this.col_existencia,
            this.col_costo,
            this.col_importe});
            this.gvProductos.GridControl = this.grdProductos;
            this.gvProductos.OptionsView.ShowGroupPanel = false;
            this.gvProductos.Name = "gvProductos";
            // 
            // col_descripcion
            // 
            this.col_descripcion.Caption = "Descripcion";
            this.col_descripcion.FieldName = "descripcion";
            this.col_descripcion.Visible = true;
            this.col_descripcion.VisibleIndex = 0;
            this.col_descripcion.Name = "col_descripcion";
            // 
            // col_semana
            // 
            this.col_semana.Caption = "Mes";
            this.col_semana.FieldName = "numero";
            this.col_semana.Name = "col_semana";
            // 
            // col_añosema
            // 
            this.col_añosema.Caption = "Año";
            this.col_añosema.FieldName = "anio";
            this.col_añosema.Name = "col_añosema";
            // 
            // col_libro
            // 
            this.col_libro.Caption = "Tipo";
            this.col_libro.FieldName = "libro";
            this.col_libro.Name = "col_libro";
            // 
            // col_existencia
            // 
            this.col_existencia.Caption = "Existencia";
            this.col_existencia.FieldName = "existencia";
            this.col_existencia.Name = "col_existencia";
            // 
            // col_costo
            // 
            this.col_costo.Caption = "Precio";
            this.col_costo.FieldName = "importe";
            this.col_costo.Name = "col_costo";
            // 
            // col_importe
            // 
            this.col_importe.Caption = "Importe";
            this.col_importe.FieldName = "importe";
            this.col_importe.Visible = true;
            this.col_importe.VisibleIndex = 6;
            this.col_importe.Name = "col_importe";
            // 
            // btnDerecha
            // 
            this.btnDerecha.Location = new System.Drawing.Point(458, 190);
            this.btnDerecha.Name = "btnDerecha";
            this.btnDerecha.Size = new System.Drawing.Size(50, 23);
            this.btnDerecha.TabIndex = 5;
            this.btnDerecha.Text = ">";
            this.btnDerecha.Click += new System.EventHandler(this.btnDerecha_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(458, 220);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(50, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "<";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // grdFactura
            // 
            this.grdFactura.MainView = this.gvFactura;
            this.grdFactura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFactura});
            this.grdFactura.Location = new System.Drawing.Point(514, 130);
            this.grdFactura.Name = "grdFactura";
            this.grdFactura.Size = new System.Drawing.Size(450, 220);
            // 
            // gvFactura
            // 
            this.gvFactura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_fdescripcion,
            this.col_fcantidad,
            this.col_fanio,
            this.col_fimporte});
            this.gvFactura.GridControl = this.grdFactura;
            this.gvFactura.OptionsView.ShowGroupPanel = false;
            this.gvFactura.Name = "gvFactura";
            // 
            // col_fdescripcion
            // 
            this.col_fdescripcion.Caption = "Concepto";
            this.col_fdescripcion.FieldName = "descripcion";
            this.col_fdescripcion.Visible = true;
            this.col_fdescripcion.VisibleIndex = 0;
            this.col_fdescripcion.Name = "col_fdescripcion";
            // 
            // col_fcantidad
            // 
            this.col_fcantidad.Caption = "Cantidad/Mes";
            this.col_fcantidad.FieldName = "cantidad";
            this.col_fcantidad.Visible = true;
            this.col_fcantidad.VisibleIndex = 1;
            this.col_fcantidad.Name = "col_fcantidad";
            // 
            // col_fanio
            // 
            this.col_fanio.Caption = "Año";
            this.col_fanio.FieldName = "anio";
            this.col_fanio.Visible = true;
            this.col_fanio.VisibleIndex = 2;
            this.col_fanio.Name = "col_fanio";
            // 
            // col_fimporte
            // 
            this.col_fimporte.Caption = "Importe";
            this.col_fimporte.FieldName = "importe";
            this.col_fimporte.Visible = true;
            this.col_fimporte.VisibleIndex = 3;
            this.col_fimporte.Name = "col_fimporte";
            // 
            // grdEdocuenta
            // 
            this.grdEdocuenta.MainView = this.gvEdocuenta;
            this.grdEdocuenta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEdocuenta});
            this.grdEdocuenta.Location = new System.Drawing.Point(12, 360);
            this.grdEdocuenta.Name = "grdEdocuenta";
            this.grdEdocuenta.Size = new System.Drawing.Size(600, 170);
            // 
            // gvEdocuenta
            // 
            this.gvEdocuenta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_efolio,
            this.col_edescripcion,
            this.col_esemana,
            this.col_eanio,
            this.col_ecancelado});
            this.gvEdocuenta.GridControl = this.grdEdocuenta;
            this.gvEdocuenta.OptionsView.ShowGroupPanel = false;
            this.gvEdocuenta.Name = "gvEdocuenta";
            // 
            // col_efolio
            // 
            this.col_efolio.Caption = "Folio";
            this.col_efolio.FieldName = "folio";
            this.col_efolio.Visible = true;
            this.col_efolio.VisibleIndex = 0;
            this.col_efolio.Name = "col_efolio";
            // 
            // col_edescripcion
            // 
            this.col_edescripcion.Caption = "Concepto";
            this.col_edescripcion.FieldName = "descripcion";
            this.col_edescripcion.Visible = true;
            this.col_edescripcion.VisibleIndex = 1;
            this.col_edescripcion.Name = "col_edescripcion";
            // 
            // col_esemana
            // 
            this.col_esemana.Caption = "Mes";
            this.col_esemana.FieldName = "semana";
            this.col_esemana.Visible = true;
            this.col_esemana.VisibleIndex = 2;
            this.col_esemana.Name = "col_esemana";
            // 
            // col_eanio
            // 
            this.col_eanio.Caption = "Año";
            this.col_eanio.FieldName = "anio";
            this.col_eanio.Visible = true;
            this.col_eanio.VisibleIndex = 3;
            this.col_eanio.Name = "col_eanio";
            // 
            // col_ecancelado
            // 
            this.col_ecancelado.Caption = "Cancelado";
            this.col_ecancelado.FieldName = "cancelado";
            this.col_ecancelado.Visible = true;
            this.col_ecancelado.VisibleIndex = 4;
            this.col_ecancelado.Name = "col_ecancelado";
            // 
            // grdPagos_incom
            // 
            this.grdPagos_incom.MainView = this.gvPagos_incom;
            this.grdPagos_incom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPagos_incom});
            this.grdPagos_incom.Location = new System.Drawing.Point(620, 360);
            this.grdPagos_incom.Name = "grdPagos_incom";
            this.grdPagos_incom.Size = new System.Drawing.Size(344, 170);
            // 
            // gvPagos_incom
            // 
            this.gvPagos_incom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_idescripcion,
            this.col_imes,
            this.col_ianio,
            this.col_iimporte});
            this.gvPagos_incom.GridControl = this.grdPagos_incom;
            this.gvPagos_incom.OptionsView.ShowGroupPanel = false;
            this.gvPagos_incom.Name = "gvPagos_incom";
            // 
            // col_idescripcion
            // 
            this.col_idescripcion.Caption = "Incompletos";
            this.col_idescripcion.FieldName = "descripcion";
            this.col_idescripcion.Visible = true;
            this.col_idescripcion.VisibleIndex = 0;
            this.col_idescripcion.Name = "col_idescripcion";
            // 
            // col_imes
            // 
            this.col_imes.Caption = "Mes";
            this.col_imes.FieldName = "mes";
            this.col_imes.Visible = true;
            this.col_imes.VisibleIndex = 1;
            this.col_imes.Name = "col_imes";
            // 
            // col_ianio
            // 
            this.col_ianio.Caption = "Año";
            this.col_ianio.FieldName = "anio";
            this.col_ianio.Visible = true;
            this.col_ianio.VisibleIndex = 2;
            this.col_ianio.Name = "col_ianio";
            // 
            // col_iimporte
            // 
            this.col_iimporte.Caption = "Importe";
            this.col_iimporte.FieldName = "importe";
            this.col_iimporte.Visible = true;
            this.col_iimporte.VisibleIndex = 3;
            this.col_iimporte.Name = "col_iimporte";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(620, 540);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Text = "Total a cobrar:";
            // 
            // lblTotal_cobrar
            // 
            this.lblTotal_cobrar.Location = new System.Drawing.Point(730, 540);
            this.lblTotal_cobrar.Name = "lblTotal_cobrar";
            this.lblTotal_cobrar.Size = new System.Drawing.Size(120, 20);
            this.lblTotal_cobrar.Text = "";
            // 
            // btnPagar1
            // 
            this.btnPagar1.Location = new System.Drawing.Point(12, 545);
            this.btnPagar1.Name = "btnPagar1";
            this.btnPagar1.Size = new System.Drawing.Size(90, 28);
            this.btnPagar1.TabIndex = 7;
            this.btnPagar1.Text = "Cobrar";
            this.btnPagar1.Click += new System.EventHandler(this.btnPagar1_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(110, 545);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 28);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(208, 545);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(90, 28);
            this.btnSalir.TabIndex = 9;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // buscaAlumno
            // 
            this.buscaAlumno.Controls.Add(this.label6);
            this.buscaAlumno.Controls.Add(this.txtNombre);
            this.buscaAlumno.Controls.Add(this.label7);
            this.buscaAlumno.Controls.Add(this.txtApaterno);
            this.buscaAlumno.Controls.Add(this.label8);
            this.buscaAlumno.Controls.Add(this.txtAmaterno);
            this.buscaAlumno.Controls.Add(this.grdAlumnos);
            this.buscaAlumno.Controls.Add(this.btnProcesar);
            this.buscaAlumno.Controls.Add(this.btnCerrar);
            this.buscaAlumno.Location = new System.Drawing.Point(19, 7);
            this.buscaAlumno.Name = "buscaAlumno";
            this.buscaAlumno.Size = new System.Drawing.Size(600, 330);
            this.buscaAlumno.Text = "Buscar alumno";
            this.buscaAlumno.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 16);
            this.label6.Text = "Nombre:";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(70, 25);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(120, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(196, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 16);
            this.label7.Text = "Paterno:";
            // 
            // txtApaterno
            // 
            this.txtApaterno.Location = new System.Drawing.Point(258, 25);
            this.txtApaterno.Name = "txtApaterno";
            this.txtApaterno.Size = new System.Drawing.Size(120, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(384, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 16);
            this.label8.Text = "Materno:";
            // 
            // txtAmaterno
            // 
            this.txtAmaterno.Location = new System.Drawing.Point(446, 25);
            this.txtAmaterno.Name = "txtAmaterno";
            this.txtAmaterno.Size = new System.Drawing.Size(120, 20);
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.MainView = this.gvAlumnos;
            this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlumnos});
            this.grdAlumnos.Location = new System.Drawing.Point(10, 55);
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new System.Drawing.Size(580, 230);
            // 
            // gvAlumnos
            // 
            this.gvAlumnos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_aclave,
            this.col_anombre,
            this.col_apaterno,
            this.col_amaterno});
            this.gvAlumnos.GridControl = this.grdAlumnos;
            this.gvAlumnos.OptionsView.ShowGroupPanel = false;
            this.gvAlumnos.Name = "gvAlumnos";
            this.gvAlumnos.DoubleClick += new System.EventHandler(this.gvAlumnos_DoubleClick);
            // 
            // col_aclave
            // 
            this.col_aclave.Caption = "Clave";
            this.col_aclave.FieldName = "CLAVE";
            this.col_aclave.Visible = true;
            this.col_aclave.VisibleIndex = 0;
            this.col_aclave.Name = "col_aclave";
            // 
            // col_anombre
            // 
            this.col_anombre.Caption = "Nombre";
            this.col_anombre.FieldName = "nombre";
            this.col_anombre.Visible = true;
            this.col_anombre.VisibleIndex = 1;
            this.col_anombre.Name = "col_anombre";
            // 
            // col_apaterno
            // 
            this.col_apaterno.Caption = "Paterno";
            this.col_apaterno.FieldName = "apaterno";
            this.col_apaterno.Visible = true;
            this.col_apaterno.VisibleIndex = 2;
            this.col_apaterno.Name = "col_apaterno";
            // 
            // col_amaterno
            // 
            this.col_amaterno.Caption = "Materno";
            this.col_amaterno.FieldName = "amaterno";
            this.col_amaterno.Visible = true;
            this.col_amaterno.VisibleIndex = 3;
            this.col_amaterno.Name = "col_amaterno";
            // 
            // btnProcesar
            // 
            this.btnProcesar.Location = new System.Drawing.Point(410, 295);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(85, 25);
            this.btnProcesar.Text = "Buscar";
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(505, 295);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(85, 25);
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // pnlDinero
            // 
            this.pnlDinero.Controls.Add(this.label11);
            this.pnlDinero.Controls.Add(this.OpTipo_pago);
            this.pnlDinero.Controls.Add(this.label12);
            this.pnlDinero.Controls.Add(this.DateFecha_deposito);
            this.pnlDinero.Controls.Add(this.label13);
            this.pnlDinero.Controls.Add(this.txtobserv);
            this.pnlDinero.Controls.Add(this.label14);
            this.pnlDinero.Controls.Add(this.spnEfectivo);
            this.pnlDinero.Controls.Add(this.label15);
            this.pnlDinero.Controls.Add(this.txtMotivo);
            this.pnlDinero.Controls.Add(this.label16);
            this.pnlDinero.Controls.Add(this.txtContra);
            this.pnlDinero.Controls.Add(this.btnValidar);
            this.pnlDinero.Controls.Add(this.btnAplicar);
            this.pnlDinero.Controls.Add(this.btnPagar);
            this.pnlDinero.Controls.Add(this.btnCancelar_Tot);
            this.pnlDinero.Location = new System.Drawing.Point(228, 73);
            this.pnlDinero.Name = "pnlDinero";
            this.pnlDinero.Size = new System.Drawing.Size(520, 300);
            this.pnlDinero.Text = "Cobro";
            this.pnlDinero.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(250, 16);
            this.label11.Text = "FORMA DE PAGO";
            // 
            // OpTipo_pago
            // 
            this.OpTipo_pago.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "FACTURA"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "FICHA DE DEPOSITO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "EFECTIVO")});
            this.OpTipo_pago.Location = new System.Drawing.Point(12, 44);
            this.OpTipo_pago.Name = "OpTipo_pago";
            this.OpTipo_pago.Size = new System.Drawing.Size(490, 30);
            this.OpTipo_pago.SelectedIndexChanged += new System.EventHandler(this.OpTipo_pago_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 16);
            this.label12.Text = "Fecha de deposito:";
            this.label12.Visible = false;
            // 
            // DateFecha_deposito
            // 
            this.DateFecha_deposito.Location = new System.Drawing.Point(140, 83);
            this.DateFecha_deposito.Name = "DateFecha_deposito";
            this.DateFecha_deposito.Size = new System.Drawing.Size(120, 20);
            this.DateFecha_deposito.Visible = false;
            this.DateFecha_deposito.Leave += new System.EventHandler(this.DateFecha_deposito_Leave);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 16);
            this.label13.Text = "Referencia:";
            // 
            // txtobserv
            // 
            this.txtobserv.Location = new System.Drawing.Point(140, 113);
            this.txtobserv.Name = "txtobserv";
            this.txtobserv.Size = new System.Drawing.Size(360, 20);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 146);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 16);
            this.label14.Text = "Efectivo recibido:";
            // 
            // spnEfectivo
            // 
            this.spnEfectivo.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spnEfectivo.Location = new System.Drawing.Point(140, 143);
            this.spnEfectivo.Name = "spnEfectivo";
            this.spnEfectivo.Size = new System.Drawing.Size(120, 20);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(12, 176);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 16);
            this.label15.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(140, 173);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(360, 20);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 206);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 16);
            this.label16.Text = "Contraseña:";
            // 
            // txtContra
            // 
            this.txtContra.PasswordChar = '*';
            this.txtContra.Location = new System.Drawing.Point(140, 203);
            this.txtContra.Name = "txtContra";
            this.txtContra.Size = new System.Drawing.Size(120, 20);
            // 
            // btnValidar
            // 
            this.btnValidar.Location = new System.Drawing.Point(270, 201);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(100, 24);
            this.btnValidar.Text = "Validar";
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // btnAplicar
            // 
            this.btnAplicar.Location = new System.Drawing.Point(12, 250);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(110, 28);
            this.btnAplicar.Text = "Transferencia";
            // 
            // btnPagar
            // 
            this.btnPagar.Location = new System.Drawing.Point(290, 250);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(100, 28);
            this.btnPagar.Text = "Pagar";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // btnCancelar_Tot
            // 
            this.btnCancelar_Tot.Location = new System.Drawing.Point(400, 250);
            this.btnCancelar_Tot.Name = "btnCancelar_Tot";
            this.btnCancelar_Tot.Size = new System.Drawing.Size(100, 28);
            this.btnCancelar_Tot.Text = "Regresar";
            this.btnCancelar_Tot.Click += new System.EventHandler(this.btnCancelar_Tot_Click);
            // 
            // impresion
            // 
            this.impresion.Links.AddRange(new object[] {
            this.link1});
            // 
            // link1
            // 
            this.link1.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.link1_CreateDetailArea);
            // 
            // frmPagosEsp
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1000, 614);
            this.Controls.Add(this.pnlDinero);
            this.Controls.Add(this.buscaAlumno);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmPagosEsp";
            this.Text = "Pagos especiales";
            this.Load += new System.EventHandler(this.frmPagosEsp_Load);
            this.Closed += new System.EventHandler(this.frmPagosEsp_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.spnEfectivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEfectivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFecha_deposito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFecha_deposito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpTipo_pago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpTipo_pago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDinero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagos_incom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagos_incom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEdocuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEdocuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.buscaAlumno.ResumeLayout(false);
            this.pnlDinero.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtClave;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblDomicilio;
        private System.Windows.Forms.Label lblRfc;
        private System.Windows.Forms.Label lblPlan_pago;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.Label lblHorario;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblUltimopago;
        private System.Windows.Forms.Label lblSemultimopago;
        private System.Windows.Forms.Label lblSemultimoacceso;
        private System.Windows.Forms.Label lblSemanasxcubrir;
        private System.Windows.Forms.Label lblDescuento_col;
        private System.Windows.Forms.Label lblDescuento_ins;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbConceptos;
        private DevExpress.XtraGrid.GridControl grdProductos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductos;
        private DevExpress.XtraGrid.Columns.GridColumn col_descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_semana;
        private DevExpress.XtraGrid.Columns.GridColumn col_añosema;
        private DevExpress.XtraGrid.Columns.GridColumn col_libro;
        private DevExpress.XtraGrid.Columns.GridColumn col_existencia;
        private DevExpress.XtraGrid.Columns.GridColumn col_costo;
        private DevExpress.XtraGrid.Columns.GridColumn col_importe;
        private DevExpress.XtraEditors.SimpleButton btnDerecha;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl grdFactura;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFactura;
        private DevExpress.XtraGrid.Columns.GridColumn col_fdescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_fcantidad;
        private DevExpress.XtraGrid.Columns.GridColumn col_fanio;
        private DevExpress.XtraGrid.Columns.GridColumn col_fimporte;
        private DevExpress.XtraGrid.GridControl grdEdocuenta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEdocuenta;
        private DevExpress.XtraGrid.Columns.GridColumn col_efolio;
        private DevExpress.XtraGrid.Columns.GridColumn col_edescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_esemana;
        private DevExpress.XtraGrid.Columns.GridColumn col_eanio;
        private DevExpress.XtraGrid.Columns.GridColumn col_ecancelado;
        private DevExpress.XtraGrid.GridControl grdPagos_incom;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPagos_incom;
        private DevExpress.XtraGrid.Columns.GridColumn col_idescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_imes;
        private DevExpress.XtraGrid.Columns.GridColumn col_ianio;
        private DevExpress.XtraGrid.Columns.GridColumn col_iimporte;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotal_cobrar;
        private DevExpress.XtraEditors.SimpleButton btnPagar1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.GroupControl buscaAlumno;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtApaterno;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAmaterno;
        private DevExpress.XtraGrid.GridControl grdAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;
        private DevExpress.XtraGrid.Columns.GridColumn col_aclave;
        private DevExpress.XtraGrid.Columns.GridColumn col_anombre;
        private DevExpress.XtraGrid.Columns.GridColumn col_apaterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_amaterno;
        private DevExpress.XtraEditors.SimpleButton btnProcesar;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.RadioGroup OpTipo_pago;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.DateEdit DateFecha_deposito;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.SimpleButton btnValidar;
        private DevExpress.XtraEditors.SimpleButton btnAplicar;
        private DevExpress.XtraEditors.SimpleButton btnPagar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar_Tot;
        private static frmPagosEsp m_nfrmPagosEsp;
        private DevExpress.XtraPrinting.Link link1;
        private clsGlobal.SelectRS MyAlumnos, MyBusca, MyConceptos, MyDetalle, MyFactura, MyFecha, MyProductos, MySelTipoPlan, MySemanas, MyTipo, MyTransferencia, Mydescuento;
        private clsGlobal.SelectRM MySel;
        private clsGlobal.InsertRS MyInsert;
        private clsGlobal.UpdateRS MyUpdate;
        private clsGlobal.DeleteRS MyDelete;
        private clsGlobal.AlterSql MyAlterSelect;
        private bool EsFactura, nHay_trans;
        private string ciclo_esc_alumno, nCarrera, nDomicilioFactura, nIdgrupos, nIdtipo, nIdtipo_plan, nNameFactura, nPagos_pendientes, nRfcFactura, nSerie, nSerieNofact, nStatus, nultimo_mes_plan, procesado;
        private int nFolio, nFolioNofact, nFoliomovi, mes_doble_pago;
    }
}
