/*
 * Produces an attendance-list report for one group and schedule of a work center. On load it fills
 * the center combo with the centers linked to herpad.nIdUser. Choosing a center reloads the
 * schedule and group combos and shows that center's last-update stamp. Printing fills a MySQL
 * temporary table with the group's students, reads back those of the chosen schedule, pads them
 * into a numbered DataTable and previews it in a frmListaasistencias_ report with cycle, grade,
 * group and level headers. Every lookup finds its row by a combo's SelectedIndex, so combo item
 * positions must match the row positions of MyCentros, MyGrupos and MyHorarios.
 */
namespace Ixraro.Reportes
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraReports.UI;
    using MySql.Data.MySqlClient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmListaasistencias : Form
    {
        private SimpleButton cmdimp;
        private SimpleButton cmdsal;
        private ComboBoxEdit cmbCentros;
        private ComboBoxEdit txthor;
        private ComboBoxEdit txtgru;
        private RadioGroup GbRadioButtom;
        private GroupControl groupControl1;
        /// <summary>
        /// Must be assigned by the caller before the form loads: every query, the connection, the
        /// user id and the current cycle are read from it.
        /// </summary>
        public frmPrincipalmenu herpad;
        private IContainer components = null;
        /// <summary>
        /// Holds the single open instance handed out by GetChildInstance; the Closed handler resets
        /// it to null.
        /// </summary>
        private static frmListaasistencias m_frmListaasistencias;
        private Label label1;
        private Label label13;
        private Label label2;
        private Label label21;
        /// <summary>
        /// Position in MyCentros of the center whose idtbCentros equals herpad.nidtbCentros; it
        /// stays 0 when no row matches.
        /// </summary>
        private int nIndex;
        private Label lblfact2;
        /// <summary>
        /// Row i of MyGrupos backs item i of txtgru, and row i of MyHorarios backs item i of
        /// txthor.
        /// </summary>
        private clsGlobal.SelectRS MyGrupos;
        private clsGlobal.SelectRS MyHorarios;
        private clsGlobal.SelectRM MyCentros;
        private clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Holds the SQL text of the most recent query and is reused by every method.
        /// </summary>
        private string query;

        public frmListaasistencias()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reloads txthor and txtgru for the center selected in cmbCentros and selects the first
        /// entry of each. Schedules are sorted by their order column in centros_horarios; only
        /// groups with vigente = 1 are listed, sorted by type and then group code.
        /// </summary>
        public void car_hor_gru_del_cen()
        {
            this.query = "select b.idhorarios,b.descripcion from centros_horarios as a join horarios as b where idtbCentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idhorarios=b.idhorarios order by a.orden,a.idhorarios";
            this.MyHorarios = this.herpad.varEntorno.SelectRQ(this.query, this.herpad.varEntorno.conexion);
            // Clearing before the loop keeps item i aligned with row i of the new result, which
            // cmdimp_Click depends on.
            this.txthor.Properties.Items.Clear();
            for (int i = 0; i < this.MyHorarios.Table.Rows.Count; i++)
            {
                this.txthor.Properties.Items.Add(this.MyHorarios.Table.Rows[i]["descripcion"].ToString());
            }
            this.txthor.SelectedIndex = 0;
            this.query = "select b.idgrupos,b.grupo,b.descripcion from centros_grupos as a join grupos as b where idtbCentros= " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idgrupos=b.idgrupos and b.vigente = 1 order by b.idtipo,b.grupo";
            this.MyGrupos = this.herpad.varEntorno.SelectRQ(this.query, this.herpad.varEntorno.conexion);
            this.txtgru.Properties.Items.Clear();
            for (int j = 0; j < this.MyGrupos.Table.Rows.Count; j++)
            {
                this.txtgru.Properties.Items.Add(this.MyGrupos.Table.Rows[j]["descripcion"].ToString());
            }
            this.txtgru.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs whenever the center changes, including the first selection made at the end of Load.
        /// </summary>
        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.car_hor_gru_del_cen();
            this.query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString();
            this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
            this.lblfact2.Text = this.MySelect.Table.Rows[0]["fact"].ToString();
            this.lblfact2.Visible = true;
            // Green means the first 10 characters of the center's last-update value equal
            // herpad.nFecha. A shorter or empty value, or any other prefix, shows the label in
            // Tomato.
            if (this.lblfact2.Text.Length >= 10 && this.lblfact2.Text.Substring(0, 10).ToString() == this.herpad.nFecha)
            {
                this.lblfact2.ForeColor = Color.Green;
            }
            else
            {
                this.lblfact2.ForeColor = Color.Tomato;
            }
        }

        private void cmdimp_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.val_hor_gru())
            {
                // Temporary tables belong to one MySQL session, so this query and all the later
                // ones must run on the same herpad.varEntorno.conexion. Dropping first discards
                // any table left over from an earlier click that returned before its own drop ran.
                this.query = "drop temporary table if exists temp_inscritos;create temporary table if not exists temp_inscritos (clave varchar(7) not null,nombre varchar(80) not null,apaterno varchar(80) not null,amaterno varchar(80) not null,idhorarios int(11) not null, primary key (clave));truncate temp_inscritos;";
                this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                // When Checar.Error_Query reports a problem with a step, printing stops right
                // there without any further message.
                if (Checar.Error_Query(this.MySelect))
                {
                    return;
                }
                // Parses the current cycle id and subtracts one, so a cycle id of "12" gives 11.
                // int.Parse throws when nidCiclo_esc is not a number.
                int cicloAnterior = int.Parse(this.herpad.nidCiclo_esc) - 1;
                // The radio items carry the values 1 and 2, so ToString yields "1" or "2". Any
                // other value skips both inserts and the table stays empty.
                string filtro = this.GbRadioButtom.EditValue.ToString();
                switch (filtro)
                {
                    case "1":
                        // The first insert adds active students (status = 1) of the selected group
                        // and center in the current cycle.
                        this.query = "insert into temp_inscritos (select a.clave,a.nombre,a.apaterno,a.amaterno,a.idhorarios from alumnos as a where a.idgrupos=" + this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString() + " and a.status=1 and " +
                            "a.idtbcentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " and " +
                            "a.idciclo_escolar =" + this.herpad.nidCiclo_esc + ")";
                        this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                        if (Checar.Error_Query(this.MySelect))
                        {
                            return;
                        }
                        // The second insert adds active students from the previous cycle whose
                        // current group cambio_ciclo maps onto the selected group. Because clave
                        // is the table's primary key, a clave inserted by the first query cannot
                        // be inserted a second time.
                        this.query = "insert into temp_inscritos (select a.clave,a.nombre,a.apaterno,a.amaterno,a.idhorarios from alumnos as a join cambio_ciclo as b on (b.idgrupos_nvo=" + this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString() + " and a.idtbcentros=b.idtbcentros) " +
                            "where a.status=1 and a.idciclo_escolar= " + cicloAnterior + " and a.idgrupos= b.idgrupos_act and " +
                            "a.idtbcentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString() + ")";
                        this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                        if (Checar.Error_Query(this.MySelect))
                        {
                            return;
                        }
                        break;
                    case "2":
                        // Same two inserts as option 1, except that students whose apaterno starts
                        // with '*' are left out.
                        this.query = "insert into temp_inscritos (select a.clave,a.nombre,a.apaterno,a.amaterno,a.idhorarios from alumnos as a where a.idgrupos=" + this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString() + " and a.status=1 and " +
                            "a.idtbcentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " and " +
                            "a.idciclo_escolar =" + this.herpad.nidCiclo_esc + " and " +
                            "left(a.apaterno,1) <> '*')";
                        this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                        if (Checar.Error_Query(this.MySelect))
                        {
                            return;
                        }
                        this.query = "insert into temp_inscritos (select a.clave,a.nombre,a.apaterno,a.amaterno,a.idhorarios from alumnos as a join cambio_ciclo as b on (b.idgrupos_nvo=" + this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString() + " and a.idtbcentros=b.idtbcentros) " +
                            "where a.status=1 and a.idciclo_escolar= " + cicloAnterior + " and a.idgrupos= b.idgrupos_act and " +
                            "a.idtbcentros=" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " and " +
                            "left(a.apaterno,1) <> '*')";
                        this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                        if (Checar.Error_Query(this.MySelect))
                        {
                            return;
                        }
                        break;
                }
                // Keeps only students of the selected schedule. concat_ws joins surnames and first
                // name with spaces and skips NULL parts, and the rows are sorted by surnames and
                // then by name.
                this.query = "select clave,concat_ws(' ',apaterno,amaterno,nombre)nombre from temp_inscritos where idhorarios=" + this.MyHorarios.Table.Rows[this.txthor.SelectedIndex]["idhorarios"].ToString() + " order by apaterno,amaterno,nombre";
                this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                if (!Checar.Error_Query(this.MySelect))
                {
                    if (this.MySelect.Table.Rows.Count == 0)
                    {
                        MessageBox.Show("No existen Alumnos en el grupo seleccionado", "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // The temporary table is dropped only on this branch; the drop at the top
                        // of the next click covers the other paths.
                        this.query = "drop temporary table temp_inscritos";
                        this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                        DataTable table = new DataTable();
                        table.Columns.Add("numero");
                        table.Columns.Add("clave");
                        table.Columns.Add("nombre");
                        int totalFilas = 0;
                        if (this.MySelect.Table.Rows.Count <= 0x21)
                        {
                            totalFilas = 0x21;
                        }
                        if ((this.MySelect.Table.Rows.Count > 0x21) && (this.MySelect.Table.Rows.Count <= 0x42))
                        {
                            totalFilas = 0x42;
                        }
                        if ((this.MySelect.Table.Rows.Count > 0x42) && (this.MySelect.Table.Rows.Count <= 0x63))
                        {
                            totalFilas = 0x63;
                        }
                        if (this.MySelect.Table.Rows.Count > 0x63) totalFilas = this.MySelect.Table.Rows.Count;
                        for (int i = 0; i < totalFilas; i++)
                        {
                            DataRow row = table.NewRow();
                            row["numero"] = i + 1;
                            if (i < this.MySelect.Table.Rows.Count)
                            {
                                row["clave"] = this.MySelect.Table.Rows[i]["clave"].ToString();
                                row["nombre"] = this.MySelect.Table.Rows[i]["nombre"].ToString();
                            }
                            else
                            {
                                row["clave"] = "";
                                row["nombre"] = "";
                            }
                            table.Rows.Add(row);
                        }
                        // The report is bound to the padded table, not to the query result.
                        frmListaasistencias_ reporte = new frmListaasistencias_ {
                            xrPictureBox1 = { ImageUrl = "logofac.jpg" },
                            DataSource = table
                        };
                        // The cycle label is the start year, " - ", and then the end year of the
                        // current ciclo_escolar.
                        this.query = "select concat(date_format(fecha_inicio,'%Y'),' - ',date_format(fecha_fin,'%Y'))as ciclo from ciclo_escolar where idciclo_escolar=" + this.herpad.nidCiclo_esc;
                        this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                        if (!Checar.Error_Query(this.MySelect))
                        {
                            reporte.lblCiclo_escolar.Text = this.MySelect.Table.Rows[0]["ciclo"].ToString();
                            // The group letter is the third character of the group code. A code of
                            // fewer than three characters gives '' and is shown as UNICO. Only the
                            // first joined row is used.
                            this.query = "select a.descripcion as grado,if(substr(a.grupo,3,1)='','UNICO',substr(a.grupo,3,1))as grupo,b.idcarreras from grupos a join centros_grupos b on a.idgrupos=b.idgrupos where b.idgrupos=" + this.MyGrupos.Table.Rows[this.txtgru.SelectedIndex]["idgrupos"].ToString();
                            this.MySelect = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                            if (!Checar.Error_Query(this.MySelect))
                            {
                                // Keeps the grade text up to and including the first "°". If there
                                // is no "°", IndexOf returns -1, so Substring(0, 0) leaves the
                                // label empty.
                                reporte.lblGrado.Text = this.MySelect.Table.Rows[0]["grado"].ToString().Substring(0, this.MySelect.Table.Rows[0]["grado"].ToString().IndexOf("°") + 1);
                                reporte.lblGrupo.Text = this.MySelect.Table.Rows[0]["grupo"].ToString();
                                string nivel = "";
                                // Maps idcarreras to a level name: 1, 2, 3 or 5, and 6. Any other
                                // value leaves the level label empty.
                                if (this.MySelect.Table.Rows[0]["idcarreras"].ToString() == "1")
                                {
                                    nivel = "MATERNAL";
                                }
                                if (this.MySelect.Table.Rows[0]["idcarreras"].ToString() == "2")
                                {
                                    nivel = "PREESCOLAR";
                                }
                                if ((this.MySelect.Table.Rows[0]["idcarreras"].ToString() == "3") || (this.MySelect.Table.Rows[0]["idcarreras"].ToString() == "5"))
                                {
                                    nivel = "PRIMARIA";
                                }
                                if (this.MySelect.Table.Rows[0]["idcarreras"].ToString() == "6")
                                {
                                    nivel = "SECUNDARIA";
                                }
                                reporte.lblNivel.Text = nivel;
                                reporte.ShowPreview();
                                Cursor.Current = Cursors.Default;
                            }
                        }
                    }
                }
            }
        }

        private void cmdsal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            base.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns the existing form when one is open and brings it to the front. Otherwise it
        /// creates a new form, and the caller is expected to set herpad and show it.
        /// </summary>
        public static frmListaasistencias GetChildInstance()
        {
            if (m_frmListaasistencias == null)
            {
                m_frmListaasistencias = new frmListaasistencias();
            }
            else
            {
                m_frmListaasistencias.Focus();
            }
            return m_frmListaasistencias;
        }

        /// <summary>
        /// Builds the controls. The filter radio starts at value 1 (all students), and the three
        /// combos disable typing, so their text only comes from the items loaded by
        /// car_hor_gru_del_cen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaasistencias));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new System.Windows.Forms.Label();
            this.GbRadioButtom = new DevExpress.XtraEditors.RadioGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.GbRadioButtom);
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
            this.groupControl1.Size = new System.Drawing.Size(282, 261);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Listas de Asistencia";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 105;
            this.label1.Text = "Filtro :";
            // 
            // GbRadioButtom
            // 
            this.GbRadioButtom.EditValue = 1;
            this.GbRadioButtom.Location = new System.Drawing.Point(19, 181);
            this.GbRadioButtom.Name = "GbRadioButtom";
            this.GbRadioButtom.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GbRadioButtom.Properties.Appearance.Options.UseBackColor = true;
            this.GbRadioButtom.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Todos los Alumnos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Solo Activos")});
            this.GbRadioButtom.Size = new System.Drawing.Size(242, 25);
            this.GbRadioButtom.TabIndex = 104;
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(152, 3);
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
            this.cmbCentros.Location = new System.Drawing.Point(16, 45);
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
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(16, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Centro de Trabajo: ";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(172, 224);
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
            this.txthor.Location = new System.Drawing.Point(16, 133);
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
            this.txtgru.Location = new System.Drawing.Point(16, 89);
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
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(76, 224);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // frmListaasistencias
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(282, 261);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmListaasistencias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LISTAS DE ASISTENCIA";
            this.Closed += new System.EventHandler(this.frmListaasistencias_Closed);
            this.Load += new System.EventHandler(this.frmListaasistencias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private void frmListaasistencias_Closed(object sender, EventArgs e)
        {
            // Clearing the static field lets the next GetChildInstance call build a fresh form.
            m_frmListaasistencias = null;
        }

        private void frmListaasistencias_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Whether the user may switch centers comes from herpad.nLoadcombos.
            this.cmbCentros.Enabled = Convert.ToBoolean(this.herpad.nLoadcombos);
            // Lists only the centers linked to the current user whose status has Accesa = 1,
            // ordered by id. Item i of cmbCentros then maps to row i of MyCentros.
            this.query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario," +
                "c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
                "from tbCentros as a " +
                "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                "WHERE b.idusuarios = " + this.herpad.nIdUser + " order by idtbCentros";
            this.MyCentros = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
            if (this.MyCentros.errors.Length != 0)
            {
                // On a failed query no items are added, so no center is selected and the schedule
                // and group combos stay empty.
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
            else
            {
                for (int i = 0; i < this.MyCentros.Table.Rows.Count; i++)
                {
                    this.cmbCentros.Properties.Items.Add(this.MyCentros.Table.Rows[i]["Centro"].ToString());
                    if (this.MyCentros.Table.Rows[i]["idtbCentros"].ToString() == this.herpad.nidtbCentros)
                    {
                        this.nIndex = i;
                    }
                }
                // Setting the index fires cmbCentros_SelectedIndexChanged, which loads the
                // schedules, the groups and the update stamp for the user's default center.
                this.cmbCentros.SelectedIndex = this.nIndex;
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checks the group before the schedule and reports only the first empty one, so at most
        /// one message appears.
        /// </summary>
        public bool val_hor_gru()
        {
            bool flag = true;
            if (this.txtgru.Text == "")
            {
                MessageBox.Show("Por favor introduzca el grupo. Dato requerido.", "Grupo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (this.txthor.Text == "")
            {
                MessageBox.Show("Por favor introduzca el horario. Dato requerido.", "Horario", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                flag = false;
            }
            return flag;
        }
    }
}
