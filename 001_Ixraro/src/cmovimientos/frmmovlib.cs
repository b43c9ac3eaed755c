/*
 * Windows Forms screen that lists the products stocked by the current centre and records stock
 * entries and exits against the product focused in the grid. On load it fills the grid and the
 * movement combo. Execute checks that last month's inventory exists, then opens an entry or exit
 * panel and locks the grid and combo. Saving changes libros_centros.existencia, inserts a
 * movimiento_libros row, reloads the grid and unlocks the upper controls. The helpers share fields
 * (cad, tblibros, tbcen, exis, tiene_libros), so the order in which the handlers call them
 * matters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Ixraro.Movimientos
{
	public class frmmovlib : System.Windows.Forms.Form
	{
   
    /// <summary>
    /// Parent menu form that supplies the centre id (nidtbCentros) and varEntorno, which runs every
    /// query. It must be set before Load, because car_libs uses it at once.
    /// </summary>
    public frmPrincipalmenu herpad;

    /// <summary>
    /// Scratch SQL text; every query method overwrites it before use.
    /// </summary>
    private string cad;
    /// <summary>
    /// MyMovimientos keeps its rows in the same order as the combo items, so txtmov.SelectedIndex
    /// indexes straight into it.
    /// </summary>
    private clsGlobal.SelectRS tblibros, tbcen, tbcheinv, MyMovimientos;
    private string cantidad1, cantidad2, nom_pla;
    /// <summary>
    /// exis is set by che_si_cen_tie_libs and read by cmdgua2_Click to compute the new stock.
    /// </summary>
    private int cantidad, i, total, idmov, idlib, exis;
    /// <summary>
    /// Result flag of che_si_cen_tie_libs; false means the exit must not proceed.
    /// </summary>
    private bool tiene_libros;

    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.GridControl grdlibros;
    private DevExpress.XtraGrid.Views.Grid.GridView grdlibros_;
    private DevExpress.XtraEditors.ComboBoxEdit txtmov;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private DevExpress.XtraEditors.SimpleButton cmdeje;
    private DevExpress.XtraEditors.GroupControl gpo_entrada;
    private DevExpress.XtraEditors.SpinEdit txtcan;
    private DevExpress.XtraEditors.SimpleButton cmd_gua;
    private DevExpress.XtraEditors.SimpleButton cmd_can;
    private System.Windows.Forms.Label lblnomlib;
    private System.Windows.Forms.Label label6;
    private DevExpress.XtraEditors.MemoEdit txtdes;
    private DevExpress.XtraEditors.SimpleButton cmd_exit;
    private DevExpress.XtraGrid.Columns.GridColumn col_idlibro;
    private DevExpress.XtraGrid.Columns.GridColumn col_nombre_libro;
    private DevExpress.XtraGrid.Columns.GridColumn col_precio;
    private DevExpress.XtraGrid.Columns.GridColumn col_tipo;
    private DevExpress.XtraGrid.Columns.GridColumn col_existencia;
    private System.Windows.Forms.Label lblcan0;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private DevExpress.XtraEditors.GroupControl gpo_salida;
    private System.Windows.Forms.Label lblcan2;
    private DevExpress.XtraEditors.MemoEdit txtobs2;
    private DevExpress.XtraEditors.SimpleButton cmdgua2;
    private DevExpress.XtraEditors.SpinEdit txtcan2;
    private System.Windows.Forms.Label lblnomlib2;
    private DevExpress.XtraEditors.SimpleButton cmdcan2;


    private static frmmovlib m_frmmovlib;
    /// <summary>
    /// Keeps a single open instance: the first call creates the form, and later calls focus and
    /// return the same one. frmmovlib_Closed clears the field, so the next call builds a new form.
    /// </summary>
    public static frmmovlib GetChildInstance()
    {
      if (m_frmmovlib == null)
        m_frmmovlib = new frmmovlib();
      else m_frmmovlib.Focus();
      return m_frmmovlib;
    }
  
		private System.ComponentModel.Container components = null;  

    public frmmovlib()
		{
			InitializeComponent();
        }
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
        /// <summary>
        /// Designer layout. Both movement panels start hidden and disabled, and gpo_entrada starts
        /// only 42 wide until habilita_entrada resizes it. The spin editors accept 1 to 50000. The
        /// combo accepts list picks only, in upper case. The grid columns bind by FieldName to the
        /// aliases pre, idlib, nomlib, tipo and exi from car_libs, and the idlib column is not set
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmovlib));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gpo_entrada = new DevExpress.XtraEditors.GroupControl();
            this.lblcan0 = new System.Windows.Forms.Label();
            this.txtdes = new DevExpress.XtraEditors.MemoEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cmd_can = new DevExpress.XtraEditors.SimpleButton();
            this.cmd_gua = new DevExpress.XtraEditors.SimpleButton();
            this.txtcan = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblnomlib = new System.Windows.Forms.Label();
            this.gpo_salida = new DevExpress.XtraEditors.GroupControl();
            this.lblcan2 = new System.Windows.Forms.Label();
            this.txtobs2 = new DevExpress.XtraEditors.MemoEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdcan2 = new DevExpress.XtraEditors.SimpleButton();
            this.cmdgua2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtcan2 = new DevExpress.XtraEditors.SpinEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblnomlib2 = new System.Windows.Forms.Label();
            this.cmd_exit = new DevExpress.XtraEditors.SimpleButton();
            this.cmdeje = new DevExpress.XtraEditors.SimpleButton();
            this.txtmov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.grdlibros = new DevExpress.XtraGrid.GridControl();
            this.grdlibros_ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_idlibro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nombre_libro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_precio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_existencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpo_entrada)).BeginInit();
            this.gpo_entrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpo_salida)).BeginInit();
            this.gpo_salida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtobs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcan2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdlibros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdlibros_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.groupControl1.Controls.Add(this.gpo_entrada);
            this.groupControl1.Controls.Add(this.gpo_salida);
            this.groupControl1.Controls.Add(this.cmd_exit);
            this.groupControl1.Controls.Add(this.cmdeje);
            this.groupControl1.Controls.Add(this.txtmov);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.grdlibros);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(658, 510);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Movimientos de Productos";
            // 
            // gpo_entrada
            // 
            this.gpo_entrada.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpo_entrada.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.gpo_entrada.Appearance.Options.UseBackColor = true;
            this.gpo_entrada.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.gpo_entrada.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gpo_entrada.AppearanceCaption.Options.UseBackColor = true;
            this.gpo_entrada.Controls.Add(this.lblcan0);
            this.gpo_entrada.Controls.Add(this.txtdes);
            this.gpo_entrada.Controls.Add(this.label6);
            this.gpo_entrada.Controls.Add(this.cmd_can);
            this.gpo_entrada.Controls.Add(this.cmd_gua);
            this.gpo_entrada.Controls.Add(this.txtcan);
            this.gpo_entrada.Controls.Add(this.label3);
            this.gpo_entrada.Controls.Add(this.label2);
            this.gpo_entrada.Controls.Add(this.lblnomlib);
            this.gpo_entrada.Enabled = false;
            this.gpo_entrada.Location = new System.Drawing.Point(8, 248);
            this.gpo_entrada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.gpo_entrada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpo_entrada.Name = "gpo_entrada";
            this.gpo_entrada.Size = new System.Drawing.Size(42, 192);
            this.gpo_entrada.TabIndex = 53;
            this.gpo_entrada.Text = "Movimiento";
            this.gpo_entrada.Visible = false;
            // 
            // lblcan0
            // 
            this.lblcan0.BackColor = System.Drawing.Color.Transparent;
            this.lblcan0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblcan0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcan0.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcan0.Location = new System.Drawing.Point(155, 65);
            this.lblcan0.Name = "lblcan0";
            this.lblcan0.Size = new System.Drawing.Size(22, 15);
            this.lblcan0.TabIndex = 56;
            // 
            // txtdes
            // 
            this.txtdes.EditValue = "";
            this.txtdes.Location = new System.Drawing.Point(88, 96);
            this.txtdes.Name = "txtdes";
            this.txtdes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtdes.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtdes.Properties.Appearance.Options.UseFont = true;
            this.txtdes.Properties.Appearance.Options.UseForeColor = true;
            this.txtdes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtdes.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtdes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtdes.Size = new System.Drawing.Size(240, 64);
            this.txtdes.TabIndex = 54;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 52;
            this.label6.Text = "Observacion:";
            // 
            // cmd_can
            // 
            this.cmd_can.Image = ((System.Drawing.Image)(resources.GetObject("cmd_can.Image")));
            this.cmd_can.Location = new System.Drawing.Point(408, 152);
            this.cmd_can.LookAndFeel.SkinName = "The Asphalt World";
            this.cmd_can.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmd_can.Name = "cmd_can";
            this.cmd_can.Size = new System.Drawing.Size(72, 24);
            this.cmd_can.TabIndex = 2;
            this.cmd_can.Text = "&Cancelar";
            this.cmd_can.Click += new System.EventHandler(this.cmd_can_Click);
            // 
            // cmd_gua
            // 
            this.cmd_gua.Image = ((System.Drawing.Image)(resources.GetObject("cmd_gua.Image")));
            this.cmd_gua.Location = new System.Drawing.Point(336, 152);
            this.cmd_gua.LookAndFeel.SkinName = "The Asphalt World";
            this.cmd_gua.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmd_gua.Name = "cmd_gua";
            this.cmd_gua.Size = new System.Drawing.Size(72, 24);
            this.cmd_gua.TabIndex = 1;
            this.cmd_gua.Text = "&Guardar";
            this.cmd_gua.Click += new System.EventHandler(this.cmd_gua_Click);
            // 
            // txtcan
            // 
            this.txtcan.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtcan.Location = new System.Drawing.Point(88, 62);
            this.txtcan.Name = "txtcan";
            this.txtcan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtcan.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtcan.Properties.Appearance.Options.UseFont = true;
            this.txtcan.Properties.Appearance.Options.UseForeColor = true;
            this.txtcan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtcan.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcan.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcan.Properties.MaxValue = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.txtcan.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtcan.Size = new System.Drawing.Size(63, 20);
            this.txtcan.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 52;
            this.label3.Text = "Cantidad:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Producto:";
            // 
            // lblnomlib
            // 
            this.lblnomlib.BackColor = System.Drawing.Color.Transparent;
            this.lblnomlib.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblnomlib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnomlib.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblnomlib.Location = new System.Drawing.Point(88, 32);
            this.lblnomlib.Name = "lblnomlib";
            this.lblnomlib.Size = new System.Drawing.Size(392, 15);
            this.lblnomlib.TabIndex = 51;
            // 
            // gpo_salida
            // 
            this.gpo_salida.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpo_salida.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.gpo_salida.Appearance.Options.UseBackColor = true;
            this.gpo_salida.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.gpo_salida.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gpo_salida.AppearanceCaption.Options.UseBackColor = true;
            this.gpo_salida.Controls.Add(this.lblcan2);
            this.gpo_salida.Controls.Add(this.txtobs2);
            this.gpo_salida.Controls.Add(this.label15);
            this.gpo_salida.Controls.Add(this.cmdcan2);
            this.gpo_salida.Controls.Add(this.cmdgua2);
            this.gpo_salida.Controls.Add(this.txtcan2);
            this.gpo_salida.Controls.Add(this.label16);
            this.gpo_salida.Controls.Add(this.label17);
            this.gpo_salida.Controls.Add(this.lblnomlib2);
            this.gpo_salida.Enabled = false;
            this.gpo_salida.Location = new System.Drawing.Point(56, 248);
            this.gpo_salida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.gpo_salida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpo_salida.Name = "gpo_salida";
            this.gpo_salida.Size = new System.Drawing.Size(500, 192);
            this.gpo_salida.TabIndex = 53;
            this.gpo_salida.Text = "Movimiento";
            this.gpo_salida.Visible = false;
            // 
            // lblcan2
            // 
            this.lblcan2.BackColor = System.Drawing.Color.Transparent;
            this.lblcan2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblcan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcan2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcan2.Location = new System.Drawing.Point(155, 65);
            this.lblcan2.Name = "lblcan2";
            this.lblcan2.Size = new System.Drawing.Size(22, 15);
            this.lblcan2.TabIndex = 56;
            // 
            // txtobs2
            // 
            this.txtobs2.EditValue = "";
            this.txtobs2.EnterMoveNextControl = true;
            this.txtobs2.Location = new System.Drawing.Point(88, 96);
            this.txtobs2.Name = "txtobs2";
            this.txtobs2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtobs2.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtobs2.Properties.Appearance.Options.UseFont = true;
            this.txtobs2.Properties.Appearance.Options.UseForeColor = true;
            this.txtobs2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtobs2.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtobs2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtobs2.Size = new System.Drawing.Size(240, 64);
            this.txtobs2.TabIndex = 54;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(8, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 13);
            this.label15.TabIndex = 52;
            this.label15.Text = "Observacion:";
            // 
            // cmdcan2
            // 
            this.cmdcan2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdcan2.Image = ((System.Drawing.Image)(resources.GetObject("cmdcan2.Image")));
            this.cmdcan2.Location = new System.Drawing.Point(408, 152);
            this.cmdcan2.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdcan2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdcan2.Name = "cmdcan2";
            this.cmdcan2.Size = new System.Drawing.Size(80, 24);
            this.cmdcan2.TabIndex = 2;
            this.cmdcan2.Text = "&Cancelar";
            this.cmdcan2.Click += new System.EventHandler(this.cmdcan2_Click);
            // 
            // cmdgua2
            // 
            this.cmdgua2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdgua2.Image = ((System.Drawing.Image)(resources.GetObject("cmdgua2.Image")));
            this.cmdgua2.Location = new System.Drawing.Point(336, 152);
            this.cmdgua2.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdgua2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdgua2.Name = "cmdgua2";
            this.cmdgua2.Size = new System.Drawing.Size(68, 24);
            this.cmdgua2.TabIndex = 1;
            this.cmdgua2.Text = "&Guardar";
            this.cmdgua2.Click += new System.EventHandler(this.cmdgua2_Click);
            // 
            // txtcan2
            // 
            this.txtcan2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtcan2.EnterMoveNextControl = true;
            this.txtcan2.Location = new System.Drawing.Point(88, 62);
            this.txtcan2.Name = "txtcan2";
            this.txtcan2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtcan2.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtcan2.Properties.Appearance.Options.UseFont = true;
            this.txtcan2.Properties.Appearance.Options.UseForeColor = true;
            this.txtcan2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtcan2.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcan2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcan2.Properties.MaxValue = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.txtcan2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtcan2.Size = new System.Drawing.Size(63, 20);
            this.txtcan2.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(8, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 16);
            this.label16.TabIndex = 52;
            this.label16.Text = "Cantidad:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(8, 32);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 52;
            this.label17.Text = "Producto:";
            // 
            // lblnomlib2
            // 
            this.lblnomlib2.BackColor = System.Drawing.Color.Transparent;
            this.lblnomlib2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblnomlib2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnomlib2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblnomlib2.Location = new System.Drawing.Point(88, 32);
            this.lblnomlib2.Name = "lblnomlib2";
            this.lblnomlib2.Size = new System.Drawing.Size(392, 15);
            this.lblnomlib2.TabIndex = 51;
            // 
            // cmd_exit
            // 
            this.cmd_exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmd_exit.Image = ((System.Drawing.Image)(resources.GetObject("cmd_exit.Image")));
            this.cmd_exit.Location = new System.Drawing.Point(552, 472);
            this.cmd_exit.LookAndFeel.SkinName = "The Asphalt World";
            this.cmd_exit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmd_exit.Name = "cmd_exit";
            this.cmd_exit.Size = new System.Drawing.Size(88, 24);
            this.cmd_exit.TabIndex = 59;
            this.cmd_exit.Text = "&Salir";
            this.cmd_exit.Click += new System.EventHandler(this.cmd_exit_Click);
            // 
            // cmdeje
            // 
            this.cmdeje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdeje.Location = new System.Drawing.Point(488, 220);
            this.cmdeje.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdeje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdeje.Name = "cmdeje";
            this.cmdeje.Size = new System.Drawing.Size(68, 24);
            this.cmdeje.TabIndex = 1;
            this.cmdeje.Text = "&Ejecutar";
            this.cmdeje.Click += new System.EventHandler(this.cmdeje_Click);
            // 
            // txtmov
            // 
            this.txtmov.EditValue = "";
            this.txtmov.Location = new System.Drawing.Point(144, 223);
            this.txtmov.Name = "txtmov";
            this.txtmov.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtmov.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtmov.Properties.Appearance.Options.UseFont = true;
            this.txtmov.Properties.Appearance.Options.UseForeColor = true;
            this.txtmov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtmov.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtmov.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtmov.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtmov.Properties.MaxLength = 150;
            this.txtmov.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtmov.Size = new System.Drawing.Size(336, 20);
            this.txtmov.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Brown;
            this.label4.Location = new System.Drawing.Point(8, 224);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 16);
            this.label4.TabIndex = 48;
            this.label4.Text = "Seleccione movimiento:";
            // 
            // grdlibros
            // 
            this.grdlibros.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // grdlibros.EmbeddedNavigator
            // 
            this.grdlibros.EmbeddedNavigator.Name = "";
            this.grdlibros.Location = new System.Drawing.Point(2, 19);
            this.grdlibros.LookAndFeel.SkinName = "The Asphalt World";
            this.grdlibros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdlibros.MainView = this.grdlibros_;
            this.grdlibros.Name = "grdlibros";
            this.grdlibros.Size = new System.Drawing.Size(654, 196);
            this.grdlibros.TabIndex = 3;
            this.grdlibros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdlibros_,
            this.gridView1});
            // 
            // grdlibros_
            // 
            this.grdlibros_.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdlibros_.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdlibros_.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdlibros_.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdlibros_.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdlibros_.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdlibros_.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.grdlibros_.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdlibros_.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdlibros_.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdlibros_.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdlibros_.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdlibros_.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdlibros_.Appearance.Empty.Options.UseBackColor = true;
            this.grdlibros_.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdlibros_.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdlibros_.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdlibros_.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdlibros_.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdlibros_.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.grdlibros_.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdlibros_.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdlibros_.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdlibros_.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdlibros_.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdlibros_.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdlibros_.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdlibros_.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdlibros_.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdlibros_.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdlibros_.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.grdlibros_.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdlibros_.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gray;
            this.grdlibros_.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.grdlibros_.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdlibros_.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdlibros_.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdlibros_.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdlibros_.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdlibros_.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdlibros_.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdlibros_.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdlibros_.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdlibros_.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdlibros_.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdlibros_.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdlibros_.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdlibros_.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdlibros_.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdlibros_.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdlibros_.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdlibros_.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdlibros_.Appearance.GroupPanel.Options.UseFont = true;
            this.grdlibros_.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdlibros_.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdlibros_.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdlibros_.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdlibros_.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdlibros_.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdlibros_.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdlibros_.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdlibros_.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdlibros_.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdlibros_.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdlibros_.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdlibros_.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdlibros_.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdlibros_.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdlibros_.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdlibros_.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdlibros_.Appearance.OddRow.Options.UseBackColor = true;
            this.grdlibros_.Appearance.OddRow.Options.UseForeColor = true;
            this.grdlibros_.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.grdlibros_.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdlibros_.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdlibros_.Appearance.Preview.Options.UseBackColor = true;
            this.grdlibros_.Appearance.Preview.Options.UseForeColor = true;
            this.grdlibros_.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdlibros_.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdlibros_.Appearance.Row.Options.UseBackColor = true;
            this.grdlibros_.Appearance.Row.Options.UseForeColor = true;
            this.grdlibros_.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdlibros_.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdlibros_.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdlibros_.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gray;
            this.grdlibros_.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdlibros_.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdlibros_.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdlibros_.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdlibros_.Appearance.VertLine.Options.UseBackColor = true;
            this.grdlibros_.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_idlibro,
            this.col_nombre_libro,
            this.col_precio,
            this.col_tipo,
            this.col_existencia});
            this.grdlibros_.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdlibros_.GridControl = this.grdlibros;
            this.grdlibros_.Name = "grdlibros_";
            this.grdlibros_.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdlibros_.OptionsView.EnableAppearanceEvenRow = true;
            this.grdlibros_.OptionsView.EnableAppearanceOddRow = true;
            this.grdlibros_.OptionsView.ShowAutoFilterRow = true;
            this.grdlibros_.OptionsView.ShowGroupPanel = false;
            this.grdlibros_.OptionsView.ShowIndicator = false;
            // 
            // col_idlibro
            // 
            this.col_idlibro.Caption = "ID libro";
            this.col_idlibro.FieldName = "idlib";
            this.col_idlibro.Name = "col_idlibro";
            this.col_idlibro.OptionsColumn.AllowEdit = false;
            this.col_idlibro.OptionsFilter.AllowFilter = false;
            // 
            // col_nombre_libro
            // 
            this.col_nombre_libro.Caption = "Producto";
            this.col_nombre_libro.FieldName = "nomlib";
            this.col_nombre_libro.Name = "col_nombre_libro";
            this.col_nombre_libro.OptionsColumn.AllowEdit = false;
            this.col_nombre_libro.OptionsFilter.AllowAutoFilter = false;
            this.col_nombre_libro.OptionsFilter.AllowFilter = false;
            this.col_nombre_libro.Visible = true;
            this.col_nombre_libro.VisibleIndex = 0;
            this.col_nombre_libro.Width = 331;
            // 
            // col_precio
            // 
            this.col_precio.Caption = "Precio";
            this.col_precio.FieldName = "pre";
            this.col_precio.Name = "col_precio";
            this.col_precio.OptionsColumn.AllowEdit = false;
            this.col_precio.OptionsFilter.AllowAutoFilter = false;
            this.col_precio.OptionsFilter.AllowFilter = false;
            this.col_precio.Visible = true;
            this.col_precio.VisibleIndex = 1;
            // 
            // col_tipo
            // 
            this.col_tipo.Caption = "Tipo";
            this.col_tipo.FieldName = "tipo";
            this.col_tipo.Name = "col_tipo";
            this.col_tipo.OptionsColumn.AllowEdit = false;
            this.col_tipo.OptionsFilter.AllowAutoFilter = false;
            this.col_tipo.OptionsFilter.AllowFilter = false;
            this.col_tipo.Visible = true;
            this.col_tipo.VisibleIndex = 2;
            this.col_tipo.Width = 135;
            // 
            // col_existencia
            // 
            this.col_existencia.Caption = "Existencia";
            this.col_existencia.FieldName = "exi";
            this.col_existencia.Name = "col_existencia";
            this.col_existencia.OptionsColumn.AllowEdit = false;
            this.col_existencia.OptionsFilter.AllowAutoFilter = false;
            this.col_existencia.OptionsFilter.AllowFilter = false;
            this.col_existencia.Visible = true;
            this.col_existencia.VisibleIndex = 3;
            this.col_existencia.Width = 92;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdlibros;
            this.gridView1.Name = "gridView1";
            // 
            // frmmovlib
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(658, 510);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmmovlib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movimientos de Productos";
            this.Load += new System.EventHandler(this.frmmovlib_Load);
            this.Closed += new System.EventHandler(this.frmmovlib_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpo_entrada)).EndInit();
            this.gpo_entrada.ResumeLayout(false);
            this.gpo_entrada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpo_salida)).EndInit();
            this.gpo_salida.ResumeLayout(false);
            this.gpo_salida.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtobs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcan2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdlibros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdlibros_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }



      /// <summary>
      /// Joins libros_centros, libros and tipo for the current centre, ordered by product id, with
      /// aliases that match the grid column FieldNames. The grid gets a new DataSource on every
      /// call, which is how it refreshes after each save.
      /// </summary>
      public void car_libs()
      {
        cad = "select a.precio as pre,b.idlibros as idlib," +
              "b.descripcion as nomlib,c.descripcion as tipo," +
              "a.existencia as exi from libros_centros as a join libros as b " +
              "join tipo as c where a.idtbCentros=" + herpad.nidtbCentros +
              " and a.idlibros=b.idlibros and b.idtipo=c.idtipo order by b.idlibros";
        tblibros = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
        grdlibros.DataSource = tblibros.Table;

      }

      /// <summary>
      /// Fills the grid first, then adds one combo item per tipos_mov_libros row whose tipo is 1.
      /// </summary>
      private void frmmovlib_Load(object sender, System.EventArgs e)
      {
     
        car_libs();
        cad = "select * from tipos_mov_libros as a where tipo=1";
        MyMovimientos = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
        // Item i of the combo matches row i of MyMovimientos; the exit save depends on this
        // alignment.
        for (i = 0; i < MyMovimientos.Table.Rows.Count; i++)
        {
          txtmov.Properties.Items.Add(MyMovimientos.Table.Rows[i]["descripcion"].ToString());
        }

      }


    
      private void cmdsal_Click(object sender, System.EventArgs e)
      {
        this.Close();
      }

      private void label8_Click(object sender, System.EventArgs e)
      {
        
      }

      /// <summary>
      /// Locks the grid, combo and Execute button while a panel is open. The save handlers read the
      /// focused row and the combo text, so neither may change in the meantime.
      /// </summary>
      public void ina_ctrls_arriba()
      {
        grdlibros.Enabled = false;
        txtmov.Enabled = false;
        cmdeje.Enabled = false;
      }
      /// <summary>
      /// Also blanks the combo, so the user must pick the movement again after each save or cancel.
      /// </summary>
      public void habi_ctrls_arriba()
      {
        grdlibros.Enabled = true;
        txtmov.Text = "";
        txtmov.Enabled = true;
        cmdeje.Enabled = true;
      }

      /// <summary>
      /// Clears the quantity and observation, then moves and resizes the entry panel over the lower
      /// area before showing it.
      /// </summary>
      public void habilita_entrada()
      {
        ina_ctrls_arriba();
        txtcan.Text = "";
        txtdes.Text = "";
        gpo_entrada.Left = 96;
        gpo_entrada.Top = 256;
        gpo_entrada.Width = 488;
        gpo_entrada.Height = 192;
        gpo_entrada.Enabled = true;
        gpo_entrada.Visible = true;
      }
      public void habilita_ctrls()
      {
        habi_ctrls_arriba();
        gpo_entrada.Visible = false;
        gpo_entrada.Enabled = false;
      }

      /// <summary>
      /// Reads the focused product's id and queries its stored stock for the centre. The result
      /// goes to lblcan0 or lblcan2 depending on the combo text. It reads row 0, which relies on
      /// the product having a libros_centros row; rows shown by car_libs come from that table. The
      /// result replaces tblibros, but the grid keeps the table it was bound to.
      /// </summary>
      public void car_can_lib_cen()
      {
        idlib = int.Parse(grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "idlib").ToString());
        cad = "select a.existencia as exi from libros_centros as a where a.idtbCentros=" +
              herpad.nidtbCentros + " and a.idlibros=" + idlib;
        tblibros = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);

        if (txtmov.Text == "ENTRADA DE PRODUCTOS")
        {
          lblcan0.Text = tblibros.Table.Rows[0]["exi"].ToString();
        }
        else if (txtmov.Text == "SALIDA DE PRODUCTOS" || txtmov.Text == "DEVOLUCION A IMPRENTA")
        {
          lblcan2.Text = tblibros.Table.Rows[0]["exi"].ToString();
        }
      }
      /// <summary>
      /// Looks for any inventarios_libros row of the previous month for this centre. In month 1 the
      /// SQL looks for month 12 of the previous year, and in month 5 for month 4 of the same year.
      /// With no row it warns, using mov in the title, and returns false.
      /// </summary>
      public bool che_inv_mes_ant(string mov)
      {
        bool checa = true;
        cad = "select * from inventarios_libros where idtbCentros=" + herpad.nidtbCentros +
              " and mes = if((month(now())-1)=0,12,month(now())-1) and anio = if((month(now())-1)=0,year(now())-1,year(now()))";
        tbcheinv = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
        if (tbcheinv.Table.Rows.Count == 0)
        {
          MessageBox.Show("No has fijado el inventario del mes anterior por lo cual no puedes realizar el movimiento seleccionado.",
                           "Movimiento " + mov, MessageBoxButtons.OK, MessageBoxIcon.Stop);
          checa = false;
        }
        return checa;
      }
      /// <summary>
      /// Only the two listed movement texts open a panel; any other combo text does nothing.
      /// </summary>
      private void cmdeje_Click(object sender, System.EventArgs e)
      {
        Cursor.Current = Cursors.WaitCursor;
        switch (txtmov.Text.Trim())
        {
          case "ENTRADA DE PRODUCTOS":
            {
              if (che_inv_mes_ant("ENTRADA DE PRODUCTOS") == false)
                return;
              // Stops when no data row is focused, for example when the grid is empty.
              if (grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "idlib") == null)
                return;
              habilita_entrada();
              gpo_entrada.Text = "Movimiento [" + txtmov.Text + "]";
              lblnomlib.Text = grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "nomlib").ToString();
              car_can_lib_cen();
              break;
            }
          case "SALIDA DE PRODUCTOS":
            {
              if (che_inv_mes_ant("SALIDA DE PRODUCTOS") == false)
                return;
              if (grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "idlib") == null)
                return;
              // habilita_salida blanks lblnomlib2 and lblcan2, so the product name and stock are
              // filled only after it runs.
              habilita_salida();
              gpo_salida.Text = "Movimiento [" + txtmov.Text + "]";
              car_can_lib_cen();
              lblnomlib2.Text = grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "nomlib").ToString();
              txtcan2.Focus();
              break;
            }
          default:
            break;
        }
        Cursor.Current = Cursors.Default;
      }

      /// <summary>
      /// Saves an entry. A Value of 0 is still possible, because habilita_entrada blanks the spin
      /// editor despite its minimum of 1.
      /// </summary>
      private void cmd_gua_Click(object sender, System.EventArgs e)
      {
        Cursor.Current = Cursors.WaitCursor;
        if (txtcan.Value <= 0)
        {
          MessageBox.Show("Inserte la cantidad de Productos a asignar. " +
                          "Dato requerido.", "Cantidad de Productos",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
          if (MessageBox.Show("¿Desea guardar el movimiento " +
                              "[" + txtmov.Text + "]", "Guardar movimiento",
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                              == DialogResult.Yes)
          {
         
            cantidad1 = (grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "exi").ToString());
            cantidad2 = txtcan.Value.ToString();
            total = (int.Parse(cantidad1) + int.Parse(cantidad2)); ;
            idlib = int.Parse(grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "idlib").ToString());
          

            // Adds the quantity in SQL to the stored value instead of the grid value. A stored
            // stock of 10 plus 5 gives 15, even if the grid is stale.
            cad = "update libros_centros set existencia=existencia+" + int.Parse(cantidad2) + ",last_update = now() where idtbCentros=" +
                   herpad.nidtbCentros + " and idlibros=" + idlib;
            herpad.varEntorno.UpdateRQ(cad, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
            total = int.Parse(cantidad2);
          
              // Records the movement with catalogue id 1 and the entered quantity. The observation
              // is escaped with MySqlHelper.EscapeString before it is put into the SQL text.
              cad = "insert into movimiento_libros set " +
                    "idtbCentros=" + herpad.nidtbCentros + ",last_update = now(),idcatalogo_mov_libros=1," +
                    "idlibros=" + idlib + ",cantidad=" + total + ",fecha=NOW(),observaciones='" + MySqlHelper.EscapeString(txtdes.Text.Trim()) + "'";
              herpad.varEntorno.InsertRQ(cad, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
        

          

            car_libs();
            MessageBox.Show("El movimiento " +
                            "[" + txtmov.Text + "] se ha creado con exito.",
                            "Movimiento guardado", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            habilita_ctrls();
          }
          Cursor.Current = Cursors.Default;

        }
      }
      /// <summary>
      /// Reloads the stored stock into exis and sets tiene_libros. With no row, or with a stock of
      /// 0, it shows a message, blanks lblcan2 and sets the flag to false. Otherwise it shows the
      /// stock in lblcan2. The zero-stock message uses nom_pla, so the caller sets that field
      /// first.
      /// </summary>
      public void che_si_cen_tie_libs(int idcen, int idlib)
      {
        tiene_libros = true;
        cad = "select existencia as exi from libros_centros as a where idtbCentros=" + idcen + " and idlibros=" + idlib;
        tbcen = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
        if (tbcen.Table.Rows.Count > 0)
        {
          exis = int.Parse(tbcen.Table.Rows[0]["exi"].ToString());
          if (exis == 0)
          {
            MessageBox.Show("El centro " +
                         "[" + nom_pla + "], actualmente no cuenta con el Producto de " +
                         "[" + grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "nomlib").ToString() + "].\n" +
                         "Por lo tanto no puede dar salida de Productos.", "Centro sin Productos",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
            lblcan2.Text = "";
            tiene_libros = false;
          }
          else
          {
            lblcan2.Text = exis.ToString();
          }
        }
        else
        {
          MessageBox.Show("El centro no tiene Productos actualmente.", "Centro sin Productos",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
          lblcan2.Text = "";
          tiene_libros = false;
        }
      }

      
      /// <summary>
      /// Closing raises Closed, which clears the single-instance field; the form is then disposed.
      /// </summary>
      private void cmd_exit_Click(object sender, System.EventArgs e)
      {
        this.Close();
        this.Dispose();
      }

      /// <summary>
      /// Resets the exit panel's labels and inputs, then moves and resizes it into place and shows
      /// it.
      /// </summary>
      public void habilita_salida()
      {
        ina_ctrls_arriba();
        gpo_salida.Left = 96;
        gpo_salida.Top = 256;
        gpo_salida.Width = 488;
        gpo_salida.Height = 192;
        gpo_salida.Enabled = true;
        lblnomlib2.Text = "";
        lblcan2.Text = "";
        txtobs2.Text = "";
        txtcan2.Text = "";
        gpo_salida.Visible = true;
      }

      /// <summary>
      /// Closes the exit panel and unlocks the upper controls.
      /// </summary>
      public void desabilita_objs_dev_corp()
      {
        habi_ctrls_arriba();
        gpo_salida.Visible = false;
        gpo_salida.Enabled = false;
      }

      /// <summary>
      /// Returns the centre name from tbCentros, or an empty string when no row matches. The local
      /// nom_pla hides the field of the same name.
      /// </summary>
      private string obt_nom_pla()
      {
        string nom_pla = "";

            cad = "select a.Centro as cen from tbCentros as a where a.idtbCentros=" + herpad.nidtbCentros;
            tbcen = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (tbcen.Table.Rows.Count > 0)
            {
              nom_pla = tbcen.Table.Rows[0]["cen"].ToString();
            }
        return nom_pla;
      }

      /// <summary>
      /// Saves an exit. It fetches the centre name for the messages, rejects a zero quantity, asks
      /// for confirmation, then reloads the current stock before writing anything.
      /// </summary>
      private void cmdgua2_Click(object sender, System.EventArgs e)
      {
        Cursor.Current = Cursors.WaitCursor;
        nom_pla = obt_nom_pla();
        if (txtcan2.Value == 0)
        {
          MessageBox.Show("Inserte la cantidad de Productos. " +
                          "Dato requerido.", "Plantel [" + nom_pla + "]",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
          txtcan2.Focus();
        }
        else
        {
          if (MessageBox.Show("¿Desea guardar el movimiento " +
                              "[" + txtmov.Text + "]", "Guardar movimiento",
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                              == DialogResult.Yes)
          {
            idlib = int.Parse(grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "idlib").ToString());
            cantidad1 = (grdlibros_.GetRowCellValue(grdlibros_.FocusedRowHandle, "exi").ToString());
            che_si_cen_tie_libs(System.Convert.ToInt16(herpad.nidtbCentros), idlib);
            if (tiene_libros == false)
              return;
            int c = int.Parse(txtcan2.Value.ToString());
            // This query returns a row only when the stored stock is below the requested quantity.
            // With a stock of 3 and a request of 5 it finds a row, so the user is warned and
            // nothing is written.
            cad = "select existencia as exi from libros_centros as a where idtbCentros=" + herpad.nidtbCentros +
                  " and idlibros=" + idlib + " and existencia<" + c;
            tbcen = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (tbcen.Table.Rows.Count > 0)
            {
              MessageBox.Show("La cantidad de Productos es mayor a la existente en el plantel [" + nom_pla + "].",
                              "Cantidad de Productos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              txtobs2.Text = "";
              txtcan2.Text = "";
              txtcan2.Focus();
              return;
            }
            idmov =Convert.ToInt32( MyMovimientos.Table.Rows[txtmov.SelectedIndex]["idcatalogo_mov_libros"]);
                       
            cantidad2 = txtcan2.Value.ToString();
            // The new stock is computed from exis, which che_si_cen_tie_libs has just reloaded,
            // and is written as an absolute value. A stock of 8 minus 5 stores 3.
            total = exis - int.Parse(cantidad2);


            cad = "update libros_centros set existencia=" + total + ",last_update = now() where idtbCentros=" +
                  herpad.nidtbCentros + " and idlibros=" + idlib;
            herpad.varEntorno.UpdateRQ(cad,herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
            
            cantidad =int.Parse(cantidad2);


            // Records the exit with catalogue id 3 and the requested quantity; the observation is
            // escaped as on entry.
            cad = "insert into movimiento_libros set " +
                  "idtbCentros=" + herpad.nidtbCentros + ",last_update = now(),idcatalogo_mov_libros=3," +
                  "idlibros=" + idlib + ",cantidad=" + cantidad + ",fecha=NOW(),observaciones='" + MySqlHelper.EscapeString(txtobs2.Text.Trim()) + "'";
            herpad.varEntorno.InsertRQ(cad, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                    
          
            car_libs();
            MessageBox.Show("El movimiento " +
                            "[" + txtmov.Text + "] se ha generado con exito.",
                            "Movimiento guardado", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            desabilita_objs_dev_corp();
          }
          Cursor.Current = Cursors.Default;

        }
      }

      /// <summary>
      /// Cancels the entry panel without writing anything.
      /// </summary>
      private void cmd_can_Click(object sender, System.EventArgs e)
      {
        habilita_ctrls();
      }

      /// <summary>
      /// Cancels the exit panel without writing anything.
      /// </summary>
      private void cmdcan2_Click(object sender, System.EventArgs e)
      {
        Cursor.Current = Cursors.WaitCursor;
        desabilita_objs_dev_corp();
        Cursor.Current = Cursors.Default;
      }

      /// <summary>
      /// Clears the single instance so that GetChildInstance creates a new form next time.
      /// </summary>
      private void frmmovlib_Closed(object sender, System.EventArgs e)
      {
        m_frmmovlib = null;
      }
}
}
