/*
 * Lists paid school-fee tickets for a chosen month and year that have not yet been matched to an
 * invoice, and opens an invoicing-data form for the focused student. On load the form fills the
 * plantel, month and year combos from the database. The grid refresh then rebuilds two scratch
 * tables, temp_facturas_pend and temp_facturas, and marks the pending payments whose serie and
 * folio already appear among recent invoices. Only the unmarked rows are shown. Changing any combo
 * repeats the whole refresh. The query text, the last result and the match index are shared fields
 * that each step overwrites.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using System.ServiceModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;


namespace Ixraro.Movimientos
{
    public class frmTicketsxFac : Form
    {
        /// <summary>
        /// Rows of planteles the current user may access; loaded once in Load and read only there.
        /// </summary>
        private clsGlobal.SelectRS MyCentros;
        private clsGlobal.SelectRS MySelect;
        /// <summary>
        /// Month rows from the agenda for the current year; iniGrdalumnos reads its "numero" column
        /// by the month combo's index, so item order must match row order.
        /// </summary>
        private clsGlobal.SelectRS MyMes;
        /// <summary>
        /// Distinct agenda years; indexed in step with cmbAnio items just as MyMes is with cmbMes.
        /// </summary>
        private clsGlobal.SelectRS MyAnio;
        private clsGlobal.SelectRS nMesAct;
        private clsGlobal.SelectRS nAnioAct;
        /// <summary>
        /// Reused for every SQL statement; each step overwrites it before calling SelectRQ.
        /// </summary>
        string query ;
        string idPagos;
        /// <summary>
        /// Shared by the three combo-filling loops and set only on a match. If no row matches in a
        /// loop, the index found by the previous loop is applied to the next combo.
        /// </summary>
        int nIndex;

        private GroupControl groupControl1;
        private SimpleButton btnSalir;
        private ComboBoxEdit cmbCentros;
        private GridControl grdAlumnos;
        private GridView gvAlumnos;
        private DataSet dataSet;
        private GridColumn col_fecha;
        private GridColumn col_folio;
        private GridColumn col_clave;
        private GridColumn col_descripcion;
        private GridColumn col_importe_total;
        private ComboBoxEdit cmbAnio;
        private ComboBoxEdit cmbMes;
        private Label label7;
        private Label label2;
        private Label label1;
        private SimpleButton btndatos;
        private GridColumn col_alumno;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the single open instance; cleared in frmTicketsxFac_Closed so the next
        /// GetChildInstance call builds a fresh form.
        /// </summary>
        private static frmTicketsxFac m_frmTicketsxFac;
        /// <summary>
        /// Returns the open form, focusing it, or creates one if none exists. The caller still has
        /// to set herpad before Load runs.
        /// </summary>
        public static frmTicketsxFac GetChildInstance()
        {
            if (m_frmTicketsxFac == null) m_frmTicketsxFac = new frmTicketsxFac();
            else m_frmTicketsxFac.Focus();

            return m_frmTicketsxFac;
        }
        
        public frmTicketsxFac()
        {
            InitializeComponent();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Empties both scratch tables before closing, so no pending rows remain after the form
            // is left.
            query = "truncate table temp_facturas_pend";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);

            query = "truncate table temp_facturas";
            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);

            
            Close();
            Dispose();
        }

        private void frmTicketsxFac_Closed(object sender, EventArgs e)
        {
            m_frmTicketsxFac = null;

        }


        /// <summary>
        /// The queries run in a fixed chain, and each one runs only if the previous one reported no
        /// errors. Setting cmbMes.SelectedIndex fires iniGrdalumnos while cmbAnio is still -1, so
        /// that call does nothing. Setting cmbAnio's index runs the first real refresh, and the
        /// explicit call at the end runs it again.
        /// </summary>
        private void frmEnviaFac_Load(object sender, EventArgs e)
        {
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);

            query = "SELECT a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos, a.nombre_escuela from tbCentros as a " +
                    "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                    "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                    "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                    "WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            MyCentros = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
            else
            {
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());

                    // Compares as strings. The row whose id equals herpad.nidtbCentros becomes the
                    // preselected plantel.
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                    {
                        nIndex = i;
                    }

                }
                cmbCentros.SelectedIndex = nIndex;

                query = "select month(now()) as mesactual";
                nMesAct = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                if (nMesAct.errors.Length != 0)
                {
                    MessageBox.Show("Error al obtener mes Actual...", "Error de conexion....");
                }
                else
                {

                    query = "select numero, descrip from agenda where tipo_agenda='m' and anio=year(now()) order by numero";
                    MyMes = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                    if (MyMes.errors.Length != 0)
                    {
                        MessageBox.Show("Error al obtener los meses de la Agenda...", "Error de conexion....");
                    }
                    else
                    {
                        for (int i = 0; i < MyMes.Table.Rows.Count; i++)
                        {
                            cmbMes.Properties.Items.Add(MyMes.Table.Rows[i]["descrip"].ToString());

                            // Preselects the agenda month whose "numero" equals month(now()) on
                            // the server; for example, numero "3" matches mesactual "3".
                            if (MyMes.Table.Rows[i]["numero"].ToString() == nMesAct.Table.Rows[0]["mesactual"].ToString())
                            {
                                nIndex = i;
                            }

                        }
                        cmbMes.SelectedIndex = nIndex;

                        query = "select year(now()) as anioactual";
                        nAnioAct = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                        if (nAnioAct.errors.Length != 0)
                        {
                            MessageBox.Show("Error al obtener Año Actual ...", "Error de conexion....");
                        }
                        else
                        {

                            query = "select anio from agenda where tipo_agenda='m' group by anio";
                            MyAnio = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                            if (MyAnio.errors.Length != 0)
                            {
                                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                            }
                            else
                            {
                                for (int i = 0; i < MyAnio.Table.Rows.Count; i++)
                                {
                                    cmbAnio.Properties.Items.Add(MyAnio.Table.Rows[i]["anio"].ToString());

                                    if (MyAnio.Table.Rows[i]["anio"].ToString() == nAnioAct.Table.Rows[0]["anioactual"].ToString())
                                    {
                                        nIndex = i;
                                    }

                                }
                                cmbAnio.SelectedIndex = nIndex;

                                iniGrdalumnos();
                            }
                        }
                    }
                }
            }
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            iniGrdalumnos();
        }

        /// <summary>
        /// Rebuilds the scratch tables and rebinds the grid. The guard below keeps MyMes and MyAnio
        /// from being indexed while either combo has no selection, which is the case during the
        /// early part of Load.
        /// </summary>
        public void iniGrdalumnos()
        {
            Cursor.Current = Cursors.WaitCursor;
            Boolean vbusqueda = false;

            if (cmbAnio.SelectedIndex != -1 && cmbMes.SelectedIndex != -1)
            {
                vbusqueda = true;
            }

            if (vbusqueda)
            {

                query = "truncate table temp_facturas_pend";
                MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);

                query = "truncate table temp_facturas";
                MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);

                // Copies the month's qualifying payments, those whose description starts with
                // "COLE", that are not cancelled and that belong to students marked facturar='S'.
                // Each row is all pagos columns plus the student's full name. The temp table's
                // columns must follow that order.
                query = "insert temp_facturas_pend (select a.*, concat(b.apaterno,' ', b.amaterno,' ', b.nombre) from pagos as a join alumnos as b on (a.clave=b.clave) " +
                        "where month(a.fecha)= " + MyMes.Table.Rows[cmbMes.SelectedIndex]["numero"].ToString() +
                        " and year(a.fecha) = " + MyAnio.Table.Rows[cmbAnio.SelectedIndex]["anio"].ToString() +
                        " and b.facturar='S' and cancelado <> 'C' and left(a.descripcion,4)='COLE')";
                MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                // Stops the refresh at the first statement that Checar.Error_Query flags, leaving
                // the grid bound to its previous data.
                if (Checar.Error_Query(MySelect)) { return; }


                
                // Loads every nonzero serie/folio pair from invoices dated from the start of the
                // previous year onward; for example, in 2024 that means fecha_fac years 2023 and
                // 2024.
                query = "insert temp_facturas " +
                        "select '0', serie, folio, '0.00' " +
                        "from facturas where year(fecha_fac) >= year(now())-1 and folio <> 0";
                MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }

                // Marks as 'F' every pending payment whose serie and folio match a loaded invoice.
                // The select below then drops those rows.
                query = "update temp_facturas_pend as a join temp_facturas as b on (a.serie=b.serie and a.folio=b.folio) set procesado='F'";
                MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }

                // The aliases fecha, folio, clave, alumno, descripcion and importe_total must
                // match the grid columns' FieldName values. Folio shows serie and folio joined by
                // a space, for example "A 125".
                query = "select idpagos, DATE_FORMAT(a.fecha, '%d-%m-%Y')as fecha, concat(a.serie,' ', a.folio) as folio, a.clave,a.alumno, a.descripcion, a.importe_total " +
                        "from temp_facturas_pend as a where a.procesado != 'F' order by a.fecha, a.folio";
                MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                grdAlumnos.DataSource = MySelect.Table;

                // Focuses the first row so btndatos has a row to act on immediately after a
                // refresh.
                if (gvAlumnos.RowCount > 0)
                {
                    gvAlumnos.FocusedRowHandle = 0;
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void gvAlumnos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int row = e.FocusedRowHandle;
            // Negative handles, such as the auto-filter row enabled on this view, have no DataRow
            // behind them.
            if (!(row < 0))
            {
                DataRow drow = gvAlumnos.GetDataRow(row);
                idPagos = drow["idpagos"].ToString();
                
            }
        }

        private void btnRegresar_Click(object sender, EventArgs e)
        {
            grdAlumnos.Enabled = true;
        }

        #region "PROPIEDADES DE FORMULARIOS"

        /// <summary>
        /// Main menu form, which supplies the connection, user id, default plantel id and
        /// combo-enable flag. It is also the MDI parent of the data form.
        /// </summary>
        public frmPrincipalmenu herpad { get; set; }

        #endregion

        private void cmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            iniGrdalumnos();
        }

        private void cmbAnio_SelectedIndexChanged(object sender, EventArgs e)
        {
            iniGrdalumnos();
        }

        /// <summary>
        /// Opens the invoicing-data form for the focused row's student key in non-modify mode,
        /// tagged with this form as its origin. This form is hidden rather than closed, so its
        /// instance and scratch tables stay in place.
        /// </summary>
        private void btndatos_Click(object sender, EventArgs e)
        {
            int row = gvAlumnos.FocusedRowHandle;
            if (!(row < 0))
            {
                Cursor.Current = Cursors.WaitCursor;
                frmMtodatosfactu f2 = frmMtodatosfactu.GetChildInstance();
                f2.herpad = herpad;
                f2.MdiParent = herpad;
                f2.nModificar = false;

                f2.clave = gvAlumnos.GetRowCellValue(row, "clave").ToString();
                f2.vienede = "TicketsxFac";
                f2.Show();
                this.Hide();
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each grid column binds by FieldName to the aliases of the select in
        /// iniGrdalumnos, and each combo's SelectedIndexChanged is wired to the refresh.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTicketsxFac));
            this.groupControl1 = new GroupControl();
            this.btndatos = new SimpleButton();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label7 = new Label();
            this.cmbAnio = new ComboBoxEdit();
            this.cmbMes = new ComboBoxEdit();
            this.cmbCentros = new ComboBoxEdit();
            this.grdAlumnos = new GridControl();
            this.dataSet = new DataSet();
            this.gvAlumnos = new GridView();
            this.col_fecha = new GridColumn();
            this.col_folio = new GridColumn();
            this.col_clave = new GridColumn();
            this.col_alumno = new GridColumn();
            this.col_descripcion = new GridColumn();
            this.col_importe_total = new GridColumn();
            this.btnSalir = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = Color.LightGray;
            this.groupControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Appearance.Options.UseBorderColor = true;
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.Appearance.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.BackColor = Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Font = new Font("Tahoma", 8.75F);
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btndatos);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.cmbAnio);
            this.groupControl1.Controls.Add(this.cmbMes);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.grdAlumnos);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(764, 509);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Consulta de Ticket's por Facturar";
            // 
            // btndatos
            // 
            this.btndatos.Cursor = Cursors.Hand;
            this.btndatos.Image = ((Image)(resources.GetObject("btndatos.Image")));
            this.btndatos.Location = new Point(499, 473);
            this.btndatos.LookAndFeel.SkinName = "The Asphalt World";
            this.btndatos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btndatos.Name = "btndatos";
            this.btndatos.Size = new Size(136, 31);
            this.btndatos.TabIndex = 78;
            this.btndatos.Text = "&Datos de Facturación";
            this.btndatos.Click += new EventHandler(this.btndatos_Click);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(634, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 15);
            this.label2.TabIndex = 77;
            this.label2.Text = "Año :";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(463, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 15);
            this.label1.TabIndex = 76;
            this.label1.Text = "Mes :";
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(7, 25);
            this.label7.Name = "label7";
            this.label7.Size = new Size(57, 15);
            this.label7.TabIndex = 75;
            this.label7.Text = "Plantel :";
            // 
            // cmbAnio
            // 
            this.cmbAnio.EditValue = "";
            this.cmbAnio.EnterMoveNextControl = true;
            this.cmbAnio.Location = new Point(674, 22);
            this.cmbAnio.Name = "cmbAnio";
            this.cmbAnio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAnio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbAnio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbAnio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAnio.Size = new Size(80, 20);
            this.cmbAnio.TabIndex = 74;
            this.cmbAnio.SelectedIndexChanged += new EventHandler(this.cmbAnio_SelectedIndexChanged);
            // 
            // cmbMes
            // 
            this.cmbMes.EditValue = "";
            this.cmbMes.EnterMoveNextControl = true;
            this.cmbMes.Location = new Point(509, 22);
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMes.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbMes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbMes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMes.Size = new Size(108, 20);
            this.cmbMes.TabIndex = 73;
            this.cmbMes.SelectedIndexChanged += new EventHandler(this.cmbMes_SelectedIndexChanged);
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new Point(59, 22);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new Size(163, 20);
            this.cmbCentros.TabIndex = 12;
            this.cmbCentros.SelectedIndexChanged += new EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.DataSource = this.dataSet;
            this.grdAlumnos.Location = new Point(9, 47);
            this.grdAlumnos.LookAndFeel.SkinName = "The Asphalt World";
            this.grdAlumnos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdAlumnos.MainView = this.gvAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new Size(747, 421);
            this.grdAlumnos.TabIndex = 2;
            this.grdAlumnos.ViewCollection.AddRange(new BaseView[] {
            this.gvAlumnos});
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("es-MX");
            // 
            // gvAlumnos
            // 
            this.gvAlumnos.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.ColumnFilterButton.BackColor2 = Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.ColumnFilterButton.ForeColor = Color.Gray;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor2 = Color.FromArgb(177, 193, 211);
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.ForeColor = Color.Blue;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Empty.BackColor = Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.Empty.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.EvenRow.BackColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.EvenRow.BackColor2 = Color.GhostWhite;
            this.gvAlumnos.Appearance.EvenRow.ForeColor = Color.Black;
            this.gvAlumnos.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.BackColor = Color.FromArgb(212, 208, 200);
            this.gvAlumnos.Appearance.FilterCloseButton.BackColor2 = Color.FromArgb(90, 90, 90);
            this.gvAlumnos.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(212, 208, 200);
            this.gvAlumnos.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gvAlumnos.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FilterPanel.BackColor = Color.Black;
            this.gvAlumnos.Appearance.FilterPanel.BackColor2 = Color.FromArgb(212, 208, 200);
            this.gvAlumnos.Appearance.FilterPanel.ForeColor = Color.White;
            this.gvAlumnos.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FixedLine.BackColor = Color.FromArgb(9, 31, 55);
            this.gvAlumnos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FocusedRow.BackColor = Color.FromArgb(79, 101, 125);
            this.gvAlumnos.Appearance.FocusedRow.BackColor2 = Color.FromArgb(129, 151, 175);
            this.gvAlumnos.Appearance.FocusedRow.ForeColor = Color.White;
            this.gvAlumnos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FooterPanel.BackColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.FooterPanel.BorderColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupButton.BackColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.GroupButton.BorderColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.GroupButton.ForeColor = Color.Black;
            this.gvAlumnos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupFooter.BackColor = Color.FromArgb(141, 163, 187);
            this.gvAlumnos.Appearance.GroupFooter.BorderColor = Color.FromArgb(141, 163, 187);
            this.gvAlumnos.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gvAlumnos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupPanel.BackColor = Color.Black;
            this.gvAlumnos.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gvAlumnos.Appearance.GroupPanel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.gvAlumnos.Appearance.GroupPanel.ForeColor = Color.White;
            this.gvAlumnos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupPanel.Options.UseFont = true;
            this.gvAlumnos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupRow.BackColor = Color.FromArgb(79, 101, 125);
            this.gvAlumnos.Appearance.GroupRow.ForeColor = Color.FromArgb(193, 204, 217);
            this.gvAlumnos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.BackColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.HeaderPanel.BorderColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.HeaderPanel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.gvAlumnos.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HideSelectionRow.BackColor = Color.Gray;
            this.gvAlumnos.Appearance.HideSelectionRow.ForeColor = Color.FromArgb(212, 208, 200);
            this.gvAlumnos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HorzLine.BackColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.OddRow.BackColor = Color.FromArgb(193, 204, 217);
            this.gvAlumnos.Appearance.OddRow.BackColor2 = Color.White;
            this.gvAlumnos.Appearance.OddRow.ForeColor = Color.Black;
            this.gvAlumnos.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gvAlumnos.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.OddRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Preview.BackColor = Color.FromArgb(191, 213, 237);
            this.gvAlumnos.Appearance.Preview.BackColor2 = Color.White;
            this.gvAlumnos.Appearance.Preview.ForeColor = Color.FromArgb(79, 101, 125);
            this.gvAlumnos.Appearance.Preview.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.Preview.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Row.BackColor = Color.White;
            this.gvAlumnos.Appearance.Row.ForeColor = Color.Black;
            this.gvAlumnos.Appearance.Row.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.Row.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.RowSeparator.BackColor = Color.White;
            this.gvAlumnos.Appearance.RowSeparator.BackColor2 = Color.FromArgb(151, 173, 197);
            this.gvAlumnos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.SelectedRow.BackColor = Color.FromArgb(89, 111, 135);
            this.gvAlumnos.Appearance.SelectedRow.ForeColor = Color.White;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.VertLine.BackColor = Color.FromArgb(131, 153, 177);
            this.gvAlumnos.Appearance.VertLine.Options.UseBackColor = true;
            this.gvAlumnos.Columns.AddRange(new GridColumn[] {
            this.col_fecha,
            this.col_folio,
            this.col_clave,
            this.col_alumno,
            this.col_descripcion,
            this.col_importe_total});
            this.gvAlumnos.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gvAlumnos.GridControl = this.grdAlumnos;
            this.gvAlumnos.Name = "gvAlumnos";
            this.gvAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlumnos.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAlumnos.OptionsView.EnableAppearanceOddRow = true;
            this.gvAlumnos.OptionsView.ShowAutoFilterRow = true;
            this.gvAlumnos.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gvAlumnos.OptionsView.ShowGroupPanel = false;
            this.gvAlumnos.OptionsView.ShowIndicator = false;
            this.gvAlumnos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvAlumnos.PaintStyleName = "Skin";
            this.gvAlumnos.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvAlumnos_FocusedRowChanged);
            // 
            // col_fecha
            // 
            this.col_fecha.Caption = "Fecha";
            this.col_fecha.FieldName = "fecha";
            this.col_fecha.Name = "col_fecha";
            this.col_fecha.OptionsColumn.AllowEdit = false;
            this.col_fecha.OptionsFilter.AllowFilter = false;
            this.col_fecha.Visible = true;
            this.col_fecha.VisibleIndex = 0;
            this.col_fecha.Width = 89;
            // 
            // col_folio
            // 
            this.col_folio.Caption = "Folio";
            this.col_folio.FieldName = "folio";
            this.col_folio.Name = "col_folio";
            this.col_folio.OptionsColumn.AllowEdit = false;
            this.col_folio.OptionsFilter.AllowFilter = false;
            this.col_folio.Visible = true;
            this.col_folio.VisibleIndex = 1;
            this.col_folio.Width = 69;
            // 
            // col_clave
            // 
            this.col_clave.Caption = "Clave";
            this.col_clave.FieldName = "clave";
            this.col_clave.Name = "col_clave";
            this.col_clave.OptionsColumn.AllowEdit = false;
            this.col_clave.OptionsFilter.AllowFilter = false;
            this.col_clave.Visible = true;
            this.col_clave.VisibleIndex = 2;
            this.col_clave.Width = 69;
            // 
            // col_alumno
            // 
            this.col_alumno.Caption = "Alumno";
            this.col_alumno.FieldName = "alumno";
            this.col_alumno.Name = "col_alumno";
            this.col_alumno.Visible = true;
            this.col_alumno.VisibleIndex = 3;
            this.col_alumno.Width = 273;
            // 
            // col_descripcion
            // 
            this.col_descripcion.Caption = "Descripción";
            this.col_descripcion.FieldName = "descripcion";
            this.col_descripcion.Name = "col_descripcion";
            this.col_descripcion.OptionsColumn.AllowEdit = false;
            this.col_descripcion.OptionsFilter.AllowFilter = false;
            this.col_descripcion.Visible = true;
            this.col_descripcion.VisibleIndex = 4;
            this.col_descripcion.Width = 178;
            // 
            // col_importe_total
            // 
            this.col_importe_total.Caption = "Importe";
            this.col_importe_total.FieldName = "importe_total";
            this.col_importe_total.Name = "col_importe_total";
            this.col_importe_total.OptionsColumn.AllowEdit = false;
            this.col_importe_total.OptionsFilter.AllowFilter = false;
            this.col_importe_total.Visible = true;
            this.col_importe_total.VisibleIndex = 5;
            this.col_importe_total.Width = 69;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = Cursors.Hand;
            this.btnSalir.Image = global::Ixraro.Properties.Resources.Salir;
            this.btnSalir.Location = new Point(643, 472);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(111, 32);
            this.btnSalir.TabIndex = 0;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
            // 
            // frmTicketsxFac
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(764, 509);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmTicketsxFac";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmEnviaFac";
            this.Closed += new EventHandler(this.frmTicketsxFac_Closed);
            this.Load += new EventHandler(this.frmEnviaFac_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAnio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
