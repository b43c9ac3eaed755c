/*
 * Cancels one payment folio at a time and undoes what its detail rows recorded. Load reads the
 * centre's two series. Leaving the folio box finds the payment, first in nSerie and then in
 * nSerieNofact, and keeps it only if it was charged today, is not cancelled, is the student's
 * newest uncancelled payment and is not tipo 'I'. It then fills the grid from detalle_pagos.
 * Aceptar requires a reason and no live invoice, then shows the password panel. Procesar walks
 * MyDetalle row by row to reverse stock, academy, enrolment and month counters, and marks the
 * pagos row 'C'. MyFolio and MyDetalle carry the found payment between these handlers, and
 * iniCancela returns the form to the empty state after each outcome.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.Utils;

namespace Ixraro.Movimientos {
    public class frmCancelarfolio : DevExpress.XtraEditors.XtraForm {
        #region Variables

        /// <summary>
        /// Main form that supplies the centre id, connection, today's date, user, cycle and
        /// password check. The caller must set it before the form loads, because Load reads
        /// objFrmmain.nidtbCentros straight away.
        /// </summary>
        public frmPrincipalmenu objFrmmain;
        /// <summary>
        /// MySelect is scratch space reused by several lookups and is overwritten each time.
        /// MyFolio keeps row 0 of the payment found in txtFolio_Leave, which rellenaGrd, btnAceptar
        /// and btnPagar read later.
        /// </summary>
        private clsGlobal.SelectRS MySelect, MyFolio;
        private clsGlobal.UpdateRS MyUpdate;
        private clsGlobal.InsertRS MyInsert;
        /// <summary>
        /// Detail rows of the current folio, loaded by rellenaGrd and bound to the grid. btnPagar
        /// loops over the same nTabla, so whatever the grid shows is what gets reversed.
        /// </summary>
        private clsGlobal.AlterSql MyDetalle;
        /// <summary>
        /// nSerie and nSerieNofact come from the centre's cajas row in Load. nIdtipo_plan is the
        /// plan's idtipo (fpago) from the folio query and is passed to funcAdeudosAc when months
        /// are rolled back.
        /// </summary>
        private string query, nSerie, nSerieNofact,nIdtipo_plan;

        #endregion

        #region Datos - Propiedades Del Formulario
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label lblImporte;
        private System.Windows.Forms.Label lblFechahora;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraGrid.GridControl grdFolios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFolios;
        private DevExpress.XtraGrid.Columns.GridColumn col_idlibros;
        private DevExpress.XtraGrid.Columns.GridColumn col_descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn col_semana;
        private DevExpress.XtraGrid.Columns.GridColumn col_año;
        private DevExpress.XtraGrid.Columns.GridColumn col_importe;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.MemoEdit txtMotivo;
        private DevExpress.XtraEditors.GroupControl pnlDinero;
        private DevExpress.XtraEditors.SimpleButton btnCancelar_Tot;
        private DevExpress.XtraEditors.SimpleButton btnPagar;
        public System.Windows.Forms.TextBox txtpassword;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblSemultimopago;
        private System.Windows.Forms.Label lblSemultimoacceso;
        private System.Windows.Forms.Label lblSemanasxcubrir;
        private System.ComponentModel.Container components = null;
        #region Instancia Objeto
        /// <summary>
        /// Single shared instance. frmCancelarfolio_Closed sets it back to null, so the next
        /// GetChildInstance call builds a new form instead of returning a closed one.
        /// </summary>
        private static frmCancelarfolio m_nfrmCancelarfolio;

        /// <summary>
        /// Returns the open form if there is one and only focuses it. Otherwise it creates a new
        /// instance whose objFrmmain is still unset.
        /// </summary>
        public static frmCancelarfolio GetChildInstance() {
            if (m_nfrmCancelarfolio == null) {
                m_nfrmCancelarfolio = new frmCancelarfolio();
            }
            else {
                m_nfrmCancelarfolio.Focus();
            }
            return m_nfrmCancelarfolio;
        }
        #endregion

        #endregion
        #region Constructor y Destructor
        public frmCancelarfolio() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region System Generated members
        /// <summary>
        /// Designer layout. pnlDinero starts hidden, btnAceptar starts disabled, and txtFolio has a
        /// numeric "f0" mask so only whole numbers are typed. col_idlibros has no Visible flag, so
        /// it is bound but not shown, and col_semana is captioned "Mes".
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCancelarfolio));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pnlDinero = new DevExpress.XtraEditors.GroupControl();
            this.btnCancelar_Tot = new DevExpress.XtraEditors.SimpleButton();
            this.btnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblSemultimopago = new System.Windows.Forms.Label();
            this.lblSemultimoacceso = new System.Windows.Forms.Label();
            this.lblSemanasxcubrir = new System.Windows.Forms.Label();
            this.txtFolio = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFechahora = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.grdFolios = new DevExpress.XtraGrid.GridControl();
            this.gvFolios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_idlibros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_semana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_año = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblNombre = new System.Windows.Forms.Label();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.txtMotivo = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblImporte = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDinero)).BeginInit();
            this.pnlDinero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFolios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivo.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.pnlDinero);
            this.groupControl1.Controls.Add(this.txtFolio);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.lblFechahora);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.grdFolios);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.btnCancelar);
            this.groupControl1.Controls.Add(this.lblNombre);
            this.groupControl1.Controls.Add(this.btnAceptar);
            this.groupControl1.Controls.Add(this.txtMotivo);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.lblSerie);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.lblImporte);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(440, 324);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "Cancelacion de Folios";
            // 
            // pnlDinero
            // 
            this.pnlDinero.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlDinero.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.pnlDinero.Appearance.Options.UseBackColor = true;
            this.pnlDinero.Appearance.Options.UseFont = true;
            this.pnlDinero.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.pnlDinero.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.pnlDinero.AppearanceCaption.Options.UseFont = true;
            this.pnlDinero.AppearanceCaption.Options.UseForeColor = true;
            this.pnlDinero.Controls.Add(this.btnCancelar_Tot);
            this.pnlDinero.Controls.Add(this.btnPagar);
            this.pnlDinero.Controls.Add(this.txtpassword);
            this.pnlDinero.Controls.Add(this.label13);
            this.pnlDinero.Controls.Add(this.lblSemultimopago);
            this.pnlDinero.Controls.Add(this.lblSemultimoacceso);
            this.pnlDinero.Controls.Add(this.lblSemanasxcubrir);
            this.pnlDinero.Location = new System.Drawing.Point(181, 32);
            this.pnlDinero.LookAndFeel.SkinName = "The Asphalt World";
            this.pnlDinero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlDinero.Name = "pnlDinero";
            this.pnlDinero.Size = new System.Drawing.Size(243, 153);
            this.pnlDinero.TabIndex = 93;
            this.pnlDinero.Text = "Autorización ";
            this.pnlDinero.Visible = false;
            // 
            // btnCancelar_Tot
            // 
            this.btnCancelar_Tot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar_Tot.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar_Tot.Image")));
            this.btnCancelar_Tot.Location = new System.Drawing.Point(134, 108);
            this.btnCancelar_Tot.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancelar_Tot.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar_Tot.Name = "btnCancelar_Tot";
            this.btnCancelar_Tot.Size = new System.Drawing.Size(80, 24);
            this.btnCancelar_Tot.TabIndex = 6;
            this.btnCancelar_Tot.Text = "Regresar";
            this.btnCancelar_Tot.Click += new System.EventHandler(this.btnCancelar_Tot_Click);
            // 
            // btnPagar
            // 
            this.btnPagar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPagar.Image = ((System.Drawing.Image)(resources.GetObject("btnPagar.Image")));
            this.btnPagar.Location = new System.Drawing.Point(38, 108);
            this.btnPagar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnPagar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(80, 24);
            this.btnPagar.TabIndex = 5;
            this.btnPagar.Text = "Procesar";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // txtpassword
            // 
            this.txtpassword.BackColor = System.Drawing.Color.White;
            this.txtpassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtpassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpassword.Location = new System.Drawing.Point(110, 56);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(104, 21);
            this.txtpassword.TabIndex = 2;
            this.txtpassword.UseSystemPasswordChar = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(19, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 14);
            this.label13.TabIndex = 91;
            this.label13.Text = "Contraseña :";
            // 
            // lblSemultimopago
            // 
            this.lblSemultimopago.AutoSize = true;
            this.lblSemultimopago.BackColor = System.Drawing.Color.Transparent;
            this.lblSemultimopago.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSemultimopago.ForeColor = System.Drawing.Color.Black;
            this.lblSemultimopago.Location = new System.Drawing.Point(196, 245);
            this.lblSemultimopago.Name = "lblSemultimopago";
            this.lblSemultimopago.Size = new System.Drawing.Size(0, 13);
            this.lblSemultimopago.TabIndex = 85;
            // 
            // lblSemultimoacceso
            // 
            this.lblSemultimoacceso.AutoSize = true;
            this.lblSemultimoacceso.BackColor = System.Drawing.Color.Transparent;
            this.lblSemultimoacceso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSemultimoacceso.ForeColor = System.Drawing.Color.Black;
            this.lblSemultimoacceso.Location = new System.Drawing.Point(199, 269);
            this.lblSemultimoacceso.Name = "lblSemultimoacceso";
            this.lblSemultimoacceso.Size = new System.Drawing.Size(0, 13);
            this.lblSemultimoacceso.TabIndex = 85;
            // 
            // lblSemanasxcubrir
            // 
            this.lblSemanasxcubrir.AutoSize = true;
            this.lblSemanasxcubrir.BackColor = System.Drawing.Color.Transparent;
            this.lblSemanasxcubrir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSemanasxcubrir.ForeColor = System.Drawing.Color.Black;
            this.lblSemanasxcubrir.Location = new System.Drawing.Point(196, 259);
            this.lblSemanasxcubrir.Name = "lblSemanasxcubrir";
            this.lblSemanasxcubrir.Size = new System.Drawing.Size(0, 13);
            this.lblSemanasxcubrir.TabIndex = 85;
            // 
            // txtFolio
            // 
            this.txtFolio.EditValue = "";
            this.txtFolio.EnterMoveNextControl = true;
            this.txtFolio.Location = new System.Drawing.Point(100, 29);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtFolio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtFolio.Properties.Mask.EditMask = "f0";
            this.txtFolio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFolio.Size = new System.Drawing.Size(64, 20);
            this.txtFolio.TabIndex = 0;
            this.txtFolio.Leave += new System.EventHandler(this.txtFolio_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(16, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Folio: ";
            // 
            // lblFechahora
            // 
            this.lblFechahora.BackColor = System.Drawing.Color.Transparent;
            this.lblFechahora.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFechahora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblFechahora.Location = new System.Drawing.Point(272, 88);
            this.lblFechahora.Name = "lblFechahora";
            this.lblFechahora.Size = new System.Drawing.Size(152, 17);
            this.lblFechahora.TabIndex = 13;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(304, 292);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 24);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // grdFolios
            // 
            this.grdFolios.Location = new System.Drawing.Point(16, 176);
            this.grdFolios.LookAndFeel.SkinName = "The Asphalt World";
            this.grdFolios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdFolios.MainView = this.gvFolios;
            this.grdFolios.Name = "grdFolios";
            this.grdFolios.Size = new System.Drawing.Size(408, 104);
            this.grdFolios.TabIndex = 5;
            this.grdFolios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFolios});
            // 
            // gvFolios
            // 
            this.gvFolios.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFolios.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gvFolios.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvFolios.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvFolios.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvFolios.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFolios.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.gvFolios.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFolios.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gvFolios.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvFolios.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvFolios.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvFolios.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFolios.Appearance.Empty.Options.UseBackColor = true;
            this.gvFolios.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gvFolios.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvFolios.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvFolios.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvFolios.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvFolios.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.gvFolios.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvFolios.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvFolios.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvFolios.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvFolios.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvFolios.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvFolios.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvFolios.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvFolios.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvFolios.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvFolios.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.gvFolios.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvFolios.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvFolios.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.gvFolios.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvFolios.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvFolios.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvFolios.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvFolios.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvFolios.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvFolios.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvFolios.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvFolios.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvFolios.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.gvFolios.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.gvFolios.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvFolios.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvFolios.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvFolios.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvFolios.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvFolios.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gvFolios.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvFolios.Appearance.GroupPanel.Options.UseFont = true;
            this.gvFolios.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvFolios.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvFolios.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.gvFolios.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvFolios.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvFolios.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvFolios.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvFolios.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvFolios.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvFolios.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvFolios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gvFolios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvFolios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvFolios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvFolios.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvFolios.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.gvFolios.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvFolios.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gvFolios.Appearance.OddRow.Options.UseBackColor = true;
            this.gvFolios.Appearance.OddRow.Options.UseForeColor = true;
            this.gvFolios.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.gvFolios.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.gvFolios.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvFolios.Appearance.Preview.Options.UseBackColor = true;
            this.gvFolios.Appearance.Preview.Options.UseForeColor = true;
            this.gvFolios.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvFolios.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvFolios.Appearance.Row.Options.UseBackColor = true;
            this.gvFolios.Appearance.Row.Options.UseForeColor = true;
            this.gvFolios.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvFolios.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvFolios.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvFolios.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(111)))), ((int)(((byte)(135)))));
            this.gvFolios.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvFolios.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvFolios.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvFolios.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvFolios.Appearance.VertLine.Options.UseBackColor = true;
            this.gvFolios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_idlibros,
            this.col_descripcion,
            this.col_cantidad,
            this.col_semana,
            this.col_año,
            this.col_importe});
            this.gvFolios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFolios.GridControl = this.grdFolios;
            this.gvFolios.Name = "gvFolios";
            this.gvFolios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFolios.OptionsView.EnableAppearanceEvenRow = true;
            this.gvFolios.OptionsView.EnableAppearanceOddRow = true;
            this.gvFolios.OptionsView.ShowGroupPanel = false;
            this.gvFolios.OptionsView.ShowIndicator = false;
            this.gvFolios.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvFolios.PaintStyleName = "Skin";
            // 
            // col_idlibros
            // 
            this.col_idlibros.Caption = "gridColumn1";
            this.col_idlibros.FieldName = "idlibros";
            this.col_idlibros.Name = "col_idlibros";
            this.col_idlibros.OptionsColumn.AllowEdit = false;
            this.col_idlibros.OptionsFilter.AllowAutoFilter = false;
            this.col_idlibros.OptionsFilter.AllowFilter = false;
            // 
            // col_descripcion
            // 
            this.col_descripcion.Caption = "Descripcion";
            this.col_descripcion.FieldName = "descripcion";
            this.col_descripcion.Name = "col_descripcion";
            this.col_descripcion.OptionsColumn.AllowEdit = false;
            this.col_descripcion.OptionsFilter.AllowAutoFilter = false;
            this.col_descripcion.OptionsFilter.AllowFilter = false;
            this.col_descripcion.Visible = true;
            this.col_descripcion.VisibleIndex = 0;
            this.col_descripcion.Width = 215;
            // 
            // col_cantidad
            // 
            this.col_cantidad.Caption = "Cantidad";
            this.col_cantidad.FieldName = "cantidad";
            this.col_cantidad.Name = "col_cantidad";
            this.col_cantidad.OptionsColumn.AllowEdit = false;
            this.col_cantidad.OptionsFilter.AllowAutoFilter = false;
            this.col_cantidad.OptionsFilter.AllowFilter = false;
            this.col_cantidad.Visible = true;
            this.col_cantidad.VisibleIndex = 1;
            this.col_cantidad.Width = 48;
            // 
            // col_semana
            // 
            this.col_semana.Caption = "Mes";
            this.col_semana.FieldName = "semana";
            this.col_semana.Name = "col_semana";
            this.col_semana.OptionsColumn.AllowEdit = false;
            this.col_semana.OptionsFilter.AllowAutoFilter = false;
            this.col_semana.OptionsFilter.AllowFilter = false;
            this.col_semana.Visible = true;
            this.col_semana.VisibleIndex = 2;
            this.col_semana.Width = 54;
            // 
            // col_año
            // 
            this.col_año.Caption = "Año";
            this.col_año.FieldName = "anio";
            this.col_año.Name = "col_año";
            this.col_año.OptionsColumn.AllowEdit = false;
            this.col_año.OptionsFilter.AllowAutoFilter = false;
            this.col_año.OptionsFilter.AllowFilter = false;
            this.col_año.Visible = true;
            this.col_año.VisibleIndex = 3;
            this.col_año.Width = 35;
            // 
            // col_importe
            // 
            this.col_importe.Caption = "Importe";
            this.col_importe.FieldName = "importe";
            this.col_importe.Name = "col_importe";
            this.col_importe.OptionsColumn.AllowEdit = false;
            this.col_importe.OptionsFilter.AllowAutoFilter = false;
            this.col_importe.OptionsFilter.AllowFilter = false;
            this.col_importe.Visible = true;
            this.col_importe.VisibleIndex = 4;
            this.col_importe.Width = 68;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(16, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Importe        $";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(176, 292);
            this.btnCancelar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 24);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.BackColor = System.Drawing.Color.Transparent;
            this.lblNombre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNombre.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblNombre.Location = new System.Drawing.Point(96, 56);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(328, 17);
            this.lblNombre.TabIndex = 12;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptar.Enabled = false;
            this.btnAceptar.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptar.Image")));
            this.btnAceptar.Location = new System.Drawing.Point(48, 292);
            this.btnAceptar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 24);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // txtMotivo
            // 
            this.txtMotivo.EditValue = "";
            this.txtMotivo.EnterMoveNextControl = true;
            this.txtMotivo.Location = new System.Drawing.Point(16, 128);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtMotivo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtMotivo.Size = new System.Drawing.Size(408, 36);
            this.txtMotivo.TabIndex = 1;
            this.txtMotivo.UseOptimizedRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(192, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Fecha-Hora ";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.BackColor = System.Drawing.Color.Transparent;
            this.lblSerie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerie.ForeColor = System.Drawing.Color.Red;
            this.lblSerie.Location = new System.Drawing.Point(64, 32);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(36, 13);
            this.lblSerie.TabIndex = 15;
            this.lblSerie.Text = "Serie";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(16, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Alumno";
            // 
            // lblImporte
            // 
            this.lblImporte.BackColor = System.Drawing.Color.Transparent;
            this.lblImporte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblImporte.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblImporte.Location = new System.Drawing.Point(104, 88);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(80, 17);
            this.lblImporte.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(16, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Motivo de la Cancelacion";
            // 
            // frmCancelarfolio
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(440, 324);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCancelarfolio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCancelarfolio";
            this.Closed += new System.EventHandler(this.frmCancelarfolio_Closed);
            this.Load += new System.EventHandler(this.frmCancelarfolio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDinero)).EndInit();
            this.pnlDinero.ResumeLayout(false);
            this.pnlDinero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFolios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Implementacion
        /// <summary>
        /// Builds the detail query from a single idtipo, taken by the caller from the first detail
        /// row, so every row of the folio is read with the same shape. For 65 it joins academias
        /// and fixes cantidad at 1. Otherwise it joins tipo and libros: rows with idtipo 21 show
        /// the tipo description, cantidad 0 and their semana/anio, and other rows show the libro
        /// description with a.semana as cantidad and 0 for month and year. For example, an idtipo
        /// 23 row with semana 2 appears as cantidad 2, Mes 0. Both queries read MyFolio row 0, so a
        /// folio must already be loaded.
        /// </summary>
        private void rellenaGrd(int idtipo){
            if (idtipo == 65)
                query = "select a.idlibros,a.idtipo, d.descripcion,1 as cantidad,a.semana,a.anio, a.importe from detalle_pagos as a join academias as d on a.idlibros=d.idacademias " +
                        "where a.idtbCentros = "+objFrmmain.nidtbCentros+" and idpagos = " + MyFolio.Table.Rows[0]["idpagos"].ToString();
            else
                query = "select  a.idlibros,a.idtipo, if(a.idtipo=21,b.descripcion,c.descripcion) descripcion,if(a.idtipo=21,0,a.semana) cantidad,if(a.idtipo=21,a.semana,0) semana,if(a.idtipo=21,a.anio,0) anio, a.importe " +
                        "from detalle_pagos as a join tipo as b on a.idtipo = b.idtipo left join libros as c on a.idlibros = c.idlibros where idtbCentros = "+objFrmmain.nidtbCentros+" and idpagos = " + MyFolio.Table.Rows[0]["idpagos"].ToString();

            // AlterSelect reports failure through the nErrors string, not an exception. MyDetalle
            // is replaced either way, but the grid is rebound only when nErrors is empty.
            MyDetalle = objFrmmain.varEntorno.AlterSelect(query,objFrmmain.varEntorno.conexion);
            if (MyDetalle.nErrors.Length > 0) {
                MessageBox.Show(MyDetalle.nErrors, "Imposible obtener el detalle del Pago que ha realizado...",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }else
                grdFolios.DataSource = MyDetalle.nTabla;
        }

        /// <summary>
        /// Clears the folio data and disables the reason box and Aceptar, so a new folio has to be
        /// looked up before anything can be cancelled. lblSerie, MyFolio and MyDetalle are left as
        /// they are; txtFolio_Leave sets them again on the next lookup.
        /// </summary>
        private void iniCancela() {
            pnlDinero.Visible    = false;
            lblNombre.Text       = "";
            lblImporte.Text      = "";
            lblFechahora.Text    = "";
            txtMotivo.Text       = "";
            txtMotivo.Properties.Enabled = false;
            txtFolio.Text        = "";
            btnAceptar.Enabled   = false;
            grdFolios.DataSource = null;
            txtFolio.Focus();
        }

        #endregion
        #region Eventos Click
        /// <summary>
        /// Close raises Closed, which clears the shared instance, and Dispose then releases the
        /// form's controls.
        /// </summary>
        private void btnSalir_Click(object sender, System.EventArgs e) {
            Close();
            Dispose();
        }

        /// <summary>
        /// Discards the current folio without touching the database.
        /// </summary>
        private void btnCancelar_Click(object sender, System.EventArgs e) {
            iniCancela();
        }
        #endregion
        #region Eventos Load-Leave-Enter-Closed
        /// <summary>
        /// Only the first cajas row for the centre is used. If none exists, a message is shown,
        /// iniCancela is not run, and both series stay unset for later lookups.
        /// </summary>
        private void frmCancelarfolio_Load(object sender, System.EventArgs e) {
            query = "select serie, serieNofact from cajas where idtbCentros = "+objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows.Count == 0) {
                MessageBox.Show("Imposible obtener la serie... Favor de comunicarse con su Administrador.", "Serie no encontrados", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }else {
                nSerie       = MySelect.Table.Rows[0]["serie"].ToString();
                nSerieNofact = MySelect.Table.Rows[0]["serieNofact"].ToString();
                lblSerie.Text = nSerie;
                iniCancela();
            }
        }

        /// <summary>
        /// Lets GetChildInstance create a fresh form after this one closes.
        /// </summary>
        private void frmCancelarfolio_Closed(object sender, System.EventArgs e) {
            m_nfrmCancelarfolio = null;
        }

        /// <summary>
        /// Runs when focus leaves the folio box and does nothing for an empty text or "0". The
        /// first search uses nSerie and only matches payments dated in the current year. If that
        /// finds nothing, a second search uses nSerieNofact with no year filter, and lblSerie is
        /// switched to that series. btnAceptar later uses lblSerie to decide which invoice series
        /// to check.
        /// </summary>
        private void txtFolio_Leave(object sender, System.EventArgs e) {
            if (txtFolio.Text != "0" && txtFolio.Text != "") {
                query = "select idpagos,a.CLAVE,concat(nombre,' ',apaterno,' ',amaterno) nombre, a.idciclo_escolar, date_format(fecha,'%d/%m/%Y %r') fecha,date_format(fecha,'%d/%m/%Y') fecha_valida, "
                      + "if(left(a.descripcion,5)='INSCR','I','N') tipo, "
                      + "importe_total,cancelado,mes_ultimo_pago,anio_ultimo_pago,c.idtipo as fpago from pagos as a join alumnos as b on a.CLAVE = b.CLAVE join planes as c "
                      + "on b.idplanes = c.idplanes where serie = '" + nSerie + "' and folio = " + txtFolio.Text + " and a.idtbCentros = " + objFrmmain.nidtbCentros + " and year(fecha)=year(now())";
                MyFolio = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                // A query error shows only the first message and leaves the form as it was,
                // without resetting it.
                if (MyFolio.errors.Length != 0) {
                    MessageBox.Show(MyFolio.errors[0], "Imposible obtener el folio...", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                }
                else {
                    lblSerie.Text = nSerie;
                    if (MyFolio.Table.Rows.Count == 0) {
                        query = "select idpagos,a.CLAVE,concat(nombre,' ',apaterno,' ',amaterno) nombre, a.idciclo_escolar, date_format(fecha,'%d/%m/%Y %r') fecha,date_format(fecha,'%d/%m/%Y') fecha_valida, "
                              + "if(left(a.descripcion,5)='INSCR','I','N') tipo, "
                              + "importe_total,cancelado,mes_ultimo_pago,anio_ultimo_pago,c.idtipo as fpago from pagos as a join alumnos as b on a.CLAVE = b.CLAVE join planes as c "
                              + "on b.idplanes = c.idplanes where serie = '" + nSerieNofact + "' and folio = " + txtFolio.Text + " and a.idtbCentros = " + objFrmmain.nidtbCentros;
                        MyFolio = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (MyFolio.errors.Length != 0) {
                            MessageBox.Show(MyFolio.errors[0], "Imposible obtener el folio...", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                            return;
                        }
                        if (MyFolio.Table.Rows.Count == 0) {
                            MessageBox.Show("El folio no se encontro dentro de la base de datos... intentelo de nuevo", "Folio de pago no encontrado",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            iniCancela();
                            return;
                        }
                        lblSerie.Text = nSerieNofact;
                    }
                    // Plain string comparison of the payment's dd/mm/yyyy date with
                    // objFrmmain.nFecha. Cancellation is allowed only when both strings match
                    // exactly, so nFecha must use the same two-digit day and month format.
                    if (MyFolio.Table.Rows[0]["fecha_valida"].ToString() != objFrmmain.nFecha) {
                        MessageBox.Show("El folio no se cobro el dia de hoy... No es posible cancelarlo...", "Folio no cobrado el dia de hoy...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        iniCancela();
                    }else if (MyFolio.Table.Rows[0]["cancelado"].ToString() == "C") {
                        MessageBox.Show("El folio ya fue cancelado... No es posible cancelarlo...", "Folio ya cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        iniCancela();
                    }else {
                        // Finds the student's highest idpagos among uncancelled payments. The
                        // folio must be that one, so payments are cancelled newest first. For
                        // example, if idpagos 10 and 12 are both live, folio 10 is refused until
                        // 12 is cancelled.
                        query = "select max(idpagos) idpagos from pagos where CLAVE = '" + MyFolio.Table.Rows[0]["CLAVE"].ToString() + "' and cancelado != 'C'";
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (MySelect.errors.Length != 0) {
                            MessageBox.Show(MySelect.errors[0], "Imposible obtener el folio maximo de cobro...", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                        }else if (MyFolio.Table.Rows[0]["idpagos"].ToString() != MySelect.Table.Rows[0]["idpagos"].ToString()) {
                            MessageBox.Show("Hay Folios Posteriores NO Cancelados...", "Imposible realizar la operacion...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            iniCancela();
                        }else if (MyFolio.Table.Rows[0]["tipo"].ToString() == "I") {
                            MessageBox.Show("El folio es de inscripcion... No es posible cancelarlo...", "Folio de pago inscripcion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            iniCancela();
                        }else {
                            // From this point the folio is accepted: its data is shown and the
                            // reason box and Aceptar are enabled before the detail rows are
                            // fetched.
                            nIdtipo_plan          = MyFolio.Table.Rows[0]["fpago"].ToString();
                            lblNombre.Text        = MyFolio.Table.Rows[0]["nombre"].ToString();
                            lblImporte.Text       = MyFolio.Table.Rows[0]["importe_total"].ToString();
                            lblFechahora.Text     = MyFolio.Table.Rows[0]["fecha"].ToString();
                            txtMotivo.Properties.Enabled = true;
                            btnAceptar.Enabled    = true;

                            // Reads the detail types only to pick the grid query shape from the
                            // first row. Checar.Error_Query returning true stops here, leaving the
                            // grid unfilled.
                            query = "select idtipo from detalle_pagos where idpagos=" + MyFolio.Table.Rows[0]["idpagos"].ToString();
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect)) { return; }

                            rellenaGrd(Convert.ToInt32(MySelect.Table.Rows[0]["idtipo"]));
                        }
                    }
                }
            }
        }


        #endregion
        #region Eventos KeyDown-Press-Up

        /// <summary>
        /// A reason is required. After that, any uncancelled facturas row with the same series and
        /// folio blocks the cancellation and resets the form.
        /// </summary>
        private void btnAceptar_Click(object sender, System.EventArgs e) {
            if (txtMotivo.Text == "") {
                MessageBox.Show("Es necesario ingresar un motivo para continuar...", "Datos incompletos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtMotivo.Focus();
            }else {
                query = "select * from facturas where serie = '"+ lblSerie.Text +"' and folio = " + txtFolio.Text + " and idtbCentros = "+ objFrmmain.nidtbCentros + " and cancelado != 'C' ";
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) {return;}
                if (MySelect.Table.Rows.Count > 0) {
                    MessageBox.Show("El Ticket está Facturado... Primero debe Cancelar la Factura", "Folio de pago Facturado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    iniCancela();
                } else {
                    // Moves the password panel over the centre of the form and clears the previous
                    // entry, so every cancellation needs the password typed again.
                    pnlDinero.Visible = true;
                    pnlDinero.Location = new System.Drawing.Point(86, 56);
                    txtpassword.Text = "";
                    txtpassword.Focus();
                }
            }
        }

        #endregion

        /// <summary>
        /// Checks the password with objFrmmain.Autoriza and asks for confirmation. It then
        /// processes each detail row by its idtipo, rolls back the student's month counters if any
        /// rows had idtipo 21, and finally marks the payment cancelled. An error at any step shows
        /// a message and returns at once: later rows, the alumnos update and the pagos update do
        /// not run, and iniCancela is skipped.
        /// </summary>
        private void btnPagar_Click(object sender, EventArgs e)
        {
            if (objFrmmain.Autoriza(txtpassword.Text))
            {
                // mesesffp counts detail rows with idtipo 21. adeudos keeps "0" unless months are
                // rolled back.
                int mesesffp = 0;
                string adeudos = "0";
                if (MessageBox.Show("¿Esta Usted seguro de la cancelacion del folio?", "Cancelacion de folio", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int a = 0; a < MyDetalle.nTabla.Rows.Count; a++)
                    {
                        if (MyDetalle.nTabla.Rows[a]["idtipo"].ToString() == "21")
                        {
                            mesesffp = mesesffp + 1;
                        }
                        else if (MyDetalle.nTabla.Rows[a]["idtipo"].ToString() == "23")
                        {
                            // Rows whose idlibros is "0" are skipped; otherwise the sold quantity
                            // is added back to the book's existencia for this centre.
                            if (MyDetalle.nTabla.Rows[a]["idlibros"].ToString() != "0")
                            {
                                query = "update libros_centros set existencia = existencia+" + MyDetalle.nTabla.Rows[a]["cantidad"].ToString() + ",last_update= now() where idlibros = " + MyDetalle.nTabla.Rows[a]["idlibros"].ToString() + " and idtbCentros =" + objFrmmain.nidtbCentros;
                                MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                                if (MyUpdate.errors.Length != 0)
                                {
                                    MessageBox.Show(MyUpdate.errors[0], "Imposible actualizar la existencia del centro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                // Records the return in movimiento_libros with the book, the
                                // student CLAVE, the quantity from the detail row and the current
                                // user.
                                query = "insert into movimiento_libros values ('',"+objFrmmain.nidtbCentros + ",9,0," + MyDetalle.nTabla.Rows[a]["idlibros"].ToString() + ",0,'" + MyFolio.Table.Rows[0]["CLAVE"].ToString() + "',now()," + MyDetalle.nTabla.Rows[a]["cantidad"].ToString() + ",'"+objFrmmain.nUser+"',' ',now())";
                                MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                                if (MyInsert.errors.Length != 0)
                                {
                                    MessageBox.Show(MyInsert.errors[0], "Imposible generar el movimiento del libro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }
                        else if (MyDetalle.nTabla.Rows[a]["idtipo"].ToString() == "65")
                        {
                            // Computes the month before the academy's stored last-paid month by
                            // going through day 01 of that month. For example, mes_ultimo_pago 1
                            // of year Y gives mes 12 and anio Y-1. Row 0 of the result is used
                            // without checking its count.
                            query = "select date_format(date_add(concat(anio_ultimo_pago,'-',mes_ultimo_pago,'-','01'), interval -1 month),'%m')as mes,date_format(date_add(concat(anio_ultimo_pago,'-',mes_ultimo_pago,'-','01'), interval -1 month),'%Y')as anio from academias_alumnos where idacademias=" + MyDetalle.nTabla.Rows[a]["idlibros"].ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros +" and clave='" + MyFolio.Table.Rows[0]["CLAVE"].ToString()+"' and idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect)) { return; }
                            // Writes that earlier month back and lowers adeudos by one for the
                            // same academy, centre, student and current cycle. Each idtipo 65 row
                            // moves the academy back one month.
                            query = "update academias_alumnos set mes_ultimo_pago=" + MySelect.Table.Rows[0]["mes"].ToString() + ",anio_ultimo_pago=" + MySelect.Table.Rows[0]["anio"].ToString() + ",adeudos=adeudos-1,last_update=now() where idacademias=" + MyDetalle.nTabla.Rows[a]["idlibros"].ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros + " and clave='" + MyFolio.Table.Rows[0]["CLAVE"].ToString() + "' and idciclo_escolar=" + objFrmmain.nidCiclo_esc ;
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect)) { return; }
                        }
                        else if (MyDetalle.nTabla.Rows[a]["idtipo"].ToString() == "20")
                        {
                            // Removes the student's inscripciones row for the payment's own school
                            // cycle, not the main form's current cycle.
                            query = "delete from inscripciones where CLAVE ='" + MyFolio.Table.Rows[0]["CLAVE"].ToString() + "' and idciclo_escolar=" + MyFolio.Table.Rows[0]["idciclo_escolar"].ToString();
                            MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                            if (MyUpdate.errors.Length != 0)
                            {
                                MessageBox.Show(MyUpdate.errors[0], "Imposible actualizar Control de Inscripciones...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                    }

                    // Moves the student's last-paid month back by the number of idtipo 21 rows,
                    // wrapping into the previous year once. For example, month 2 with mesesffp 3
                    // gives -1, which becomes 11 of the previous year.
                    if (mesesffp != 0)
                    {
                        int mes_ufp = int.Parse(MyFolio.Table.Rows[0]["mes_ultimo_pago"].ToString());
                        int anio_ufp = int.Parse(MyFolio.Table.Rows[0]["anio_ultimo_pago"].ToString());

                        mes_ufp = mes_ufp - mesesffp;
                        if (mes_ufp < 1)
                        {
                            mes_ufp = mes_ufp + 12;
                            anio_ufp--;
                        }

                        // Recomputes the student's debt from the new last-paid month and year and
                        // the plan type; the result is written as-is into the update below.
                        adeudos = objFrmmain.varEntorno.funcAdeudosAc(mes_ufp.ToString(), anio_ufp.ToString(), nIdtipo_plan);

                        // pagos_realizados drops by mesesffp and pagos_pendientes rises by the
                        // same amount, so their sum stays the same.
                        query = "update alumnos set mes_ultimo_pago = " + mes_ufp.ToString() + ", anio_ultimo_pago = " + anio_ufp.ToString() + ", pagos_realizados = pagos_realizados-" + mesesffp + ", pagos_pendientes = pagos_pendientes+" + mesesffp + ", adeudos = " + adeudos + ",last_update = now() where CLAVE ='" + MyFolio.Table.Rows[0]["CLAVE"].ToString() + "'";
                        MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        if (MyUpdate.errors.Length != 0)
                        {
                            MessageBox.Show(MyUpdate.errors[0], "Imposible actualizar los datos del alumno...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }

                    // Marks the payment cancelled and stores the reason; MySqlHelper.EscapeString
                    // escapes quotes in the typed text before it goes into the SQL string.
                    query = "update pagos set cancelado = 'C', motivo_cancelacion = '" + MySqlHelper.EscapeString(txtMotivo.Text) + "',last_update = now() where idpagos = " + MyFolio.Table.Rows[0]["idpagos"].ToString();
                    MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    if (MyUpdate.errors.Length != 0)
                    {
                        MessageBox.Show(MyUpdate.errors[0], "Imposible Actualizar los datos del folio...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    MessageBox.Show("Proceso realizado con exito...", "Proceso correcto");
                }
            }
            else
                MessageBox.Show("Password Incorrecto... Intenta nuevamente ", "Error de Captura");

            // Reached after success, a wrong password or answering No. It hides the password panel
            // and clears the form for the next folio.
            iniCancela();
        }

        /// <summary>
        /// Hides the password panel and discards the folio without changing the database.
        /// </summary>
        private void btnCancelar_Tot_Click(object sender, EventArgs e)
        {
            iniCancela();
        }

        /// <summary>
        /// Maps 1 to 12 to Spanish month names and returns an empty string for any other value.
        /// </summary>
        public string mes_letras(int mes)
        {
            string mesletra = "";
            switch (mes)
            {
                case 1: mesletra = "Enero"; break;
                case 2: mesletra = "Febrero"; break;
                case 3: mesletra = "Marzo"; break;
                case 4: mesletra = "Abril"; break;
                case 5: mesletra = "Mayo"; break;
                case 6: mesletra = "Junio"; break;
                case 7: mesletra = "Julio"; break;
                case 8: mesletra = "Agosto"; break;
                case 9: mesletra = "Septiembre"; break;
                case 10: mesletra = "Octubre"; break;
                case 11: mesletra = "Noviembre"; break;
                case 12: mesletra = "Diciembre"; break;
                default: mesletra = ""; break;
            }
            return mesletra;
        }
    }
}
