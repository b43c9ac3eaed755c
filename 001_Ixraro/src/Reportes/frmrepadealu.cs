/*
 * Builds a debts report for the active students of one work center, group and schedule, and shows
 * it as a report preview. On load, the centers the user may access are read into MyCentros and
 * listed in cmbCentros, and the user's own center is preselected. Changing the center refills the
 * schedule and group lists from tbhor and tbgru and shows the center's last update date. The print
 * button validates both choices, then runs the student query and several count queries and fills
 * the labels of frmrepadealu_. Combo items are added in the same order as the rows of their
 * tables, so each SelectedIndex is used directly as a row index to get the ids.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Ixraro.Reportes {
    public class frmrepadealu : System.Windows.Forms.Form {
        private System.ComponentModel.Container components = null;
        public frmrepadealu() { InitializeComponent(); }
        protected override void Dispose( bool disposing ) { if( disposing ) { if (components != null) { components.Dispose(); } } base.Dispose( disposing ); }

        #region Windows Form Designer generated code
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepadealu));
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
            this.groupControl1.Text = "REPORTE DE ADEUDOS";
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
            this.txthor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthor_KeyPress);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(16, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 16);
            this.label21.TabIndex = 55;
            this.label21.Text = "Grupo:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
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
            this.txtgru.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgru_KeyPress);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            // frmrepadealu
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(280, 208);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrepadealu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DE ADEUDOS";
            this.Load += new System.EventHandler(this.frmrepadealu_Load);
            this.Closed += new System.EventHandler(this.frmrepadealu_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region DATOS DEL FORMULARIO
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.ComboBoxEdit txthor;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit txtgru;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblfact2;
        private string nFec;
        /// <summary>
        /// Parent menu form that supplies the current date, week, user id, default center and the
        /// database environment. Load dereferences it without a check, so the caller must assign it
        /// before the form is shown.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Holds the single open instance. frmrepadealu_Closed resets it to null.
        /// </summary>
        private static frmrepadealu m_frmrepadealu;
        private string cad;
        private string query;
        private string Franki;
        private int numsem;
        private int nIndex;
        clsGlobal.SelectRS tbcen;
        clsGlobal.SelectRS tbaux;
        /// <summary>
        /// Rows line up one to one with txthor items. imp_reporte_adeudos reads "idhor" from the
        /// row at txthor.SelectedIndex.
        /// </summary>
        clsGlobal.SelectRS tbhor;
        /// <summary>
        /// Rows line up one to one with txtgru items. imp_reporte_adeudos reads "idgru" from the
        /// row at txtgru.SelectedIndex.
        /// </summary>
        clsGlobal.SelectRS tbgru;
        clsGlobal.SelectRS tbfechor;
        /// <summary>
        /// Rows line up one to one with cmbCentros items. The id, name, school name and
        /// "franquicia" of the chosen center are read from the row at cmbCentros.SelectedIndex.
        /// </summary>
        clsGlobal.SelectRM MyCentros;
        clsGlobal.SelectRM MyTemp;
        #endregion

        /// <summary>
        /// Creates the form on first call. While an instance is still open it focuses and returns
        /// that same instance instead of creating a second one.
        /// </summary>
        public static frmrepadealu GetChildInstance() {
            if( m_frmrepadealu == null ) m_frmrepadealu = new frmrepadealu();
            else m_frmrepadealu.Focus();
            return m_frmrepadealu;
        }

        /// <summary>
        /// Enter moves focus from group to schedule and then to print, in the same order as the
        /// TabIndex values 0, 1 and 2.
        /// </summary>
        private void txtgru_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == 13) {
                txthor.Focus();
            }
        }

        private void txthor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == 13) {
                cmdimp.Focus();
            }
        }

        #region CODIGO DEL CONTROL GRAFICO

        /// <summary>
        /// Clears both lists and their values before reloading them, so a group or schedule from
        /// the previous center cannot stay selected.
        /// </summary>
        public void car_hor_gru_del_cen() {
            txthor.Properties.Items.Clear();
            txtgru.Properties.Items.Clear();
            txthor.EditValue = "";
            txtgru.EditValue = "";
            // Builds year-month-day from herpad.nFecha without zero padding, so a single-digit
            // month or day is written with one digit.
            nFec = Convert.ToDateTime(herpad.nFecha).Year.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Month.ToString() + "-" + Convert.ToDateTime(herpad.nFecha).Day.ToString();
            //SE CARGAN LOS HORARIOS
            cad = "select b.idhorarios as idhor,b.descripcion as des " +
                "from centros_horarios as a join horarios as b " +
                "where idtbCentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idhorarios=b.idhorarios " +
                "order by a.orden,a.idhorarios";
            // Schedules come back ordered by the center's own "orden" and then by id, and that
            // order is the order of the txthor items.
            tbhor = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
                for (int f = 0; f < tbhor.Table.Rows.Count; f++) {
                    txthor.Properties.Items.Add(tbhor.Table.Rows[f]["des"].ToString());
                }
            //SE CARGAN LOS GRUPOS
            cad = "select b.idgrupos as idgru,b.grupo as gru,b.descripcion " +
                "from centros_grupos as a join grupos as b " +
                "where idtbCentros= " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() +
                " and a.idgrupos=b.idgrupos and if(b.tipo_grupo = 'E',b.fecha_egreso>'" + nFec + "',b.vigente = 1) " +
                "order by b.idtipo,b.grupo";
            tbgru = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
                for (int j = 0; j < tbgru.Table.Rows.Count; j++) {
                    txtgru.Properties.Items.Add(tbgru.Table.Rows[j]["descripcion"].ToString());
                }
        }
        
        /// <summary>
        /// Checks the group before the schedule and stops at the first empty one, so at most one
        /// message is shown. Both combos disable free text, so the text can only come from a list
        /// item.
        /// </summary>
        public bool val_hor_gru() {
            bool nFlag = true;
            if (txtgru.Text == "") {
                MessageBox.Show("Por favor introduzca el grupo. Dato requerido.", "Grupo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                nFlag = false;
                return nFlag;
            }
            if (txthor.Text == "") {
                MessageBox.Show("Por favor introduzca el horario. Dato requerido.", "Horario", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                nFlag = false;
                return nFlag;
            }            
            return nFlag;
        }
        
        /// <summary>
        /// Asks the database server for its current date and time, formatted as dd/mm/yyyy followed
        /// by the time. Returns an empty string when no row comes back.
        /// </summary>
        public string fec_hor_ser() {
            string nFechor = "";
            cad = "select concat(date_format(curdate(),'%d/%m/%Y'),' ',curtime()) as fechor";
            tbfechor = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (tbfechor.Table.Rows.Count > 0) {
                nFechor = tbfechor.Table.Rows[0]["fechor"].ToString();
            }
            return nFechor;
        }

        /// <summary>
        /// The main query returns one row per student (grouped by CLAVE) that is active in the
        /// chosen center, group and schedule. "ade" puts a '+' before positive debts. "adeudos2"
        /// adds the count of joined pagos_incompletos rows whose serie is empty, and stays blank
        /// when that count is zero. For example, adeudos 2 with 3 such rows gives ade "+2" and
        /// adeudos2 "5". With no matching rows, count(e.serie) is 0 and adeudos2 is blank.
        /// </summary>
        public void imp_reporte_adeudos() {
            frmrepadealu_ myRpt = new frmrepadealu_();
            Franki = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["franquicia"].ToString();
                cad = "select a.CLAVE cla,concat(a.apaterno,' ',amaterno,' ',nombre) nomcom,if(a.adeudos>0,concat('+',a.adeudos),a.adeudos) ade,if(a.adeudos+count(e.serie)=a.adeudos,'',a.adeudos+count(e.serie)) adeudos2,a.madre_telefono_casa tel,concat(a.mes_ini,'/',anio_ini) semini_inianio,c.descripcion des " +
                    "from alumnos a join carreras c on a.idcarreras=c.idcarreras join planes d on a.idplanes=d.idplanes left join pagos_incompletos e on a.clave=e.clave and e.serie='' " +
                    "where a.idtbCentros= " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.STATUS=1 and a.idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + " and a.idhorarios=" + tbhor.Table.Rows[txthor.SelectedIndex]["idhor"].ToString() + " group by a.CLAVE order by apaterno,amaterno,nombre";
                tbcen = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            // When the group and schedule have no active students, only a warning is shown and no
            // report is built.
            if (tbcen.Table.Rows.Count > 0) {          
                // The total shown on the report is the number of rows from the main query, which
                // is one per student.
                myRpt.lbltotalum.Text = tbcen.Table.Rows.Count.ToString();
                myRpt.DataSource = tbcen.Table;
                myRpt.lblpla.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                myRpt.lblsem.Text = numsem.ToString();
                myRpt.lblfechor.Text = fec_hor_ser();
                myRpt.lblgru.Text = txtgru.Text;
                myRpt.lblhor.Text = txthor.Text;
                myRpt.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                //PROFESORES
                query = "select ifnull((select concat(b.nombre,' ',b.apaterno,' ',b.amaterno) pro from asignaciones a left join empleados b on a.idempleados=b.idempleados where a.idtbCentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + " and titular='S' GROUP BY a.idempleados),'Por Asignar') computo, ifnull((select concat(b.nombre,' ',b.apaterno,' ',b.amaterno) pro from asignaciones a left join empleados b on a.idempleados=b.idempleados where a.idtbCentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + " and titular='N' GROUP BY a.idempleados),'Por Asignar') ingles";
                tbaux = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                myRpt.lblpro.Text = tbaux.Table.Rows[0]["computo"].ToString();
                    // The five counts split active students by their adeudos value: >= 0, -1, -2,
                    // -3 and below -3. These counts filter by center and group only, not by
                    // schedule, unlike the student list.
                    cad = "select count(b.CLAVE) ndn from alumnos as b where b.STATUS = 1 and b.idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and b.idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + " and adeudos >= 0 ";
                    tbaux = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
                    myRpt.lblnd0.Text = tbaux.Table.Rows[0]["ndn"].ToString();
                    cad = "select count(b.CLAVE) ndn from alumnos as b where b.STATUS = 1 and b.idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and b.idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + " and adeudos=-1";
                    tbaux = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
                    myRpt.lblnd1.Text = tbaux.Table.Rows[0]["ndn"].ToString();
                    cad = "select count(b.CLAVE) ndn from alumnos as b where b.STATUS = 1 and b.idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + "  and b.idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + " and adeudos=-2";
                    tbaux = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
                    myRpt.lblnd2.Text = tbaux.Table.Rows[0]["ndn"].ToString();
                    cad = "select count(b.CLAVE) ndn from alumnos as b where b.STATUS = 1 and b.idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + "  and b.idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + " and adeudos=-3";
                    tbaux = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
                    myRpt.lblnd3.Text = tbaux.Table.Rows[0]["ndn"].ToString();
                    cad = "select count(b.CLAVE) ndn from alumnos as b where b.STATUS = 1 and b.idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + "  and b.idgrupos=" + tbgru.Table.Rows[txtgru.SelectedIndex]["idgru"].ToString() + " and adeudos<-3";
                    tbaux = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
                    myRpt.lblnd4.Text = tbaux.Table.Rows[0]["ndn"].ToString();
                    myRpt.lblBec.Text = "0";
                // The preview opens only after every label has been filled.
                myRpt.ShowPreview();
            } else {
                // The \r inside the text starts a new line in the message box.
                MessageBox.Show("No existe alumnos en el grupo: " + txtgru.Text + ", \ren el horario de " + txthor.Text + ".", "Adeudos de alumnos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        #endregion

        /// <summary>
        /// Runs before the user can act. numsem comes from int.Parse, so a non-numeric
        /// herpad.nSemana throws here. Whether the center can be changed depends on
        /// herpad.nLoadcombos.
        /// </summary>
        private void frmrepadealu_Load(object sender, System.EventArgs e) {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            numsem= int.Parse(herpad.nSemana);
            cmbCentros.Enabled=Convert.ToBoolean(herpad.nLoadcombos);
            //CENTROS
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
                    " from tbCentros as a " +
                    " INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                    " INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                    " INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                    " WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            // Lists only centers linked to the current user whose status row has Accesa = 1,
            // ordered by center id.
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // On a query error the combo stays empty, because the method returns before adding any
            // items.
            if (MyCentros.errors.Length != 0) { MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion...."); return; }
            for (int g = 0; g < MyCentros.Table.Rows.Count; g++) {
                cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[g]["Centro"].ToString());
                // When several rows match, the last match wins. When none match, nIndex keeps its
                // default of 0, so the first center is selected.
                if (MyCentros.Table.Rows[g]["idtbCentros"].ToString() == herpad.nidtbCentros) {
                    nIndex = g;
                }
            }
            // Setting the index raises SelectedIndexChanged when it changes the selection, and
            // that loads the schedules, groups and update date for the center.
            cmbCentros.SelectedIndex = nIndex;

            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Wait cursor is set before validation and the report build, and the default cursor is
        /// restored after both.
        /// </summary>
        private void cmdimp_Click(object sender, System.EventArgs e) {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            if (val_hor_gru()){
                imp_reporte_adeudos();
            }            
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void cmdsal_Click(object sender, System.EventArgs e) {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Close();
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Clearing the static reference lets the next GetChildInstance call build a fresh form.
        /// </summary>
        private void frmrepadealu_Closed(object sender, System.EventArgs e) { m_frmrepadealu = null; }

        /// <summary>
        /// Reloads the lists first, then reads the center's ultima_actualizacion into lblfact2.
        /// </summary>
        private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e) {
            car_hor_gru_del_cen();
            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + "";
            MyTemp = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            lblfact2.Text = MyTemp.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            // The label turns green only when its first ten characters equal herpad.nFecha, and it
            // is Tomato otherwise. Text shorter than ten characters skips the Substring call and
            // stays Tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha){
                lblfact2.ForeColor = System.Drawing.Color.Green;    
            } else {
                lblfact2.ForeColor = System.Drawing.Color.Tomato;
            }           
        }
    }
}
