/*
 * Windows form where the user picks a work center, group and schedule, then previews a student
 * list for that group with an age-by-sex summary. On load it fills the center combo with the
 * centers linked to the current user. Choosing a center reloads the schedule and group combos and
 * shows the center's last-update stamp. Printing builds the temporary table temp_inscritos on
 * herpad.varEntorno.conexion through three inserts, reads the roster and age counts from it, and
 * fills a report and a subreport. Each combo's selected index is used as a row index into
 * MyCentros, MyGrupos or MyHorarios, so every list is filled in row order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;


namespace Ixraro.Reportes
{
    public class frmEstadisticasXgrupo : Form
    {
        /// <summary>
        /// Parent form that supplies the connection, the current user, center, school cycle, title
        /// and date. It must be assigned before the form loads, because Load reads it straight
        /// away.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Shared scratch buffer for SQL text. Every handler overwrites it before running a query.
        /// </summary>
        String query;
        /// <summary>
        /// Row index of the user's current center within MyCentros. It stays 0 when no row matches.
        /// </summary>
        int nIndex;
        /// <summary>
        /// Schedules of the selected center. Row i matches item i of txthor.
        /// </summary>
        clsGlobal.SelectRS MyHorarios;
        /// <summary>
        /// Groups of the selected center that have vigente = 1. Row i matches item i of txtgru.
        /// </summary>
        clsGlobal.SelectRS MyGrupos;
        /// <summary>
        /// Centers available to the user. Row i matches item i of cmbCentros.
        /// </summary>
        clsGlobal.SelectRM MyCentros;
        /// <summary>
        /// Result of the most recent query. Each step of the print flow replaces it, so its rows
        /// are valid only until the next SelectMQ call.
        /// </summary>
        clsGlobal.SelectRM MySelect;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.ComboBoxEdit txtgru;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblfact2;
        private DevExpress.XtraEditors.ComboBoxEdit txthor;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Single live instance handed out by GetChildInstance. frmEstadisticas_Closed clears it.
        /// </summary>
        private static frmEstadisticasXgrupo m_frmEstadisticas;
        /// <summary>
        /// Creates the form the first time and otherwise focuses the existing one, so at most one
        /// copy is open until it closes and the static field is reset.
        /// </summary>
        public static frmEstadisticasXgrupo GetChildInstance()
        {
            if (m_frmEstadisticas == null)
                m_frmEstadisticas = new frmEstadisticasXgrupo();
            else
                m_frmEstadisticas.Focus();

            return m_frmEstadisticas;

        }
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Only builds the controls. The combos stay empty until Load runs.
        /// </summary>
        public frmEstadisticasXgrupo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Disposes the designer component container, if there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) { if (components != null) { components.Dispose(); } } base.Dispose(disposing); }
        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out the group box, the three combos, the two buttons and the hidden date label. It
        /// also wires Load, both close events, the buttons and the center combo's
        /// SelectedIndexChanged to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstadisticasXgrupo));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.txthor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtgru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.txthor);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtgru);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(280, 208);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Estadisticas X Grupo";
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(175, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 97;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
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
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(16, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Centro de Trabajo: ";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(184, 168);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 3;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // txthor
            // 
            this.txthor.EditValue = "";
            this.txthor.EnterMoveNextControl = true;
            this.txthor.Location = new System.Drawing.Point(16, 136);
            this.txthor.Name = "txthor";
            this.txthor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txthor.Properties.Appearance.Options.UseForeColor = true;
            this.txthor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txthor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txthor.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txthor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txthor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txthor.Size = new System.Drawing.Size(160, 20);
            this.txthor.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(16, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 13);
            this.label21.TabIndex = 55;
            this.label21.Text = "Grupo:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 54;
            this.label2.Text = "Horario:";
            // 
            // txtgru
            // 
            this.txtgru.EditValue = "";
            this.txtgru.EnterMoveNextControl = true;
            this.txtgru.Location = new System.Drawing.Point(16, 92);
            this.txtgru.Name = "txtgru";
            this.txtgru.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtgru.Properties.Appearance.Options.UseForeColor = true;
            this.txtgru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtgru.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgru.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtgru.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtgru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtgru.Size = new System.Drawing.Size(160, 20);
            this.txtgru.TabIndex = 0;
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(88, 168);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // frmEstadisticasXgrupo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(280, 208);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEstadisticasXgrupo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DE ADEUDOS";
            this.Load += new System.EventHandler(this.frmEstadisticas_Load);
            this.Closed += new System.EventHandler(this.frmEstadisticas_Closed);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEstadisticas_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Reloads both dependent combos for the center at cmbCentros.SelectedIndex. It is called
        /// from that combo's change handler.
        /// </summary>
        public void car_hor_gru_del_cen()
        {
            // Schedules are ordered by the link table's orden and then by id, and that order
            // becomes the item order in txthor.
            query = "select b.idhorarios,b.descripcion from centros_horarios as a join horarios as b where idtbCentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idhorarios=b.idhorarios order by a.orden,a.idhorarios";
            MyHorarios = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            txthor.Properties.Items.Clear();
            for (int i = 0; i < MyHorarios.Table.Rows.Count; i++)
            {
                txthor.Properties.Items.Add(MyHorarios.Table.Rows[i]["descripcion"].ToString());
            }
            // Selects the first schedule so printing has a default choice after every center
            // change.
            txthor.SelectedIndex = 0;
            // Only groups marked vigente = 1 are listed, sorted by idtipo and then grupo.
            query = "select b.idgrupos,b.grupo,b.descripcion from centros_grupos as a join grupos as b where idtbCentros= " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idgrupos=b.idgrupos and b.vigente = 1 order by b.idtipo,b.grupo";
            MyGrupos = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            txtgru.Properties.Items.Clear();
            for (int i = 0; i < MyGrupos.Table.Rows.Count; i++)
            {
                txtgru.Properties.Items.Add(MyGrupos.Table.Rows[i]["descripcion"].ToString());
            }
            // Selects the first group, like the schedule above, so both combos always show a
            // choice once a center loads.
            txtgru.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns false after showing a message for the first empty field, checking the group
        /// before the schedule. It returns true only when both have text.
        /// </summary>
        public Boolean val_hor_gru()
        {
            Boolean sw = true;
            if (txtgru.Text == "")
            {
                MessageBox.Show("Por favor introduzca el grupo. Dato requerido.", "Grupo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sw = false;
                return sw;
            }
            else if (txthor.Text == "")
            {
                MessageBox.Show("Por favor introduzca el horario. Dato requerido.", "Horario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sw = false;
                return sw;
            }
            return sw;
        }

        /// <summary>
        /// Loads the user's centers and selects the current one. Setting SelectedIndex fires
        /// cmbCentros_SelectedIndexChanged, which fills the group and schedule combos.
        /// </summary>
        private void frmEstadisticas_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            //**************PARA SABER QUE CENTROS ESTAN ACTIVOS Y FUNCIONANDO A LA FECHA**************//
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);

            // Keeps only centers whose status row has Accesa = 1 and that usuarios_centros links
            // to herpad.nIdUser.
            query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a " +
               "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
               "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";

            this.MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // A non-empty errors string means the query failed. The combo then stays empty and
            // nothing else is loaded.
            if (MyCentros.errors.Length != 0)
            {
                //no hay resultados no se pudo hacer la query o no se pudo conectar con el servidor
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
            else
            {
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                    // When several rows match herpad.nidtbCentros, the last one wins.
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                    {
                        nIndex = i;
                    }
                }

                // If nIndex is 0 and the combo already showed item 0, no change event fires.
                cmbCentros.SelectedIndex = nIndex;
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Builds the roster for the chosen center, group and schedule, then previews the report.
        /// After validation, any query for which Checar.Error_Query reports true makes the handler
        /// return at that step.
        /// </summary>
        private void cmdimp_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (!val_hor_gru())
            {
                return;
            }
            // Id of the previous school cycle, used to pull students whose group carries over
            // through cambio_ciclo. For example, a cycle id of 8 gives medio = 7.
            int medio=int.Parse(herpad.nidCiclo_esc)-1;
            // The drop, create and truncate run as one batch, so every print starts from an empty
            // table. The primary key on clave lets each student appear only once.
            query="drop temporary table if exists temp_inscritos;create temporary table temp_inscritos (clave varchar(7) not null,"+
                "nombre varchar(80) not null,"+
                "apaterno varchar(80) not null,"+
                "amaterno varchar(80) not null,"+
                "idgrupos int(11) not null,"+
                "idhorarios int(11) not null, "+
                "primary key (clave));"+
                "truncate temp_inscritos;";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            // First source: active students enrolled in the selected group in the current cycle at
            // this center.
            query = "insert into temp_inscritos select a.clave,a.nombre," +
                "a.apaterno,a.amaterno,a.idgrupos," +
                "a.idhorarios from alumnos as a " +
                "where a.idgrupos=" + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " and " +
                "a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.status=1  " +
                "and a.idtbcentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString();
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            // Second source: active students from the previous cycle whose group maps to the
            // selected group as idgrupos_nvo in cambio_ciclo. They are stored with the new group
            // id.
            query = "insert into temp_inscritos select a.clave,a.nombre,a.apaterno,a.amaterno,b.idgrupos_nvo,"+
                "a.idhorarios from alumnos as a join cambio_ciclo as b on "+
                "(b.idgrupos_nvo="+MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString()+" and a.idtbcentros=b.idtbcentros) "+
                "where a.status=1 and a.idciclo_escolar= "+medio+""+
                " and a.idgrupos= b.idgrupos_act and a.idtbcentros="+MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString();
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            //considerando alumnos que tienen ofreciemintos pero no estan inscritos
            query = "insert into temp_inscritos select a.clave,b.nombre,b.apaterno,b.amaterno,b.idgrupos,b.idhorarios " +
                "from descuentos a join alumnos b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar " +
                "where a.idtipo=70 and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and b.STATUS=1  " +
                "and b.idtbcentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " " +
                "on duplicate key update clave=a.clave";
            // Third source: active current-cycle students with a descuentos row of idtipo 70.
            // Because of ON DUPLICATE KEY, students already inserted keep their existing row.
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            // Takes each student's data from the newest alumnos row whose cycle is at or below the
            // current cycle. It keeps only rows of the selected group and schedule, sorted by
            // surnames and then given name.
            query = "select b.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre)nombre,b.sexo,date_format(b.fecha_nacimiento,'%d-%m-%Y')fecha_nacimiento,b.edad "+
                "from temp_inscritos a join alumnos b on a.clave=b.clave and b.idciclo_escolar=(select max(idciclo_escolar) from alumnos where clave=a.clave and idciclo_escolar<=" + herpad.nidCiclo_esc + ") "+
            "where a.idgrupos="+MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString()+" and a.idhorarios="+
            MyHorarios.Table.Rows[txthor.SelectedIndex]["idhorarios"].ToString()+" order by b.apaterno,b.amaterno,b.nombre";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            // With no students, only a message is shown, and temp_inscritos is left for the next
            // print to drop.
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No Existen Alumnos en el horario y grupo seleccionado", "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                DataTable dtstabla = new DataTable();
                dtstabla.Columns.Add("numero");
                dtstabla.Columns.Add("clave");
                dtstabla.Columns.Add("nombre");
                dtstabla.Columns.Add("edad");
                dtstabla.Columns.Add("fecha_nacimiento");
                DataRow datarow;
                // Copies each roster row into the report table with a 1-based running number in
                // numero.
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    datarow = dtstabla.NewRow();
                    datarow["numero"] = (i+1);
                    if (i < MySelect.Table.Rows.Count)
                    {
                        datarow["clave"] = MySelect.Table.Rows[i]["clave"].ToString();
                        datarow["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString();
                        datarow["edad"] = MySelect.Table.Rows[i]["edad"].ToString();
                        datarow["fecha_nacimiento"] = MySelect.Table.Rows[i]["fecha_nacimiento"].ToString();
                    }
                    else
                    {
                        datarow["clave"] = "";
                        datarow["nombre"] = "";
                        datarow["edad"] = "";
                        datarow["fecha_nacimiento"] = "";
                    }
                    dtstabla.Rows.Add(datarow);
                }
                frmEstadisticasXgrupo_ xrt = new frmEstadisticasXgrupo_();
                //ASIGNA MENSAJE O TITULO
                if (herpad.nidtbCentros.ToString() == "2")
                {
                    xrt.xrLabel1.Text = herpad.nTitulo +
                        "\r\nSER, CRECER, APRENDER\r\nSECCIONES MATERNAL, KINDER, PRIMARIA Y SECUNDARIA";
                }
                else
                {
                    xrt.xrLabel1.Text = herpad.nTitulo + "\r\nFORMANDO NIÑOS PARA EL FUTURO\r\nSECCIONES KINDER, PRIMARIA Y SECUNDARIA";
                }
                //XRPICTUREBOX
                xrt.xrPictureBox1.ImageUrl = "logofac.JPG";
                xrt.xrPictureBox1.Location = new Point(8, 0);
                xrt.xrPictureBox1.Size = new System.Drawing.Size(134, 50);
                xrt.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                //ASIGNA TABLA
                xrt.DataSource = dtstabla;

                // Counts students per age and sex from the same filtered set. Rows come sorted by
                // age and then sex, so all rows for one age are next to each other.
                query="select count(b.edad)registros,b.sexo,b.edad "+
                    "from temp_inscritos a join alumnos b on a.clave=b.clave and b.idciclo_escolar=(select max(idciclo_escolar) from alumnos where clave=a.clave and idciclo_escolar<=" + herpad.nidCiclo_esc + ") "+
                "where a.idgrupos="+MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString()+" and a.idhorarios="+
                MyHorarios.Table.Rows[txthor.SelectedIndex]["idhorarios"].ToString()+" "+
                "group by b.edad,b.sexo order by b.edad,b.sexo";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                DataTable tablaedad = new DataTable();
                tablaedad.Columns.Add("edad");
                tablaedad.Columns.Add("mujer");
                tablaedad.Columns.Add("hombre");
                tablaedad.Columns.Add("total");
                // v holds the age of the previous row and cont holds the index of the last row
                // added to tablaedad.
                int v=0,cont=-1;
                // Merges rows of the same age into one line. For example, rows (5, FEMENINO, 3),
                // (5, MASCULINO, 4) and (6, MASCULINO, 2) give age 5 with mujer 3, hombre 4 and
                // total 7, and age 6 with hombre 2 and total 2.
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    // A new age starts a row whose total is the count of whichever sex came first.
                    if (v != Convert.ToInt32(MySelect.Table.Rows[i]["edad"]))
                    {
                        datarow = tablaedad.NewRow();
                        datarow["edad"] = MySelect.Table.Rows[i]["edad"].ToString();
                        if (MySelect.Table.Rows[i]["sexo"].ToString() == "MASCULINO")
                        {
                            datarow["hombre"] = MySelect.Table.Rows[i]["registros"].ToString();
                            datarow["total"] = datarow["hombre"];
                        }
                        else if (MySelect.Table.Rows[i]["sexo"].ToString() == "FEMENINO")
                        {
                            datarow["mujer"] = MySelect.Table.Rows[i]["registros"].ToString();
                            datarow["total"] = datarow["mujer"];
                        }
                        tablaedad.Rows.Add(datarow);
                        v = Convert.ToInt32(MySelect.Table.Rows[i]["edad"]);
                                cont++;
                    }
                    else
                    { 
                        // A later row of the same age fills the other sex and recomputes the total
                        // as hombre + mujer.
                        if(MySelect.Table.Rows[i]["sexo"].ToString()=="MASCULINO")
                        {
                            tablaedad.Rows[cont]["hombre"]=MySelect.Table.Rows[i]["registros"].ToString();
                            tablaedad.Rows[cont]["total"]=Convert.ToInt32(tablaedad.Rows[cont]["hombre"])+Convert.ToInt32(tablaedad.Rows[cont]["mujer"]);
                        }
                        else if(MySelect.Table.Rows[i]["sexo"].ToString()=="FEMENINO")
                        {
                            tablaedad.Rows[cont]["mujer"] = MySelect.Table.Rows[i]["registros"].ToString();
                            tablaedad.Rows[cont]["total"] = Convert.ToInt32(tablaedad.Rows[cont]["hombre"]) + Convert.ToInt32(tablaedad.Rows[cont]["mujer"]);
                        }
                                v = Convert.ToInt32(MySelect.Table.Rows[i]["edad"]);
                    }
                }
                // The age table feeds the subreport embedded in the main report.
                frmEstadisticasXgrupo__ poco = new frmEstadisticasXgrupo__();
                poco.DataSource = tablaedad;
                xrt.xrSubreport1.ReportSource = poco;
                // Turns the cycle's start and end dates into a label such as "2019 - 2020", taking
                // only the year of each.
                query = "select concat(date_format(fecha_inicio,'%Y'),' - ',date_format(fecha_fin,'%Y'))as ciclo "+
                    "from ciclo_escolar where idciclo_escolar=" + herpad.nidCiclo_esc;
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                xrt.lblCiclo_escolar.Text = MySelect.Table.Rows[0]["ciclo"].ToString();
                // The group letter is the third character of grupo, or UNICO when there is none.
                query="select a.descripcion as grado,if(substr(a.grupo,3,1)='','UNICO',substr(a.grupo,3,1))as grupo,b.idcarreras "+
                    "from grupos a join centros_grupos b on a.idgrupos=b.idgrupos where b.idgrupos="+
                MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString();
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                // Keeps the grade text up to and including the first "°". For example, "3°
                // PRIMARIA" becomes "3°", and text without "°" becomes empty.
                xrt.lblGrado.Text = MySelect.Table.Rows[0]["grado"].ToString().Substring(0, MySelect.Table.Rows[0]["grado"].ToString().IndexOf("°") + 1);
                xrt.lblGrupo.Text = MySelect.Table.Rows[0]["grupo"].ToString();
                
                // Looks up the staff assigned to the group. When there are several rows, the first
                // name returned is shown, and with none the label is blank.
                query="select concat_ws(' ',nombre,apaterno,amaterno )nombre from empleados a join asignaciones b on "+
                    "a.idempleados=b.idempleados where b.idgrupos=" + 
                MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString();
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                if (MySelect.Table.Rows.Count > 0)
                {
                    xrt.lblprofesor.Text = MySelect.Table.Rows[0]["nombre"].ToString();
                }
                else
                {
                    xrt.lblprofesor.Text = "";
                }
                //MANDA A MOSTRAR EL REPORTE
                xrt.ShowPreview(); //con esto se muestra el reporte
                query="drop temporary table temp_inscritos";
                herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closing fires the close handlers, which clear the single-instance field.
        /// </summary>
        private void cmdsal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Close();
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Wired to both Closed and FormClosed, so it can run twice on one close; clearing the
        /// field is harmless either way. The next GetChildInstance call then builds a new form.
        /// </summary>
        private void frmEstadisticas_Closed(object sender, EventArgs e)
        {
            m_frmEstadisticas = null;
        }

        /// <summary>
        /// Reloads schedules and groups, then shows the center's ultima_actualizacion value in
        /// lblfact2.
        /// </summary>
        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            car_hor_gru_del_cen();
            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            lblfact2.Text = MySelect.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // The label turns green only when its first ten characters equal herpad.nFecha.
            // Shorter text or any other date shows in tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
            {
                lblfact2.ForeColor = Color.Green;
            }
            else
            {
                lblfact2.ForeColor = Color.Tomato;
            }
        }
    }
}
