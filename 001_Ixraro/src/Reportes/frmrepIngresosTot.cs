/*
 * Builds and previews a day-by-day income summary for one center, cash register and payment
 * series. On load the form fills the center combo, and setting its selection fires
 * txtcen_SelectedIndexChanged, which shows the center's last-update stamp and reloads the register
 * combo. The print button validates the date range, reads the selected register's series codes and
 * sums payments per day and payment type. It then folds them into one row per day, merges in
 * per-day incomplete payments and binds the rows to a report preview. A static field keeps one
 * open instance and is cleared when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using Ixraro;
using MySql.Data.MySqlClient;

namespace Ixraro.Reportes
{
  /// <summary>
  /// Report-parameter form; every database call goes through objFrmmain.varEntorno, so objFrmmain
  /// must be assigned before the form loads.
  /// </summary>
  public class frmrepIngresosTot : System.Windows.Forms.Form
  {
    /// <summary>
    /// Read on load and on print for the user id, center id, load-combos flag, working date and
    /// title; it is never assigned here.
    /// </summary>
    public frmPrincipalmenu objFrmmain;
    private clsGlobal.SelectRM tbfec;
    /// <summary>
    /// Center rows in the same order as the txtcen items, so tbcen.Table.Rows[txtcen.SelectedIndex]
    /// is the selected center.
    /// </summary>
    private clsGlobal.SelectRM tbcen;
    /// <summary>
    /// Register rows in the same order as the txtCaja items, indexed by txtCaja.SelectedIndex when
    /// printing.
    /// </summary>
    private clsGlobal.SelectRM tbcaja;
    private clsGlobal.SelectRM MyTemp;
    private clsGlobal.SelectRM MySelect;
    /// <summary>
    /// Scratch SQL text shared by several methods and overwritten on each use.
    /// </summary>
    private string cad;
    private string fec0;
    private string fec1;
    private string query;
    private string nSerie;
    private string nSerieNofact;
    private string nSerie_cie;
    /// <summary>
    /// Loop counter shared by car_cen and car_cajas; cmdimp_Click declares its own local i.
    /// </summary>
    private int i;
    /// <summary>
    /// Id of the register whose maquina equals this computer's name, or -1 when none exists; used
    /// only to preselect txtCaja.
    /// </summary>
    private int idcajas;
    /// <summary>
    /// fecini, fecfin and fecact are set in cmdimp_Click just before val_inp reads them.
    /// </summary>
    private DateTime fecini;
    private DateTime fecfin;
    private DateTime fecact;
    private DataTable tb = new DataTable("tempo");
    private System.ComponentModel.Container components = null;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.DateEdit txtfecfin;
    private DevExpress.XtraEditors.ComboBoxEdit txtcen;
    private System.Windows.Forms.Label label4;
    private DevExpress.XtraEditors.SimpleButton cmdsal;
    private DevExpress.XtraEditors.SimpleButton cmdimp;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraEditors.DateEdit txtfecini;
    private System.Windows.Forms.Label lblfact2;
    private System.Windows.Forms.CheckBox ckDetallado;
    private DevExpress.XtraEditors.ComboBoxEdit txtCaja;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label5;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSerie;
    /// <summary>
    /// Holds the single open instance; frmrepmovingtot_Closed resets it to null.
    /// </summary>
    private static Reportes.frmrepIngresosTot m_frmrepmovingtot;

    /// <summary>
    /// Returns the open form and focuses it, or creates a new one when none is open.
    /// </summary>
    public static Reportes.frmrepIngresosTot GetChildInstance()
    {
      if (m_frmrepmovingtot == null)
        m_frmrepmovingtot = new Reportes.frmrepIngresosTot();
      else
        m_frmrepmovingtot.Focus();

      return m_frmrepmovingtot;
    }

    public frmrepIngresosTot()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepIngresosTot));
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.label5 = new System.Windows.Forms.Label();
      this.cmbSerie = new DevExpress.XtraEditors.ComboBoxEdit();
      this.txtCaja = new DevExpress.XtraEditors.ComboBoxEdit();
      this.label3 = new System.Windows.Forms.Label();
      this.ckDetallado = new System.Windows.Forms.CheckBox();
      this.lblfact2 = new System.Windows.Forms.Label();
      this.txtfecini = new DevExpress.XtraEditors.DateEdit();
      this.txtfecfin = new DevExpress.XtraEditors.DateEdit();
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
      ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).BeginInit();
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
      this.groupControl1.Controls.Add(this.label5);
      this.groupControl1.Controls.Add(this.cmbSerie);
      this.groupControl1.Controls.Add(this.txtCaja);
      this.groupControl1.Controls.Add(this.label3);
      this.groupControl1.Controls.Add(this.ckDetallado);
      this.groupControl1.Controls.Add(this.lblfact2);
      this.groupControl1.Controls.Add(this.txtfecini);
      this.groupControl1.Controls.Add(this.txtfecfin);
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
      this.groupControl1.Size = new System.Drawing.Size(306, 234);
      this.groupControl1.TabIndex = 2;
      this.groupControl1.Text = "Mov ingresos totales";
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label5.ForeColor = System.Drawing.Color.Black;
      this.label5.Location = new System.Drawing.Point(31, 94);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(60, 16);
      this.label5.TabIndex = 113;
      this.label5.Text = "Serie :";
      // 
      // cmbSerie
      // 
      this.cmbSerie.EditValue = "COBRANZA EN CAJA";
      this.cmbSerie.Location = new System.Drawing.Point(97, 90);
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
      this.cmbSerie.Size = new System.Drawing.Size(178, 20);
      this.cmbSerie.TabIndex = 112;
      // 
      // txtCaja
      // 
      this.txtCaja.EditValue = "CAJA";
      this.txtCaja.Location = new System.Drawing.Point(97, 63);
      this.txtCaja.Name = "txtCaja";
      this.txtCaja.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this.txtCaja.Properties.Appearance.Options.UseForeColor = true;
      this.txtCaja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtCaja.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtCaja.Properties.LookAndFeel.SkinName = "The Asphalt World";
      this.txtCaja.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
      this.txtCaja.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.txtCaja.Size = new System.Drawing.Size(126, 20);
      this.txtCaja.TabIndex = 109;
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label3.ForeColor = System.Drawing.Color.Black;
      this.label3.Location = new System.Drawing.Point(31, 66);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(84, 16);
      this.label3.TabIndex = 108;
      this.label3.Text = "Caja :";
      // 
      // ckDetallado
      // 
      this.ckDetallado.AutoSize = true;
      this.ckDetallado.BackColor = System.Drawing.Color.Transparent;
      this.ckDetallado.Enabled = false;
      this.ckDetallado.Location = new System.Drawing.Point(24, 163);
      this.ckDetallado.Name = "ckDetallado";
      this.ckDetallado.Size = new System.Drawing.Size(264, 17);
      this.ckDetallado.TabIndex = 104;
      this.ckDetallado.Text = "Ingreso Total (Cobranza en Caja y Convenio CIE)";
      this.ckDetallado.UseVisualStyleBackColor = false;
      this.ckDetallado.Visible = false;
      // 
      // lblfact2
      // 
      this.lblfact2.AutoSize = true;
      this.lblfact2.BackColor = System.Drawing.Color.Transparent;
      this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
      this.lblfact2.Location = new System.Drawing.Point(162, 3);
      this.lblfact2.Name = "lblfact2";
      this.lblfact2.Size = new System.Drawing.Size(126, 13);
      this.lblfact2.TabIndex = 73;
      this.lblfact2.Text = "99/99/9999 99:99:99";
      this.lblfact2.Visible = false;
      // 
      // txtfecini
      // 
      this.txtfecini.EditValue = null;
      this.txtfecini.EnterMoveNextControl = true;
      this.txtfecini.Location = new System.Drawing.Point(34, 139);
      this.txtfecini.Name = "txtfecini";
      this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
      this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtfecini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
      this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
      this.txtfecini.Size = new System.Drawing.Size(106, 20);
      this.txtfecini.TabIndex = 1;
      // 
      // txtfecfin
      // 
      this.txtfecfin.EditValue = null;
      this.txtfecfin.EnterMoveNextControl = true;
      this.txtfecfin.Location = new System.Drawing.Point(163, 139);
      this.txtfecfin.Name = "txtfecfin";
      this.txtfecfin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this.txtfecfin.Properties.Appearance.Options.UseForeColor = true;
      this.txtfecfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtfecfin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.txtfecfin.Properties.LookAndFeel.SkinName = "The Asphalt World";
      this.txtfecfin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
      this.txtfecfin.Size = new System.Drawing.Size(112, 20);
      this.txtfecfin.TabIndex = 2;
      this.txtfecfin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfecfin_KeyPress);
      // 
      // txtcen
      // 
      this.txtcen.EditValue = "PLANTEL CENTRAL";
      this.txtcen.EnterMoveNextControl = true;
      this.txtcen.Location = new System.Drawing.Point(97, 35);
      this.txtcen.Name = "txtcen";
      this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
      this.txtcen.Properties.Appearance.Options.UseForeColor = true;
      this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
      this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
      this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.txtcen.Size = new System.Drawing.Size(163, 20);
      this.txtcen.TabIndex = 0;
      this.txtcen.SelectedIndexChanged += new System.EventHandler(this.txtcen_SelectedIndexChanged);
      this.txtcen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcen_KeyPress);
      // 
      // label4
      // 
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label4.ForeColor = System.Drawing.Color.Black;
      this.label4.Location = new System.Drawing.Point(31, 37);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(57, 16);
      this.label4.TabIndex = 72;
      this.label4.Text = "Plantel :";
      // 
      // cmdsal
      // 
      this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cmdsal.Appearance.Options.UseFont = true;
      this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
      this.cmdsal.Location = new System.Drawing.Point(155, 186);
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
      this.cmdimp.Location = new System.Drawing.Point(59, 186);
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
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Location = new System.Drawing.Point(160, 120);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(76, 16);
      this.label1.TabIndex = 71;
      this.label1.Text = "Fecha final:";
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(31, 120);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(84, 16);
      this.label2.TabIndex = 70;
      this.label2.Text = "Fecha inicio:";
      // 
      // frmrepIngresosTot
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(306, 234);
      this.Controls.Add(this.groupControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "frmrepIngresosTot";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "REPORTE DE MOVIMIENTOS DE INGRESOS TOTALES";
      this.Closed += new System.EventHandler(this.frmrepmovingtot_Closed);
      this.Load += new System.EventHandler(this.frmrepmovingtot_Load);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbSerie.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCaja.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    public void car_cen()
    {
      int com = 0;
      // Centers the current user is linked to, restricted to statuses with Accesa = 1; ordering by
      // idtbCentros fixes the row order that the combo mirrors.
      cad = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
        "from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
        "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
        "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = "
        + this.objFrmmain.nIdUser + " order by idtbCentros";
      this.tbcen = this.objFrmmain.varEntorno.SelectMQ(cad, this.objFrmmain.varEntorno.conexion);

      for (i=0; i<tbcen.Table.Rows.Count; i++)
      {
        txtcen.Properties.Items.Add(tbcen.Table.Rows[i]["Centro"].ToString());
        // Preselects the user's current center by comparing ids as strings; when none matches, com
        // stays 0 and the first center is chosen.
        if (tbcen.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
        {
          com = i;
        }
      }
      // Changing the index fires txtcen_SelectedIndexChanged, which fills the register combo.
      txtcen.SelectedIndex = com;
    }

    public void car_cajas()
    {
      query = "select idcajas from cajas where maquina='" + System.Environment.MachineName + "'";
      MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
      // On a query error the method returns before touching txtCaja, so the previous register list
      // stays.
      if (Checar.Error_Query(MySelect))
      {
        return;
      }
      if (MySelect.Table.Rows.Count > 0)
      {
        idcajas = Convert.ToInt32(MySelect.Table.Rows[0]["idcajas"]);
      }
      else
      {
        idcajas = -1;
      }

      int com = 0;
      // Cleared because this runs again on every center change.
      txtCaja.Properties.Items.Clear();
      // Depends on tbcen and txtcen staying aligned by index.
      cad = "select * from cajas where idtbcentros = " + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString();
      tbcaja = objFrmmain.varEntorno.SelectMQ(cad, objFrmmain.varEntorno.conexion);
      for (i=0; i<tbcaja.Table.Rows.Count; i++)
      {
        txtCaja.Properties.Items.Add(tbcaja.Table.Rows[i]["maquina"].ToString());
        // Preselects this machine's register; an idcajas of -1 never matches, so the first
        // register is chosen.
        if (tbcaja.Table.Rows[i]["idcajas"].ToString() == idcajas.ToString())
        {
          com = i;
        }
      }
      txtCaja.SelectedIndex = com;
    }

    public string fecha_curso()
    {
      string fecha = "";
      // Server's current date as dd/mm/yyyy text; returns an empty string when the query gives no
      // row.
      cad = "select  date_format(left(now(),10),'%d/%m/%Y') as fec";
      tbfec = objFrmmain.varEntorno.SelectMQ(cad, objFrmmain.varEntorno.conexion);
      if (tbfec.Table.Rows.Count > 0)
      {
        fecha = tbfec.Table.Rows[0]["fec"].ToString();
        return fecha;
      }
      else
        return fecha;
    }

    private void frmrepmovingtot_Load(object sender, System.EventArgs e)
    {
      Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      // When nLoadcombos is false the user cannot change the preselected center or register.
      txtcen.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);
      txtCaja.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);
      // These server dates are replaced by nFecha a few lines below, after car_cen has filled the
      // combos.
      txtfecini.Text = fecha_curso();
      txtfecfin.Text = fecha_curso();
      car_cen();
      Cursor.Current = System.Windows.Forms.Cursors.Default;
      txtfecini.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
      txtfecfin.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
      // Index 0 is "COBRANZA EN CAJA".
      cmbSerie.SelectedIndex = 0;
    }

    private void txtcen_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r') // enter
      {
        txtfecini.Focus();
      }
    }

    private void txtfecini_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r') // enter
      {
        txtfecfin.Focus();
      }
    }

    private void txtfecfin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r') // enter
      {
        cmdimp.Focus();
      }
    }

    /// <summary>
    /// Closing raises Closed, which clears the static instance so the next GetChildInstance builds
    /// a new form.
    /// </summary>
    private void cmdsal_Click(object sender, System.EventArgs e)
    {
      this.Close();
      this.Dispose();
    }

    /// <summary>
    /// Checks in order: start after end, start after the server's today, end after today. The first
    /// failing check resets that date to nFecha, focuses it and returns false; for example start 10
    /// with end 8 of the same month fails the first check.
    /// </summary>
    public bool val_inp()
    {
      if (fecini > fecfin)
      {
        MessageBox.Show("La fecha de inicio no es valido. Dato requerido.", "Fecha de inicio",
        MessageBoxButtons.OK, MessageBoxIcon.Hand);
        txtfecini.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
        txtfecini.Focus();
        return false;
      }
      else if (fecini > fecact)
      {
        MessageBox.Show("La fecha de inicio no es valido. Dato requerido.", "Fecha de inicio",
        MessageBoxButtons.OK, MessageBoxIcon.Hand);
        txtfecini.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
        txtfecini.Focus();
        return false;
      }
      else if (fecfin > fecact)
      {
        MessageBox.Show("La fecha final no es valido. Dato requerido.", "Fecha final",
        MessageBoxButtons.OK, MessageBoxIcon.Hand);
        txtfecfin.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
        txtfecfin.Focus();
        return false;
      }
      else
        return true;
    }

    private void cmdimp_Click(object sender, System.EventArgs e)
    {
      string cps = "";
      decimal importe, importe1, importe2, importe3, importe4;
      int i = 0, j = 0;
      Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      // Parsed from the editors' text; fecact comes from the server's dd/mm/yyyy string.
      fecini = DateTime.Parse(txtfecini.Text); 
      fecfin = DateTime.Parse(txtfecfin.Text);
      fecact = DateTime.Parse(this.fecha_curso());

      if (val_inp() == false)
      {
        return;
      }

      // Columns are untyped, so every amount is stored as text formatted with "{0:n}".
      DataTable dti = new DataTable();
      dti.Columns.Add("inscripcion");
      dti.Columns.Add("colegiaturas");
      dti.Columns.Add("col_incompleta");
      dti.Columns.Add("subtotal");
      dti.Columns.Add("productos");
      dti.Columns.Add("otros");
      dti.Columns.Add("total");
      dti.Columns.Add("fecha");
      
      // Reorders DD/MM/YYYY text into YYYY-MM-DD so it compares as a string with
      // DATE_FORMAT(fecha,'%Y-%m-%d'); this relies on that fixed zero-padded layout.
      fec0 = txtfecini.Text.Substring(6, 4) + "-" + txtfecini.Text.Substring(3, 2) + "-" + txtfecini.Text.Substring(0, 2);
      fec1 = txtfecfin.Text.Substring(6, 4) + "-" + txtfecfin.Text.Substring(3, 2) + "-" + txtfecfin.Text.Substring(0, 2);
      query = "select ifnull(folio,0) as folio,serie,ifnull(folioNofact,0) as folioNofact,serieNofact,ifnull(folio_cie,0) as folio_cie,serie_cie from cajas where idtbcentros = " + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString()
        + " and idcajas = " + tbcaja.Table.Rows[txtCaja.SelectedIndex]["idcajas"].ToString();
      MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
      if (Checar.Error_Query(MySelect))
      {
        return;
      }
      // Reads the first row without checking the count; the three series codes feed the series
      // filter below.
      nSerie = MySelect.Table.Rows[0]["serie"].ToString();
      nSerieNofact = MySelect.Table.Rows[0]["serieNofact"].ToString();
      nSerie_cie = MySelect.Table.Rows[0]["serie_cie"].ToString();

      string lstrCampo = " and a.idtbCentros";
      // With combos enabled, payments are limited to the selected center; otherwise no center
      // condition is added.
      if (Convert.ToBoolean(objFrmmain.nLoadcombos) == true)
      {
        lstrCampo = " and a.idtbCentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString();
      }
      else
      {
        lstrCampo = "";
      }

      // Index 0 filters by the register's cash series and index 1 by its CIE series; index 2
      // (TOTAL COBRANZA) adds no series condition, so every series is counted.
      if (this.cmbSerie.SelectedIndex == 0)
        lstrCampo = lstrCampo + " and a.serie = '" + MySqlHelper.EscapeString(nSerie) + "'";
      else if (this.cmbSerie.SelectedIndex == 1)
        lstrCampo = lstrCampo + " and a.serie = '" + MySqlHelper.EscapeString(nSerie_cie) + "'";
 

      // One row per date and idtipo, with the summed amount in the column for that type group and
      // 0 in the others. Ordering by date keeps rows of the same day adjacent, which the grouping
      // loop below needs.
      query = "select DATE_FORMAT(a.fecha, '%d-%m-%Y')as fecha,if(idtipo=20 or idtipo=58,sum(b.importe),0)" +
        "INSCRIPCION,if(idtipo=21 or idtipo=22 or idtipo=57,sum(b.importe),0)COLEGIATURAS," +
        "if(idtipo=23,sum(b.importe),0)PRODUCTOS,if(idtipo=24 or idtipo=54 or idtipo=65,sum(b.importe),0)OTROS,b.idtipo" +
        " from pagos a join detalle_pagos b on a.idpagos=b.idpagos and a.idtbCentros=b.idtbCentros" +
        " where a.cancelado!='C' and " +
        "DATE_FORMAT(fecha, '%Y-%m-%d')>='" + fec0 + "' and DATE_FORMAT(fecha, '%Y-%m-%d')<='" + fec1 + "' " +
        lstrCampo +
        " group by fecha,idtipo order by a.fecha";
      MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
      if (MySelect.Table.Rows.Count == 0)
      {
        MessageBox.Show("No existen ingresos en este periodo:\r" + txtfecini.Text + " AL " +
          txtfecfin.Text + ".", "Ingresos totales", System.Windows.Forms.MessageBoxButtons.OK,
          System.Windows.Forms.MessageBoxIcon.Exclamation);
        return;
      }
      else
      {
        DateTime fecha;
        DateTime fecha1;
        DataRow nRow;
        // i marks the first row of a day; the inner loop scans forward while the date matches and
        // breaks at the next day, leaving j there, so i = j jumps to it. When the inner loop runs
        // off the end, j equals the count and the outer loop ends.
        while (i < MySelect.Table.Rows.Count)
        {
          importe = 0;
          importe1 = 0;
          importe2 = 0;
          importe3 = 0;
          importe4 = 0;
          nRow = dti.NewRow();
          fecha = Convert.ToDateTime(MySelect.Table.Rows[i]["fecha"].ToString());
          for (j = i; j < MySelect.Table.Rows.Count; j++)
          {
            fecha1 = Convert.ToDateTime(MySelect.Table.Rows[j]["fecha"].ToString());
            if (fecha == fecha1)
            {
              cps = MySelect.Table.Rows[j]["idtipo"].ToString();
              if (cps == "20")

                importe += Convert.ToDecimal(MySelect.Table.Rows[j]["INSCRIPCION"].ToString());
              if (cps == "58")

                importe += Convert.ToDecimal(MySelect.Table.Rows[j]["INSCRIPCION"].ToString());
              if (cps == "21")
                importe1 += Convert.ToDecimal(MySelect.Table.Rows[j]["COLEGIATURAS"].ToString());
              if (cps == "22")
                importe1 += Convert.ToDecimal(MySelect.Table.Rows[j]["COLEGIATURAS"].ToString());
              if (cps == "57")
                importe1 += Convert.ToDecimal(MySelect.Table.Rows[j]["COLEGIATURAS"].ToString());

              // Every type other than 23 adds its OTROS value. For types whose SQL OTROS is 0,
              // such as 21 with COLEGIATURAS 500, only importe1 grows by 500.
              if (cps == "23")
                importe3 += Convert.ToDecimal(MySelect.Table.Rows[j]["PRODUCTOS"].ToString());
              else
                importe2 += Convert.ToDecimal(MySelect.Table.Rows[j]["OTROS"].ToString());
            }
            else
              break;
          }
          nRow["inscripcion"] = string.Format("{0:n}", importe);
          nRow["colegiaturas"] = string.Format("{0:n}", importe1);
          nRow["productos"] = string.Format("{0:n}", importe3);
          nRow["otros"] = string.Format("{0:n}", importe2);
          // Example: inscripcion 100, colegiaturas 500, productos 30 and otros 20 give a subtotal
          // of 600 and a total of 650.
          nRow["subtotal"] = string.Format("{0:n}", (importe + importe1));
          nRow["total"] = string.Format("{0:n}", (importe + importe1 + importe3 + importe2));
          // Kept in the query's dd-mm-yyyy text so it can match the incomplete-payment dates by
          // string.
          nRow["fecha"] = MySelect.Table.Rows[i]["fecha"].ToString();

          i = j;
          dti.Rows.Add(nRow);
        }

        // colegiaturas incompletas
        
        query = "select date_format(fecha,'%d-%m-%Y')fecha,sum(importe)importe from pagos_incompletos where serie='' " +
          "and DATE_FORMAT(fecha, '%Y-%m-%d')>='" + fec0 + "' and DATE_FORMAT(fecha, '%Y-%m-%d')<='" + fec1 + "' and idtbCentros=" +
          tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " group by fecha";
        // Per-day sums of incomplete payments with an empty serie, always limited to the selected
        // center whatever nLoadcombos is.
        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

        if (MySelect.Table.Rows.Count > 0)
        {
          for (int k = 0; k<MySelect.Table.Rows.Count; k++)
          {
            // A matching day gets the amount and adds it to subtotal and total by parsing the
            // formatted text back to decimal. Rows passed without a match get 0.00 when their cell
            // is still empty. On reaching the last row with no match, a new row holding only this
            // amount is appended.
            for(int l = 0; l < dti.Rows.Count; l++)
            {
              if (MySelect.Table.Rows[k]["fecha"].ToString() == dti.Rows[l]["fecha"].ToString())
              {
                dti.Rows[l]["col_incompleta"] = string.Format("{0:n}",Convert.ToDecimal(MySelect.Table.Rows[k]["importe"].ToString()));
                dti.Rows[l]["subtotal"] = string.Format("{0:n}", Convert.ToDecimal(dti.Rows[l]["subtotal"]) + Convert.ToDecimal(MySelect.Table.Rows[k]["importe"].ToString()));
                dti.Rows[l]["total"] = string.Format("{0:n}", Convert.ToDecimal(dti.Rows[l]["total"]) + Convert.ToDecimal(MySelect.Table.Rows[k]["importe"].ToString()));
                break;
              }
              else if(l == dti.Rows.Count - 1)
              {
                dti.Rows[l]["col_incompleta"] = String.Format("{0:n}",Decimal.Parse("0.0"));
                nRow = dti.NewRow();
                nRow["inscripcion"] = string.Format("{0:n}", Decimal.Parse("0.0"));
                nRow["colegiaturas"] = string.Format("{0:n}", Decimal.Parse("0.0"));
                nRow["col_incompleta"] = string.Format("{0:n}", Convert.ToDecimal(MySelect.Table.Rows[k]["importe"].ToString()));
                nRow["productos"] = string.Format("{0:n}", Decimal.Parse("0.0"));
                nRow["otros"] = string.Format("{0:n}", Decimal.Parse("0.0"));
                nRow["subtotal"] = string.Format("{0:n}", Convert.ToDecimal(MySelect.Table.Rows[k]["importe"].ToString()));
                nRow["total"] = string.Format("{0:n}", Convert.ToDecimal(MySelect.Table.Rows[k]["importe"].ToString()));
                nRow["fecha"] = MySelect.Table.Rows[k]["fecha"].ToString();
                dti.Rows.Add(nRow);
                break;
              }
              else if (dti.Rows[l]["col_incompleta"].ToString() == "")
              {
                dti.Rows[l]["col_incompleta"] = string.Format("{0:n}", Decimal.Parse("0.0"));
              }
            }
          }
        }

        // Report type whose labels and data source are filled here; col_incompleta can stay empty
        // for rows this merge never reached.
        frmrepIngresosTot_ rpt = new frmrepIngresosTot_();
        if (Convert.ToBoolean(objFrmmain.nLoadcombos) == true)
        {
          rpt.lblEmpresa.Text = tbcen.Table.Rows[txtcen.SelectedIndex]["nombre_escuela"].ToString();
        }
        else
        {
          rpt.lblEmpresa.Text = objFrmmain.nTitulo;
        }
        rpt.lblfecha.Text = "DEL  " + txtfecini.Text + "   AL   " + txtfecfin.Text;
        rpt.lblpla.Text = "PLANTEL : " + tbcen.Table.Rows[txtcen.SelectedIndex]["Centro"].ToString();
        rpt.lblTipo_rep.Text = "REPORTE DE MOVIMIENTOS DE INGRESOS TOTALES (" + this.cmbSerie.SelectedItem + ")";

        DataView myDataView;
        myDataView = dti.DefaultView;
        // Sorts the default view on the fecha column's text, including any appended rows.
        myDataView.Sort = "fecha";
        rpt.DataSource = dti;
        rpt.ShowPreview();
        Cursor.Current = System.Windows.Forms.Cursors.Default;
      }
    }

    private void frmrepmovingtot_Closed(object sender, System.EventArgs e)
    {
      // Lets GetChildInstance create a fresh form next time.
      m_frmrepmovingtot = null;
    }

    private void txtcen_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Looks up the center by its displayed name and reads Rows[0] without checking the count.
      query = "select ultima_actualizacion as fact from tbCentros where Centro = '" + MySqlHelper.EscapeString(txtcen.Text) + "'";
      MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
      lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
      lblfact2.Visible = true;
      // Green when the first ten characters of the last update equal the working date nFecha,
      // tomato otherwise or when the text is shorter.
      if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == objFrmmain.nFecha)
      {
        lblfact2.ForeColor = Color.Green;
      }
      else
      {
        lblfact2.ForeColor = Color.Tomato;
      }

      // Reloads the registers for the newly selected center.
      car_cajas();
    }
  }
}
