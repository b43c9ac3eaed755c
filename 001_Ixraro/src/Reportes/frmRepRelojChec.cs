using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Data.OleDb;
using System.Net.Mail;
using MySql.Data.MySqlClient;

using System.Data.Sql;
using System.Data.SqlClient;


namespace Ixraro.Reportes
{
    public class frmRepRelojChec : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parent menu form that supplies the user id, current center id, current date string
        /// nFecha, the nLoadcombos flag and the data environment whose SelectMQ runs every query
        /// here.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Center rows from car_cen; their order matches the txtcen items, so txtcen.SelectedIndex
        /// is used directly as a row index into this table.
        /// </summary>
        private clsGlobal.SelectRM tbpla;
        /// <summary>
        /// Reused, first for the employee list in carga_empleados and later for the check-in rows
        /// in cmdimp_Click.
        /// </summary>
        private clsGlobal.SelectRM MySelect;
        private clsGlobal.SelectRM MyTemp;
        /// <summary>
        /// Bound as cmbCategorias' DataSource, so cmbCategorias.SelectedIndex indexes this table's
        /// rows.
        /// </summary>
        private clsGlobal.SelectRM MyCategorias;

        /// <summary>
        /// Holds the one live instance; frmrepdeting_Closed resets it to null.
        /// </summary>
        static frmRepRelojChec m_frmRepRelojChec = null;
        /// <summary>
        /// Creates the form on first call, or focuses the existing one; it does not show it, so the
        /// caller must.
        /// </summary>
        public static frmRepRelojChec GetChildInstance()
        {

            if (m_frmRepRelojChec == null)
                m_frmRepRelojChec = new frmRepRelojChec();
            else
                m_frmRepRelojChec.Focus();
            return m_frmRepRelojChec;
        }													
        AxGrFingerXLib.AxGrFingerXCtrl _GrFingerX;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit txtfecfin;
        private System.Windows.Forms.Label lblfact2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckDetallado;
        private string cad;
        private System.Windows.Forms.ComboBox cmbEmpleados;
        private DevExpress.XtraEditors.DateEdit txtfecini;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ComboBox cmbCategorias;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Minutes allowed after a scheduled entry before it counts as late: scheduled 08:00 and
        /// arrival 08:10 is on time, 08:11 is late.
        /// </summary>
        int Min_tolerancia = 10;
        /// <summary>
        /// fec0 and fec1 hold the range as yyyy-MM-dd strings used in the SQL and on the report
        /// labels.
        /// </summary>
        string fec0, fec1,Franki;
        /// <summary>
        /// Class-level counter used by car_cen's loop; cmdimp_Click declares its own local i.
        /// </summary>
        int i;
        /// <summary>
        /// Filled by cmdimp_Click before it calls val_inp, which reads them, so that order must be
        /// kept.
        /// </summary>
        DateTime fecini,fecfin,fecact;
		private System.ComponentModel.Container components = null;
        private string query;
        public frmRepRelojChec()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepRelojChec));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCategorias = new System.Windows.Forms.ComboBox();
            this.cmbEmpleados = new System.Windows.Forms.ComboBox();
            this.ckDetallado = new System.Windows.Forms.CheckBox();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.txtfecfin = new DevExpress.XtraEditors.DateEdit();
            this.txtfecini = new DevExpress.XtraEditors.DateEdit();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.Windows.Forms.Control)(this.groupControl1)).SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.VistaTimeProperties)).BeginInit();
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
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.groupBox1);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.lblfact2);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.txtfecfin);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.txtfecini);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.txtcen);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.label4);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.cmdsal);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.cmdimp);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.label1);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add(this.label2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(278, 310);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Reporte Reloj Checador";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.cmbCategorias);
            this.groupBox1.Controls.Add(this.cmbEmpleados);
            this.groupBox1.Controls.Add(this.ckDetallado);
            this.groupBox1.Location = new System.Drawing.Point(15, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(245, 136);
            this.groupBox1.TabIndex = 70;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opciones de Impresion";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Empleado:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Categorias:";
            // 
            // cmbCategorias
            // 
            this.cmbCategorias.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategorias.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategorias.FormattingEnabled = true;
            this.cmbCategorias.Location = new System.Drawing.Point(13, 38);
            this.cmbCategorias.Name = "cmbCategorias";
            this.cmbCategorias.Size = new System.Drawing.Size(224, 21);
            this.cmbCategorias.TabIndex = 6;
            this.cmbCategorias.SelectionChangeCommitted += new System.EventHandler(this.cmbCategorias_SelectionChangeCommitted);
            // 
            // cmbEmpleados
            // 
            this.cmbEmpleados.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEmpleados.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEmpleados.FormattingEnabled = true;
            this.cmbEmpleados.Location = new System.Drawing.Point(12, 88);
            this.cmbEmpleados.Name = "cmbEmpleados";
            this.cmbEmpleados.Size = new System.Drawing.Size(224, 21);
            this.cmbEmpleados.TabIndex = 4;
            this.cmbEmpleados.SelectedIndexChanged += new System.EventHandler(this.cmbEmpleados_SelectedIndexChanged);
            this.cmbEmpleados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbEmpleados_KeyDown);
            // 
            // ckDetallado
            // 
            this.ckDetallado.AutoSize = true;
            this.ckDetallado.BackColor = System.Drawing.Color.Transparent;
            this.ckDetallado.Location = new System.Drawing.Point(12, 113);
            this.ckDetallado.Name = "ckDetallado";
            this.ckDetallado.Size = new System.Drawing.Size(109, 17);
            this.ckDetallado.TabIndex = 5;
            this.ckDetallado.Text = "Imprimir Detallado";
            this.ckDetallado.UseVisualStyleBackColor = false;
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(166, 2);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 65;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // txtfecfin
            // 
            this.txtfecfin.EditValue = null;
            this.txtfecfin.EnterMoveNextControl = true;
            this.txtfecfin.Location = new System.Drawing.Point(112, 94);
            this.txtfecfin.Name = "txtfecfin";
            this.txtfecfin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecfin.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecfin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecfin.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecfin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecfin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecfin.Size = new System.Drawing.Size(128, 20);
            this.txtfecfin.TabIndex = 2;
            // 
            // txtfecini
            // 
            this.txtfecini.EditValue = null;
            this.txtfecini.EnterMoveNextControl = true;
            this.txtfecini.Location = new System.Drawing.Point(112, 64);
            this.txtfecini.Name = "txtfecini";
            this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecini.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecini.Size = new System.Drawing.Size(128, 20);
            this.txtfecini.TabIndex = 1;
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL CENTRO";
            this.txtcen.EnterMoveNextControl = true;
            this.txtcen.Location = new System.Drawing.Point(112, 32);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcen.Properties.Appearance.Options.UseForeColor = true;
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtcen.Size = new System.Drawing.Size(128, 20);
            this.txtcen.TabIndex = 0;
            this.txtcen.SelectedIndexChanged += new System.EventHandler(this.txtcen_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(24, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Plantel:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(24, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Fecha final:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(24, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Fecha inicio:";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(139, 275);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 7;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(35, 275);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 6;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // frmRepRelojChec
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(278, 310);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRepRelojChec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DETALLADO DE INGRESOS";
            this.Load += new System.EventHandler(this.frmrepdeting_Load);
            this.Closed += new System.EventHandler(this.frmrepdeting_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.Windows.Forms.Control)(this.groupControl1)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.groupControl1)).PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        /// <summary>
        /// Loads the centers linked to the user through usuarios_centros, keeping only those whose
        /// status row has Accesa = 1, ordered by idtbCentros. It then preselects the parent's
        /// current center.
        /// </summary>
        public void car_cen()
        {
            int indexfact = 0;
            
            cad = "SELECT a.nombre_escuela,a.empresa,a.rfc_empresa,a.domicilio_empresa,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
   

            tbpla = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            for (i = 0; i < tbpla.Table.Rows.Count; i++)
            {
                txtcen.Properties.Items.Add(tbpla.Table.Rows[i]["Centro"].ToString());

                // Ids are compared as strings; if none matches, indexfact stays 0 and the first
                // center is chosen.
                if (tbpla.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    indexfact = i;
                }
            }
            // Changing the index raises SelectedIndexChanged, so txtcen_SelectedIndexChanged runs
            // and shows that center's last update.
            txtcen.SelectedIndex = indexfact;
        }
        /// <summary>
        /// Both dates default to the parent's current date; centers load before categories, and
        /// both load before the user can pick an employee.
        /// </summary>
        private void frmrepdeting_Load(object sender, System.EventArgs e)
        {
            txtcen.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            Cursor.Current = Cursors.WaitCursor;
            txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
            txtfecfin.DateTime = Convert.ToDateTime(herpad.nFecha);
            car_cen();
            cargar_categorias();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Lists the employee types flagged for combos. DisplayMember is set before binding, and
        /// SelectedIndex -1 leaves nothing chosen until the user commits a category.
        /// </summary>
        private void cargar_categorias()
        {
            query = "select idtipo,descripcion as categoria from tipo where tabla='empleados' and combos='S'";
            MyCategorias = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            cmbCategorias.DisplayMember = "categoria";
            cmbCategorias.DataSource = MyCategorias.Table;
            cmbCategorias.SelectedIndex = -1;
        }
        /// <summary>
        /// The category id is appended unquoted; the center id comes from the tbpla row at txtcen's
        /// current index.
        /// </summary>
        private void carga_empleados(string categoria)
        {
            string _cat = " and idtipo_empleado="+categoria;
            query = "select idempleados,concat_ws(' ',apaterno,amaterno,nombre)as nombre from empleados where status=1 and idtbcentros=" + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString()+_cat;
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            DataTable d = MySelect.Table;
            DataRow r = d.NewRow();
            r["idempleados"] = 0;
            r["nombre"] = "  TODOS";
            d.Rows.Add(r);
            DataView vista = new DataView(d);
            vista.Sort = "nombre";

            cmbEmpleados.DataSource = vista;
            cmbEmpleados.DisplayMember = "nombre";
            cmbEmpleados.ValueMember = "idempleados";
            // Setting DataSource and index raises cmbEmpleados_SelectedIndexChanged, which sets
            // the detail checkbox for the selection.
            cmbEmpleados.SelectedIndex = 0;
        }
        /// <summary>
        /// Checks the rules in this order: start not after end, start not after the current date,
        /// end not after the current date, and an employee selected. The first failure resets the
        /// bad date to the current date, focuses the control and returns false.
        /// </summary>
        public bool val_inp()
        {

            if (fecini > fecfin)
            {
                MessageBox.Show("La fecha de inicio no es valido. Dato requerido.", "Fecha de inicio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
                txtfecini.Focus();
                return false;
            }
            else if (fecini > fecact)
            {
                MessageBox.Show("La fecha de inicio no es valido. Dato requerido.", "Fecha de inicio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
                txtfecini.Focus();
                return false;
            }
            else if (fecfin > fecact)
            {
                MessageBox.Show("La fecha final no es valido. Dato requerido.", "Fecha final", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtfecfin.DateTime = Convert.ToDateTime(herpad.nFecha);
                txtfecfin.Focus();
                return false;
            }
            else if (cmbEmpleados.SelectedIndex==-1)
            {
                MessageBox.Show("La seleccion no es correcta", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbEmpleados.Focus();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Maps English weekday names, as returned by the query's DAYNAME, to three-letter Spanish
        /// abbreviations; any other input returns null.
        /// </summary>
        private string Dia_sem(string Dia_sem)
        {
         string Dia = null;
         switch (Dia_sem)
         {
             case "Monday":
              Dia = "Lun";
              break;
             case "Tuesday":
              Dia = "Mar";
              break;
             case "Wednesday":
              Dia = "Mie";
              break;
             case "Thursday":
              Dia = "Jue";
              break;
             case "Friday":
              Dia = "Vie";
              break;
             case "Saturday":
              Dia = "Sab";
              break;
             case "Sunday":
              Dia = "Dom";
              break;
         }
         return Dia;
        }
        /// <summary>
        /// Saves the image in its own raw format; GetBuffer returns the stream's whole internal
        /// array, which can be longer than the bytes actually written.
        /// </summary>
        public byte[] ImageToByte(System.Drawing.Image imagencita)
        {
            byte[] imageBytes;
            MemoryStream ms = new MemoryStream();
            imagencita.Save(ms, imagencita.RawFormat);
            imageBytes = ms.GetBuffer();
            ms.Close();
            return imageBytes;
        }
        /// <summary>
        /// Builds and previews the report: it parses and validates the dates, queries check-ins,
        /// marks and counts late arrivals and absences per employee, and fills the subreports.
        /// </summary>
        private void cmdimp_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Faltas and Retardos are running counts for the current employee; b marks a morning
            // absence on the current row; num_emp is the previous row's employee id.
            int Faltas = 0;
            int Retardos = 0;
            bool b = false;
            string num_emp="";

            Franki = tbpla.Table.Rows[txtcen.SelectedIndex]["franquicia"].ToString();
            // fecact is the parent's current date, the upper bound val_inp enforces.
            fecini = DateTime.Parse(txtfecini.Text);
            fecfin = DateTime.Parse(txtfecfin.Text);
            fecact = DateTime.Parse(herpad.nFecha);
           
            // Reads the editor text as dd/MM/yyyy: characters 6-9 are the year, 3-4 the month and
            // 0-1 the day, giving yyyy-MM-dd to match the query's date_format string comparison.
            fec0 = txtfecini.Text.Substring(6, 4) + "-" + txtfecini.Text.Substring(3, 2) + "-" + txtfecini.Text.Substring(0, 2);
            fec1 = txtfecfin.Text.Substring(6, 4) + "-" + txtfecfin.Text.Substring(3, 2) + "-" + txtfecfin.Text.Substring(0, 2);

            if (val_inp())
            {
                // Matches the synthetic entry by its text. This branch filters by category instead
                // of employee, reading cmbCategorias' index, which is set whenever the employee
                // combo is populated.
                if (cmbEmpleados.Text == "  TODOS")
                {
                    // Times are trimmed to HH:MM with left(...,5), and rows are ordered by
                    // employee and then date, which the grouping loop below depends on.
                    query = "select '---' as puesto,huella_imagen,b.edad,b.foto,b.huella,lpad(a.idempleados,5,'0')as idempleados,concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre,date_format(a.fecha,'%d/%m/%Y')as fecha,DAYNAME(a.fecha)as dia,left(a.hent_mat,5)hent_mat,left(a.hsal_mat,5)hsal_mat,left(a.hent_ves,5)hent_ves,left(a.hsal_ves,5)hsal_ves,left(a.ent_mat,5)ent_mat,left(a.sal_mat,5)sal_mat,left(a.ent_ves,5)ent_ves,left(a.sal_ves,5)sal_ves from emp_checar a join empleados b on a.idempleados=b.idempleados where date_format(fecha,'%Y-%m-%d')>='" + fec0 + "' and date_format(fecha,'%Y-%m-%d')<='" + fec1 + "' and a.idtbCentros='" + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + "'  and b.idtipo_empleado=" + MyCategorias.Table.Rows[cmbCategorias.SelectedIndex]["idtipo"] + " order by idempleados,a.fecha";
                }
                else
                {
                    // A single employee is selected through the combo's value member.
                    query = "select '---' as puesto,huella_imagen,b.edad,b.foto,b.huella,lpad(a.idempleados,5,'0')as idempleados,concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre,date_format(a.fecha,'%d/%m/%Y')as fecha,DAYNAME(a.fecha)as dia,left(a.hent_mat,5)hent_mat,left(a.hsal_mat,5)hsal_mat,left(a.hent_ves,5)hent_ves,left(a.hsal_ves,5)hsal_ves,left(a.ent_mat,5)ent_mat,left(a.sal_mat,5)sal_mat,left(a.ent_ves,5)ent_ves,left(a.sal_ves,5)sal_ves from emp_checar a join empleados b on a.idempleados=b.idempleados where date_format(fecha,'%Y-%m-%d')>='" + fec0 + "' and date_format(fecha,'%Y-%m-%d')<='" + fec1 + "' and a.idtbCentros='" + tbpla.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + "' and a.idempleados=" + cmbEmpleados.SelectedValue + " order by idempleados,a.fecha";
                }
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

                if (MySelect.Table.Rows.Count > 0)
                {
                    
                    // tabla_resultado gets one row per check-in day for the detail report;
                    // retardos_faltas gets one total row per employee for the summary.
                    DataTable tabla_resultado = new DataTable();
                    DataTable retardos_faltas = new DataTable();

                    tabla_resultado.Columns.Add("fecha");
                    tabla_resultado.Columns.Add("idempleados");
                    tabla_resultado.Columns.Add("idempleados2");
                    tabla_resultado.Columns.Add("nombre");
                    tabla_resultado.Columns.Add("ent_mat");
                    tabla_resultado.Columns.Add("sal_mat");
                    tabla_resultado.Columns.Add("ent_ves");
                    tabla_resultado.Columns.Add("sal_ves");
                    tabla_resultado.Columns.Add("dia");
                    tabla_resultado.Columns.Add("retardos");
                    tabla_resultado.Columns.Add("faltas");
                    tabla_resultado.Columns.Add("edad");
                    // The image columns are typed as byte arrays so the report can bind the photo
                    // and fingerprint image.
                    tabla_resultado.Columns.Add("foto",Type.GetType("System.Byte[]"));
                    tabla_resultado.Columns.Add("huella", Type.GetType("System.Byte[]"));
                    tabla_resultado.Columns.Add("puesto");

                    retardos_faltas.Columns.Add("idempleados");
                    retardos_faltas.Columns.Add("nombre");
                    retardos_faltas.Columns.Add("retardos");
                    retardos_faltas.Columns.Add("faltas");

                    for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                    {
                        DataRow filas = tabla_resultado.NewRow();
                        filas["fecha"] = MySelect.Table.Rows[i]["fecha"].ToString();
                        filas["idempleados2"] = MySelect.Table.Rows[i]["idempleados"].ToString();
                        // Id and name are filled only on the first row of each employee's block;
                        // idempleados2 carries the id on every row.
                        if (i == 0)
                        {
                            filas["idempleados"] = MySelect.Table.Rows[i]["idempleados"].ToString();
                            filas["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString();
                            
                        }
                        else
                        {
                            // When the employee changes, the previous employee's totals are
                            // written using row i-1, and both counters restart at zero.
                            if (num_emp != MySelect.Table.Rows[i]["idempleados"].ToString())
                            {
                                DataRow tabla_faltas = retardos_faltas.NewRow();
                                tabla_faltas["idempleados"] = MySelect.Table.Rows[i - 1]["idempleados"].ToString();
                                tabla_faltas["nombre"] = MySelect.Table.Rows[i - 1]["nombre"].ToString();
                                tabla_faltas["retardos"] = Retardos;
                                tabla_faltas["faltas"] = Faltas;
                                retardos_faltas.Rows.Add(tabla_faltas);

                                filas["idempleados"] = MySelect.Table.Rows[i]["idempleados"].ToString();
                                filas["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString();
                                Retardos = Faltas = 0;
                            }
                        }
                        #region comparar_horarios_entradas
                        // Late when actual minus scheduled exceeds the tolerance: scheduled 08:00
                        // and actual 08:25 gives 25 > 10, so the cell shows (08:25) and Retardos
                        // rises by 1.
                        if (retardo_ent(Convert.ToDateTime(MySelect.Table.Rows[i]["hent_mat"].ToString()), Convert.ToDateTime(MySelect.Table.Rows[i]["ent_mat"].ToString())))
                        {
                            filas["ent_mat"] = "(" + MySelect.Table.Rows[i]["ent_mat"].ToString() + ")";
                            Retardos++;
                        }
                        else
                        {
                            // An actual of 00:00 gives a negative difference, so it is never late.
                            // With a nonzero schedule it is an absence: "F" is appended and b is
                            // set.
                            if (MySelect.Table.Rows[i]["ent_mat"].ToString() == "00:00" && MySelect.Table.Rows[i]["hent_mat"].ToString() != "00:00")
                            {
                                Faltas++;
                                b = true;
                                filas["ent_mat"] = MySelect.Table.Rows[i]["ent_mat"].ToString() + " F";
                            }
                            else
                            {
                                filas["ent_mat"] = MySelect.Table.Rows[i]["ent_mat"].ToString();
                            }
                        }

                        // Same lateness test for the evening entry.
                        if (retardo_ent(Convert.ToDateTime(MySelect.Table.Rows[i]["hent_ves"].ToString()), Convert.ToDateTime(MySelect.Table.Rows[i]["ent_ves"].ToString())))
                        {
                            filas["ent_ves"] = "(" + MySelect.Table.Rows[i]["ent_ves"].ToString() + ")";
                            Retardos++;
                        }
                        else
                        {
                            // An evening absence counts only if the morning was not already
                            // absent, so a day missing both entries adds one absence. This suffix
                            // has no space before F.
                            if (MySelect.Table.Rows[i]["ent_ves"].ToString() == "00:00" && b==false && MySelect.Table.Rows[i]["hent_ves"].ToString() != "00:00")
                            {
                              Faltas++;
                              filas["ent_ves"] = MySelect.Table.Rows[i]["ent_ves"].ToString() + "F";
                            }
                            else
                            {
                                filas["ent_ves"] = MySelect.Table.Rows[i]["ent_ves"].ToString();
                            }
                        }
                        // Cleared so the morning flag never carries into the next row.
                        b = false;
                        #endregion
                        filas["sal_mat"] = MySelect.Table.Rows[i]["sal_mat"].ToString();
                        filas["sal_ves"] = MySelect.Table.Rows[i]["sal_ves"].ToString();
                        filas["dia"] = Dia_sem(MySelect.Table.Rows[i]["dia"].ToString());
                        // Stores the running totals reached at this row, not the employee's final
                        // totals.
                        filas["faltas"] = Faltas;
                        filas["retardos"] = Retardos;
                        filas["edad"] = MySelect.Table.Rows[i]["edad"].ToString();
                        filas["puesto"] = MySelect.Table.Rows[i]["puesto"].ToString();
                        // A photo is copied only when present; the fingerprint image is copied
                        // when its text form is non-empty, and DBNull gives an empty string.
                        if (MySelect.Table.Rows[i]["foto"] != DBNull.Value)
                        filas["foto"] = (byte[])MySelect.Table.Rows[i]["foto"];
                        if (MySelect.Table.Rows[i]["huella_imagen"].ToString() != "")
                        filas["huella"] = (byte[])MySelect.Table.Rows[i]["huella_imagen"];
							
                        tabla_resultado.Rows.Add(filas);
                        // Recorded after the row is processed so the next iteration can detect an
                        // employee change.
                        num_emp = MySelect.Table.Rows[i]["idempleados"].ToString();							
                    }
                    //el ultimo registro que se guardo en el query de tabla resultado, al final se llena la tabla de reporte resumen con los retardos y faltas
                    DataRow tabla_faltas_2 = retardos_faltas.NewRow();
                    // The loop writes totals only on a change of employee, so the final employee's
                    // totals are added here from the last row.
                    tabla_faltas_2["idempleados"] = MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["idempleados"].ToString();
                    tabla_faltas_2["nombre"] = MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["nombre"].ToString();
                    tabla_faltas_2["retardos"] = Retardos;
                    tabla_faltas_2["faltas"] = Faltas;
                    retardos_faltas.Rows.Add(tabla_faltas_2);

                    // The master report holds two subreports; each is filled only when its
                    // condition below holds.
                    frmRepRelojChec_Master reporte = new frmRepRelojChec_Master();
                    // The per-employee summary is built only when all employees were requested.
                    if (cmbEmpleados.Text == "  TODOS")
                    {
                        frmRepRelojChec1_ reporte1 = new frmRepRelojChec1_();
                        reporte1.lblFecha_ini.Text = fec0;
                        reporte1.lblFecha_fin.Text = fec1;
                        reporte1.lblEmpresa.Text = tbpla.Table.Rows[txtcen.SelectedIndex]["nombre_escuela"].ToString().ToUpper();
                        reporte1.lblplantel.Text = "PLANTEL: " + tbpla.Table.Rows[txtcen.SelectedIndex]["centro"].ToString().ToUpper();


                        reporte1.DataSource = retardos_faltas;
                        reporte.SubRep_resumen.ReportSource = reporte1;
                    }
                    // For a single employee the checkbox is forced on, so the detail subreport is
                    // the content shown in that case.
                    if (ckDetallado.Checked)
                    {
                        frmRepRelojChec2_ reporte2 = new frmRepRelojChec2_();
                        reporte2.lblFecha_ini.Text = fec0;
                        reporte2.lblFecha_fin.Text = fec1;
                        reporte2.lblEmpresa.Text = tbpla.Table.Rows[txtcen.SelectedIndex]["nombre_escuela"].ToString().ToUpper();
                        reporte2.lblplantel.Text = "PLANTEL: " + tbpla.Table.Rows[txtcen.SelectedIndex]["centro"].ToString().ToUpper();
                        reporte2.DataSource = tabla_resultado;
                        reporte.SubRep_detallado.ReportSource = reporte2;
                    }
                    reporte.ShowPreview();
                }
                else
                {
                    // Returns without restoring the default cursor.
                    MessageBox.Show("No existen Registros de las fechas " + fec0 + " al " + fec1, "Reporte de Reloj", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            Cursor.Current = Cursors.Default;
            }
            else return;
        }
        /// <summary>
        /// Both times are parsed from HH:MM strings, so only their difference matters. The test is
        /// strictly greater than Min_tolerancia.
        /// </summary>
        private bool retardo_ent(DateTime hora_entrar,DateTime hora_entrada)
        {
            if((hora_entrada-hora_entrar).TotalMinutes>Min_tolerancia)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private void frmrepdeting_Closed(object sender, System.EventArgs e)
        {
            // Lets the next GetChildInstance call create a fresh form.
            m_frmRepRelojChec = null;
        }

        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            Close();
            this.Dispose();
        }

        /// <summary>
        /// Reads the center's last update, found by name with backslashes and single quotes
        /// escaped, and shows it. It is green when its first 10 characters equal the parent's date
        /// string nFecha, otherwise tomato.
        /// </summary>
        private void txtcen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            query = "select ultima_actualizacion as fact from tbCentros where Centro = '" + txtcen.Text.Replace("\\", "\\\\").Replace("'", "''") + "'";
            MyTemp = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
            {
                lblfact2.ForeColor = Color.Green;
            }
            else
            {
                lblfact2.ForeColor = Color.Tomato;
            }
        }

        private void cmbEmpleados_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEmpleados.Text == "  TODOS")
            {
                ckDetallado.Checked = false;
                ckDetallado.Enabled = true;
            }
            else
            {
                ckDetallado.Checked = true;
                ckDetallado.Enabled = false;
            }
        }

        private void cmbEmpleados_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the detail checkbox.
            if (e.KeyData == Keys.Return)
            {
                ckDetallado.Focus();
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not on the programmatic
        /// SelectedIndex = -1 in cargar_categorias, so employees load only after a real selection.
        /// </summary>
        private void cmbCategorias_SelectionChangeCommitted(object sender, EventArgs e)
        {
            carga_empleados(MyCategorias.Table.Rows[cmbCategorias.SelectedIndex]["idtipo"].ToString());
        }
	}
}
