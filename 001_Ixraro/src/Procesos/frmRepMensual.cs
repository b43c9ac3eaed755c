/*
 * Writes one centro's invoices and credit notes for a chosen month as pipe-delimited lines into a
 * text file, in a folder the user picks. On load it fills the centro combo with the centros linked
 * to the current user and the year combo with distinct agenda years. Picking a year refills the
 * month combo, and picking a centro shows that centro's last-update stamp. Every query goes
 * through objFrmmain.varEntorno.SelectMQ and reuses the shared query and MySelect fields, so
 * objFrmmain must be set before Load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using MySql.Data.MySqlClient;

using MySql.Data;

namespace Ixraro.Procesos
{
    public class frmRepMensual : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; supplies the user id, default centro, year,
        /// current date, the nLoadcombos flag and the database environment.
        /// </summary>
        public frmPrincipalmenu objFrmmain = null;
        /// <summary>
        /// Rows are in the same order as the cmbCentro items, so btnProcesar_Click reads the centro
        /// id with cmbCentro.SelectedIndex as the row index.
        /// </summary>
        clsGlobal.SelectRM MyCentros = null;
        /// <summary>
        /// Shared result holder that each handler overwrites, so its contents depend on the last
        /// query run.
        /// </summary>
        clsGlobal.SelectRM MySelect = null;
        clsGlobal.SelectRM MyTemp = null;
        clsGlobal.SelectRM MySelectNotas = null;
        string query = null;
        /// <summary>
        /// Name of the centro whose id equals objFrmmain.nidtbCentros; it stays null when no loaded
        /// row matches.
        /// </summary>
        string nItem = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ProgressBar progresoReporte;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMes;
        private DevExpress.XtraEditors.SimpleButton btnProcesar;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentro;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label lblProgreso;
        private System.Windows.Forms.Label lblfact2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAnio;
        private static frmRepMensual m_nfrmRepMensual = null;

        /// <summary>
        /// Builds the form on the first call and only focuses it on later calls; the Closed handler
        /// resets the field so the next call builds a new form.
        /// </summary>
        public static frmRepMensual GetChildInstance()
        {
            if (m_nfrmRepMensual == null)
                m_nfrmRepMensual = new frmRepMensual();
            else
                m_nfrmRepMensual.Focus();
            return m_nfrmRepMensual;
        }

        private DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
        private System.ComponentModel.Container components = null;

        public frmRepMensual()
        {
            InitializeComponent();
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

        #region " Windows Form Designer generated code "

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepMensual));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.progresoReporte = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAnio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCentro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lblProgreso = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentro.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.progresoReporte);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.cmbAnio);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.cmbMes);
            this.groupControl1.Controls.Add(this.btnProcesar);
            this.groupControl1.Controls.Add(this.cmbCentro);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.lblProgreso);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(240, 186);
            this.groupControl1.TabIndex = 15;
            this.groupControl1.Text = "Reporte Mensual CFD";
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Red;
            this.lblfact2.Location = new System.Drawing.Point(136, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 61;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // progresoReporte
            // 
            this.progresoReporte.Location = new System.Drawing.Point(27, 132);
            this.progresoReporte.Name = "progresoReporte";
            this.progresoReporte.Size = new System.Drawing.Size(180, 8);
            this.progresoReporte.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(24, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Año:";
            // 
            // cmbAnio
            // 
            this.cmbAnio.EditValue = "[Seleccionar Año]";
            this.cmbAnio.EnterMoveNextControl = true;
            this.cmbAnio.Location = new System.Drawing.Point(88, 84);
            this.cmbAnio.Name = "cmbAnio";
            this.cmbAnio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAnio.Properties.HideSelection = false;
            this.cmbAnio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbAnio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbAnio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnio.Size = new System.Drawing.Size(56, 20);
            this.cmbAnio.TabIndex = 3;
            this.cmbAnio.SelectedIndexChanged += new System.EventHandler(this.cmbAnio_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(24, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Mes:";
            // 
            // cmbMes
            // 
            this.cmbMes.EditValue = "[Seleccionar Semana]";
            this.cmbMes.EnterMoveNextControl = true;
            this.cmbMes.Location = new System.Drawing.Point(88, 58);
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMes.Properties.HideSelection = false;
            this.cmbMes.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbMes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbMes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMes.Size = new System.Drawing.Size(56, 20);
            this.cmbMes.TabIndex = 1;
            // 
            // btnProcesar
            // 
            this.btnProcesar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcesar.Image = ((System.Drawing.Image)(resources.GetObject("btnProcesar.Image")));
            this.btnProcesar.Location = new System.Drawing.Point(27, 146);
            this.btnProcesar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnProcesar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(72, 24);
            this.btnProcesar.TabIndex = 4;
            this.btnProcesar.Text = "Imprimir";
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // cmbCentro
            // 
            this.cmbCentro.EditValue = "[Seleccionar Centro]";
            this.cmbCentro.EnterMoveNextControl = true;
            this.cmbCentro.Location = new System.Drawing.Point(88, 32);
            this.cmbCentro.Name = "cmbCentro";
            this.cmbCentro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentro.Properties.HideSelection = false;
            this.cmbCentro.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentro.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentro.Size = new System.Drawing.Size(128, 20);
            this.cmbCentro.TabIndex = 0;
            this.cmbCentro.SelectedIndexChanged += new System.EventHandler(this.cmbCentro_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(24, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Centro: ";
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(136, 148);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(72, 24);
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblProgreso
            // 
            this.lblProgreso.AutoSize = true;
            this.lblProgreso.BackColor = System.Drawing.Color.Transparent;
            this.lblProgreso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProgreso.ForeColor = System.Drawing.Color.Red;
            this.lblProgreso.Location = new System.Drawing.Point(35, 108);
            this.lblProgreso.Name = "lblProgreso";
            this.lblProgreso.Size = new System.Drawing.Size(158, 13);
            this.lblProgreso.TabIndex = 12;
            this.lblProgreso.Text = "En progreso un momento...";
            // 
            // frmRepMensual
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(240, 186);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRepMensual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmRepMensual_Load);
            this.Closed += new System.EventHandler(this.frmRepMensual_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void frmRepMensual_Load(object sender, EventArgs e)
        {
            // With the flag "N" the user cannot change centro and stays on the preselected one.
            if (objFrmmain.nLoadcombos == "N")
            {
                this.cmbCentro.Enabled = false;
            }
            //Llenado del combo centros
            query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus," +
                "b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
                "from tbCentros as a " +
                "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                "WHERE b.idusuarios = " + objFrmmain.nIdUser + " " +
                "order by idtbCentros";
            MyCentros = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int p = 0; p < MyCentros.Table.Rows.Count; p++)
            {
                this.cmbCentro.Properties.Items.Add(MyCentros.Table.Rows[p]["Centro"].ToString());
                // Compared as strings, so the id text must match objFrmmain.nidtbCentros exactly.
                if (MyCentros.Table.Rows[p]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                {
                    nItem = MyCentros.Table.Rows[p]["Centro"].ToString();
                }
            }
            // With nItem null nothing is selected, SelectedIndex stays -1 and Imprimir refuses to
            // run.
            this.cmbCentro.SelectedItem = nItem;
            //Llenado del combo años
            query = "select distinct anio from agenda order by anio";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int p = 0; p < MySelect.Table.Rows.Count; p++)
            {
                this.cmbAnio.Properties.Items.Add(MySelect.Table.Rows[p]["anio"].ToString());
            }
            // Selecting the year raises cmbAnio_SelectedIndexChanged, which fills the month combo.
            this.cmbAnio.SelectedItem = objFrmmain.nAnio;
            // The progress indicators stay hidden until Imprimir is pressed.
            progresoReporte.Visible = false;
            lblProgreso.Visible = false;
        }

        private void frmRepMensual_Closed(object sender, EventArgs e)
        {
            // Without this reset GetChildInstance would keep returning the closed form.
            m_nfrmRepMensual = null;
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Runs both queries before writing anything. Invoices go to the file first and credit
        /// notes are appended after them. If there are no invoices, no folder is asked for and no
        /// file is written. If there are no credit notes, the invoice lines stay in the file but an
        /// error is shown instead of the success message.
        /// </summary>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            if (this.cmbCentro.SelectedIndex < 0)
            {
                MessageBox.Show("Seleccione un centro", "Reporte mensual", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            progresoReporte.Visible = true;
            lblProgreso.Visible = true;
            Cursor.Current = Cursors.WaitCursor;
            int cont = 0;
            
            // concat_ws with a leading empty string makes each line start with a pipe. The if
            // yields 1 for rows not marked 'C' and 0 for cancelled ones, 'I' tags invoices, and
            // the four trailing empty fields leave trailing pipes. The month is padded, so year
            // 2015 with month "3" filters on '2015-03'.
            query = "select concat_ws('|','',rfc,serie_fac,folio_fac,concat(anioaprobacion,noaprobacion),date_format(fecha_cierre,'%d/%m/%Y %H:%i:%s'),importe_total,iva,if(cancelado!='C',1,0),'I','','','','')as cadena" +
                " from facturas where date_format(fecha_fac,'%Y-%m')='" + this.cmbAnio.Text + "-" + this.cmbMes.Text.PadLeft(2, '0') + "' and idtbcentros=" + MyCentros.Table.Rows[this.cmbCentro.SelectedIndex]["idtbcentros"].ToString();
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // On a failed query the handler stops before any file is touched.
            if (Checar.Error_Query(MySelect))
            {
                return;
            }

            // Same layout as the invoice line, but from notas_credito and tagged 'E'.
            query = "select concat_ws('|','',rfc,serie_nota,folio_nota,concat(anioaprobacion,noaprobacion),date_format(fecha_cierre,'%d/%m/%Y %H:%i:%s'),importe_total,iva,if(cancelado!='C',1,0),'E','','','','')as cadena" +
                " from notas_credito where date_format(fecha_nota,'%Y-%m')='" + this.cmbAnio.Text + "-" + this.cmbMes.Text.PadLeft(2, '0') + "' and idtbcentros=" + MyCentros.Table.Rows[this.cmbCentro.SelectedIndex]["idtbcentros"].ToString();
            MySelectNotas = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelectNotas))
            {
                return;
            }

            string path;
            if (MySelect.Table.Rows.Count > 0)
            {
                FolderBrowserDialog myfile = new FolderBrowserDialog();
                if (myfile.ShowDialog() == DialogResult.Cancel)
                {
                    progresoReporte.Value = 0;
                    progresoReporte.Visible = false;
                    lblProgreso.Visible = false;
                    return;
                }
                // The file name is built in SQL as "1" + rfc_empresa + MM + YYYY + ".txt"; for RFC
                // "ABC", month 3 and year 2015 that is "1ABC032015.txt".
                query = "select concat('1',rfc_empresa,'" + this.cmbMes.Text.PadLeft(2, '0') + this.cmbAnio.Text + ".txt')as archivo from tbcentros where idtbcentros=" + MyCentros.Table.Rows[this.cmbCentro.SelectedIndex]["idtbcentros"].ToString();
                MyTemp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                path = myfile.SelectedPath + "\\" + MyTemp.Table.Rows[0]["archivo"].ToString();
                
                // Because WriteFile only appends, deleting here stops a rerun from stacking new
                // lines onto an older file.
                if (System.IO.File.Exists(path))
                {
                    File.Delete(path);
                }
                for (cont = 0; cont < MySelect.Table.Rows.Count; cont++)
                {
                    this.WriteFile(MySelect.Table.Rows[cont]["cadena"].ToString(), path);
                }
            }
            else
            {
                MessageBox.Show("No existe informacion para generar el reporte en facturas", "Reporte mensual", MessageBoxButtons.OK, MessageBoxIcon.Error);
                progresoReporte.Value = 0;
                progresoReporte.Visible = false;
                lblProgreso.Visible = false;
                return;
            }
            // path is always assigned here, because the no-invoice branch returned earlier.
            if (MySelectNotas.Table.Rows.Count  > 0)
            {
                for (cont = 0; cont < MySelectNotas.Table.Rows.Count; cont++)
                {
                    this.WriteFile(MySelectNotas.Table.Rows[cont]["cadena"].ToString(), path);
                }
            }
            else
            {
                MessageBox.Show("No existe informacion para generar el reporte en notas de credito", "Reporte mensual", MessageBoxButtons.OK, MessageBoxIcon.Error);
                progresoReporte.Value = 0;
                progresoReporte.Visible = false;
                lblProgreso.Visible = false;
                return;
            }
            progresoReporte.Value = 0;
            progresoReporte.Visible = false;
            lblProgreso.Visible = false;
            MessageBox.Show("Archivo generado correctamente", "Reporte mensual", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the file in append mode, creating it if it is absent, writes one line with a
        /// newline and closes it. It is called once per row, so the file is reopened for every
        /// line.
        /// </summary>
        void WriteFile(string linea,string path)
        {
            StreamWriter sw = File.AppendText(path);
            sw.WriteLine(linea);
            sw.Close();
        }

        /// <summary>
        /// Loads the agenda rows of type 'M' for the chosen year, ordered by numero. Each numero
        /// becomes a month item, and the month list is cleared first so earlier years leave nothing
        /// behind. The first month is preselected when any exist.
        /// </summary>
        private void cmbAnio_SelectedIndexChanged(object sender, EventArgs e)
        {
            query = "select idagenda,numero,anio from agenda where anio=" + this.cmbAnio.Text + " and tipo_agenda='M' order by numero";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            this.cmbMes.Properties.Items.Clear();
            for (int cont = 0; cont < MySelect.Table.Rows.Count; cont++)
            {
                this.cmbMes.Properties.Items.Add(MySelect.Table.Rows[cont]["numero"].ToString());
            }
            if (this.cmbMes.Properties.Items.Count > 0)
            {
                this.cmbMes.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Looks up the centro by its name with the text escaped, then shows ultima_actualizacion.
        /// The label turns green when its date part, formatted dd/MM/yyyy, equals
        /// objFrmmain.nFecha, and red otherwise.
        /// </summary>
        private void cmbCentro_SelectedIndexChanged(object sender, EventArgs e)
        {
            query = "select ultima_actualizacion as fact from tbCentros where Centro = '" + MySqlHelper.EscapeString(this.cmbCentro.Text) + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // Reads row 0, so the selected name must match a tbCentros row.
            lblfact2.Text = MySelect.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;
            if (Convert.ToDateTime(lblfact2.Text).ToString("dd/MM/yyyy") == objFrmmain.nFecha)
            {
                lblfact2.ForeColor = Color.Green;
            }
            else
            {
                lblfact2.ForeColor = Color.Red;
            }
        }
    }
}
