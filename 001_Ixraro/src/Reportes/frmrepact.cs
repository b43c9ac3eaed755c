/*
 * Shows a print preview of active students for one campus and one program, counted by schedule and
 * by group. Load fills the campus combo from the campuses linked to the current user, then fills
 * the program combo for the selected campus. Changing the campus reloads the last-update label and
 * the program list. Printing builds a temporary table, temp_alum, from current-cycle students plus
 * previous-cycle students remapped through cambio_ciclo. It then counts that table by schedule and
 * group, and fills the "activos" table of a frmrepact_ report. The combos index tbcen and
 * MyCarreras by SelectedIndex, so item order must match row order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
namespace Ixraro.Reportes
{
    public class frmrepact : Form
    {
        #region Objetos
        /// <summary>
        /// Must be assigned before the form loads, because every query takes its connection, user
        /// id, cycle and date from this object.
        /// </summary>
        public frmPrincipalmenu objFrmmain;
        /// <summary>
        /// Rows are in the same order as txtcen items, so txtcen.SelectedIndex picks the matching
        /// campus row directly.
        /// </summary>
        private clsGlobal.SelectRS tbcen;
        private clsGlobal.SelectRS tbhor;
        private clsGlobal.SelectRS tbgruhor;
        private clsGlobal.SelectRS tbtot;
        private clsGlobal.SelectRS MyBec;
        private clsGlobal.SelectRS tbfechor;
        /// <summary>
        /// Reused for the temp_alum statements and for the last-update lookup, so it only holds the
        /// result of the latest call.
        /// </summary>
        private clsGlobal.SelectRM MyTemp;
        /// <summary>
        /// Rows match cmbCurso items one to one; cmdimp_Click reads idcarreras through
        /// cmbCurso.SelectedIndex.
        /// </summary>
        private clsGlobal.SelectRM MyCarreras;
        #endregion
        #region Variables
        /// <summary>
        /// Shared loop counter for car_cen and the schedule loop in cmdimp_Click.
        /// </summary>
        private int i;
        private string cad;
        private string query;
        private string Franki;
        /// <summary>
        /// Points at the report's "activos" table; cmdimp_Click clears its rows and columns and
        /// rebuilds them on every print.
        /// </summary>
        private DataTable tb;
        #endregion
        #region Controles
        private GroupControl groupControl1;
        private ComboBoxEdit txtcen;
        private Label label4;
        private SimpleButton cmdsal;
        private SimpleButton cmdimp;
        private DevExpress.XtraEditors.ProgressBarControl progresoReporte;
        private Label lblProgreso;
        private DevExpress.XtraPrinting.Native.ReflectorBar reflectorBar;
        private Label lblfact2;
        private Label label1;
        private ComboBoxEdit cmbCurso;
        #endregion

        //>> Constructor.
        #region frmrepact   >> Constructor de la clase...
        public frmrepact()
        {
            InitializeComponent();
            // Ties the progress bar to DevExpress printing progress once cmdimp_Click registers it
            // with ProgressReflector.
            reflectorBar = new DevExpress.XtraPrinting.Native.ReflectorBar(this.progresoReporte);
        }
        #endregion

        //>> Métodos públicos.
        #region ChildInstance    >> Verifica si el objeto no esta asignado...
        private static frmrepact m_frmrepact;
        /// <summary>
        /// Creates the form on first call; later calls only focus and return the cached form until
        /// the Closed handler clears the field.
        /// </summary>
        public static frmrepact GetChildInstance()
        {
            if (m_frmrepact == null)
                m_frmrepact = new frmrepact();
            else
                m_frmrepact.Focus();
            return m_frmrepact;
        }
        #endregion

        //>> Métodos privados.
        #region Disposed         >> Libera la instancia...
        private void frmrepact_Closed(object sender, EventArgs e)
        {
            // With the field cleared, the next GetChildInstance call builds a fresh form instead
            // of returning a closed one.
            frmrepact.m_frmrepact = null;
        }
        #endregion

        #region   Dispose   >> Abstraccion del sistema...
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
        #endregion

        #region Definición de los controles...
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Both combos disable text editing, so only list items can be chosen. txtcen starts with
        /// EditValue "PLANTEL CENTRAL" before car_cen fills its items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepact));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCurso = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.progresoReporte = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgreso = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progresoReporte.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.cmbCurso);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.progresoReporte);
            this.groupControl1.Controls.Add(this.lblProgreso);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Controls.Add(this.txtcen);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(248, 181);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Activos Totales";

            //
            //label1
            //
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(14, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 35);
            this.label1.TabIndex = 93;
            this.label1.Text = "Nivel escolar:";

            // 
            // cmbCurso
            // 
            this.cmbCurso.EditValue = "";
            this.cmbCurso.EnterMoveNextControl = true;
            this.cmbCurso.Location = new System.Drawing.Point(80, 69);
            this.cmbCurso.Name = "cmbCurso";
            this.cmbCurso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCurso.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCurso.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCurso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCurso.Size = new System.Drawing.Size(135, 20);
            this.cmbCurso.TabIndex = 92;
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(120, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 91;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // progresoReporte
            // 
            this.progresoReporte.Location = new System.Drawing.Point(32, 199 - 95);
            this.progresoReporte.Name = "progresoReporte";
            this.progresoReporte.Size = new System.Drawing.Size(168, 8);
            this.progresoReporte.TabIndex = 90;
            // 
            // lblProgreso
            // 
            this.lblProgreso.AutoSize = true;
            this.lblProgreso.BackColor = System.Drawing.Color.Transparent;
            this.lblProgreso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProgreso.ForeColor = System.Drawing.Color.Red;
            this.lblProgreso.Location = new System.Drawing.Point(40, 192 - 95);
            this.lblProgreso.Name = "lblProgreso";
            this.lblProgreso.Size = new System.Drawing.Size(158, 13);
            this.lblProgreso.TabIndex = 89;
            this.lblProgreso.Text = "En progreso un momento...";

            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(128, 129);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 2;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(17, 129);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 1;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL CENTRAL";
            this.txtcen.Location = new System.Drawing.Point(80, 32);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcen.Properties.Appearance.Options.UseForeColor = true;
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtcen.Size = new System.Drawing.Size(136, 20);
            this.txtcen.TabIndex = 0;
            this.txtcen.SelectedIndexChanged += new System.EventHandler(this.txtcen_SelectedIndexChanged);
            this.txtcen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcen_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(16, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 17);
            this.label4.TabIndex = 66;
            this.label4.Text = "Plantel:";
            // 
            // frmrepact
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(248, 181);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrepact";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmrepact";
            this.Closed += new System.EventHandler(this.frmrepact_Closed);
            this.Load += new System.EventHandler(this.frmrepact_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progresoReporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region   Funcionalidad de los controles...
        /// <summary>
        /// Adds the name of each accessible campus linked to objFrmmain.nIdUser, ordered by id. It
        /// then selects the row whose id equals objFrmmain.nidtbCentros, or index 0 when none
        /// matches.
        /// </summary>
        public void car_cen()
        {
            Int32 con = 0;

            cad = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario," +
                "c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
            "from tbCentros " +
            "as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
            "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
            "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
            "WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";
            tbcen = objFrmmain.varEntorno.SelectRQ(cad, objFrmmain.varEntorno.conexion);
            for (i = 0; i < tbcen.Table.Rows.Count; i++)
            {
                this.txtcen.Properties.Items.Add(tbcen.Table.Rows[i]["Centro"].ToString());
                if (tbcen.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                {
                    // Keeps the last matching row; if the user's campus is the third row, con
                    // becomes 2.
                    con = i;
                }
            }
            this.txtcen.SelectedIndex = con;
        }
        #endregion

        #region eventos de los controles...
        private void frmrepact_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // nLoadcombos decides whether the user may switch campus or stays on the preselected
            // one.
            txtcen.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);
            car_cen();
            this.cmbCurso.Properties.Items.Clear();
            //Codigo agregado para que inicialice bien... los la carrera...
            query = "select a.idcarreras, a.descripcion, b.plan, a.idtipo from carreras as a inner join " +
                "centros_carreras as b on a.idcarreras = b.idcarreras where b.idtbCentros = " + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString() +
                " and a.vigente = 1 order by a.clave_carrera";
            // Indexes tbcen with txtcen.SelectedIndex, so at least one campus row must have been
            // loaded.
            MyCarreras = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int i = 0; i < MyCarreras.Table.Rows.Count; i++)
            {
                this.cmbCurso.Properties.Items.Add(MyCarreras.Table.Rows[i]["descripcion"].ToString());
            }
            // With no programs nothing is selected, yet cmdimp_Click still indexes MyCarreras with
            // cmbCurso.SelectedIndex.
            if (this.cmbCurso.Properties.Items.Count > 0)
                this.cmbCurso.SelectedIndex = 0;
            //Fin del código...
            lblProgreso.Visible = false;
            Cursor.Current = Cursors.Default;
        }
        private void txtcen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus to the print button.
            if (e.KeyChar == 13)
            {
                cmdimp.Focus();
            }
        }
        #endregion

        #region reporte...
        /// <summary>
        /// Appends one string column per name to tb. A DataTable rejects a repeated column name, so
        /// every name in nColum must be distinct.
        /// </summary>
        public void construye_tbvir(string[] nColum)
        {
            string nombre = "";
            for (int i = 0; i < nColum.Length; i++)
            {
                nombre = nColum[i].ToString();
                DataColumn dtcCol = new DataColumn();
                dtcCol.DataType = System.Type.GetType("System.String");
                dtcCol.ColumnName = nombre;
                tb.Columns.Add(dtcCol);
            }
        }
        /// <summary>
        /// Returns the database server's current date and time as "dd/mm/yyyy hh:mm:ss" text, or an
        /// empty string when the query yields no row.
        /// </summary>
        public String fec_hor_ser()
        {
            String val = "";
            cad = "select concat(date_format(curdate(),'%d/%m/%Y'),' ',curtime()) as fechor";
            tbfechor = objFrmmain.varEntorno.SelectRQ(cad, objFrmmain.varEntorno.conexion);
            if (tbfechor.Table.Rows.Count > 0)
            {
                val = tbfechor.Table.Rows[0]["fechor"].ToString();
            }
            return val;
        }

        private void cmdimp_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lblProgreso.Visible = true;
            // Registered here and unregistered at the end so report generation drives
            // progresoReporte through reflectorBar.
            DevExpress.XtraPrinting.ProgressReflector.RegisterReflector(reflectorBar);

            Franki = tbcen.Table.Rows[txtcen.SelectedIndex]["franquicia"].ToString();
            frmrepact_ ar = new frmrepact_();
            ar.franki = objFrmmain.nFranquicia;
            tb = ar.imprepact.Tables["activos"];

            // Dropping the old columns lets each print use the group set of the campus and program
            // selected now.
            tb.Clear();
            tb.Columns.Clear();
            string[] nCol = new string[] { };
            //OBTENER BECAS...
            cad = "SELECT COUNT(*) as totbec from descuentos b  INNER JOIN alumnos a "
                + "USING(clave)  where a.`STATUS`=1 and b.idtipo=55 and b.idciclo_escolar=" + objFrmmain.nidCiclo_esc +
               " and a.idtbCentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and a.idcarreras=" +
               MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString();
            // Counts active students of this campus and program that have a discount of idtipo 55
            // in the current cycle. COUNT always yields one row, so Rows[0] exists.
            MyBec = objFrmmain.varEntorno.SelectRQ(cad, objFrmmain.varEntorno.conexion);
            string becados = MyBec.Table.Rows[0]["totbec"].ToString();
            // Returns one row per group name among active students of the campus and program.
            // These names become the group columns of the report.
            cad = "select count(a.CLAVE) totalum, c.grupo gru,d.idhorarios idhor,d.descripcion hor" +
                  " from alumnos as a,grupos as c,horarios as d where a.idtbCentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString() +
                  " and a.STATUS=1 and a.idgrupos=c.idgrupos and a.idhorarios=d.idhorarios and a.idcarreras=" +
                  MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString() + " group by c.grupo order by gru";
            tbtot = objFrmmain.varEntorno.SelectRQ(cad, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(tbtot))
                return;
            #region Better Query
            if (tbtot.Table.Rows.Count > 0)
            {
                // Group columns plus deshora, tot and por. Groups A and B give
                // ["deshora","A","B","tot","por"], five columns; no groups gives three.
                nCol = new string[tbtot.Table.Rows.Count + 3];
            }
            else
            {
                nCol = new string[3];
            }
            nCol[0] = "deshora";
            int j = 1;
            for (int t = 0; t < tbtot.Table.Rows.Count; t++)
            {
                nCol[j] = tbtot.Table.Rows[t]["gru"].ToString();
                j++;
            }
            nCol[j++] = "tot";
            nCol[j++] = "por";
            #endregion

            #region Metodo Bueno
            construye_tbvir(nCol);
            System.Data.DataRow s;
            // Header row: fixed captions for the first and last two columns, and each group column
            // shows its own group name.
            s = tb.NewRow();
            s["deshora"] = "HORARIOS";
            s["tot"] = "TOT.";
            s["por"] = "POR.";
            for (Int32 k = 0; k < tbtot.Table.Rows.Count; k++)
            {
                for (Int32 u = 0; u < s.Table.Columns.Count; u++)
                {
                    if (s.Table.Columns[u].ColumnName == tbtot.Table.Rows[k]["gru"].ToString())
                    {
                        s[s.Table.Columns[u].ColumnName] = tbtot.Table.Rows[k]["gru"].ToString();
                    }
                }
            }
            tb.Rows.Add(s);
            //Inicio de la implementacion...
            int Atrasado = int.Parse(objFrmmain.nidCiclo_esc) - 1;
            //Empiezo por movern a una tabla temporal a todos,
            query = "drop table if exists temp_alum; create table if not exists temp_alum (clave varchar(7) not null,nombre varchar(80) not null,apaterno varchar(80) not null,amaterno varchar(80) not null,idgrupos int(11) not null,idhorarios int(11) not null,idcarreras int(11) not null,idtbcentros int(11) not null,status int(11) not null, primary key (clave));";
            MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyTemp))
                return;
            //Los vueltos a meter de nuevo a esa tabla hasta que encuentre lo siguiente...
            query = "insert into temp_alum select clave,nombre,apaterno,amaterno,idgrupos,idhorarios," +
                "idcarreras,idtbcentros,status from alumnos where idcarreras=" + 
                MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString() + " and idciclo_escolar=" +
                objFrmmain.nidCiclo_esc + " and status=1  and idtbcentros=" +
                tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString();
            MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyTemp))
                return;
            //Obtengo todos los grupos que no sean los originales de la carrera de la tabla de cambio_ciclo
            //y los vuelvoaa meter
            query = "insert into temp_alum select a.clave,a.nombre,a.apaterno," +
                "a.amaterno,b.idgrupos_nvo,a.idhorarios,b.idcarreras_nvo,a.idtbcentros,a.status" + 
                " from alumnos as a join cambio_ciclo as b on (b.idgrupos_act= a.idgrupos "+
                "and a.idtbcentros=b.idtbcentros) where a.idcarreras=" + 
                    MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString() + " and a.idciclo_escolar=" +
                    Atrasado + " and a.status=1  and a.idtbcentros=" +
                    tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString();
            MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyTemp))
                return;
            // Rows now tagged with another program, that is, remapped students. Their count is
            // shown later in lblotronivel.
            query = "select * from temp_alum where idcarreras <> " + 
                    MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString();
            MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyTemp))
                return;
            //Obtengo el numero de renglones de la carrera y la guardo para usarla 
            //para mostrar los datos de alumnos de un nivel mayor
            Int32 RenglonesCarrera = MyTemp.Table.Rows.Count;
            // Counts active students of the chosen program per schedule and group in temp_alum,
            // ordered by the campus schedule order. totalu is the same program total repeated on
            // every row and is used as the percentage base.
            cad = "select count(d.idhorarios) tot, c.grupo gru,d.idhorarios idhor, " +
                "d.descripcion hor,(select COUNT(x.CLAVE) from temp_alum as x where x.STATUS=1 " + 
                "and x.idcarreras=" + MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString() + ") totalu from temp_alum " +
            "as a  join grupos as c on a.idgrupos = c.idgrupos join horarios as d on a.idhorarios = d.idhorarios" +
            " join centros_horarios as e on a.idhorarios = e.idhorarios and a.idtbCentros = e.idtbCentros" +
            " where a.idtbCentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString()
                + " and a.STATUS = 1 and a.idcarreras=" +
                MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString() + 
                " group by a.idhorarios,a.idgrupos" +
                " order by e.orden, a.idhorarios";
            tbgruhor = objFrmmain.varEntorno.SelectRQ(cad, objFrmmain.varEntorno.conexion);
            // Lists every schedule of the campus in the same order as tbgruhor. The label is the
            // id padded to two digits, three spaces, then the description: id 3 becomes "03"
            // followed by the description.
            cad = "select a.idhorarios idhor,concat(LPAD(a.idhorarios,2,0),'   ',b.descripcion) hor " +
                  " from centros_horarios a,horarios b where a.idtbCentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() +
                  " and a.idhorarios=b.idhorarios order by a.orden,idhor";
            tbhor = objFrmmain.varEntorno.SelectRQ(cad, objFrmmain.varEntorno.conexion);
            if (tbhor.Table.Rows.Count == 0)
            {
                MessageBox.Show("Existen errores al intentar conseguir... los horarios del centro\nPongase en contacto con el area de sistemas",
                    "Error de reporte", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Cursor into tbgruhor that advances alongside tbhor; this works because both results
            // share the schedule ordering.
            int j2 = 0;
            for (i = 0; i < tbhor.Table.Rows.Count; i++)
            {
                s = tb.NewRow();
                s["deshora"] = tbhor.Table.Rows[i]["hor"].ToString();
                // A schedule with no counted students gets a row with empty totals and empty group
                // cells.
                if (tbgruhor.Table.Rows.Count > 0 && tbhor.Table.Rows[i]["idhor"].ToString() == tbgruhor.Table.Rows[j2]["idhor"].ToString())
                {
                    Int32 result = 0;
                    decimal val = 0, val1 = 0, val2 = 0, val3 = 0;
                    // Consumes consecutive tbgruhor rows for this schedule, writing each count
                    // into its group column and summing them into result.
                    while (tbhor.Table.Rows[i]["idhor"].ToString() == tbgruhor.Table.Rows[j2]["idhor"].ToString())
                    {
                        for (Int32 t = 0; t < s.Table.Columns.Count; t++)
                        {
                            if (s.Table.Columns[t].ColumnName == tbgruhor.Table.Rows[j2]["gru"].ToString())
                            {
                                //Query 2
                                s[s.Table.Columns[t].ColumnName] = tbgruhor.Table.Rows[j2]["tot"].ToString();
                                //El nuevo query lo que hace es simplemente sumar, cada uno de los grupos
                                //existentes en el nivel de la carrera elegida para poner al final del reporte el total
                                result += Int32.Parse(tbgruhor.Table.Rows[j2]["tot"].ToString());
                            }
                        }
                        j2++;
                        // At the end of tbgruhor, j2 stays on the last row. Later schedules then
                        // differ from its id and take the empty branch.
                        if (j2 >= tbgruhor.Table.Rows.Count)
                        {
                            j2--;
                            break;
                        }
                    }
                    s["tot"] = result.ToString();
                    // Percentage is result divided by totalu, times 100, rounded to 2 places: 15
                    // of 60 gives 25.00 and shows "25.00%". totalu counts every row summed here,
                    // so it is not zero. {0:n} receives a string, so the text is the decimal's own
                    // ToString.
                    Int32 total = Int32.Parse(tbgruhor.Table.Rows[0]["totalu"].ToString());
                    val = decimal.Parse(result.ToString());
                    val1 = decimal.Parse(total.ToString());
                    val2 = decimal.Divide(val, val1);
                    val3 = val2 * 100;
                    val3 = Math.Round(val3, 2);
                    s["por"] = string.Format("{0:n}", val3.ToString()) + "%";

                }
                else
                {
                    s["tot"] = "";
                    s["por"] = "";
                    for (Int32 k = 0; k < tbtot.Table.Rows.Count; k++)
                    {
                        for (Int32 u = 0; u < s.Table.Columns.Count; u++)
                        {
                            if (s.Table.Columns[u].ColumnName == tbtot.Table.Rows[k]["gru"].ToString())
                            {
                                s[s.Table.Columns[u].ColumnName] = "";
                            }
                        }
                    }
                }
                tb.Rows.Add(s);
            }
            //Ahora que categorice cada uno de los datos que quiero agregar a la tabla
            //|| Mediante el uso de una tabla temporal || -> Query 3
            #region Query3
            cad = "select count(b.importe) tot,b.idtipo,b.importe imp from temp_alum as a " +
                "join alumnos b on a.clave=b.clave " +
            "where a.idgrupos = (select x.idgrupos from temp_alum as x join grupos as y on x.idgrupos" +
            " = y.idgrupos where STATUS = 1 and CLAVE = a.CLAVE) and a.idtbCentros = " + 
            tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString() + " group by b.idtipo,b.importe order by b.idtipo,b.importe";
            tbtot = objFrmmain.varEntorno.SelectRQ(cad, objFrmmain.varEntorno.conexion);
            #endregion
            
            ar.finalReport(tbtot);
            // The report binds to tb only after all header and schedule rows are added.
            ar.DataSource = tb;
            ar.lblpla.Text = txtcen.Text.ToUpper();
            ar.lblfechor.Text = objFrmmain.nFecha;
            ar.lblBks.Text = becados;
            ar.lblotronivel.Text = RenglonesCarrera.ToString();
            ar.lblEmpresa.Text = tbcen.Table.Rows[txtcen.SelectedIndex]["nombre_escuela"].ToString();
            // temp_alum is dropped only after ShowPreview returns.
            ar.ShowPreview();
            //Elimino la tabla temporal...
            query = "drop table temp_alum";
            MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyTemp))
                return;
            #endregion
            Cursor.Current = Cursors.Default;
            // Resets the progress display for the next print.
            this.progresoReporte.EditValue = 0;
            lblProgreso.Visible = false;
            DevExpress.XtraPrinting.ProgressReflector.UnregisterReflector(reflectorBar);
        }

        /// <summary>
        /// Closing raises Closed, which clears the cached instance before the form is disposed.
        /// </summary>
        private void cmdsal_Click(object sender, EventArgs e)
        {
            this.Close();
            base.Dispose();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Looks up the campus's last-update value by its escaped name and shows it. Rows[0]
        /// requires that name to exist in tbCentros. It then reloads the programs for the new
        /// campus and selects the first one.
        /// </summary>
        private void txtcen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            query = "select ultima_actualizacion as fact from tbCentros where Centro = '" +
                MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.txtcen.Text) + "'";
            MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // The length check prevents Substring from throwing. Green means the first ten
            // characters equal objFrmmain.nFecha; otherwise the label is shown in tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == objFrmmain.nFecha)
            {
                lblfact2.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lblfact2.ForeColor = System.Drawing.Color.Tomato;
            }
            this.cmbCurso.Properties.Items.Clear();
            query = "select a.idcarreras, a.descripcion, b.plan, a.idtipo from carreras as a inner join " +
                "centros_carreras as b on a.idcarreras = b.idcarreras where b.idtbCentros = " + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString() +
                " and a.vigente = 1 order by a.clave_carrera";
            MyCarreras = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int i = 0; i < MyCarreras.Table.Rows.Count; i++)
            {
                this.cmbCurso.Properties.Items.Add(MyCarreras.Table.Rows[i]["descripcion"].ToString());
            }
            if (this.cmbCurso.Properties.Items.Count > 0)
                this.cmbCurso.SelectedIndex = 0;
        }

        #endregion
    }
}
