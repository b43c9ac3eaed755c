/*
 * Builds and previews a detailed income report for one school centre over a date range. On load,
 * both date pickers are set to herpad.nFecha and car_cen fills the centre combo. When the selected
 * centre changes, txtcen_SelectedIndexChanged shows that centre's last-update stamp and car_cajas
 * refills the cash-box combo. cmdimp_Click validates the dates and queries payments, incomplete
 * payments, per-type totals and cancelled totals. It copies the payment rows into a string
 * DataTable, fills the report labels and opens a preview. Selected combo indexes are used directly
 * as row indexes into tbpla and tbcaja, so the item order in each combo must match its table's row
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;

namespace Ixraro.Reportes
{
    /// <summary>
    /// Single-instance form; GetChildInstance and the Closed handler keep m_nfrmrepdeting pointing
    /// at the open instance or null.
    /// </summary>
    public class frmrepdeting : Form
    {
        //DECLARACION
        private   clsGlobal.SelectRM tbcen;
        /// <summary>
        /// Centres the current user may access, loaded by car_cen; row i matches item i of txtcen.
        /// </summary>
        private   clsGlobal.SelectRM tbpla;
        /// <summary>
        /// Cash boxes of the selected centre, loaded by car_cajas; row i matches item i of txtCaja.
        /// </summary>
        private   clsGlobal.SelectRM tbcaja;
        /// <summary>
        /// Per-type sums of detalle_pagos for the report period, read by the totals loop in
        /// cmdimp_Click.
        /// </summary>
        private clsGlobal.SelectRM tbc;
        /// <summary>
        /// Scratch result shared by several queries; in cmdimp_Click it is overwritten several
        /// times, so each read must come before the next SelectMQ call.
        /// </summary>
        private clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Result of the centre last-update lookup.
        /// </summary>
        private clsGlobal.SelectRM MyTemp;

        /// <summary>
        /// Parent menu form; it must be assigned before Load, which reads nLoadcombos and nFecha.
        /// The queries also take nIdUser, nidtbCentros and varEntorno from it.
        /// </summary>
        public  frmPrincipalmenu herpad;
        /// <summary>
        /// Scratch SQL text, reused by several methods.
        /// </summary>
        private  string cad;
        /// <summary>
        /// Report bounds as year-month-day text, with the month and day padded to two digits, so
        /// month 3 becomes 03. They are compared against date_format(a.fecha,'%Y-%m-%d') in SQL.
        /// </summary>
        private  string fec0,fec1;
        private  string Franki ;
        private   string query;


        /// <summary>
        /// Series codes read from the selected cajas row; only nSerie and nSerieCie feed the
        /// filter.
        /// </summary>
        private string nSerie;
        private string nSerieNofact;
        private string nSerieCie;
        /// <summary>
        /// SQL fragment appended to the payment queries; it is empty when all series are wanted.
        /// </summary>
        private string nCondicion;

        /// <summary>
        /// Loop counter shared by car_cen, car_cajas and the totals loop.
        /// </summary>
        private  int i;
        /// <summary>
        /// idcajas of the cash box registered for this machine name, or -1 when none is registered.
        /// </summary>
        private  int idcajas;
        /// <summary>
        /// fecini, fecfin and fecact are set in cmdimp_Click just before val_inp compares them.
        /// </summary>
        private  DateTime fecini ;
        private  DateTime fecfin ;
        private  DateTime fecact ;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit txtfecini;
        private DevExpress.XtraEditors.DateEdit txtfecfin;
        private System.Windows.Forms.Label lblfact2;
        private System.Windows.Forms.CheckBox ckDetallado;
        private DevExpress.XtraEditors.ComboBoxEdit txtCaja;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSerie;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Holds the single open instance; it is cleared when the form closes.
        /// </summary>
        private static frmrepdeting m_nfrmrepdeting ;



        /// <summary>
        /// Returns the open instance or creates one; the caller still has to show it.
        /// </summary>
        public static frmrepdeting GetChildInstance()
        {
            if (m_nfrmrepdeting == null)
            {
                m_nfrmrepdeting = new frmrepdeting();
            }
            else
            {
                // An existing instance is only focused, so its current selections are kept.
                m_nfrmrepdeting.Focus();
            }
            return m_nfrmrepdeting;
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the controls only; data loads in frmrepdeting_Load, once herpad is set.
        /// </summary>
        public frmrepdeting() { InitializeComponent(); }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepdeting));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbSerie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCaja = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.ckDetallado = new System.Windows.Forms.CheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaja.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.cmbSerie);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.txtCaja);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.ckDetallado);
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
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(332, 245);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Ingresos Detallado";
            // 
            // cmbSerie
            // 
            this.cmbSerie.EditValue = "COBRANZA EN CAJA";
            this.cmbSerie.Location = new System.Drawing.Point(158, 79);
            this.cmbSerie.Name = "cmbSerie";
            this.cmbSerie.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbSerie.Properties.Appearance.Options.UseForeColor = true;
            this.cmbSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSerie.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbSerie.Properties.Items.AddRange(new object[] {
            "COBRANZA EN CAJA",
            "COBRANZA CONVENIO CIE",
            "TOTAL COBRANZA"});
            this.cmbSerie.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbSerie.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbSerie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSerie.Size = new System.Drawing.Size(128, 20);
            this.cmbSerie.TabIndex = 109;
            this.cmbSerie.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(24, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 16);
            this.label5.TabIndex = 108;
            this.label5.Text = "Serie de Cobranza :";
            // 
            // txtCaja
            // 
            this.txtCaja.EditValue = "CAJA";
            this.txtCaja.Location = new System.Drawing.Point(179, 49);
            this.txtCaja.Name = "txtCaja";
            this.txtCaja.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCaja.Properties.Appearance.Options.UseForeColor = true;
            this.txtCaja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCaja.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaja.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtCaja.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCaja.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtCaja.Size = new System.Drawing.Size(128, 20);
            this.txtCaja.TabIndex = 107;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(176, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 16);
            this.label3.TabIndex = 106;
            this.label3.Text = "Caja :";
            // 
            // ckDetallado
            // 
            this.ckDetallado.AutoSize = true;
            this.ckDetallado.BackColor = System.Drawing.Color.Transparent;
            this.ckDetallado.Checked = true;
            this.ckDetallado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDetallado.Location = new System.Drawing.Point(68, 166);
            this.ckDetallado.Name = "ckDetallado";
            this.ckDetallado.Size = new System.Drawing.Size(177, 17);
            this.ckDetallado.TabIndex = 105;
            this.ckDetallado.Text = "Total ( No Select Solo Efectivo) ";
            this.ckDetallado.UseVisualStyleBackColor = false;
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(195, 2);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 65;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // txtfecfin
            // 
            this.txtfecfin.EditValue = null;
            this.txtfecfin.Location = new System.Drawing.Point(158, 131);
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
            this.txtfecfin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfecfin_KeyPress);
            // 
            // txtfecini
            // 
            this.txtfecini.EditValue = null;
            this.txtfecini.Location = new System.Drawing.Point(158, 105);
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
            this.txtfecini.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfecini_KeyPress);
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL EJEMPLO";
            this.txtcen.Location = new System.Drawing.Point(27, 49);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcen.Properties.Appearance.Options.UseForeColor = true;
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtcen.Size = new System.Drawing.Size(146, 20);
            this.txtcen.TabIndex = 0;
            this.txtcen.SelectedIndexChanged += new System.EventHandler(this.txtcen_SelectedIndexChanged);
            this.txtcen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcen_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(24, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 16);
            this.label4.TabIndex = 64;
            this.label4.Text = "Plantel :";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(182, 201);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 4;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(68, 201);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 3;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(65, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Fecha final :";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(59, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 61;
            this.label2.Text = "Fecha inicio :";
            // 
            // frmrepdeting
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(332, 245);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrepdeting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DETALLADO DE INGRESOS";
            this.Closed += new System.EventHandler(this.frmrepdeting_Closed);
            this.Load += new System.EventHandler(this.frmrepdeting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Keeps ckDetallado enabled only for the cash-box series at index 0. When disabled, its
        /// Checked state still selects the query branch in cmdimp_Click.
        /// </summary>
        private  void comboBoxEdit1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbSerie.SelectedIndex==0){
                ckDetallado.Enabled = true;
            } else{
                ckDetallado.Enabled = false;
            }
        }

        private  void txtcen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which moves focus in the order centre, start date, end date,
            // print button.
            if (e.KeyChar==13){
                txtfecini.Focus();
            }
        }

        private  void txtfecini_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar==13){
                txtfecfin.Focus();
            }
        }

        private  void txtfecfin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar==13){
                    cmdimp.Focus();
            }
        }

        /// <summary>
        /// Lists every accessible centre for herpad.nIdUser whose status has Accesa = 1, ordered by
        /// idtbCentros. It preselects the one equal to herpad.nidtbCentros, or index 0 when none
        /// matches.
        /// </summary>
        public  void car_cen()
        {
            // With no matching centre, n_ind stays 0.
            int n_ind=0;
            cad="SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = "+herpad.nIdUser+" order by idtbCentros";
            tbpla= herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
            for (i=0;i < tbpla.Table.Rows.Count;i++){
                // Items are appended without clearing, so a second call would add the same centres
                // again.
                txtcen.Properties.Items.Add(tbpla.Table.Rows[i]["Centro"].ToString());
                // The ids are compared as text; if two rows matched, the later index would win.
                if (tbpla.Table.Rows[i]["idtbCentros"].ToString()==herpad.nidtbCentros){
                    n_ind=i;
                }
            }
            // Assigning SelectedIndex raises txtcen_SelectedIndexChanged when the index changes,
            // and that handler loads the cash boxes.
            txtcen.SelectedIndex=n_ind;
        }

        /// <summary>
        /// Finds this machine's own cash box, then lists all cash boxes of the selected centre by
        /// machine name and preselects this machine's. Otherwise it selects index 0.
        /// </summary>
        public void car_cajas()
        {
            int n_ind=0;
            // Looks up the cash box by Environment.MachineName, so the preselection depends on the
            // workstation running the form.
            query="select idcajas from cajas where maquina='"+System.Environment.MachineName+"'";
            MySelect= herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // On a query error the method returns before clearing, so txtCaja keeps its previous
            // items.
            if (Checar.Error_Query(MySelect)){
                return;
            }
            if (MySelect.Table.Rows.Count>0){
                idcajas = Convert.ToInt32(MySelect.Table.Rows[0]["idcajas"]);
            }
            else{
                // -1 never equals a stored id in the loop below, so index 0 is chosen.
                idcajas=-1;
            }
            // Clearing first stops the boxes of a previously selected centre from piling up.
            this.txtCaja.Properties.Items.Clear();
            // Requires txtcen.SelectedIndex to be a valid tbpla row.
            cad="select * from cajas where idtbcentros = " + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString();
            tbcaja = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            for (i=0;i < tbcaja.Table.Rows.Count;i++){
                txtCaja.Properties.Items.Add(tbcaja.Table.Rows[i]["maquina"].ToString());
                if(tbcaja.Table.Rows[i]["idcajas"].ToString()==idcajas.ToString())
                n_ind=i;
            }
            // With an empty tbcaja this sets index 0 on an empty list, and cmdimp_Click then finds
            // SelectedIndex below 0 and stops.
            txtCaja.SelectedIndex=n_ind;
        }

        /// <summary>
        /// Returns the database server's current date formatted as day/month/year, or the literal
        /// in tmp when the query returns no row.
        /// </summary>
        public  string fecha_curso()
        {
            string tmp="2006";
            cad="select date_format(left(now(),10),'%d/%m/%Y') as fec";
            tbcen=herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
            if (tbcen.Table.Rows.Count>0){
                tmp=tbcen.Table.Rows[0]["fec"].ToString();
                return tmp;
            }
            return tmp;
        }

        /// <summary>
        /// The centre and cash-box combos are editable only when herpad.nLoadcombos converts to
        /// true; otherwise the user is held to the preselected centre.
        /// </summary>
        private  void frmrepdeting_Load(object sender, System.EventArgs e)
        {
            this.txtcen.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            this.txtCaja.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            // A wait cursor is shown while car_cen and the cascade into car_cajas run their
            // queries.
            Cursor.Current = Cursors.WaitCursor;
            // Both dates start at herpad.nFecha, so the default report covers a single day.
            this.txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
            this.txtfecfin.DateTime = Convert.ToDateTime(herpad.nFecha);
            car_cen();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Checks the dates in order: start after end, start after today, end after today. The
        /// first failure resets that date to herpad.nFecha, focuses it and returns false. Equal
        /// dates pass, so a start and end of the same day is accepted.
        /// </summary>
        public bool val_inp(){
            bool val_inp = true;
            if (fecini>fecfin){
                MessageBox.Show("La fecha de inicio no es valido. Dato requerido.","Fecha de inicio", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtfecini.DateTime=Convert.ToDateTime(herpad.nFecha);
                val_inp = false;
                txtfecini.Focus();
                return val_inp;
            }
            else if (fecini>fecact){
                MessageBox.Show("La fecha de inicio no es valido. Dato requerido.","Fecha de inicio", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                val_inp = false;
                txtfecini.DateTime=Convert.ToDateTime(herpad.nFecha);
                txtfecini.Focus();
                return val_inp;
            }				
            else if (fecfin>fecact){
                MessageBox.Show("La fecha final no es valido. Dato requerido.","Fecha final", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtfecfin.DateTime=Convert.ToDateTime(herpad.nFecha);
                val_inp = false;
                txtfecfin.Focus();
                return val_inp;
            }
            return  val_inp;
        }

        /// <summary>
        /// Appends one row to tabla for each row of Datos, copying thirteen named columns as text.
        /// Both tables must have all thirteen columns. It returns the sum of importe_total; for
        /// example, rows of 100.00 and 50.50 give 150.50.
        /// </summary>
        private decimal  llena_tabla(System.Data.DataTable tabla,System.Data.DataTable Datos){
            DataRow drow;
            decimal total__=0.00M;    
        
            for (int m_Row=0;m_Row < Datos.Rows.Count;m_Row++){
                drow=tabla.NewRow();
                drow["tipo_pago"]=Datos.Rows[m_Row]["tipo_pago"].ToString();
                drow["folio2"]=Datos.Rows[m_Row]["folio2"].ToString();
                drow["folio"]=Datos.Rows[m_Row]["folio"].ToString();
                drow["fecha"]=Datos.Rows[m_Row]["fecha"].ToString();
                drow["fecha_deposito"]=Datos.Rows[m_Row]["fecha_deposito"].ToString();
                drow["clave"]=Datos.Rows[m_Row]["clave"].ToString();
                drow["alumno"]=Datos.Rows[m_Row]["alumno"].ToString();
                drow["tipo_alumno"]=Datos.Rows[m_Row]["tipo_alumno"].ToString();
                drow["importe_total"]=Datos.Rows[m_Row]["importe_total"].ToString();
                drow["concepto"]=Datos.Rows[m_Row]["concepto"].ToString();
                drow["importe"]=Datos.Rows[m_Row]["importe"].ToString();
                drow["referencia"]=Datos.Rows[m_Row]["referencia"].ToString();
                drow["facturar"]=Datos.Rows[m_Row]["facturar"].ToString();                                

                tabla.Rows.Add(drow);
                // Each importe_total must parse as a decimal, because the sum converts the copied
                // text back.
                total__ = total__ + Convert.ToDecimal(drow["importe_total"]);

            }

            return total__;

        }

        /// <summary>
        /// Runs the report: read the inputs, resolve the series filter, validate, fetch detail
        /// rows, add totals by payment type, subtract cancelled payments and preview.
        /// </summary>
        private  void cmdimp_Click(object sender, System.EventArgs e)
        {
            decimal tot0=0.0M;
            decimal tot11=0.00M;
            decimal tot13 = 0.00M;
            decimal totIns = 0.00M;
            
            int v_ini=0;
            int v_fin=0;
           
            

            
            

            Franki=tbpla.Table.Rows[txtcen.SelectedIndex]["franquicia"].ToString()   ;
          
            // The dates are parsed from the editor text, while fec0 and fec1 come from the
            // DateTime values, so both must show the same day.
            fecini=DateTime.Parse(this.txtfecini.Text);
            fecfin=DateTime.Parse(this.txtfecfin.Text);
            fecact=DateTime.Parse(herpad.nFecha);
            fec0 = this.txtfecini.DateTime.Year.ToString()+"-"+
                this.txtfecini.DateTime.Month.ToString().PadLeft(2,'0')+"-"+
                this.txtfecini.DateTime.Day.ToString().PadLeft(2,'0');
            fec1 = this.txtfecfin.DateTime.Year.ToString()+"-"+
                this.txtfecfin.DateTime.Month.ToString().PadLeft(2,'0')+"-"+
                this.txtfecfin.DateTime.Day.ToString().PadLeft(2,'0');
            // Without a loaded cash-box list or a selection there is no idcajas to query, so
            // nothing is printed.
            if (tbcaja == null || txtCaja.SelectedIndex < 0){
                return;
            }
            // Reads the series codes configured on the chosen cash box; the ifnull calls turn
            // missing folios into 0.
            query ="select ifnull(folio,0) as folio,serie,ifnull(folioNofact,0) as folioNofact,serieNofact, ifnull(folio_cie,0) as folio_cie,serie_cie  from cajas where idtbcentros = " + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + 
                " and idcajas = " + tbcaja.Table.Rows[txtCaja.SelectedIndex]["idcajas"].ToString();
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect) == true){
                return;
            }	
            // Assumes the chosen cash box returned at least one row.
            nSerie = MySelect.Table.Rows[0]["serie"].ToString();
            nSerieNofact = MySelect.Table.Rows[0]["serieNofact"].ToString();
            nSerieCie = MySelect.Table.Rows[0]["serie_cie"].ToString();
            nCondicion = "";
          
            // Index 0 filters on the cash-box series, 1 on the CIE series, and 2 applies no series
            // filter.
            if (cmbSerie.SelectedIndex==0){
                nCondicion = "and a.Serie ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nSerie) + "'";
            }
            else if (cmbSerie.SelectedIndex==1){
                nCondicion =    "and a.Serie ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nSerieCie) + "'";        
            }
            else if (cmbSerie.SelectedIndex==2){
                nCondicion =  "";
            }


            // Validation runs after the series lookup, so invalid dates still cost that query.
            if (this.val_inp()){
			
                // Checked: every payment in the period, ordered by series, date and folio, with
                // the folio shown as serie-folio. Unchecked: only payments whose
                // motivo_cancelacion contains EFE, ordered by date first, with no hyphen in the
                // folio.
                if (this.ckDetallado.Checked){
                    cad = "select '' as tipo_pago,a.folio as folio2, concat(a.serie,'-',a.folio) as folio,date_format(left(a.fecha,10),'%d/%m/%Y') as fecha,if(a.fecha_deposito>'2001-01-01',date_format(a.fecha_deposito,'%d/%m/%Y'),'') as fecha_deposito,a.clave ,concat(                      b.apaterno,' ',b.amaterno,' ',b.nombre) as alumno,if(b.facturar='S','F','') as facturar,if(c.com_ingles='N','CI',c.com_ingles) as tipo_alumno,a.importe_total ,if(cancelado='C',concat(a.descripcion,' ','*CANCELADO*'),a.descripcion) as concepto,a.importe_factura as importe,a.motivo_cancelacion as referencia from pagos as a,alumnos as b,tipo as c where a.idtbCentros=" + 
                        this.tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString()+ " and date_format(a.fecha,'%Y-%m-%d')>='"+fec0+"' and date_format(a.fecha,'%Y-%m-%d')<='"+fec1+ 
                        "' and a.CLAVE=b.CLAVE and a.tipo_alumno=c.idtipo " + nCondicion + " order by a.serie,a.fecha,a.folio";
                    MySelect=herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)){
                        return;
                    }
                    // An empty result ends the run with a message and no report.
                    if (MySelect.Table.Rows.Count==0){
                        MessageBox.Show("No se obtuvo informacion para el reporte con los datos introducidos...","Error de impresion", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                else{
                    cad = "select '' as tipo_pago,a.folio as folio2, concat(a.serie,a.folio)     as folio,date_format(left(a.fecha,10),'%d/%m/%Y') as fecha,if(a.fecha_deposito>'2001-01-01',date_format(a.fecha_deposito,'%d/%m/%Y'),'') as fecha_deposito,a.clave ,concat(b.apaterno,' ',b.amaterno,' ',b.nombre) as alumno,if(b.facturar='S','F','') as facturar,if(c.com_ingles='N','CI',c.com_ingles) as tipo_alumno,a.importe_total ,if(cancelado='C',concat(a.descripcion,' ','*CANCELADO*'),a.descripcion) as concepto,a.importe_factura as importe,a.motivo_cancelacion as referencia from pagos as a,alumnos as b,tipo as c where a.idtbCentros=" + 
                        this.tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha,'%Y-%m-%d')>='"+fec0+"' and date_format(a.fecha,'%Y-%m-%d')<='"+fec1+"' and "+
                        "a.CLAVE=b.CLAVE and a.tipo_alumno=c.idtipo and a.motivo_cancelacion LIKE('%EFE%') " + nCondicion + " order by a.fecha,a.serie,a.folio";
                    MySelect=herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)){
                        return;
                    }
                    if (MySelect.Table.Rows.Count==0){
                        MessageBox.Show("No se obtuvo informacion para el reporte con los datos introducidos...","Error de impresion", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

  //Mostrar Reporte

                Ixraro.Reportes.frmrepdeting_ MySReport = new  Ixraro.Reportes.frmrepdeting_();
                // The header labels come from the tbpla row and the raw editor text of both dates.
                MySReport.lblpla.Text="PLANTEL : "+this.tbpla.Table.Rows[txtcen.SelectedIndex]["Centro"].ToString().ToUpper();
                MySReport.lblfecini.Text= this.txtfecini.Text;
                MySReport.lblfinfec.Text=this.txtfecfin.Text;
                MySReport.lblEmpresa.Text=this.tbpla.Table.Rows[txtcen.SelectedIndex]["nombre_escuela"].ToString();
                MySReport.lblTipo_rep.Text = "REPORTE DETALLADO DE INGRESOS ("+cmbSerie.SelectedItem+")" ;
                // Columns added by name only are typed string, so every value is stored as text.
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("folio2");
                dt.Columns.Add("folio");
                dt.Columns.Add("fecha");                
                dt.Columns.Add("fecha_deposito");                
                dt.Columns.Add("clave");
                dt.Columns.Add("alumno");
                dt.Columns.Add("tipo_alumno");
                dt.Columns.Add("importe_total");
                dt.Columns.Add("concepto");
                dt.Columns.Add("importe");
                dt.Columns.Add("tipo_pago");
                dt.Columns.Add("referencia");
                dt.Columns.Add("facturar");
                // These are the first and last folio2 values of the ordered result; int.Parse
                // requires them to be numeric.
                v_ini=int.Parse(MySelect.Table.Rows[0]["folio2"].ToString());
                v_fin=int.Parse(MySelect.Table.Rows[MySelect.Table.Rows.Count-1]["folio2"].ToString());
                this.llena_tabla(dt,MySelect.Table);

                // In detailed mode, payments from pagos_incompletos with an empty series are
                // appended as rows labelled PAGOS INCOMPLETOS. The per-type totals are then
                // computed without the EFE restriction; in the other mode the totals keep it.
                if (this.ckDetallado.Checked){                
                    query="select 'PAGOS INCOMPLETOS' as tipo_pago,'' as folio2,'' as folio,date_format(a.fecha,'%d-%m-%Y')fecha,date_format(a.fecha_deposito,'%d-%m-%Y')fecha_deposito,a.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre)alumno,'' as tipo_alumno,a.importe importe_total,a.descripcion as concepto,a.importe,''as referencia,'' as facturar from pagos_incompletos a join alumnos b on a.clave=b.clave where a.serie='' and date_format(a.fecha,'%Y-%m-%d')>='"+fec0+"' and date_format(a.fecha,'%Y-%m-%d')<='"+fec1+"' and "+
                        " a.idtbCentros=" + this.tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString()+ " order by fecha";
                    MySelect=this.herpad.varEntorno.SelectMQ(query,this.herpad.varEntorno.conexion);
                    tot13=this.llena_tabla(dt,MySelect.Table);

                    cad = "select c.idtipo as id,c.descripcion as des,sum(b.importe) as tot0,sum(b.facturado) as tot1 from pagos as a join detalle_pagos as b on a.idpagos = b.idpagos and a.idtbCentros = b.idtbCentros join tipo as c on  b.idtipo=c.idtipo where a.idtbCentros=" + 
                        this.tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha,'%Y-%m-%d')>='"+fec0+"' and date_format(a.fecha,'%Y-%m-%d')<='"+fec1+"' "+ nCondicion +" group by b.idtipo order by b.idtipo";
                    tbc = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);    
                }
                else{
                    cad = "select c.idtipo as id,c.descripcion as des,sum(b.importe) as tot0,sum(b.facturado) as tot1 from pagos as a join detalle_pagos as b on a.idpagos = b.idpagos and a.idtbCentros = b.idtbCentros join tipo as c on  b.idtipo=c.idtipo where a.idtbCentros=" + 
                        this.tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha,'%Y-%m-%d')>='"+fec0+"' and date_format(a.fecha,'%Y-%m-%d')<='"+fec1+"' "+ 
                        "and a.motivo_cancelacion LIKE('%EFE%') "+nCondicion+" group by b.idtipo order by b.idtipo";
                    tbc = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);   

                }
                // Sorts each type total into a report bucket: ids 21 and 22 go to lbltotcol, 20
                // and 58 to lbltotins, 23 to lbltotlib, and all others to tot0. tot11 accumulates
                // the buckets. For example, 21 = 100, 22 = 50, 23 = 30 and another type = 20 give
                // lbltotcol 150, lbltotlib 30, tot0 20 and tot11 200.
                for (i = 0;i< tbc.Table.Rows.Count;i++){
                    if (tbc.Table.Rows[i]["id"].ToString() == "21"){
                        MySReport.lbltotcol.Text =string.Format("{0:n}",decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString()));
                        tot11 = tot11 + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());

                    }
                    if (tbc.Table.Rows[i]["id"].ToString() == "22"){
                        // The query orders by idtipo, so when both types are present, 21 has
                        // already set lbltotcol when 22 adds to it.
                        if (MySReport.lbltotcol.Text != ""){
                            MySReport.lbltotcol.Text =Convert.ToString(decimal.Parse(MySReport.lbltotcol.Text) + decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString()));

                        }
                        else{
                            MySReport.lbltotcol.Text =tbc.Table.Rows[i]["tot0"].ToString();

                        }
                        tot11=tot11 + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());
                    }
                    if ((tbc.Table.Rows[i]["id"].ToString() == "20") || (tbc.Table.Rows[i]["id"].ToString() == "58")){
                        totIns = totIns + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());
                        MySReport.lbltotins.Text =string.Format("{0:n}",totIns);
                        tot11 =  tot11 + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());
                    }
                    if (tbc.Table.Rows[i]["id"].ToString() == "23"){
                        MySReport.lbltotlib.Text =string.Format("{0:n}",decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString()));
                        tot11 = tot11 + Convert.ToDecimal(tbc.Table.Rows[i]["tot0"].ToString());
                    }
                    if ((tbc.Table.Rows[i]["id"].ToString() != "23") && (tbc.Table.Rows[i]["id"].ToString() != "20") && (tbc.Table.Rows[i]["id"].ToString() != "21") && (tbc.Table.Rows[i]["id"].ToString() != "22") && (tbc.Table.Rows[i]["id"].ToString() != "58")){
                        tot0 = tot0 + decimal.Parse(tbc.Table.Rows[i]["tot0"].ToString());
                    }
                }
                // Types outside the named buckets join the subtotal here, after the loop.
                tot11 = tot11 + tot0;
                MySReport.lblotring.Text = string.Format("{0:n}",tot0);
                MySReport.lblsubtot.Text	= string.Format("{0:n}", tot11);
                // Sums importe_total of cancelled payments, using the same centre, period, series
                // filter and EFE restriction as the detail rows.
                if (this.ckDetallado.Checked){
                    query="select format(sum(importe_total),2) importe from pagos a where a.idtbCentros="+ this.tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and a.cancelado = 'C' and date_format(a.fecha,'%Y-%m-%d')>='"+fec0+"' and date_format(a.fecha,'%Y-%m-%d')<='"+fec1+"' "+nCondicion+" group by cancelado";
                    MySelect=this.herpad.varEntorno.SelectMQ(query,this.herpad.varEntorno.conexion);
				
                }else{

                    query="select format(sum(importe_total),2) importe from pagos a where a.idtbCentros="+ this.tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and a.cancelado = 'C' and date_format(a.fecha,'%Y-%m-%d')>='"+fec0+"' and date_format(a.fecha,'%Y-%m-%d')<='"+fec1+"' "+nCondicion+" and a.motivo_cancelacion LIKE('%EFE%') group by cancelado";
                    MySelect=this.herpad.varEntorno.SelectMQ(query,this.herpad.varEntorno.conexion);
				
                }
                if (MySelect.Table.Rows.Count > 0) {
                        // MySQL format() returns text, and "{0:n}" leaves a string argument
                        // unchanged, so lbltotcan shows the server's text as is.
                        MySReport.lbltotcan.Text = String.Format("{0:n}",MySelect.Table.Rows[0]["importe"].ToString());
                }else{
                    // With no cancelled payments, the label gets a literal zero that still parses
                    // below.
                    MySReport.lbltotcan.Text = "0.00";

                }
                // The net total is the subtotal minus the cancelled amount parsed back from the
                // label; for example, 200 minus 30 gives 170.
                decimal tot12 = tot11 - Convert.ToDecimal(MySReport.lbltotcan.Text);
                MySReport.lbltot.Text = string.Format("{0:n}",tot12);
                // The amount to deposit is the net total, re-read from lbltot's text.
                MySReport.lblTotalADepositar.Text = string.Format("{0:n}",decimal.Parse(MySReport.lbltot.Text));
                // The data table is bound before ShowPreview, so the preview shows the copied
                // rows.
                MySReport.DataSource=dt;
                MySReport.ShowPreview();		

            }


            

        }
       
       
        private void frmrepdeting_Closed(object sender, System.EventArgs e)
        {
            // Clearing the static reference makes the next GetChildInstance call build a fresh
            // form.
            m_nfrmrepdeting = null;
        }

        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            // Close raises Closed, which resets the singleton before Dispose releases the form.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Looks up the last update of the centre selected by name, shows it green when its first
        /// ten characters equal herpad.nFecha as text and tomato otherwise, then reloads the cash
        /// boxes.
        /// </summary>
        private void txtcen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            query = "select ultima_actualizacion as fact from tbCentros where Centro = '"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.txtcen.Text)+"'";
            MyTemp = this.herpad.varEntorno.SelectMQ(query,this.herpad.varEntorno.conexion);
            // Reads row 0, so the selected centre name must match at least one tbCentros row.
            lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0,10).ToString() == this.herpad.nFecha){
                lblfact2.ForeColor = Color.Green;
            }else{
                lblfact2.ForeColor = Color.Tomato;
            }            
            // The cash boxes are reloaded after the label update, so txtCaja always follows the
            // centre now selected.
            car_cajas();
        }
    }
}
