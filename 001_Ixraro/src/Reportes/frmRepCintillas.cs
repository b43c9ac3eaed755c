/*
 * Builds and previews a "cintillas de adeudos" report for students of one plantel, and lets the
 * user open the same report template in the designer. On load the plantel combo is filled with the
 * centres the current user may access, and the user's current centre is preselected. On print, the
 * radio choice picks which adeudos values qualify. For each qualifying student, two more queries
 * find the last paid month and the owed monthly agenda entries up to the main form's agenda id.
 * These rows fill a three-column table that is bound to a template file in the startup folder and
 * rendered in a preview window. objFrmmain must be set before Load, because the queries take user,
 * centre and agenda ids from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Base.Drawing;
using MySql.Data.MySqlClient;

namespace Ixraro.Reportes
{
    public class frmRepCintillas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by every instance and replaced on each print or design click.
        /// </summary>
        public static Stimulsoft.Report.StiReport repo;
        public frmPrincipalmenu objFrmmain;
        /// <summary>
        /// Centre rows are kept in the same order as the combo items, so the combo's SelectedIndex
        /// also indexes this table when the print queries need the centre id.
        /// </summary>
        clsGlobal.SelectRM tbcen;
        clsGlobal.SelectRM MySelect;
        clsGlobal.SelectRM MyTemp;
        int i;
        /// <summary>
        /// Reused by every method, so it holds whichever SQL text ran last.
        /// </summary>
        string query;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.ProgressBarControl progresoReporte;
        private System.Windows.Forms.Label lblProgreso;
        private DevExpress.XtraPrinting.Native.ReflectorBar reflectorBar;
        private DevExpress.XtraEditors.SimpleButton btnDiseño;
        private DevExpress.XtraEditors.RadioGroup GbRadioButtom;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the single open instance; the Closed handler resets it to null.
        /// </summary>
        private static frmRepCintillas m_frmRepCintillas = null;
        /// <summary>
        /// Picks the template file name; Load sets it to 3, which gives cintillas03.mrt.
        /// </summary>
        private int numero = 0;

        /// <summary>
        /// Creates the form only when none is open, otherwise focuses the open one; after it
        /// closes, the next call creates a fresh form.
        /// </summary>
        public static frmRepCintillas GetChildInstance()
        {
            if (m_frmRepCintillas == null)
            {
                m_frmRepCintillas = new frmRepCintillas();
            }
            else
            {
                m_frmRepCintillas.Focus();
            }
            return m_frmRepCintillas;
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepCintillas));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.GbRadioButtom = new DevExpress.XtraEditors.RadioGroup();
            this.btnDiseño = new DevExpress.XtraEditors.SimpleButton();
            this.progresoReporte = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgreso = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.GbRadioButtom);
            this.groupControl1.Controls.Add(this.btnDiseño);
            this.groupControl1.Controls.Add(this.progresoReporte);
            this.groupControl1.Controls.Add(this.lblProgreso);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnImprimir);
            this.groupControl1.Controls.Add(this.txtcen);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(277, 163);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Cintillas de Adeudos";
            // 
            // GbRadioButtom
            // 
            this.GbRadioButtom.EditValue = 1;
            this.GbRadioButtom.Location = new System.Drawing.Point(18, 64);
            this.GbRadioButtom.Name = "GbRadioButtom";
            this.GbRadioButtom.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.GbRadioButtom.Properties.Appearance.Options.UseBackColor = true;
            this.GbRadioButtom.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Todos "),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Deben 1"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Deben +2")});
            this.GbRadioButtom.Size = new System.Drawing.Size(242, 25);
            this.GbRadioButtom.TabIndex = 105;
            // 
            // btnDiseño
            // 
            this.btnDiseño.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDiseño.Appearance.Options.UseFont = true;
            this.btnDiseño.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiseño.Image = ((System.Drawing.Image)(resources.GetObject("btnDiseño.Image")));
            this.btnDiseño.Location = new System.Drawing.Point(10, 127);
            this.btnDiseño.LookAndFeel.SkinName = "The Asphalt World";
            this.btnDiseño.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDiseño.Name = "btnDiseño";
            this.btnDiseño.Size = new System.Drawing.Size(81, 24);
            this.btnDiseño.TabIndex = 91;
            this.btnDiseño.Text = "Diseño";
            this.btnDiseño.Click += new System.EventHandler(this.btnDiseño_Click);
            // 
            // progresoReporte
            // 
            this.progresoReporte.Location = new System.Drawing.Point(28, 112);
            this.progresoReporte.Name = "progresoReporte";
            this.progresoReporte.Size = new System.Drawing.Size(205, 12);
            this.progresoReporte.TabIndex = 90;
            // 
            // lblProgreso
            // 
            this.lblProgreso.AutoSize = true;
            this.lblProgreso.BackColor = System.Drawing.Color.Transparent;
            this.lblProgreso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProgreso.ForeColor = System.Drawing.Color.Red;
            this.lblProgreso.Location = new System.Drawing.Point(40, 95);
            this.lblProgreso.Name = "lblProgreso";
            this.lblProgreso.Size = new System.Drawing.Size(158, 13);
            this.lblProgreso.TabIndex = 89;
            this.lblProgreso.Text = "En progreso un momento...";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(184, 127);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(81, 24);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(97, 127);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(81, 24);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL CENTRO";
            this.txtcen.Location = new System.Drawing.Point(80, 32);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcen.Properties.Appearance.Options.UseForeColor = true;
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtcen.Size = new System.Drawing.Size(136, 20);
            this.txtcen.TabIndex = 0;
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
            // frmRepCintillas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(277, 163);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRepCintillas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRepCintillas";
            this.Closed += new System.EventHandler(this.frmRepCintillas_Closed);
            this.Load += new System.EventHandler(this.frmRepCintillas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GbRadioButtom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progresoReporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists only centres linked to the user in usuarios_centros whose status row has Accesa =
        /// 1, ordered by idtbCentros.
        /// </summary>
        public void car_cen()
        {
            int i2 = 0;
            query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";
            tbcen = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (i = 0; i < tbcen.Table.Rows.Count; i++)
            {
                txtcen.Properties.Items.Add(tbcen.Table.Rows[i]["Centro"].ToString());
                // Compares the row id as text with the main form's centre; if several rows match,
                // the last one wins, and if none match, index 0 stays selected.
                if (tbcen.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                {
                    i2 = i;
                }
            }
            txtcen.SelectedIndex = i2;
        }

        public frmRepCintillas()
        {
            InitializeComponent();
            // Wraps the progress bar so it can be registered as the printing progress reflector
            // while a report is built.
            reflectorBar = new DevExpress.XtraPrinting.Native.ReflectorBar(progresoReporte);
        }

        private void frmRepCintillas_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // When nLoadcombos converts to false, the user cannot change centre and stays on the
            // one preselected by car_cen.
            txtcen.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);
            car_cen();
            lblProgreso.Visible = false;

            // Sets the template suffix before any print or design click reads it.
            numero = 3;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void btnImprimir_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            lblProgreso.Visible = true;
            DevExpress.XtraPrinting.ProgressReflector.RegisterReflector(reflectorBar);

            // Value 1 takes every debtor (adeudos < 0), 2 only adeudos = -1, 3 only adeudos < -1.
            // The returned adeudos adds one for each incomplete payment with empty serie, so -2
            // with one such row becomes -1. mes_prox_pag and anio_prox_pag are one month after the
            // last payment, so month 12 rolls to 01 of the next year.
            switch (GbRadioButtom.EditValue.ToString())  //Orden de la busqueda
            {
                case "1":
                    // The centre id comes from the tbcen row at the combo's selected position.
                    query = "select a.CLAVE,concat(a.apaterno,' ',amaterno,' ',nombre) nombre,a.adeudos+count(e.serie)as adeudos,a.mes_ultimo_pago,a.anio_ultimo_pago,date_format(date_add(concat(a.anio_ultimo_pago,'-',a.mes_ultimo_pago,'-01'), interval +1 month),'%m')mes_prox_pag,date_format(date_add(concat(a.anio_ultimo_pago,'-',a.mes_ultimo_pago,'-01'), interval +1 month),'%Y')anio_prox_pag,b.descripcion grupo from alumnos a join grupos b on a.idgrupos=b.idgrupos join horarios c on a.idhorarios=c.idhorarios join carreras d on a.idcarreras=d.idcarreras left join pagos_incompletos e on a.clave=e.clave and e.serie='' where a.idtbcentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString() + " and a.adeudos < 0 and a.status=1 group by a.clave order by b.idgrupos,c.idhorarios,clave";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    break;
                case "2":
                    query = "select a.CLAVE,concat(a.apaterno,' ',amaterno,' ',nombre) nombre,a.adeudos+count(e.serie)as adeudos,a.mes_ultimo_pago,a.anio_ultimo_pago,date_format(date_add(concat(a.anio_ultimo_pago,'-',a.mes_ultimo_pago,'-01'), interval +1 month),'%m')mes_prox_pag,date_format(date_add(concat(a.anio_ultimo_pago,'-',a.mes_ultimo_pago,'-01'), interval +1 month),'%Y')anio_prox_pag,b.descripcion grupo from alumnos a join grupos b on a.idgrupos=b.idgrupos join horarios c on a.idhorarios=c.idhorarios join carreras d on a.idcarreras=d.idcarreras left join pagos_incompletos e on a.clave=e.clave and e.serie='' where a.idtbcentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString() + " and a.adeudos = -1 and a.status=1 group by a.clave order by b.idgrupos,c.idhorarios,clave";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    break;
                case "3":
                    query = "select a.CLAVE,concat(a.apaterno,' ',amaterno,' ',nombre) nombre,a.adeudos+count(e.serie)as adeudos,a.mes_ultimo_pago,a.anio_ultimo_pago,date_format(date_add(concat(a.anio_ultimo_pago,'-',a.mes_ultimo_pago,'-01'), interval +1 month),'%m')mes_prox_pag,date_format(date_add(concat(a.anio_ultimo_pago,'-',a.mes_ultimo_pago,'-01'), interval +1 month),'%Y')anio_prox_pag,b.descripcion grupo from alumnos a join grupos b on a.idgrupos=b.idgrupos join horarios c on a.idhorarios=c.idhorarios join carreras d on a.idcarreras=d.idcarreras left join pagos_incompletos e on a.clave=e.clave and e.serie='' where a.idtbcentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString() + " and a.adeudos < -1 and a.status=1 group by a.clave order by b.idgrupos,c.idhorarios,clave";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    break;
            }

            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen adeudos que procesar", "Adeudos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // The three text columns are the data fields the template uses: the student with
            // group, the owed months, and the print date.
            DataTable TablaDatos = new DataTable();
            DataRow MiFilaDatos = null;

            TablaDatos.Columns.Add("nombre");
            TablaDatos.Columns.Add("meses");
            TablaDatos.Columns.Add("fecha");

            for (int i = 0; i <= MySelect.Table.Rows.Count - 1; i++)
            {
                // Uses the adjusted adeudos, so a student whose incomplete payments bring the
                // total to 0 or above gets no line, for example -1 + 1 = 0.
                if (Convert.ToInt32(MySelect.Table.Rows[i]["adeudos"]) < 0)
                {
                    MiFilaDatos = TablaDatos.NewRow();
                    MiFilaDatos["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString() + ", " + MySelect.Table.Rows[i]["grupo"].ToString();
                    // The day is padded to two digits, so day 5 prints as 05, and the month comes
                    // from mes_letras as text.
                    MiFilaDatos["fecha"] = "FECHA : " + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/" + objFrmmain.varEntorno.mes_letras(DateTime.Now.Month) + "/" + DateTime.Now.Year.ToString();

                    // The key is escaped because it is placed inside quoted SQL literals in the
                    // next two queries.
                    string clave = MySqlHelper.EscapeString(MySelect.Table.Rows[i]["clave"].ToString());

                    //busca ultimo mes/año pagado individual
                    query = "select if(a.mes_ultimo_pago>ifnull(b.semana,0) and (a.anio_ultimo_pago>ifnull(b.anio,0)),a.mes_ultimo_pago,b.semana)as mes_ultimo,if(a.mes_ultimo_pago>ifnull(b.semana,0) and (a.anio_ultimo_pago>ifnull(b.anio,0)),a.anio_ultimo_pago,b.anio)as anio_ultimo from alumnos a left join pagos_incompletos b on a.clave=b.clave and b.serie='' where a.clave='" + clave + "' order by anio_ultimo,mes_ultimo";
                    MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    // A failed query ends the whole print, not just this student.
                    if (Checar.Error_Query(MyTemp)) { return; }

                    // Rows are sorted ascending by year and month, so the last row is the latest.
                    // The query keeps the alumnos month and year only when both exceed the
                    // incomplete payment's values; otherwise it takes the incomplete payment's.
                    string maprox = MyTemp.Table.Rows[MyTemp.Table.Rows.Count - 1]["mes_ultimo"].ToString();
                    string anioprox = MyTemp.Table.Rows[MyTemp.Table.Rows.Count - 1]["anio_ultimo"].ToString();

                    // Lists monthly ('m') agenda entries after both the student's recorded last
                    // payment and the month just computed, up to the main form's current agenda
                    // id, in agenda order. These are the months shown as owed.
                    query = "select a.numero as mes, a.anio from agenda as a where a.idagenda > (select idagenda from agenda as y join alumnos as z on y.numero = z.mes_ultimo_pago and y.anio = z.anio_ultimo_pago and y.tipo_agenda = 'm' where z.CLAVE = '" + clave + "') and a.idagenda<=" + objFrmmain.nIdagenda + " and a.idagenda >(select idagenda from agenda where numero=" + maprox + " and anio=" + anioprox + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda";
                    MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (MyTemp.Table.Rows.Count > 0)
                    {
                        for (int j = 0; j <= MyTemp.Table.Rows.Count - 1; j++)
                        {
                            // The column starts as DBNull, whose text is empty, so the first
                            // append yields "<month> <year>, ".
                            MiFilaDatos["meses"] += objFrmmain.varEntorno.mes_letras(Convert.ToInt16(MyTemp.Table.Rows[j]["mes"].ToString())) + " " + MyTemp.Table.Rows[j]["anio"].ToString() + ", ";
                        }
                        // Drops the trailing ", " left by the last append, which is exactly two
                        // characters.
                        MiFilaDatos["meses"] = MiFilaDatos["meses"].ToString().Remove(MiFilaDatos["meses"].ToString().Length - 2);
                    }
                    else
                    {
                        // A debtor with no owed agenda months still gets a line, with an empty
                        // meses field.
                        MiFilaDatos["meses"] = "";
                    }

                    TablaDatos.Rows.Add(MiFilaDatos);
                }
            }

            // With numero = 3, this builds StartupPath + "\cintillas03.mrt".
            String s = System.Windows.Forms.Application.StartupPath.ToString() + "\\cintillas0" + numero.ToString() + ".mrt";
            repo = new Stimulsoft.Report.StiReport();
            repo.Load(s);
            // Registers the filled table as the report's data source before rendering.
            repo.RegData(TablaDatos);

            Stimulsoft.Report.Render.StiPreviewForm imp = new Stimulsoft.Report.Render.StiPreviewForm();
            Stimulsoft.Controls.StiButtonEditBase stiButtonEditBase1 = new Stimulsoft.Controls.StiButtonEditBase();
            stiButtonEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            // Hides the viewer's editing, saving, opening, page and e-mail tools and keeps the
            // status bar, so the preview is view and print only.
            imp.ViewerControl.ShowCloseButton = false;
            imp.ViewerControl.ShowDotMatrixModeButton = false;
            imp.ViewerControl.ShowEditorTool = false;
            imp.ViewerControl.ShowSave = false;
            imp.ViewerControl.ShowOpen = false;
            imp.ViewerControl.ShowPageControl = false;
            imp.ViewerControl.ShowPageDelete = false;
            imp.ViewerControl.ShowPageDesign = false;
            imp.ViewerControl.ShowPageNew = false;
            imp.ViewerControl.ShowSave = false;
            imp.ViewerControl.ShowSendEMail = false;
            imp.ViewerControl.ShowStatusBar = true;
            imp.MinimizeBox = false;

            imp.Text = "Cintillo de Adeudos";
            imp.ViewerControl.Report = repo;

            // Renders before Show so the preview opens with pages already built.
            repo.Render();

            imp.Show();
            TablaDatos = null;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            // Clears the bar and unregisters the reflector so later progress reporting does not
            // drive this form's bar.
            progresoReporte.EditValue = 0;
            lblProgreso.Visible = false;
            DevExpress.XtraPrinting.ProgressReflector.UnregisterReflector(reflectorBar);
        }

        private void btnSalir_Click(object sender, System.EventArgs e)
        {
            // Closing raises Closed, which clears the static instance before the form is disposed.
            Close();
            Dispose();
        }

        private void frmRepCintillas_Closed(object sender, System.EventArgs e)
        {
            m_frmRepCintillas = null;
        }

        /// <summary>
        /// Opens the same template file in the Stimulsoft designer without registering this form's
        /// data, so design edits are made against the file alone.
        /// </summary>
        private void btnDiseño_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            lblProgreso.Visible = true;
            DevExpress.XtraPrinting.ProgressReflector.RegisterReflector(reflectorBar);

            String s = System.Windows.Forms.Application.StartupPath.ToString() + "\\cintillas0" + numero.ToString() + ".mrt";

            repo = new Stimulsoft.Report.StiReport();
            repo.Load(s);
            repo.Design();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            progresoReporte.EditValue = 0;
            lblProgreso.Visible = false;
            DevExpress.XtraPrinting.ProgressReflector.UnregisterReflector(reflectorBar);

        }
    }
}
