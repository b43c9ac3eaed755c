/*
 * Builds a per-book report for one school site and one month: the inventory recorded for the
 * previous month, the total of each kind of book movement within the month's agenda period, and
 * the month's existence, inventory, difference and value. On load the form fills the site, year
 * and month lists from the database. The print button runs several queries and merges their rows
 * into the in-memory table tb by walking two lists sorted by book id side by side. It then hands
 * that table to the report form frmrepmovlibtot_ for preview. Combo box indexes are used directly
 * as row positions in tbcen and as month numbers, so those lists must stay in the order their
 * queries load them. Only one instance of the form exists at a time: a static field holds it and
 * the Closed handler clears it.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using MySql.Data.MySqlClient;

namespace Ixraro.Reportes
{
    public class frmrepmovlibtot : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;

        #region ***** varibles *****
        /// <summary>
        /// Parent menu form that supplies the database environment, connection, user id, default
        /// site id and today's date. It must be assigned before the form loads, because the Load
        /// handler reads it straight away.
        /// </summary>
        public frmPrincipalmenu herpad;

        /// <summary>
        /// Sites the user may access, filled by car_cen. Row k matches item k of txtcen, which is
        /// why the combo's SelectedIndex is used as a row index into this table.
        /// </summary>
        private clsGlobal.SelectRS tbcen;
        private clsGlobal.SelectRS MyAnio;
        private clsGlobal.SelectRS MyMes;
        /// <summary>
        /// Books of the chosen site with their price and the previous month's inventory, one row
        /// per book ordered by book id.
        /// </summary>
        private clsGlobal.SelectRS tblib;
        /// <summary>
        /// Movement totals per book and per movement type for the chosen month, ordered by book id,
        /// so the merge loop can walk it in step with tblib.
        /// </summary>
        private clsGlobal.SelectRS totmovlib;
        /// <summary>
        /// The chosen month's existence, inventory and difference per book. Row i is read next to
        /// row i of tblib, so both queries must return the same books in the same order.
        /// </summary>
        private clsGlobal.SelectRS tblib0;
        /// <summary>
        /// Start and end dates of the chosen month's agenda period, formatted dd/mm/yyyy for the
        /// report header.
        /// </summary>
        private clsGlobal.SelectRS tbfec;
        private clsGlobal.SelectRM MyTemp;

        /// <summary>
        /// Report table reused across prints: construye_tbvir adds its columns once, and each later
        /// print only clears its rows.
        /// </summary>
        DataTable tb = new DataTable("tempo");
        /// <summary>
        /// Set by construye_tbvir and reset on Load; it keeps the columns from being added twice,
        /// which would fail because DataTable column names must be unique.
        /// </summary>
        private bool tbcreada;
        /// <summary>
        /// True when the month query for tblib0 returned rows, meaning that table carries inventory
        /// and difference columns as well as existence.
        /// </summary>
        private bool encontrado=false;
        /// <summary>
        /// True when the chosen month has no movement rows at all, so every book row is added
        /// without the merge.
        /// </summary>
        private bool bandera = false;
        private string cad;

        private string idlib0, idlib1;
        private string query;
        private string Franki;
        /// <summary>
        /// con is the position in totmovlib where the merge resumes for the next book. idmes0 and
        /// idmes1 hold the previous and the selected month numbers. i and j are shared loop
        /// counters, also used by car_cen.
        /// </summary>
        private int i, j, con, idpla, idmes0, idmes1, idani;
        #endregion

        #region ***** contructor y dispose *****
        public frmrepmovlibtot()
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
        #endregion

        #region ***** codigo windows ******
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit txtmes;
        private DevExpress.XtraEditors.ComboBoxEdit txtani;
        private System.Windows.Forms.Label lblfact2;
        private System.ComponentModel.Container components = null;

        #endregion
        #region ***** codigo *******

        private static frmrepmovlibtot m_frmrepmovlibtot=null;

        /// <summary>
        /// Returns the single live instance: it creates one when none exists, otherwise it focuses
        /// the existing one. The Closed handler sets the field back to null, so the next call
        /// builds a fresh form.
        /// </summary>
        public static frmrepmovlibtot GetChildInstance()
        {
            if(m_frmrepmovlibtot == null)
                m_frmrepmovlibtot = new frmrepmovlibtot();		
            else
                m_frmrepmovlibtot.Focus();
			
            return m_frmrepmovlibtot;
        }  

        #endregion
        #region ***** windows forms designer generated code *****

        /// <summary>
        /// Besides layout, this wires the Enter-key focus chain, the site change handler, Load,
        /// Closed and both buttons. The month and year combos have text editing disabled, so their
        /// text always comes from a listed item, which lets the print code convert the year text to
        /// an integer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepmovlibtot));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.txtani = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtmes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmes.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.txtani);
            this.groupControl1.Controls.Add(this.txtmes);
            this.groupControl1.Controls.Add(this.txtcen);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(264, 168);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Mov de libros totales";
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfact2.ForeColor = System.Drawing.Color.Red;
            this.lblfact2.Location = new System.Drawing.Point(136, 2);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 83;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // txtani
            // 
            this.txtani.EditValue = "";
            this.txtani.Location = new System.Drawing.Point(100, 100);
            this.txtani.Name = "txtani";
            this.txtani.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtani.Properties.Appearance.Options.UseForeColor = true;
            this.txtani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtani.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtani.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtani.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtani.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtani.Size = new System.Drawing.Size(128, 20);
            this.txtani.TabIndex = 82;
            this.txtani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtani_KeyPress);
            // 
            // txtmes
            // 
            this.txtmes.EditValue = "";
            this.txtmes.Location = new System.Drawing.Point(100, 67);
            this.txtmes.Name = "txtmes";
            this.txtmes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtmes.Properties.Appearance.Options.UseForeColor = true;
            this.txtmes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtmes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtmes.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtmes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtmes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtmes.Size = new System.Drawing.Size(128, 20);
            this.txtmes.TabIndex = 81;
            this.txtmes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmes_KeyPress);
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL CENTRAL";
            this.txtcen.Location = new System.Drawing.Point(100, 35);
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
            this.txtcen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcen_KeyPress);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(28, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 16);
            this.label4.TabIndex = 80;
            this.label4.Text = "Plantel:";
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(136, 132);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 4;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(40, 132);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 3;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(28, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 16);
            this.label1.TabIndex = 79;
            this.label1.Text = "Año:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(28, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 16);
            this.label2.TabIndex = 78;
            this.label2.Text = "Mes:";
            // 
            // frmrepmovlibtot
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(264, 168);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrepmovlibtot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte de movimientos de libros totales";
            this.Load += new System.EventHandler(this.frmrepmovlibtot_Load);
            this.Closed += new System.EventHandler(this.frmrepmovlibtot_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion        
        /// <summary>
        /// Enter moves focus along site, month, year and then the print button, so the form can be
        /// filled from the keyboard.
        /// </summary>
        private void txtcen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.txtmes.Focus();
            }
        }

        private void txtmes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.txtani.Focus();
            }
        }

        private void txtani_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.cmdimp.Focus();
            }
        }

        /// <summary>
        /// Creates the sixteen string columns of tb. The row-building code in cmdimp_Click refers
        /// to every column by these names. Any column it never fills for a book stays DBNull in the
        /// report.
        /// </summary>
        public void construye_tbvir()
        {
            this.tbcreada = true;

            DataColumn codigo1 = new DataColumn();
            codigo1.DataType = System.Type.GetType("System.String");
            codigo1.ColumnName = "idlib";
            this.tb.Columns.Add(codigo1);

            DataColumn codigo2 = new DataColumn();
            codigo2.DataType = System.Type.GetType("System.String");
            codigo2.ColumnName = "lib";
            this.tb.Columns.Add(codigo2);

            DataColumn codigo3 = new DataColumn();
            codigo3.DataType = System.Type.GetType("System.String");
            codigo3.ColumnName = "inv";
            this.tb.Columns.Add(codigo3);

            DataColumn codigo4 = new DataColumn();
            codigo4.DataType = System.Type.GetType("System.String");
            codigo4.ColumnName = "epla";
            this.tb.Columns.Add(codigo4);

            DataColumn codigo5 = new DataColumn();
            codigo5.DataType = System.Type.GetType("System.String");
            codigo5.ColumnName = "eimp";
            this.tb.Columns.Add(codigo5);

            DataColumn codigo6 = new DataColumn();
            codigo6.DataType = System.Type.GetType("System.String");
            codigo6.ColumnName = "ven";
            this.tb.Columns.Add(codigo6);

            DataColumn codigo7 = new DataColumn();
            codigo7.DataType = System.Type.GetType("System.String");
            codigo7.ColumnName = "dimp";
            this.tb.Columns.Add(codigo7);

            DataColumn codigo8 = new DataColumn();
            codigo8.DataType = System.Type.GetType("System.String");
            codigo8.ColumnName = "dcor";
            this.tb.Columns.Add(codigo8);

            DataColumn codigo9 = new DataColumn();
            codigo9.DataType = System.Type.GetType("System.String");
            codigo9.ColumnName = "edpla";
            this.tb.Columns.Add(codigo9);

            DataColumn codigo10 = new DataColumn();
            codigo10.DataType = System.Type.GetType("System.String");
            codigo10.ColumnName = "edoc";
            this.tb.Columns.Add(codigo10);

            DataColumn codigo11 = new DataColumn();
            codigo11.DataType = System.Type.GetType("System.String");
            codigo11.ColumnName = "cfol";
            this.tb.Columns.Add(codigo11);

            DataColumn codigo12 = new DataColumn();
            codigo12.DataType = System.Type.GetType("System.String");
            codigo12.ColumnName = "exiact";
            this.tb.Columns.Add(codigo12);

            DataColumn codigo13 = new DataColumn();
            codigo13.DataType = System.Type.GetType("System.String");
            codigo13.ColumnName = "inv0";
            this.tb.Columns.Add(codigo13);

            DataColumn codigo14 = new DataColumn();
            codigo14.DataType = System.Type.GetType("System.String");
            codigo14.ColumnName = "dif";
            this.tb.Columns.Add(codigo14);

            DataColumn codigo15 = new DataColumn();
            codigo15.DataType = System.Type.GetType("System.String");
            codigo15.ColumnName = "precio";
            this.tb.Columns.Add(codigo15);

            DataColumn codigo16 = new DataColumn();
            codigo16.DataType = System.Type.GetType("System.String");
            codigo16.ColumnName = "pesos";
            this.tb.Columns.Add(codigo16);
        }

        /// <summary>
        /// Maps a month combo index to the month before the selected one. The month list is treated
        /// as months 1 to 12 in order, so index k means month k+1, and every index from 1 to 11 is
        /// returned unchanged as the previous month number.
        /// </summary>
        private int mes_anterior(int mes)
        {
            if (mes == 0)
            {
                mes = 12;
                // Index 0 is January, whose previous month is December of the prior year, so the
                // shared year field is lowered too. Example: index 0 with year 2024 gives month 12
                // and idani 2023 for the tblib query.
                idani--;
            }
            else if (mes == 1) {
                mes=1;
            }
            else if (mes == 2)
            {
                mes = 2;
            }
            else if (mes == 3)
            {
                mes = 3;
            }
            else if (mes == 4)
            {
                mes = 4;
            }
            else if (mes == 5)
            {
                mes = 5;
            }
            else if (mes == 6)
            {
                mes = 6;
            }
            else if (mes == 7)
            {
                mes = 7;
            }
            else if (mes == 8)
            {
                mes = 8;
            }
            else if (mes == 9)
            {
                mes = 9;
            }
            else if (mes == 10)
            {
                mes = 10;
            }
            else if (mes == 11)
            {
                mes = 11;
            }
            return mes;
        }

        /// <summary>
        /// Builds tb and previews the report. Steps: read previous-month books, read the chosen
        /// month's stock, read the month's movement totals, merge them book by book, then read the
        /// period dates and show the report. When tblib has no rows, nothing is shown and only the
        /// cursor is restored.
        /// </summary>
        private void cmdimp_Click(object sender, System.EventArgs e)
        {
            // For the site whose id is "14", warns when the selected site has no inventory rows
            // for the chosen month and year. The message does not stop the report: execution
            // continues below either way.
            if (herpad.nidtbCentros == "14")
            {
                int v= this.txtmes.SelectedIndex;
                v++;
                this.query = "select * from inventarios_libros where idtbCentros = " + this.tbcen.Table.Rows[this.txtcen.SelectedIndex]["idtbCentros"].ToString() + " and mes = " + v + " and anio = " + this.txtani.Text + "";
                this.MyTemp = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
                if ((this.MyTemp.Table.Rows.Count == 0))
                {
                    MessageBox.Show((this.txtcen.Text.ToUpper().ToString() + " NO HA REALIZADO EL INVENTARIO DE LIBROS DEL MES SELECCIONADO..."), "Mensaje...");

                }

            }
            this.Franki = this.tbcen.Table.Rows[this.txtcen.SelectedIndex]["franquicia"].ToString();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The first print creates the columns; every later print only removes the rows of the
            // previous run.
            if (!tbcreada)
            {
                this.construye_tbvir();
            }
            else
            {
                this.tb.Clear(); //limpia el data table
            }

            // The year must be set before mes_anterior runs, because that method may lower it for
            // January.
            idani = Convert.ToInt32(this.txtani.Text);
            idpla = txtcen.SelectedIndex;
            idmes0 = mes_anterior(txtmes.SelectedIndex);
            // Left join keeps every book of the site even with no inventory row for the previous
            // month, giving inv 0. Ids below 10 get a leading zero, for example 5 becomes "05",
            // and the movement query formats ids the same way so their strings can be compared.
            cad = "select if(a.idlibros<10,concat('0',a.idlibros),a.idlibros) idlib" +
                            ",b.descripcion lib" +
                            ",a.precio,ifnull(c.inventario,0) inv "+ 
                            "from libros_centros a " +
                            "join libros b on " +
                            "a.idtbCentros=" + tbcen.Table.Rows[idpla]["idtbCentros"].ToString() + " and " +
                            "a.idlibros=b.idlibros " +
                            "left join inventarios_libros c on " +
                            "c.idtbCentros=a.idtbCentros and " +
                            "a.idlibros=c.idlibros and " +
                            "c.mes=" + idmes0 +" and " +
                            "c.anio=" + idani +
                            " order by a.idlibros";
            tblib = this.herpad.varEntorno.SelectRQ(cad, this.herpad.varEntorno.conexion);


            // Restores the year that mes_anterior may have lowered, so the chosen-month queries
            // use the selected year. Example: index 0 gives idmes1 1 with the original year.
            idmes1 = txtmes.SelectedIndex + 1;
            idani = Convert.ToInt32(this.txtani.Text);

            // Starts from libros_centros with a left join, so books lacking a row for this month
            // still appear, with existence, inventory and difference of 0.
            cad = "select ifnull(b.existencia,0) exi,ifnull(b.inventario,0) inv,ifnull(b.diferencia,0) dif "+
                "from libros_centros a " +
                "left join inventarios_libros b on " +
                "b.idtbCentros=a.idtbCentros and " +
                "b.idlibros=a.idlibros and " +
                "b.mes=" + idmes1 + " and " +
                "b.anio=" + idani + " " +
                "where a.idtbCentros=" + tbcen.Table.Rows[idpla]["idtbCentros"].ToString() +
                " order by a.idlibros";
            tblib0 = this.herpad.varEntorno.SelectRQ(cad, this.herpad.varEntorno.conexion);

            encontrado = false;
            bandera = false;
            // Fallback reads only the stored existence per book. Here encontrado stays false, so
            // inv0, dif and pesos remain empty for every row.
            if (tblib0.Table.Rows.Count == 0)
            {
                cad = "select a.existencia exi from libros_centros a where " +
                    "a.idtbCentros=" + tbcen.Table.Rows[idpla]["idtbCentros"].ToString() + " " +
                    "order by a.idlibros";
                tblib0 = this.herpad.varEntorno.SelectRQ(cad, this.herpad.varEntorno.conexion);
            }
            else {
                encontrado = true;
            }
            if (tblib.Table.Rows.Count > 0)
            {
                con = 0;
                // Sums quantity per book and movement type for movements dated within the start
                // and end dates of the selected month's agenda entry, tipo_agenda 'm'. The date is
                // compared as a yyyy-mm-dd string.
                cad = "select sum(a.cantidad) totxmov," +
                    "if(a.idlibros<10,concat('0',a.idlibros),a.idlibros) idlib," +
                    "a.idcatalogo_mov_libros idmov " +
                    "from movimiento_libros a " +
                    "join agenda b on " +
                    "b.tipo_agenda='m' and " +
                    "b.anio=" + idani + " and " +
                    "b.numero=" + idmes1 + " and " +
                    "a.idtbCentros=" + tbcen.Table.Rows[idpla]["idtbCentros"].ToString() + " and " +
                    "date_format(a.fecha,'%Y-%m-%d')>=b.fecha_inicio and " +
                    "date_format(a.fecha,'%Y-%m-%d')<=b.fecha_final " +
                    "group by a.idlibros,a.idcatalogo_mov_libros " +
                    "order by  a.idlibros";
                totmovlib = this.herpad.varEntorno.SelectRQ(cad, this.herpad.varEntorno.conexion);
                // No movement rows at all means every book is added without the merge.
                if (totmovlib.Table.Rows.Count == 0)
                {
                    this.bandera = true;
                }

                for (i = 0; i < tblib.Table.Rows.Count; i++)
                {
                    DataRow row = tb.NewRow();
                    
                    row["idlib"] = tblib.Table.Rows[i]["idlib"].ToString();
                    row["lib"] = tblib.Table.Rows[i]["lib"].ToString();
                    row["inv"] = tblib.Table.Rows[i]["inv"].ToString();
                    row["precio"] = tblib.Table.Rows[i]["precio"].ToString();
                    // Uses the row at the same index in tblib0, relying on both queries listing
                    // the site's books in the same order.
                    if (encontrado)
                    {
                        row["exiact"] = tblib0.Table.Rows[i]["exi"].ToString();
                        row["inv0"] = tblib0.Table.Rows[i]["inv"].ToString();
                        row["dif"] = tblib0.Table.Rows[i]["dif"].ToString();
                        // Value equals this month's inventory times price, for example 4 copies at
                        // 150.00 give 600.00. It is stored in a string column.
                        row["pesos"] = Convert.ToDecimal(tblib0.Table.Rows[i]["inv"].ToString()) * Convert.ToDecimal(row["precio"]);
                        
                    }
                    else {
                        row["exiact"] = tblib0.Table.Rows[i]["exi"].ToString();
                    }
                    if (bandera)
                    {
                        //si es cero es porque no tiene movimientos
                        tb.Rows.Add(row);
                    }
                    else {
                        
                        // Merge step: totmovlib is sorted by book id, so con only moves forward,
                        // and each book scans from con until it either consumes its own movement
                        // rows or meets a higher id.
                        idlib0 = tblib.Table.Rows[i]["idlib"].ToString();
                        //aqui empiezan las comparativas de los movimientos
                        if (con == totmovlib.Table.Rows.Count)
                        {
                            tb.Rows.Add(row);
                        }
                        else {
                            for (j = con; j < totmovlib.Table.Rows.Count; j++)
                            {
                                idlib1 = totmovlib.Table.Rows[j]["idlib"].ToString();
                                if (idlib0 == idlib1)
                                {
                                    // Each movement type code fills its own column. Type 7 and any
                                    // other code fall through without setting a column.
                                    if (totmovlib.Table.Rows[j]["idmov"].ToString() == "1")
                                    {
                                        row["eimp"] = totmovlib.Table.Rows[j]["totxmov"].ToString();
                                    }
                                    if (totmovlib.Table.Rows[j]["idmov"].ToString() == "2")
                                    {
                                        row["epla"] = totmovlib.Table.Rows[j]["totxmov"].ToString();
                                    }
                                    if (totmovlib.Table.Rows[j]["idmov"].ToString() == "3")
                                    {
                                        row["dcor"] = totmovlib.Table.Rows[j]["totxmov"].ToString();
                                    }
                                    if (totmovlib.Table.Rows[j]["idmov"].ToString() == "4")
                                    {
                                        row["dimp"] = totmovlib.Table.Rows[j]["totxmov"].ToString();
                                    }
                                    if (totmovlib.Table.Rows[j]["idmov"].ToString() == "5")
                                    {
                                        row["edpla"] = totmovlib.Table.Rows[j]["totxmov"].ToString();
                                    }
                                    if (totmovlib.Table.Rows[j]["idmov"].ToString() == "6")
                                    {
                                        row["edoc"] = totmovlib.Table.Rows[j]["totxmov"].ToString();
                                    }
                                    if (totmovlib.Table.Rows[j]["idmov"].ToString() == "8")
                                    {
                                        row["ven"] = totmovlib.Table.Rows[j]["totxmov"].ToString();
                                    }
                                    if (totmovlib.Table.Rows[j]["idmov"].ToString() == "9")
                                    {
                                        row["cfol"] = totmovlib.Table.Rows[j]["totxmov"].ToString();
                                    }
                                    // After a match the cursor moves past it. The row is added as
                                    // soon as the next movement belongs to another book, or when
                                    // no movements remain.
                                    con = j + 1;
                                    if (con < totmovlib.Table.Rows.Count)
                                    {
                                        idlib1 = totmovlib.Table.Rows[con]["idlib"].ToString();
                                        if (idlib0 != idlib1)
                                        {
                                            tb.Rows.Add(row);
                                            break;
                                        }
                                    }
                                    else {
                                        tb.Rows.Add(row);
                                        break;
                                    }
                                }
                                // A movement id higher than this book's means the book has no
                                // movements left, so it is added as is. Example: books 01, 02, 03
                                // with movements for 01 and 03 only: book 02 meets 03 here and is
                                // added with empty movement columns.
                                if(Convert.ToInt32(idlib0) < Convert.ToInt32(idlib1)){
                                    tb.Rows.Add(row);
                                    break;
                                }
                            }
                        }
                    }
                }
                // Reads the same agenda period used by the movement query, to print its start and
                // end dates.
                cad = "select date_format(a.fecha_inicio,'%d/%m/%Y') fecini,date_format(a.fecha_final,'%d/%m/%Y') fecfin from agenda a " +
                    "where  a.tipo_agenda='m' and a.anio=" + idani + " and a.numero=" + idmes1;
                tbfec = this.herpad.varEntorno.SelectRQ(cad, this.herpad.varEntorno.conexion);

                
                /**************************************************************/
                frmrepmovlibtot_ frmreporte = new frmrepmovlibtot_();
                // This title is replaced a few lines below by the selected site's school name,
                // which is what the report finally shows.
                frmreporte.lblEmpresa.Text = this.herpad.nTitulo;

                if (tbfec.Table.Rows.Count > 0)
                {
                    frmreporte.lblfecini.Text = tbfec.Table.Rows[0]["fecini"].ToString();
                    frmreporte.lblfecfin.Text = tbfec.Table.Rows[0]["fecfin"].ToString();
                }
                
                frmreporte.lblpla.Text = this.tbcen.Table.Rows[this.txtcen.SelectedIndex]["Centro"].ToString().ToUpper();
                frmreporte.lblEmpresa.Text = this.tbcen.Table.Rows[this.txtcen.SelectedIndex]["nombre_escuela"].ToString().ToUpper();
                // The report binds to tb itself, so the data it shows is whatever tb holds when it
                // reads it.
                frmreporte.DataSource = this.tb;
                frmreporte.ShowPreview();
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Closing raises Closed, which clears the static instance before the form is disposed.
        /// </summary>
        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void frmrepmovlibtot_Closed(object sender, System.EventArgs e)
        {
            m_frmrepmovlibtot=null;
        }

        /// <summary>
        /// Loads the active sites linked to the current user through usuarios_centros, keeping only
        /// sites whose status row has Accesa = 1. It fills the site combo in the same order as
        /// tbcen. It preselects the parent's default site, or the first item when no id matches.
        /// </summary>
        public void car_cen()
        {
            int regis = 0;
            this.cad = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios," +
                "b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
                "from tbCentros as a " +
                "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and " +
                "c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + this.herpad.nIdUser + " " +
                "order by idtbCentros";
            this.tbcen = this.herpad.varEntorno.SelectRQ(this.cad, this.herpad.varEntorno.conexion);

            for (i = 0; i < this.tbcen.Table.Rows.Count; i++)
            {
                this.txtcen.Properties.Items.Add(this.tbcen.Table.Rows[i]["Centro"].ToString());
                if (this.tbcen.Table.Rows[i]["idtbCentros"].ToString() == this.herpad.nidtbCentros) {
                    regis = i;
                }
            }
            // Setting the index raises SelectedIndexChanged, which loads the selected site's last
            // update date.
            this.txtcen.SelectedIndex = regis;
        }

        /// <summary>
        /// Fills the year list with every distinct year in agenda and the month list with the
        /// current year's monthly agenda entries. It then preselects the current year and month
        /// reported by the database server.
        /// </summary>
        public void car_mes_ani()
        {
            cad = "select distinct anio,year(now())as anio_actual from agenda";
            this.MyAnio = this.herpad.varEntorno.SelectRQ(this.cad, this.herpad.varEntorno.conexion);
            if ((MyAnio.Table.Rows.Count > 0))
            {
                for (int s = 0; (s < MyAnio.Table.Rows.Count); s = (s + 1))
                {
                    this.txtani.Properties.Items.Add((MyAnio.Table.Rows[s]["anio"].ToString()));
                }

                // anio_actual is year(now()) on every row, so reading it from row 0 is enough.
                this.txtani.SelectedItem = MyAnio.Table.Rows[0]["anio_actual"].ToString();
            }
            // Months are ordered by idagenda, and the print code turns the selected index k into
            // month k+1. So the current year's monthly entries are expected to run from month 1
            // upward in order.
            cad = "select numero as mes,month(now()) mes_actual from agenda where anio=year(now()) and tipo_agenda='m' order by idagenda";
            this.MyMes = this.herpad.varEntorno.SelectRQ(this.cad, this.herpad.varEntorno.conexion);
            if ((MyMes.Table.Rows.Count > 0))
            {
                for (int s = 0; (s < MyMes.Table.Rows.Count); s = (s + 1))
                {
                    this.txtmes.Properties.Items.Add((this.herpad.varEntorno.mes_letras(System.Convert.ToInt32(MyMes.Table.Rows[s]["mes"]))));
                }

                this.txtmes.SelectedItem = this.herpad.varEntorno.mes_letras(System.Convert.ToInt32(MyMes.Table.Rows[0]["mes_actual"]));
            }
        }

        /// <summary>
        /// Sites are loaded before months and years, and selecting the default site already runs
        /// the last-update query. tbcreada is reset so the first print builds the table columns.
        /// </summary>
        private void frmrepmovlibtot_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // nLoadcombos decides whether the user may change site; when disabled, the preselected
            // default site is the only one used.
            this.txtcen.Enabled = System.Convert.ToBoolean(this.herpad.nLoadcombos);
            this.car_cen();
            this.car_mes_ani();
            this.tbcreada = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shows the selected site's last update time and colours it green when its date equals the
        /// parent's current date, dd/MM/yyyy, red otherwise. The site name is escaped before it is
        /// placed in the query. The code reads row 0, so the name must match a tbCentros row.
        /// </summary>
        private void txtcen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.query = "select ultima_actualizacion as fact from tbCentros where Centro = '" + MySqlHelper.EscapeString(this.txtcen.Text) + "'";
            this.MyTemp = this.herpad.varEntorno.SelectMQ(this.query, this.herpad.varEntorno.conexion);
            this.lblfact2.Text = this.MyTemp.Table.Rows[0]["fact"].ToString();
            this.lblfact2.Visible = true;
            // Compares only the date part: an update at 18:30 today turns green, one from
            // yesterday stays red.
            if (Convert.ToDateTime(this.lblfact2.Text).ToString("dd/MM/yyyy") == this.herpad.nFecha)
            {
                this.lblfact2.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                this.lblfact2.ForeColor = System.Drawing.Color.Red;
            }

        }

    }
}
