/*
 * Shows a small dialog where the user picks a work center and an academy, then builds and previews
 * an attendance list of the students enrolled in that academy for the current school cycle. On
 * load it fills the centers combo with the centers linked to the logged-in user and the academies
 * combo with active academies. It keeps each query result so that a combo's selected index maps
 * back to the matching row's id. Printing queries the students, pads them into a numbered table of
 * fixed size and hands that table to the report along with the cycle label. The form is opened
 * through GetChildInstance, and closing it clears that single instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Ixraro.Reportes
{
    public class frmListaAcademias : Form
    {
        #region Variables
        /// <summary>
        /// Must be set before Load runs, since loading and printing read the user, center, cycle
        /// and database connection from it.
        /// </summary>
        public frmPrincipalmenu herpad;
        string query;
        int nIndex;
        /// <summary>
        /// MyCentros and MyAcademias hold their rows in the same order as the combo items, so a
        /// combo's SelectedIndex is also a row index into these tables when printing.
        /// </summary>
        clsGlobal.SelectRM MyCentros, MySelect, MyAcademias;
        #endregion
        #region Singleton
        private static frmListaAcademias m_frmListaAcademias;
        /// <summary>
        /// Returns the open form after focusing it, or creates one when none exists; the Closed
        /// handler sets the field back to null.
        /// </summary>
        public static frmListaAcademias GetChildInstance()
        {
            if (m_frmListaAcademias == null)
                m_frmListaAcademias = new frmListaAcademias();
            else
                m_frmListaAcademias.Focus();
            return m_frmListaAcademias;
        }
        #endregion


        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAcademias;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private System.ComponentModel.Container components = null;

        public frmListaAcademias()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Código generado por el Diseñador de Windows Forms
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaAcademias));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbAcademias = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcademias.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.cmbAcademias);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(247, 172);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Listas de Asistencia Academias";
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(16, 48);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(200, 20);
            this.cmbCentros.TabIndex = 57;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(16, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Centro de Trabajo: ";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(139, 138);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 3;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(16, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 13);
            this.label21.TabIndex = 55;
            this.label21.Text = "Academia";
            // 
            // cmbAcademias
            // 
            this.cmbAcademias.EditValue = "";
            this.cmbAcademias.EnterMoveNextControl = true;
            this.cmbAcademias.Location = new System.Drawing.Point(16, 92);
            this.cmbAcademias.Name = "cmbAcademias";
            this.cmbAcademias.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbAcademias.Properties.Appearance.Options.UseForeColor = true;
            this.cmbAcademias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAcademias.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbAcademias.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbAcademias.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbAcademias.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAcademias.Size = new System.Drawing.Size(160, 20);
            this.cmbAcademias.TabIndex = 0;
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(43, 138);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // frmListaAcademias
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(247, 172);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmListaAcademias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DE ADEUDOS";
            this.Load += new System.EventHandler(this.frmListaAcademias_Load);
            this.Closed += new System.EventHandler(this.frmListaAcademias_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAcademias.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Métodos

        private void frmListaAcademias_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            //Habilita los Load
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            //Comprobamos en que centro trabaja el usuario 
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " + //Columnas a Mostrar
                    "from tbCentros as a " + //Tabla Principal
                    "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " + //Primera Relacion
                    "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " + //Segunda Relacion
                    "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " + //Tercera Relacion
                    "WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros"; //Parametros de busqueda
            // Only centers linked to this user whose status row has Accesa = 1 come back, ordered
            // by center id.
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // A non-empty error text means the query failed, and the form then stays open with
            // both combos empty.
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }
            else
            {
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                    // Remembers the row of the user's current center so it is preselected; if
                    // several rows match, the last one wins, and if none match, nIndex keeps its
                    // value, initially 0.
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                    {
                        nIndex = i;
                    }
                }
                cmbCentros.SelectedIndex = nIndex;
                query = "select idacademias,descripcion as academia from academias where status=1";
                MyAcademias = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                for (int i = 0; i < MyAcademias.Table.Rows.Count; i++)
                {
                    cmbAcademias.Properties.Items.Add(MyAcademias.Table.Rows[i]["academia"].ToString());
                }
                if (cmbAcademias.Properties.Items.Count > 0)
                { 
                    cmbAcademias.SelectedIndex = 0; 
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void cmdimp_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Printing does nothing unless both combos have a selection.
            if (cmbAcademias.SelectedIndex < 0 || cmbCentros.SelectedIndex < 0)
            {
                Cursor.Current = Cursors.Default;
                return;
            }
            // Both ids come from the stored tables at the combos' selected indexes, which relies
            // on the combo items and table rows staying in step.
            query = "select b.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre)as nombre from academias_alumnos a join alumnos b on a.clave=b.clave where a.idacademias=" + MyAcademias.Table.Rows[cmbAcademias.SelectedIndex]["idacademias"].ToString() + " and a.status=1 and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idtbcentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " order by b.apaterno,b.amaterno,b.nombre";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { return; }
            if (MySelect.Table.Rows.Count == 0) 
            { 
                MessageBox.Show("No existen Alumnos en la Academia seleccionada", "Academias", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DataTable temp = new DataTable();
            temp.Columns.Add("numero");
            temp.Columns.Add("clave");
            temp.Columns.Add("nombre");
            DataRow row;
            int registros = 0;
            // Pads the list to set sizes so the report prints blank numbered lines. For example,
            // 20 students give 35 rows, 50 give 68, 80 give 101, and 120 give 120 rows with no
            // blanks, since 101 is only a minimum.
            if (MySelect.Table.Rows.Count <= 35)
            {
                registros = 35;
            }
            if (MySelect.Table.Rows.Count > 35 && MySelect.Table.Rows.Count <= 68)
            {
                registros = 68;
            }
            if (MySelect.Table.Rows.Count > 68)
            {
                registros = Math.Max(101, MySelect.Table.Rows.Count);
            }
            // Every row is numbered from 1, and rows past the last student get an empty clave and
            // nombre.
            for (int i = 0; i < registros; i++)
            {
                row = temp.NewRow();
                row["numero"] = i + 1;
                if (i < MySelect.Table.Rows.Count)
                {
                    row["clave"] = MySelect.Table.Rows[i]["clave"].ToString();
                    row["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString();
                }
                else
                {
                    row["clave"] = "";
                    row["nombre"] = "";
                }
                temp.Rows.Add(row);
            }
            // The report takes its logo from a relative file path, and its data source is the
            // padded table rather than the raw query result.
            frmListaAcademias_ xrt = new Ixraro.Reportes.frmListaAcademias_();
            xrt.xrPictureBox1.ImageUrl = "logofac.JPG";
            xrt.xrPictureBox1.Location = new System.Drawing.Point(8, 0);
            xrt.xrPictureBox1.Size = new System.Drawing.Size(134, 50);
            xrt.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            xrt.DataSource = temp;
            query = "select concat(date_format(fecha_inicio,'%Y'),' - ',date_format(fecha_fin,'%Y'))as ciclo from ciclo_escolar where idciclo_escolar=" + herpad.nidCiclo_esc;
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { return; }
            // Reads only the first row, a label of the form "start year - end year".
            xrt.lblCiclo_escolar.Text = MySelect.Table.Rows[0]["ciclo"].ToString();
            xrt.lblAcademia.Text = cmbAcademias.Text;
            xrt.ShowPreview();
            Cursor.Current = Cursors.Default;
        }

        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Closing raises Closed, which clears the single instance.
            this.Close();
            Cursor.Current = Cursors.Default;
        }

        #region Singleton
        private void frmListaAcademias_Closed(object sender, System.EventArgs e)
        {
            // Clearing the field makes the next GetChildInstance call build a new form instead of
            // returning this closed one.
            m_frmListaAcademias = null;
        }
        #endregion

        #endregion

	}
}
