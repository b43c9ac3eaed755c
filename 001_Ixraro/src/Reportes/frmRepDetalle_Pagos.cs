/*
 * Lets the user pick a center, a school cycle and a group, then builds a grid of payment receipts
 * with one row per student and shows it in a report preview. Load fills the center combo from the
 * centers linked to the parent form's user and preselects that user's center, which loads the
 * groups. It then fills the cycle combo. Each combo's SelectedIndex is used directly as a row
 * index into the matching result set, so items must stay in result-set order. Print pivots the
 * payment rows into month and type columns, sorts them by name and binds them to the report.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

#endregion

namespace Ixraro.Reportes
{
    public class frmRepDetalle_Pagos : XtraForm
    {
        /// <summary>
        /// Holds the single open instance. GetChildInstance sets it and the Closed handler clears
        /// it so that a new form can be created later.
        /// </summary>
        private static frmRepDetalle_Pagos m_frmRepDetalle_Pagos;
        /// <summary>
        /// Must be assigned before the form loads, because Load and every handler read the user,
        /// the center, the date and the data access object from it.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Its rows line up one-to-one with cmbCentros items; cmbCentros.SelectedIndex is used
        /// directly as the row index.
        /// </summary>
        private clsGlobal.SelectRM MyCentros;
        private clsGlobal.SelectRM MyCiclo_esc;
        private clsGlobal.SelectRM MyGrupo;
        private clsGlobal.SelectRM MySelect;
        private string cad;
        private System.ComponentModel.IContainer components = null;
        private ComboBoxEdit cmbCentros;
        private ComboBoxEdit cmbCiclo_Escolar;
        private ComboBoxEdit cmbGrupo;
        private SimpleButton btnImprimir;
        private SimpleButton btnSalir;
        private GroupControl groupControl1;
        private Label label1;
        private Label label13;
        private Label label21;
        private Label lblfact2;
        /// <summary>
        /// Position of the parent's current center within MyCentros. It stays 0 when no row
        /// matches, so the first center is then selected.
        /// </summary>
        private int nIndex;
        private string query;

        public frmRepDetalle_Pagos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the existing form after focusing it, or creates one; the caller still has to set
        /// herpad on a new instance.
        /// </summary>
        public static frmRepDetalle_Pagos GetChildInstance()
        {
            if (m_frmRepDetalle_Pagos == null) m_frmRepDetalle_Pagos = new frmRepDetalle_Pagos();
            else m_frmRepDetalle_Pagos.Focus();
            return m_frmRepDetalle_Pagos;
        }

        #region Windows Form Designer generated code

        private GroupBox groupBox1;
        /// <summary>
        /// When checked, only students with status 1 are reported; otherwise statuses 1, 2, 3 and 9
        /// are included.
        /// </summary>
        private CheckBox rdActivos;

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepDetalle_Pagos));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdActivos = new System.Windows.Forms.CheckBox();
            this.cmbCiclo_Escolar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbGrupo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiclo_Escolar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.groupBox1);
            this.groupControl1.Controls.Add(this.cmbCiclo_Escolar);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.cmbGrupo);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnImprimir);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(308, 231);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Reporte Detallado de PAGOS";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdActivos);
            this.groupBox1.Location = new System.Drawing.Point(15, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 54);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "STATUS";
            // 
            // rdActivos
            // 
            this.rdActivos.AutoSize = true;
            this.rdActivos.Checked = true;
            this.rdActivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdActivos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdActivos.Location = new System.Drawing.Point(19, 25);
            this.rdActivos.Name = "rdActivos";
            this.rdActivos.Size = new System.Drawing.Size(68, 17);
            this.rdActivos.TabIndex = 102;
            this.rdActivos.Text = "Activos";
            this.rdActivos.UseVisualStyleBackColor = true;
            // 
            // cmbCiclo_Escolar
            // 
            this.cmbCiclo_Escolar.EditValue = "";
            this.cmbCiclo_Escolar.EnterMoveNextControl = true;
            this.cmbCiclo_Escolar.Location = new System.Drawing.Point(95, 69);
            this.cmbCiclo_Escolar.Name = "cmbCiclo_Escolar";
            this.cmbCiclo_Escolar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbCiclo_Escolar.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCiclo_Escolar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCiclo_Escolar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbCiclo_Escolar.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCiclo_Escolar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCiclo_Escolar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCiclo_Escolar.Size = new System.Drawing.Size(130, 20);
            this.cmbCiclo_Escolar.TabIndex = 99;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Ciclo Escolar: ";
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(180, 3);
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
            this.cmbCentros.Size = new System.Drawing.Size(181, 20);
            this.cmbCentros.TabIndex = 63;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.EditValue = "";
            this.cmbGrupo.EnterMoveNextControl = true;
            this.cmbGrupo.Location = new System.Drawing.Point(95, 97);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbGrupo.Properties.Appearance.Options.UseForeColor = true;
            this.cmbGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbGrupo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbGrupo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbGrupo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGrupo.Size = new System.Drawing.Size(181, 20);
            this.cmbGrupo.TabIndex = 59;
            this.cmbGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbGrupo_SelectedIndexChanged);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(195, 197);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 24);
            this.btnSalir.TabIndex = 6;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(109, 197);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 24);
            this.btnImprimir.TabIndex = 4;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(12, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 13);
            this.label21.TabIndex = 62;
            this.label21.Text = "Grupo:";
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
            // frmRepDetalle_Pagos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(308, 231);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRepDetalle_Pagos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estado de cuenta del alumno";
            this.Closed += new System.EventHandler(this.frmrepedocta_Closed);
            this.Load += new System.EventHandler(this.frmrepedocta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiclo_Escolar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        #region Eventos del Formulario

        /// <summary>
        /// Close raises Closed, which clears the static instance before Dispose releases the form.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void frmrepedocta_Closed(object sender, EventArgs e)
        {
            m_frmRepDetalle_Pagos = null;
        }

        private void frmrepedocta_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The parent's loadcombos flag decides whether the user may switch centers or is
            // locked to the preselected one.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            //combo Centros
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
                    "from tbCentros as a " +
                    "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                    "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                    "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                    "WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            //Error
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }
            //Combo Centros
            for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                // Ids are compared as strings against the parent's current center id.
                if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros) nIndex = i;
            }
            // Changing the selection raises cmbCentros_SelectedIndexChanged, which fills the
            // groups and the last-update label for this center.
            cmbCentros.SelectedIndex = nIndex;
            //ciclo escolar
            query =
                "select " +
                "idciclo_escolar,ciclo_escolar,date_format(fecha_inicio,'%Y')anio_ini,date_format(fecha_fin,'%Y')anio_fin " +
                "from ciclo_escolar where status=1";
            MyCiclo_esc = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // Loading stops here when Checar.Error_Query returns true for the cycle query.
            if (Checar.Error_Query(MyCiclo_esc)) return;

            for (int i = 0; i < MyCiclo_esc.Table.Rows.Count; i++)
            {
                cmbCiclo_Escolar.Properties.Items.Add(MyCiclo_esc.Table.Rows[i]["ciclo_escolar"].ToString());
            }
            // Preselects the first active cycle so that Print always has a cycle row to read.
            if (cmbCiclo_Escolar.Properties.Items.Count > 0) cmbCiclo_Escolar.SelectedIndex = 0;
            //
            Cursor.Current = Cursors.Default;
        }

        #endregion Eventos del Formulario

        #region Funciones Locales

        /// <summary>
        /// Reloads the groups for the selected center. Clearing the items drops the group
        /// selection, so Print stays disabled until a new group is chosen.
        /// </summary>
        public void grupo_horario()
        {
            cmbGrupo.Properties.Items.Clear();
            btnImprimir.Enabled = false;
            // Builds a year-month-day string without zero padding; month 3, day 5 give "-3-5" at
            // the end.
            string fecha = Convert.ToDateTime(herpad.nFecha).Year.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Month.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Day.ToString();
            // Groups of type 'E' are kept only while their egress date is after that date; all
            // other groups are kept when vigente is 1.
            cad = "select b.idgrupos,b.descripcion as grupo from centros_grupos as a join grupos as b where idtbCentros= " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idgrupos=b.idgrupos and if(b.tipo_grupo = 'E',b.fecha_egreso>'" + fecha + "',b.vigente = 1) order by b.idtipo,b.grupo";
            MyGrupo = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            for (int j = 0; j < MyGrupo.Table.Rows.Count; j++)
            {
                cmbGrupo.Properties.Items.Add(MyGrupo.Table.Rows[j]["grupo"].ToString());
            }
        }

        #endregion Funciones Locales

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            grupo_horario();
            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // Takes the first row of the result; its ultima_actualizacion value is shown in the
            // label.
            lblfact2.Text = MySelect.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // Green when the first ten characters of the timestamp equal the parent's nFecha,
            // meaning the center was updated on that date; otherwise the label is tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha) lblfact2.ForeColor = Color.Green;
            else lblfact2.ForeColor = Color.Tomato;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataRow dr = null;
            string claveant = "";
            // Besides the student fields, the grid has INS and ABON columns, each with a
            // second-occurrence "_1" column.
            dt.Columns.Add("clave");
            dt.Columns.Add("nombre");
            dt.Columns.Add("adeudos");
            dt.Columns.Add("INS");
            dt.Columns.Add("INS_1");
            dt.Columns.Add("ABON");
            dt.Columns.Add("ABON_1");
            // One column per month number, in the order 8 through 12 and then 1 through 7; the
            // query's col value names the column to fill.
            dt.Columns.Add("8");
            dt.Columns.Add("9");
            dt.Columns.Add("10");
            dt.Columns.Add("11");
            dt.Columns.Add("12");
            dt.Columns.Add("1");
            dt.Columns.Add("2");
            dt.Columns.Add("3");
            dt.Columns.Add("4");
            dt.Columns.Add("5");
            dt.Columns.Add("6");
            dt.Columns.Add("7");
            string cp = "";
            if (rdActivos.Checked)
            {
                cp = "and a.status=1";
            }
            else
            {
                cp = "and (a.status=1 or a.status=3 or a.status=9 or a.status=2)";
            }
            // col is 'INS' for idtipo 20, 'ABON' for idtipo 58, and otherwise the semana value,
            // which the query aliases as mes and which becomes the month column name. Rows are
            // ordered by clave so that each student's payments arrive together.
            query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre)nombre,b.fecha,c.idtipo,c.semana as mes,if(c.idtipo=20,date_format(b.fecha,'%Y'),c.anio)anio,c.serie,c.folio,c.importe," +
                    "concat_ws('_',if(c.idtipo=20,'INS',if(c.idtipo=58,'ABON',c.semana)))col,concat_ws('_',if(c.idtipo=20,'INS',c.semana),if(c.idtipo=20,date_format(b.fecha,'%y'),substring(c.anio,3,2)))col1,a.adeudos " +
                    "from alumnos a join pagos b on a.clave=b.clave " + cp + " join detalle_pagos c on b.idpagos=c.idpagos and b.idtbCentros= c.idtbCentros " +
                    "where (c.idtipo=20 or c.idtipo=21 or c.idtipo=58) and a.idgrupos=" + MyGrupo.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() +
                    " and b.cancelado!='C' and a.idtbcentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() +
                    " and b.idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"].ToString() +
                    " order by a.clave,b.fecha,c.anio,c.semana,c.idtipo";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen Alumnos en el Grupo Seleccionado", "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //llenar tabla
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    // Because rows are grouped by clave, a new clave means the previous student's
                    // row is complete, so it is added and a fresh row is started.
                    if (claveant != MySelect.Table.Rows[i]["clave"].ToString())
                    {
                        if (i > 0)
                        {
                            dt.Rows.Add(dr);
                        }
                        dr = dt.NewRow();
                        claveant = MySelect.Table.Rows[i]["clave"].ToString();
                    }
                    //INS
                    if (dr[MySelect.Table.Rows[i]["col"].ToString()].ToString() == "")
                    {
                        dr[MySelect.Table.Rows[i]["col"].ToString()] = MySelect.Table.Rows[i]["serie"].ToString() + MySelect.Table.Rows[i]["folio"].ToString();
                        dr["clave"] = MySelect.Table.Rows[i]["clave"].ToString();
                        if (MySelect.Table.Rows[i]["nombre"].ToString().Length > 30)
                        {
                            dr["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString().Substring(0, 30);
                        }
                        else
                        {
                            dr["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString();
                        }
                        dr["adeudos"] = MySelect.Table.Rows[i]["adeudos"].ToString();
                    }
                    else
                    {
                        //INS2
                        if (MySelect.Table.Rows[i]["col"].ToString().IndexOf("INS") > -1)
                        {
                            dr[MySelect.Table.Rows[i]["col"].ToString() + "_1"] = MySelect.Table.Rows[i]["serie"].ToString() + MySelect.Table.Rows[i]["folio"].ToString();
                        }
                        else if (MySelect.Table.Rows[i]["col"].ToString().IndexOf("ABON") > -1) //Abono1
                        {
                            dr[MySelect.Table.Rows[i]["col"].ToString() + "_1"] = MySelect.Table.Rows[i]["serie"].ToString() + MySelect.Table.Rows[i]["folio"].ToString();
                        }
                        else
                        {
                            dr[MySelect.Table.Rows[i]["col"].ToString()] = "REP";
                        }
                    }
                }
                // The loop only adds a row when the clave changes, so the last student's row is
                // added here.
                dt.Rows.Add(dr);
                //cargar datos
                DataView dv = new DataView(dt);
                // The report shows students sorted by name rather than in the query's clave order.
                dv.Sort = "nombre";
                frmRepDetalle_Pagos_ repedocta = new frmRepDetalle_Pagos_();
                // Header labels read the same row positions that the combos' selected indexes
                // point to.
                repedocta.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                repedocta.lblplantel.Text = "PLANTEL :  " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                repedocta.lblgrupo.Text = "GRUPO :  " + MyGrupo.Table.Rows[cmbGrupo.SelectedIndex]["grupo"].ToString();
                repedocta.lblfecha.Text = "FECHA :  " + DateTime.Now.ToShortDateString();
                repedocta.lblAnio_ini.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["anio_ini"].ToString();
                repedocta.lblAnio_fin.Text = MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["anio_fin"].ToString();
                repedocta.DataSource = dv;
                repedocta.ShowPreviewMarginLines = false;
                repedocta.ShowPreview();
            }
        }

        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Print is enabled only while a group is selected; the index -1 after a reload
            // disables it.
            btnImprimir.Enabled = cmbGrupo.SelectedIndex > -1;
        }
    }
}
