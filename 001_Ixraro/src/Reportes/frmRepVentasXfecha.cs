/*
 * Builds a "sales by date" report of newly enrolled students for one center: on load it fills the
 * center combo from the centers tied to the current user, and a center change shows that center's
 * last-update stamp. On print it picks one of four MySQL queries from the type filter and the
 * "Fecha"/"Grupo" radio choice. It then folds the result rows of each student into one row of a
 * local DataTable with INS, ABON and COL columns and previews it in frmRepVentasXfecha_. A single
 * instance is kept in a static field, which the Closed handler clears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
namespace Ixraro.Reportes
{
    public class frmRepVentasXfecha : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraciones
        
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;        
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Parent menu form; it must be assigned before the form loads, because Load and every
        /// query read the user id, center id, date, connection and nLoadcombos from it.
        /// </summary>
        public frmPrincipalmenu herpad;
        private System.Windows.Forms.Label lblfact2;
        /// <summary>
        /// Holds the result of the most recent last-update or report query; each new query
        /// overwrites it.
        /// </summary>
        private clsGlobal.SelectRM MySelect;
        private DevExpress.XtraEditors.DateEdit txtfecfin;
        private DevExpress.XtraEditors.DateEdit txtfecini;
        /// <summary>
        /// Shared scratch buffer for SQL text; each handler rebuilds it in full before running it.
        /// </summary>
        private string query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.RadioGroup GbRadioButtom;
        private Label label3;
        /// <summary>
        /// Centers visible to the user, in the same order as the cmbCentros items, so a combo
        /// SelectedIndex doubles as a row index here.
        /// </summary>
        private clsGlobal.SelectRM MyCentros;
        /// <summary>
        /// Row index of the user's current center; stays 0 when no row matches, so the first center
        /// is selected then.
        /// </summary>
        private int nIndex;
        private DevExpress.XtraEditors.ComboBoxEdit cmbfiltro;
        private System.Windows.Forms.Label label4;
        #endregion
        #region SingleTonForm 

        /// <summary>
        /// Sole live instance; reset to null in frmrepedocta_Closed so the next GetChildInstance
        /// call builds a new form.
        /// </summary>
        private static frmRepVentasXfecha m_frmRepVentasXfecha;

        /// <summary>
        /// Returns the existing form, focusing it, or creates a new one; the caller still has to
        /// set herpad and show it.
        /// </summary>
        public static frmRepVentasXfecha GetChildInstance()
        {
            if (m_frmRepVentasXfecha == null)
                m_frmRepVentasXfecha = new frmRepVentasXfecha();  
            else
                m_frmRepVentasXfecha.Focus();

            return m_frmRepVentasXfecha;
        }

        private System.ComponentModel.Container components = null;

        public frmRepVentasXfecha()
        {
            InitializeComponent();            
        }
        #endregion
        #region Metodos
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
        /// GbRadioButtom items carry values 1 ("Fecha") and 2 ("Grupo"); btnImprimir_Click matches
        /// them as the strings "1" and "2".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepVentasXfecha));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbfiltro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GbRadioButtom = new DevExpress.XtraEditors.RadioGroup();
            this.txtfecfin = new DevExpress.XtraEditors.DateEdit();
            this.txtfecini = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.cmbfiltro);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.GbRadioButtom);
            this.groupControl1.Controls.Add(this.txtfecfin);
            this.groupControl1.Controls.Add(this.txtfecini);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnImprimir);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(325, 249);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Reporte Detallado de Altas";
            // 
            // cmbfiltro
            // 
            this.cmbfiltro.EditValue = "";
            this.cmbfiltro.EnterMoveNextControl = true;
            this.cmbfiltro.Location = new System.Drawing.Point(95, 131);
            this.cmbfiltro.Name = "cmbfiltro";
            this.cmbfiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbfiltro.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbfiltro.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbfiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbfiltro.Size = new System.Drawing.Size(128, 20);
            this.cmbfiltro.TabIndex = 106;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(12, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 105;
            this.label4.Text = "Tipo :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(13, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 104;
            this.label3.Text = "Ordenado Por :";
            // 
            // GbRadioButtom
            // 
            this.GbRadioButtom.EditValue = 1;
            this.GbRadioButtom.Location = new System.Drawing.Point(13, 176);
            this.GbRadioButtom.Name = "GbRadioButtom";
            this.GbRadioButtom.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GbRadioButtom.Properties.Appearance.Options.UseBackColor = true;
            this.GbRadioButtom.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fecha"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Grupo")});
            this.GbRadioButtom.Size = new System.Drawing.Size(208, 25);
            this.GbRadioButtom.TabIndex = 103;
            // 
            // txtfecfin
            // 
            this.txtfecfin.EditValue = null;
            this.txtfecfin.EnterMoveNextControl = true;
            this.txtfecfin.Location = new System.Drawing.Point(95, 101);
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
            this.txtfecini.Location = new System.Drawing.Point(95, 71);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 102;
            this.label1.Text = "Fecha final:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 101;
            this.label2.Text = "Fecha inicio:";
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(191, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 98;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(95, 38);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(168, 20);
            this.cmbCentros.TabIndex = 0;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(183, 217);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 24);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(62, 217);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(81, 24);
            this.btnImprimir.TabIndex = 3;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(12, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 64;
            this.label13.Text = "Centro: ";
            // 
            // frmRepVentasXfecha
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(325, 249);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRepVentasXfecha";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estado de cuenta del alumno";
            this.Closed += new System.EventHandler(this.frmrepedocta_Closed);
            this.Load += new System.EventHandler(this.frmrepedocta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbfiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Eventos

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Close raises Closed, which clears the static instance before Dispose releases the
            // form.
            this.Close();
            this.Dispose();
        }

        private void frmrepedocta_Closed(object sender, EventArgs e)
        {
            m_frmRepVentasXfecha = null;
        }
        private void frmrepedocta_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // nLoadcombos is converted to bool, so a false value locks the user to the preselected
            // center.
            this.cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // A non-empty errors string aborts loading and leaves the combos empty.
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }
            for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());

                // Ids are compared as strings, so herpad.nidtbCentros must be in the same text
                // form as the column value.
                if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    nIndex = i;
                }
            }

            // Selecting the index raises cmbCentros_SelectedIndexChanged, which loads the
            // last-update label for that center.
            cmbCentros.SelectedIndex = nIndex;
            txtfecini.DateTime = DateTime.Now;
            txtfecfin.DateTime = DateTime.Now;

            cmbfiltro.Properties.Items.Add("Total de Altas");
            cmbfiltro.Properties.Items.Add("Solo Ventas");
            // Index 1 is "Solo Ventas", so that is the default filter.
            cmbfiltro.SelectedIndex = 1;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the combo index to find the center row in MyCentros; this relies on the items
            // having been added in row order.
            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + "";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // Reads only the first row; the center id comes from tbCentros itself.
            lblfact2.Text = MySelect.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // The first ten characters of the stamp are compared with herpad.nFecha; green means
            // they are equal, and tomato means older, different or shorter than ten characters.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
            {
                lblfact2.ForeColor = Color.Green;
            }
            else
            {
                lblfact2.ForeColor = Color.Tomato;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dtbl = new System.Data.DataTable();
            System.Data.DataRow fila = null;
            String clave = "";
            // yyyy-MM-dd strings sort the same way as dates, so the string comparisons in the SQL
            // give an inclusive range from fini to ffin.
            string fini = txtfecini.DateTime.ToString("yyyy-MM-dd");
            string ffin = txtfecfin.DateTime.ToString("yyyy-MM-dd");

            // Result shape for the report: one row per student, with one column per payment kind
            // named by the query's col value.
            dtbl.Columns.Add("clave");
            dtbl.Columns.Add("nombre");
            dtbl.Columns.Add("grupo");
            dtbl.Columns.Add("fecha_alta");
            dtbl.Columns.Add("idciclo_escolar");            
            dtbl.Columns.Add("INS");
            dtbl.Columns.Add("ABON");
            dtbl.Columns.Add("COL");

            // "Total de Altas" uses left joins, so students without matching payments still
            // appear; their null idtipo falls through both if() tests and is labelled COL with an
            // empty amount.
            if (cmbfiltro.EditValue.ToString() == "Total de Altas")
            {
                switch (GbRadioButtom.EditValue.ToString())
                {
                    case "1":
                        // Ordered by enrollment date and then clave, so all rows of one student
                        // come one after another, as the folding loop below needs.
                        query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre) nombre,d.grupo, date_format(a.fecha_alta,'%d/%m/%Y')as fecha_alta,date_format(left(b.fecha,10),'%d/%m/%Y') as fecha,a.idciclo_escolar,c.idtipo,c.semana as mes,if(c.idtipo=20,date_format(b.fecha,'%Y'),c.anio)anio,if(c.idtipo=58,c.importe,c.importe)as importe,concat_ws('_',if(c.idtipo=20,'INS',if(c.idtipo=58,'ABON','COL')))col from alumnos a join grupos as d on a.idgrupos=d.idgrupos left join pagos b on a.clave = b.clave and b.cancelado != 'C' left join detalle_pagos c on b.idpagos = c.idpagos and (c.idtipo = 20 or c.idtipo = 58) and b.idtbcentros = c.idtbcentros where a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_alta,'%Y-%m-%d') >= '" + fini + "' and date_format(a.fecha_alta,'%Y-%m-%d') <= '" + ffin + "' order by a.fecha_alta,a.clave,c.idtipo,b.idciclo_escolar desc";
                        break;

                    case "2":
                        // Same as case 1, but ordered by group first.
                        query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre) nombre,d.grupo, date_format(a.fecha_alta,'%d/%m/%Y')as fecha_alta,date_format(left(b.fecha,10),'%d/%m/%Y') as fecha,a.idciclo_escolar,c.idtipo,c.semana as mes,if(c.idtipo=20,date_format(b.fecha,'%Y'),c.anio)anio,if(c.idtipo=58,c.importe,c.importe)as importe,concat_ws('_',if(c.idtipo=20,'INS',if(c.idtipo=58,'ABON','COL')))col from alumnos a join grupos as d on a.idgrupos=d.idgrupos left join pagos b on a.clave = b.clave and b.cancelado != 'C' left join detalle_pagos c on b.idpagos = c.idpagos and (c.idtipo = 20 or c.idtipo = 58) and b.idtbcentros = c.idtbcentros where a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_alta,'%Y-%m-%d') >= '" + fini + "' and date_format(a.fecha_alta,'%Y-%m-%d') <= '" + ffin + "' order by d.grupo,a.fecha_alta,a.clave,c.idtipo,b.idciclo_escolar desc";
                        break;
                }
            }
            else
            {
                // "Solo Ventas" uses inner joins, so only students with a type 20 or 58 payment
                // appear, and grouping by clave and idtipo gives one row per kind; for type 58 the
                // amounts are summed, so abonos of 100 and 150 show as 250.
                switch (GbRadioButtom.EditValue.ToString())
                {
                    case "1":
                        query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre) nombre,d.grupo, date_format(a.fecha_alta,'%d/%m/%Y')as fecha_alta,date_format(left(b.fecha,10),'%d/%m/%Y') as fecha,a.idciclo_escolar,c.idtipo,c.semana as mes,if(c.idtipo=20,date_format(b.fecha,'%Y'),c.anio)anio,if(c.idtipo=58,sum(c.importe),c.importe)as importe,concat_ws('_',if(c.idtipo=20,'INS',if(c.idtipo=58,'ABON','COL')))col from alumnos a join grupos as d on a.idgrupos=d.idgrupos join pagos b on a.clave = b.clave and b.cancelado != 'C' join detalle_pagos c on b.idpagos = c.idpagos and (c.idtipo = 20 or c.idtipo = 58) and b.idtbcentros = c.idtbcentros where a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_alta,'%Y-%m-%d') >= '" + fini + "' and date_format(a.fecha_alta,'%Y-%m-%d') <= '" + ffin + "' group by a.clave,c.idtipo order by a.fecha_alta,a.clave,c.idtipo, b.idciclo_escolar desc";
                        break;

                    case "2":
                        // Group-first ordering of the sales-only query.
                        query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre) nombre,d.grupo, date_format(a.fecha_alta,'%d/%m/%Y')as fecha_alta,date_format(left(b.fecha,10),'%d/%m/%Y') as fecha,a.idciclo_escolar,c.idtipo,c.semana as mes,if(c.idtipo=20,date_format(b.fecha,'%Y'),c.anio)anio,if(c.idtipo=58,sum(c.importe),c.importe)as importe,concat_ws('_',if(c.idtipo=20,'INS',if(c.idtipo=58,'ABON','COL')))col from alumnos a join grupos as d on a.idgrupos=d.idgrupos join pagos b on a.clave = b.clave and b.cancelado != 'C' join detalle_pagos c on b.idpagos = c.idpagos and (c.idtipo = 20 or c.idtipo = 58) and b.idtbcentros = c.idtbcentros where a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_alta,'%Y-%m-%d') >= '" + fini + "' and date_format(a.fecha_alta,'%Y-%m-%d') <= '" + ffin + "' group by a.clave,c.idtipo order by d.grupo,a.fecha_alta,a.clave,c.idtipo,b.idciclo_escolar desc";
                        break;
                }

            }
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // Stops when Checar.Error_Query reports true for the result.
            if (Checar.Error_Query(MySelect)) { return; }
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen registros en la fecha especificada", "Alta de Alumno", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {                        
                    // A new clave closes the previous student's row and starts a fresh one; at i =
                    // 0 clave is still "", so the first row always starts a row without adding
                    // anything.
                    if (clave != MySelect.Table.Rows[i]["clave"].ToString())
                    {
                        // Keeps the still-null fila from being added before any row exists.
                        if (i > 0)
                        {
                            dtbl.Rows.Add(fila);                            
                        }
                        fila = dtbl.NewRow();
                        clave = MySelect.Table.Rows[i]["clave"].ToString();
                    }
                    // Only the first value per kind is kept; later rows for the same student and
                    // kind are skipped, so in the total query a student with INS, ABON, ABON rows
                    // keeps the first ABON amount.
                    if (fila[MySelect.Table.Rows[i]["col"].ToString()].ToString() == "")
                    {
                        // The amount is stored as text, and the name is combined with the payment
                        // date of the row that fills the column.
                        fila[MySelect.Table.Rows[i]["col"].ToString()] = string.Format("{0:n}", MySelect.Table.Rows[i]["importe"].ToString());
                        fila["clave"] = MySelect.Table.Rows[i]["clave"].ToString();
                        fila["fecha_alta"] = MySelect.Table.Rows[i]["fecha_alta"].ToString();
                        fila["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString() + "  " + MySelect.Table.Rows[i]["fecha"].ToString();
                        fila["grupo"] = MySelect.Table.Rows[i]["grupo"].ToString();
                        fila["idciclo_escolar"] = MySelect.Table.Rows[i]["idciclo_escolar"].ToString();
                    }
                }

                // Adds the last student's row, which no later clave change would otherwise add.
                dtbl.Rows.Add(fila); 

                Reportes.frmRepVentasXfecha_ ite = new Reportes.frmRepVentasXfecha_(); 
                // Header labels are taken from the selected center row and from the dates chosen
                // on the form.
                ite.lblplantel.Text = "PLANTEL :  " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                ite.lblfecha.Text = "FECHA :  " + DateTime.Now.ToShortDateString().ToString();
                ite.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();                
                ite.lblFechas.Text = "DEL  " + txtfecini.DateTime.ToShortDateString().ToString() + "  Al  " + txtfecfin.DateTime.ToShortDateString().ToString();
                ite.xrLabel3.Text = "REPORTE DETALLADO DE VENTAS";
                ite.DataSource = dtbl;
                
                // mostrar el reporte
                ite.ShowPreviewMarginLines = false;
                // Opens a print preview of dtbl; the selection form stays open behind it.
                ite.ShowPreview();
            }
        }
        #endregion
    }
}
