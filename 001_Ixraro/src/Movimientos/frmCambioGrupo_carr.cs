/*
 * Runs a form that moves one active student into the school cycle after their current one. The
 * user types a student key, or finds one in the hidden search panel, and `txtClave_Leave` loads
 * that student and checks that the next cycle exists. The user then picks a course, which loads
 * its groups, plus a group and a schedule. `btnGuardar_Click` checks how full the group is, calls
 * `cambio_cursoXalumno` to rewrite the student's row, inserts a `movimientos` record numbered from
 * the center's folio, and then advances that folio. Every handler shares the single `query` string
 * and the `SelectRM` fields, and the rows of `MyCarreras`, `MyGrupos` and `MyHorarios` line up by
 * index with the items of the course, group and schedule combos. A hidden button runs the same
 * cycle rewrite in a batch over `alumnos_temp`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixraro.Movimientos
{
    public class frmCambioGrupo_carr : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl Pnl1;
        /// <summary>
        /// Single open instance of the form; `frmModCarrera_FormClosed` sets it back to null so the
        /// next request builds a fresh form.
        /// </summary>
        private static frmCambioGrupo_carr m_frmCambioGrupo_carr;
        /// <summary>
        /// Creates the form on first call and otherwise focuses the existing one, so every caller
        /// gets the same object. The caller must set `objFrmmain` before the form loads, because
        /// `frmAltaalumno_Load` reads the center id and connection from it.
        /// </summary>
        public static frmCambioGrupo_carr GetChildInstance()
        {
            if (m_frmCambioGrupo_carr == null) m_frmCambioGrupo_carr = new frmCambioGrupo_carr();
            else m_frmCambioGrupo_carr.Focus();
            return m_frmCambioGrupo_carr;
        }

        public frmCambioGrupo_carr() { InitializeComponent(); }
        /// <summary>
        /// Disposes the designer component container, which owns the image list, before the base
        /// form releases its controls.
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
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit txtClave;
        private Label label5;
        private Label label8;
        private Label label9;
        private Label label12; 
        private Label label16;
        private Label label17;
        private DevExpress.XtraEditors.SimpleButton btnGuardar; 
        private IContainer components;
        private Label label20;
        private DevExpress.XtraEditors.GroupControl gpEscolar;
        private ImageList imagenes;
        private Label label26;
        private Label label27;
        private Label label28;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGrupo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHorario;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCurso;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        /// <summary>
        /// Main window that supplies the center id (`nidtbCentros`), the cycle id, the date fields,
        /// the letter used in references and the `varEntorno` object through which every query
        /// runs.
        /// </summary>
        public frmPrincipalmenu objFrmmain;
        private Label lblnombre;
        private Label lblrfc;
        private Label lblcurp;
        private Label lblcodigo;
        private Label lblcolonia;
        private Label lbldireccion;
        private Label lblsexo;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.GroupControl buscaAlumno;
        private DevExpress.XtraGrid.GridControl grdAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;
        private DevExpress.XtraGrid.Columns.GridColumn col_clave;
        private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
        private DevExpress.XtraGrid.Columns.GridColumn col_apaterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_amaterno;
        private Label label19;
        private Label label2;
        private Label label21;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private TextBox txtNombre;
        private TextBox txtApaterno;
        private TextBox txtAmaterno;
        private DevExpress.XtraEditors.SimpleButton btnProcesar;
        /// <summary>
        /// Query results shared between handlers. `MyCarreras`, `MyGrupos` and `MyHorarios` are
        /// indexed with the `SelectedIndex` of `cmbCurso`, `cmbGrupo` and `cmbHorario`, so each
        /// must keep the same row order as its combo's items. Several of the others are reused as
        /// scratch results by more than one method.
        /// </summary>
        private clsGlobal.SelectRM MyHorarios, MyGrupos, MyCarreras, MyAlumnoTmp, MyAlumno, MySelect, MyBusca, MyCiclo, Myreferencias, MyAlumnos, MyDescuento, MyPlan, MyNow, MyAgenda, MySemanas, MyUpdate;
        /// <summary>
        /// `query` is rebuilt by every method before use. `nIdtipo` is set when a course is chosen
        /// and becomes the first value of the `movimientos` insert; if no keyword matches, it keeps
        /// whatever it held before.
        /// </summary>
        private string query, nIdtipo;
        private DevExpress.XtraEditors.SimpleButton btnSelecionar;
        private Label label3;
        private Label lblCicloNuevo;
        private Label lblCicloActual;
        private Label label4;
        /// <summary>
        /// Folio read from `tbCentros` for the movement being saved, then incremented and written
        /// back.
        /// </summary>
        private int nFolmovi;
        /// <summary>
        /// Hidden button that starts the batch migration over `alumnos_temp`.
        /// </summary>
        DevExpress.XtraEditors.SimpleButton paraUNOi;
        /// <summary>
        /// Set by `txtClave_Leave`: the student's current cycle id and that id plus one.
        /// `cambio_cursoXalumno` reads the new cycle id later, so a student must be loaded before
        /// saving.
        /// </summary>
        private int nCiclo_actual, nCiclo_nuevo;

        /// <summary>
        /// Builds the layout and wires the events. The search panel `buscaAlumno` and the
        /// `paraUNOi` button start hidden. The three combos hide their text editor, so values come
        /// only from their item lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCambioGrupo_carr));
            this.Pnl1 = new DevExpress.XtraEditors.GroupControl();
            this.paraUNOi = new DevExpress.XtraEditors.SimpleButton();
            this.imagenes = new System.Windows.Forms.ImageList(this.components);
            this.buscaAlumno = new DevExpress.XtraEditors.GroupControl();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_apaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_amaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtApaterno = new System.Windows.Forms.TextBox();
            this.txtAmaterno = new System.Windows.Forms.TextBox();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.lblcodigo = new System.Windows.Forms.Label();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblcolonia = new System.Windows.Forms.Label();
            this.lbldireccion = new System.Windows.Forms.Label();
            this.txtClave = new DevExpress.XtraEditors.TextEdit();
            this.lblsexo = new System.Windows.Forms.Label();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.lblcurp = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lblrfc = new System.Windows.Forms.Label();
            this.gpEscolar = new DevExpress.XtraEditors.GroupControl();
            this.lblCicloNuevo = new System.Windows.Forms.Label();
            this.lblCicloActual = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbGrupo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbHorario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCurso = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.lblnombre = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Pnl1)).BeginInit();
            this.Pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).BeginInit();
            this.buscaAlumno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpEscolar)).BeginInit();
            this.gpEscolar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHorario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl1
            // 
            this.Pnl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Pnl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.Pnl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.Pnl1.Appearance.Options.UseBackColor = true;
            this.Pnl1.Appearance.Options.UseBorderColor = true;
            this.Pnl1.Appearance.Options.UseFont = true;
            this.Pnl1.Appearance.Options.UseForeColor = true;
            this.Pnl1.Appearance.Options.UseTextOptions = true;
            this.Pnl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.Pnl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.Pnl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.Pnl1.AppearanceCaption.Options.UseBackColor = true;
            this.Pnl1.AppearanceCaption.Options.UseFont = true;
            this.Pnl1.Controls.Add(this.paraUNOi);
            this.Pnl1.Controls.Add(this.buscaAlumno);
            this.Pnl1.Controls.Add(this.btnBuscar);
            this.Pnl1.Controls.Add(this.lblcodigo);
            this.Pnl1.Controls.Add(this.btnCancelar);
            this.Pnl1.Controls.Add(this.lblcolonia);
            this.Pnl1.Controls.Add(this.lbldireccion);
            this.Pnl1.Controls.Add(this.txtClave);
            this.Pnl1.Controls.Add(this.lblsexo);
            this.Pnl1.Controls.Add(this.btnGuardar);
            this.Pnl1.Controls.Add(this.lblcurp);
            this.Pnl1.Controls.Add(this.btnSalir);
            this.Pnl1.Controls.Add(this.lblrfc);
            this.Pnl1.Controls.Add(this.gpEscolar);
            this.Pnl1.Controls.Add(this.lblnombre);
            this.Pnl1.Controls.Add(this.label1);
            this.Pnl1.Controls.Add(this.label5);
            this.Pnl1.Controls.Add(this.label8);
            this.Pnl1.Controls.Add(this.label20);
            this.Pnl1.Controls.Add(this.label9);
            this.Pnl1.Controls.Add(this.label17);
            this.Pnl1.Controls.Add(this.label12);
            this.Pnl1.Controls.Add(this.label16);
            this.Pnl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl1.Location = new System.Drawing.Point(0, 0);
            this.Pnl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.Pnl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.Size = new System.Drawing.Size(505, 359);
            this.Pnl1.TabIndex = 1;
            this.Pnl1.Text = "Cambio de Ciclo Escolar";
            // 
            // paraUNOi
            // 
            this.paraUNOi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.paraUNOi.ImageIndex = 2;
            this.paraUNOi.ImageList = this.imagenes;
            this.paraUNOi.Location = new System.Drawing.Point(140, 327);
            this.paraUNOi.LookAndFeel.SkinName = "Coffee";
            this.paraUNOi.LookAndFeel.UseDefaultLookAndFeel = false;
            this.paraUNOi.Name = "paraUNOi";
            this.paraUNOi.Size = new System.Drawing.Size(99, 24);
            this.paraUNOi.TabIndex = 96;
            this.paraUNOi.Text = "Para UNOi";
            this.paraUNOi.Visible = false;
            this.paraUNOi.Click += new System.EventHandler(this.paraUNOi_Click);
            // 
            // imagenes
            // 
            this.imagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagenes.ImageStream")));
            this.imagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.imagenes.Images.SetKeyName(0, "");
            this.imagenes.Images.SetKeyName(1, "");
            this.imagenes.Images.SetKeyName(2, "");
            this.imagenes.Images.SetKeyName(3, "");
            // 
            // buscaAlumno
            // 
            this.buscaAlumno.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.buscaAlumno.AppearanceCaption.Options.UseFont = true;
            this.buscaAlumno.Controls.Add(this.grdAlumnos);
            this.buscaAlumno.Controls.Add(this.btnCerrar);
            this.buscaAlumno.Controls.Add(this.txtNombre);
            this.buscaAlumno.Controls.Add(this.txtApaterno);
            this.buscaAlumno.Controls.Add(this.txtAmaterno);
            this.buscaAlumno.Controls.Add(this.btnProcesar);
            this.buscaAlumno.Controls.Add(this.btnSelecionar);
            this.buscaAlumno.Controls.Add(this.label19);
            this.buscaAlumno.Controls.Add(this.label2);
            this.buscaAlumno.Controls.Add(this.label21);
            this.buscaAlumno.Location = new System.Drawing.Point(16, 55);
            this.buscaAlumno.LookAndFeel.SkinName = "The Asphalt World";
            this.buscaAlumno.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buscaAlumno.Name = "buscaAlumno";
            this.buscaAlumno.Size = new System.Drawing.Size(495, 269);
            this.buscaAlumno.TabIndex = 95;
            this.buscaAlumno.Text = "Realizar busqueda avanzada del alumno";
            this.buscaAlumno.Visible = false;
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.Location = new System.Drawing.Point(2, 54);
            this.grdAlumnos.LookAndFeel.SkinName = "The Asphalt World";
            this.grdAlumnos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdAlumnos.MainView = this.gvAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new System.Drawing.Size(491, 184);
            this.grdAlumnos.TabIndex = 3;
            this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlumnos});
            // 
            // gvAlumnos
            // 
            this.gvAlumnos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.Empty.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.gvAlumnos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvAlumnos.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.gvAlumnos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvAlumnos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvAlumnos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gvAlumnos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.gvAlumnos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvAlumnos.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(151)))), ((int)(((byte)(175)))));
            this.gvAlumnos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.GroupButton.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.gvAlumnos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.gvAlumnos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvAlumnos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupPanel.Options.UseFont = true;
            this.gvAlumnos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvAlumnos.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.gvAlumnos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvAlumnos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAlumnos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.gvAlumnos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.gvAlumnos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.gvAlumnos.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gvAlumnos.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.OddRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.gvAlumnos.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.gvAlumnos.Appearance.Preview.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.Preview.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvAlumnos.Appearance.Row.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.Row.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.gvAlumnos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(111)))), ((int)(((byte)(135)))));
            this.gvAlumnos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvAlumnos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.gvAlumnos.Appearance.VertLine.Options.UseBackColor = true;
            this.gvAlumnos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_clave,
            this.col_nombre,
            this.col_apaterno,
            this.col_amaterno});
            this.gvAlumnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlumnos.GridControl = this.grdAlumnos;
            this.gvAlumnos.Name = "gvAlumnos";
            this.gvAlumnos.OptionsCustomization.AllowColumnMoving = false;
            this.gvAlumnos.OptionsCustomization.AllowColumnResizing = false;
            this.gvAlumnos.OptionsCustomization.AllowFilter = false;
            this.gvAlumnos.OptionsCustomization.AllowGroup = false;
            this.gvAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlumnos.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAlumnos.OptionsView.EnableAppearanceOddRow = true;
            this.gvAlumnos.OptionsView.ShowAutoFilterRow = true;
            this.gvAlumnos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvAlumnos.OptionsView.ShowGroupPanel = false;
            this.gvAlumnos.OptionsView.ShowIndicator = false;
            this.gvAlumnos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvAlumnos.PaintStyleName = "Skin";
            this.gvAlumnos.DoubleClick += new System.EventHandler(this.gvAlumnos_DoubleClick);
            // 
            // col_clave
            // 
            this.col_clave.Caption = "Clave";
            this.col_clave.FieldName = "CLAVE";
            this.col_clave.Name = "col_clave";
            this.col_clave.OptionsColumn.AllowEdit = false;
            this.col_clave.Visible = true;
            this.col_clave.VisibleIndex = 0;
            this.col_clave.Width = 72;
            // 
            // col_nombre
            // 
            this.col_nombre.Caption = "Nombre";
            this.col_nombre.FieldName = "nombre";
            this.col_nombre.Name = "col_nombre";
            this.col_nombre.OptionsColumn.AllowEdit = false;
            this.col_nombre.Visible = true;
            this.col_nombre.VisibleIndex = 1;
            this.col_nombre.Width = 153;
            // 
            // col_apaterno
            // 
            this.col_apaterno.Caption = "Ape. Paterno";
            this.col_apaterno.FieldName = "apaterno";
            this.col_apaterno.Name = "col_apaterno";
            this.col_apaterno.OptionsColumn.AllowEdit = false;
            this.col_apaterno.Visible = true;
            this.col_apaterno.VisibleIndex = 2;
            this.col_apaterno.Width = 180;
            // 
            // col_amaterno
            // 
            this.col_amaterno.Caption = "Ape. Materno";
            this.col_amaterno.FieldName = "amaterno";
            this.col_amaterno.Name = "col_amaterno";
            this.col_amaterno.OptionsColumn.AllowEdit = false;
            this.col_amaterno.Visible = true;
            this.col_amaterno.VisibleIndex = 3;
            this.col_amaterno.Width = 129;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrar.Image = ((System.Drawing.Image)(resources.GetObject("btnCerrar.Image")));
            this.btnCerrar.Location = new System.Drawing.Point(270, 242);
            this.btnCerrar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(88, 24);
            this.btnCerrar.TabIndex = 92;
            this.btnCerrar.Text = "Cancelar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Location = new System.Drawing.Point(2, 20);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(138, 21);
            this.txtNombre.TabIndex = 93;
            // 
            // txtApaterno
            // 
            this.txtApaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApaterno.Location = new System.Drawing.Point(140, 20);
            this.txtApaterno.Name = "txtApaterno";
            this.txtApaterno.Size = new System.Drawing.Size(148, 21);
            this.txtApaterno.TabIndex = 93;
            // 
            // txtAmaterno
            // 
            this.txtAmaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmaterno.Location = new System.Drawing.Point(288, 20);
            this.txtAmaterno.Name = "txtAmaterno";
            this.txtAmaterno.Size = new System.Drawing.Size(126, 21);
            this.txtAmaterno.TabIndex = 93;
            // 
            // btnProcesar
            // 
            this.btnProcesar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcesar.Image = ((System.Drawing.Image)(resources.GetObject("btnProcesar.Image")));
            this.btnProcesar.Location = new System.Drawing.Point(416, 20);
            this.btnProcesar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnProcesar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(64, 26);
            this.btnProcesar.TabIndex = 5;
            this.btnProcesar.Text = "Buscar";
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelecionar.Image = ((System.Drawing.Image)(resources.GetObject("btnSelecionar.Image")));
            this.btnSelecionar.Location = new System.Drawing.Point(158, 241);
            this.btnSelecionar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSelecionar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(88, 24);
            this.btnSelecionar.TabIndex = 92;
            this.btnSelecionar.Text = "Seleccionar";
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(8, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 13);
            this.label19.TabIndex = 96;
            this.label19.Text = "Nombre";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(146, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 95;
            this.label2.Text = "Apellido Paterno";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(285, 42);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 13);
            this.label21.TabIndex = 94;
            this.label21.Text = "Apellido Materno";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscar.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Image")));
            this.btnBuscar.Location = new System.Drawing.Point(215, 24);
            this.btnBuscar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(24, 22);
            this.btnBuscar.TabIndex = 24;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblcodigo
            // 
            this.lblcodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblcodigo.ForeColor = System.Drawing.Color.Blue;
            this.lblcodigo.Location = new System.Drawing.Point(371, 150);
            this.lblcodigo.Name = "lblcodigo";
            this.lblcodigo.Size = new System.Drawing.Size(93, 22);
            this.lblcodigo.TabIndex = 19;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.ImageIndex = 1;
            this.btnCancelar.ImageList = this.imagenes;
            this.btnCancelar.Location = new System.Drawing.Point(346, 324);
            this.btnCancelar.LookAndFeel.SkinName = "Coffee";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(72, 24);
            this.btnCancelar.TabIndex = 23;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblcolonia
            // 
            this.lblcolonia.BackColor = System.Drawing.Color.Transparent;
            this.lblcolonia.ForeColor = System.Drawing.Color.Blue;
            this.lblcolonia.Location = new System.Drawing.Point(76, 150);
            this.lblcolonia.Name = "lblcolonia";
            this.lblcolonia.Size = new System.Drawing.Size(194, 22);
            this.lblcolonia.TabIndex = 18;
            // 
            // lbldireccion
            // 
            this.lbldireccion.BackColor = System.Drawing.Color.Transparent;
            this.lbldireccion.ForeColor = System.Drawing.Color.Blue;
            this.lbldireccion.Location = new System.Drawing.Point(84, 119);
            this.lbldireccion.Name = "lbldireccion";
            this.lbldireccion.Size = new System.Drawing.Size(416, 22);
            this.lbldireccion.TabIndex = 17;
            // 
            // txtClave
            // 
            this.txtClave.EditValue = "";
            this.txtClave.EnterMoveNextControl = true;
            this.txtClave.Location = new System.Drawing.Point(124, 26);
            this.txtClave.Name = "txtClave";
            this.txtClave.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtClave.Properties.Appearance.Options.UseBackColor = true;
            this.txtClave.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtClave.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtClave.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClave.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtClave.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtClave.Properties.ValidateOnEnterKey = true;
            this.txtClave.Size = new System.Drawing.Size(88, 20);
            this.txtClave.TabIndex = 0;
            this.txtClave.EditValueChanged += new System.EventHandler(this.txtClave_EditValueChanged);
            this.txtClave.Leave += new System.EventHandler(this.txtClave_Leave);
            // 
            // lblsexo
            // 
            this.lblsexo.BackColor = System.Drawing.Color.Transparent;
            this.lblsexo.ForeColor = System.Drawing.Color.Blue;
            this.lblsexo.Location = new System.Drawing.Point(398, 88);
            this.lblsexo.Name = "lblsexo";
            this.lblsexo.Size = new System.Drawing.Size(102, 22);
            this.lblsexo.TabIndex = 16;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.ImageIndex = 2;
            this.btnGuardar.ImageList = this.imagenes;
            this.btnGuardar.Location = new System.Drawing.Point(273, 324);
            this.btnGuardar.LookAndFeel.SkinName = "Coffee";
            this.btnGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(72, 24);
            this.btnGuardar.TabIndex = 5;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lblcurp
            // 
            this.lblcurp.BackColor = System.Drawing.Color.Transparent;
            this.lblcurp.ForeColor = System.Drawing.Color.Blue;
            this.lblcurp.Location = new System.Drawing.Point(210, 88);
            this.lblcurp.Name = "lblcurp";
            this.lblcurp.Size = new System.Drawing.Size(135, 22);
            this.lblcurp.TabIndex = 15;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.ImageIndex = 3;
            this.btnSalir.ImageList = this.imagenes;
            this.btnSalir.Location = new System.Drawing.Point(420, 324);
            this.btnSalir.LookAndFeel.SkinName = "Coffee";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(72, 24);
            this.btnSalir.TabIndex = 7;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblrfc
            // 
            this.lblrfc.BackColor = System.Drawing.Color.Transparent;
            this.lblrfc.ForeColor = System.Drawing.Color.Blue;
            this.lblrfc.Location = new System.Drawing.Point(62, 88);
            this.lblrfc.Name = "lblrfc";
            this.lblrfc.Size = new System.Drawing.Size(109, 22);
            this.lblrfc.TabIndex = 14;
            // 
            // gpEscolar
            // 
            this.gpEscolar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpEscolar.Appearance.Options.UseBackColor = true;
            this.gpEscolar.AppearanceCaption.BackColor = System.Drawing.Color.SkyBlue;
            this.gpEscolar.AppearanceCaption.BackColor2 = System.Drawing.Color.Navy;
            this.gpEscolar.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gpEscolar.AppearanceCaption.Options.UseBackColor = true;
            this.gpEscolar.AppearanceCaption.Options.UseForeColor = true;
            this.gpEscolar.AppearanceCaption.Options.UseTextOptions = true;
            this.gpEscolar.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gpEscolar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.gpEscolar.Controls.Add(this.lblCicloNuevo);
            this.gpEscolar.Controls.Add(this.lblCicloActual);
            this.gpEscolar.Controls.Add(this.label4);
            this.gpEscolar.Controls.Add(this.label3);
            this.gpEscolar.Controls.Add(this.label26);
            this.gpEscolar.Controls.Add(this.label28);
            this.gpEscolar.Controls.Add(this.cmbGrupo);
            this.gpEscolar.Controls.Add(this.cmbHorario);
            this.gpEscolar.Controls.Add(this.cmbCurso);
            this.gpEscolar.Controls.Add(this.label27);
            this.gpEscolar.Location = new System.Drawing.Point(4, 185);
            this.gpEscolar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpEscolar.Name = "gpEscolar";
            this.gpEscolar.Size = new System.Drawing.Size(496, 133);
            this.gpEscolar.TabIndex = 4;
            // 
            // lblCicloNuevo
            // 
            this.lblCicloNuevo.BackColor = System.Drawing.Color.Transparent;
            this.lblCicloNuevo.ForeColor = System.Drawing.Color.Blue;
            this.lblCicloNuevo.Location = new System.Drawing.Point(287, 43);
            this.lblCicloNuevo.Name = "lblCicloNuevo";
            this.lblCicloNuevo.Size = new System.Drawing.Size(140, 22);
            this.lblCicloNuevo.TabIndex = 22;
            // 
            // lblCicloActual
            // 
            this.lblCicloActual.BackColor = System.Drawing.Color.Transparent;
            this.lblCicloActual.ForeColor = System.Drawing.Color.Blue;
            this.lblCicloActual.Location = new System.Drawing.Point(30, 43);
            this.lblCicloActual.Name = "lblCicloActual";
            this.lblCicloActual.Size = new System.Drawing.Size(139, 22);
            this.lblCicloActual.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(274, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "CICLO ESCOLAR NUEVO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(15, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "CICLO ESCOLAR ACTUAL";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.IndianRed;
            this.label26.Location = new System.Drawing.Point(166, 80);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 13);
            this.label26.TabIndex = 18;
            this.label26.Text = "Grupo:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.IndianRed;
            this.label28.Location = new System.Drawing.Point(15, 80);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 13);
            this.label28.TabIndex = 17;
            this.label28.Text = "Nivel:";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.EditValue = "";
            this.cmbGrupo.EnterMoveNextControl = true;
            this.cmbGrupo.Location = new System.Drawing.Point(212, 76);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbGrupo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbGrupo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbGrupo.Size = new System.Drawing.Size(186, 20);
            this.cmbGrupo.TabIndex = 1;
            // 
            // cmbHorario
            // 
            this.cmbHorario.EditValue = "";
            this.cmbHorario.EnterMoveNextControl = true;
            this.cmbHorario.Location = new System.Drawing.Point(66, 106);
            this.cmbHorario.Name = "cmbHorario";
            this.cmbHorario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHorario.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbHorario.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbHorario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbHorario.Size = new System.Drawing.Size(94, 20);
            this.cmbHorario.TabIndex = 2;
            // 
            // cmbCurso
            // 
            this.cmbCurso.EditValue = "";
            this.cmbCurso.EnterMoveNextControl = true;
            this.cmbCurso.Location = new System.Drawing.Point(53, 76);
            this.cmbCurso.Name = "cmbCurso";
            this.cmbCurso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCurso.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCurso.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCurso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCurso.Size = new System.Drawing.Size(107, 20);
            this.cmbCurso.TabIndex = 0;
            this.cmbCurso.SelectedIndexChanged += new System.EventHandler(this.cmbCurso_SelectedIndexChanged_1);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.IndianRed;
            this.label27.Location = new System.Drawing.Point(15, 109);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "Horario: ";
            // 
            // lblnombre
            // 
            this.lblnombre.BackColor = System.Drawing.Color.Transparent;
            this.lblnombre.ForeColor = System.Drawing.Color.Blue;
            this.lblnombre.Location = new System.Drawing.Point(72, 55);
            this.lblnombre.Name = "lblnombre";
            this.lblnombre.Size = new System.Drawing.Size(428, 21);
            this.lblnombre.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.IndianRed;
            this.label1.Location = new System.Drawing.Point(14, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Clave del Alumno";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(14, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Nombre :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(14, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "R. F. C. :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(171, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "Curp :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(351, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Sexo :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(276, 150);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Codigo Postal :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(13, 119);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Direccion :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(13, 150);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "Colonia :";
            // 
            // frmCambioGrupo_carr
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(505, 359);
            this.Controls.Add(this.Pnl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCambioGrupo_carr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAltaalumno";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmModCarrera_FormClosed);
            this.Load += new System.EventHandler(this.frmAltaalumno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Pnl1)).EndInit();
            this.Pnl1.ResumeLayout(false);
            this.Pnl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).EndInit();
            this.buscaAlumno.ResumeLayout(false);
            this.buscaAlumno.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpEscolar)).EndInit();
            this.gpEscolar.ResumeLayout(false);
            this.gpEscolar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHorario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurso.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs the cycle rewrite for every `alumnos_temp` row of the current center. Each row's
        /// key goes to `cambio_alumno_UNOi`, and since that method returns nothing, one failed
        /// student does not stop the rest.
        /// </summary>
        private void paraUNOi_Click(object sender, EventArgs e)
        {
            query = "Select * from alumnos_temp where idtbCentros = " + objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // A query failure ends the method quietly. Otherwise a non-empty `errors` array shows
            // its first entry and stops before any row is touched.
            if (Checar.Error_Query(MySelect)) { return; }
            else if (MySelect.errors.Length != 0)
            {
                MessageBox.Show(MySelect.errors[0], " No hay Alumnos para Migrar....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                string nClaveUNOi;
                // With zero rows the loop does nothing, yet the success message below still
                // appears.
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    nClaveUNOi = MySelect.Table.Rows[i]["clave"].ToString();
                    cambio_alumno_UNOi(nClaveUNOi);
                }
                MessageBox.Show("Los datos han sido actualizados.... ", "Datos Guardados...");
                // Clicks Cancel so the single-student fields are cleared and focus returns to the
                // key box.
                btnCancelar.PerformClick();
            }
        }

        /// <summary>
        /// Clears the student labels and both cycle labels, and drops the selection in each combo.
        /// Item lists are kept, so the loaded courses and schedules stay available for the next
        /// student.
        /// </summary>
        private void limpiar()
        {
            lblnombre.Text = "";
            lblcurp.Text = "";
            lblrfc.Text = "";
            lbldireccion.Text = "";
            lblcodigo.Text = "";
            lblcolonia.Text = "";
            lblsexo.Text = "";
            lblCicloActual.Text ="";
            lblCicloNuevo.Text = "";
            //Seleccionados
            cmbGrupo.SelectedIndex = -1;
            // `Text` is set after the index goes to -1 so the combo shows placeholder text instead
            // of a blank box.
            cmbGrupo.Text = "[Selecciona Grupo]";
            cmbHorario.SelectedIndex = -1;
            cmbHorario.Text = "[Selecciona Horario]";
            cmbCurso.SelectedIndex = -1;
            cmbCurso.Text = "[Selecciona Curso]";
        }
        /// <summary>
        /// Fills `cmbCurso` with the center's active courses ordered by `clave_carrera`, then fills
        /// `cmbHorario` with the center's active schedules. Rows are added in result order, which
        /// keeps combo index i pointing at row i of `MyCarreras` and `MyHorarios`. If the course
        /// query fails, the method returns before schedules are loaded.
        /// </summary>
        private void frmAltaalumno_Load(object sender, EventArgs e)
        {
            query = "select a.idcarreras, a.descripcion, b.plan, a.idtipo from carreras as a " +
                "inner join centros_carreras as b on a.idcarreras = b.idcarreras where b.idtbCentros = " + objFrmmain.nidtbCentros +
                " and a.vigente = 1 order by a.clave_carrera";
            MyCarreras = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyCarreras)) { return; }
            else
            {
                for (int i = 0; i < MyCarreras.Table.Rows.Count; i++)
                {
                    cmbCurso.Properties.Items.Add(MyCarreras.Table.Rows[i]["descripcion"].ToString());
                }

                // Schedules follow the center's own `orden` column, with the schedule id breaking
                // ties.
                query = "select a.idhorarios, a.descripcion, a.dia from horarios as a " +
                            "inner join centros_horarios as b on a.idhorarios = b.idhorarios  where a.vigente = '1' and b.idtbCentros =" + objFrmmain.nidtbCentros +
                            " order by b.orden,a.idhorarios";
                MyHorarios = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MyHorarios)) { return; }
                else
                {
                    for (int i = 0; i < MyHorarios.Table.Rows.Count; i++)
                    {
                        cmbHorario.Properties.Items.Add(MyHorarios.Table.Rows[i]["descripcion"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the typed key when the box loses focus; an empty box is ignored. The inner
        /// joins return nothing for a student who lacks a locality, course, group, schedule, plan,
        /// type or cycle row, and that case gets the same "not found" message as an unknown key.
        /// </summary>
        private void txtClave_Leave(object sender, EventArgs e)
        {
            if (txtClave.Text != "")
            {
                string nClave = txtClave.Text;
                // Keys are matched as seven characters with leading zeros, e.g. "123" becomes
                // "0000123".
                nClave = nClave.PadLeft(7, '0');
                query = "select a.CLAVE, a.idtipo,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)nombre,a.status, a.rfc,a.curp,a.sexo,a.direccion,b.colonia,b.codigo_postal,c.idcarreras,c.descripcion as carrera,d.grupo,e.descripcion as horario,g.descripcion as forma_pago, a.idciclo_escolar,h.ciclo_escolar from alumnos as a " +
                        "join localidades as b on a.idlocalidades = b.idlocalidades " +
                        "join carreras c on a.idcarreras=c.idcarreras " +
                        "join grupos d on a.idgrupos=d.idgrupos " +
                        "join horarios e on a.idhorarios=e.idhorarios " +
                        "join planes f on a.idplanes=f.idplanes " +
                        "join tipo g on f.idtipo=g.idtipo join ciclo_escolar as h on a.idciclo_escolar=h.idciclo_escolar where idtbCentros = " + objFrmmain.nidtbCentros +
                        " and CLAVE = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nClave) + "' Order by CLAVE";
                MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MyAlumno)) { return; }

                // Each rejection shows a message and clicks Cancel, which empties the key box and
                // clears anything shown for a previous student.
                if (MyAlumno.Table.Rows.Count == 0)
                {
                    MessageBox.Show("El alumno no se encuentra dentro de la base de datos.. Favor de verificar...", "Error de alumno...");
                    btnCancelar.PerformClick();
                    return;
                }
                // Only a status of exactly "1" passes.
                if (MyAlumno.Table.Rows[0]["status"].ToString() != "1")
                {
                    MessageBox.Show("El alumno no se encuentra Activo.. Favor de verificar...", "Error de alumno...");
                    btnCancelar.PerformClick();
                    return;
                }
                // The next cycle is taken to be the id one above the current one, e.g. current 12
                // gives 13. That row must exist in `ciclo_escolar` before the student can move.
                nCiclo_actual = int.Parse(MyAlumno.Table.Rows[0]["idciclo_escolar"].ToString());
                nCiclo_nuevo = nCiclo_actual + 1;

                query = "select * from ciclo_escolar where idciclo_escolar= " + nCiclo_nuevo;
                MyCiclo = objFrmmain.varEntorno.SelectMQ(query,objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MyCiclo))
                {
                    return;
                }
                if (MyCiclo.Table.Rows.Count == 0)
                {
                    MessageBox.Show("El Ciclo Escolar Nuevo aun no Esta Calendarizado.. Favor de verificar...", "Error de Ciclo Escolar...");
                    btnCancelar.PerformClick();
                    return;
                }
                // Writes the zero-padded key back so later queries in the save path use the same
                // key that was found.
                txtClave.Text = nClave;
                lblnombre.Text = MyAlumno.Table.Rows[0]["nombre"].ToString();
                lblrfc.Text = MyAlumno.Table.Rows[0]["rfc"].ToString();
                lblsexo.Text = MyAlumno.Table.Rows[0]["sexo"].ToString();
                lblcurp.Text = MyAlumno.Table.Rows[0]["curp"].ToString();
                lbldireccion.Text = MyAlumno.Table.Rows[0]["direccion"].ToString();
                lblcolonia.Text = MyAlumno.Table.Rows[0]["colonia"].ToString();
                lblcodigo.Text = MyAlumno.Table.Rows[0]["codigo_postal"].ToString();
                lblCicloActual.Text = MyAlumno.Table.Rows[0]["idciclo_escolar"].ToString() + " = " + MyAlumno.Table.Rows[0]["ciclo_escolar"].ToString();
                lblCicloNuevo.Text = MyCiclo.Table.Rows[0]["idciclo_escolar"].ToString() + " = " + MyCiclo.Table.Rows[0]["ciclo_escolar"].ToString(); 

                // Combos are matched by display text, and a text that matches no item leaves the
                // combo unselected. Selecting a course fires `cmbCurso_SelectedIndexChanged_1`,
                // which reloads the group list and resets the group, so the course must be set
                // before the group.
                cmbCurso.SelectedItem = MyAlumno.Table.Rows[0]["carrera"].ToString();
                cmbGrupo.SelectedItem = MyAlumno.Table.Rows[0]["grupo"].ToString();
                cmbHorario.SelectedItem = MyAlumno.Table.Rows[0]["horario"].ToString();
            }
        }
        
        
        /// <summary>
        /// Saves the move. `MyGrupos` is null until a course has been chosen, so that check,
        /// together with the two index checks, makes sure the group index used below points into a
        /// loaded result.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MyGrupos == null || cmbCurso.SelectedIndex < 0 || cmbGrupo.SelectedIndex < 0)
            {
                MessageBox.Show("Selecciona el curso y el grupo", "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // `total_insc` adds students in the chosen group who are active at this center and
            // enrolled in the main window's current cycle, plus active students of the group
            // holding a type-70 discount row for that cycle who are not yet in `inscripciones`.
            query = "select (select count(b.clave)inscritos from alumnos a " +
                " join inscripciones b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar where a.idciclo_escolar=" +  objFrmmain.nidCiclo_esc +
                " and idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() +
                " and a.status=1 and a.idtbcentros=" + objFrmmain.nidtbCentros + ")+" +
                "(select count(*)insc_pendiente from descuentos a join alumnos b on a.clave=b.clave where a.idtipo=70 and a.idciclo_escolar=" + objFrmmain.nidCiclo_esc +
                " and b.idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() +
                " and b.STATUS=1 and b.idtbcentros=" + objFrmmain.nidtbCentros +
                " and a.clave not in (select clave from inscripciones where idciclo_escolar=" + objFrmmain.nidCiclo_esc + "))as total_insc";
            MySelect = objFrmmain.varEntorno.SelectMQ(query,objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }

            // Above 20 the count is only reported; at 26 or more the save stops. For example, 23
            // shows a notice and continues, while 26 shows the notice and then the "full" error.
            if (Convert.ToInt32(MySelect.Table.Rows[0]["total_insc"]) > 20)
            {         
                MessageBox.Show("Actualmente el grupo cuenta con [" + MySelect.Table.Rows[0]["total_insc"].ToString() + "] alumnos inscritos." ,"Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (Convert.ToInt32(MySelect.Table.Rows[0]["total_insc"]) >= 26)
            {
                MessageBox.Show("El grupo seleccionado se encuentra lleno, favor de seleccionar otro","Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reads the center row to get the next movement folio; a non-empty `errors` array
            // shows a message and saves nothing.
            query = "Select * from tbCentros where idtbCentros = " + objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { return; }
            else if (MySelect.errors.Length != 0){
                MessageBox.Show(MySelect.errors[0]
                    , "Tienes problemas con la conexion intentalo de nuevo mas tarde....", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else{
                // Folio used as the movement number in the insert below.
                nFolmovi = Convert.ToInt32(MySelect.Table.Rows[0]["folio_movimiento"].ToString());


                // The student row is rewritten before the movement is inserted. If the rewrite
                // refuses or fails, no movement is written and the folio stays unchanged.
                if (!cambio_cursoXalumno())
                    return;

                // Positional insert into `movimientos`: type from `nIdtipo`, padded key, the new
                // group id, the chosen schedule id, then the month and year taken from the main
                // window and the folio. `nFecha.Substring(3, 2)` takes the two characters after
                // the first three, which is the middle field of a dd/MM/yyyy-shaped string.
                query = "insert into movimientos values(" + nIdtipo + ",'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtClave.Text) + "',9," + objFrmmain.nidtbCentros  
                    + ",now(),0," + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + ",0," + MyHorarios.Table.Rows[cmbHorario.SelectedIndex]["idhorarios"].ToString()
                         + ",0,0,0,0,0,0," + objFrmmain.nFecha.Substring(3, 2) + "," + objFrmmain.nAnio + "," + nFolmovi + ",'A',now())";

                // An insert error stops here, so the folio is not advanced and the form keeps its
                // values.
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                if (MySelect.errors.Length != 0){
                    MessageBox.Show(MySelect.errors[0], "Imposible insertar el movimiento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }else{
                    // The center's folio moves one past the number just used, so the next movement
                    // gets a new number; the result of this update is not checked.
                    nFolmovi++;
                    query = "Update tbCentros set folio_movimiento = " + nFolmovi 
                        + ", fecha_movimiento = now(), last_update = now() where idtbCentros = " + objFrmmain.nidtbCentros;

                    objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                    MessageBox.Show("Los datos han sido actualizados correctamente.... ", "Datos Guardados...");

                    // Clears the form for the next student.
                    btnCancelar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Replaces a student's active type-21 references. It retires existing ones (status 1 to
        /// 2), inserts new rows built from `agenda` months, reprices the overdue rows and then
        /// writes a computed reference string into each active row. It returns false when a checked
        /// query fails. Reads of row 0 from the student, plan and agenda results assume those rows
        /// exist.
        /// </summary>
        private bool crear_referencias(string nClave)
        {
            nClave = MySql.Data.MySqlClient.MySqlHelper.EscapeString(nClave);
            query = "select * from referencias where idtipo=21 and status=1 and clave='" + nClave + "'";
            Myreferencias = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(Myreferencias))
            {
                return false;
            }

            // Retirement happens only when active references exist, so a first run inserts without
            // updating.
            if (Myreferencias.Table.Rows.Count > 0)
            {
                query = "update referencias  set status=2, last_update=now() where idtipo=21 and status=1 and clave='" + nClave + "'";
                Myreferencias = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return false;
                }
            }

            query = "select * from alumnos where clave='" + nClave + "'";
            MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumnos))
            {
                return false;
            }
            // Billing data comes from the student row: group, type, plan, last paid month and the
            // three amounts used for normal, late and overdue charges.
            string azVarGrupo = MyAlumnos.Table.Rows[0]["idgrupos"].ToString();
                string azVarTipo = MyAlumnos.Table.Rows[0]["idtipo"].ToString();
                int aaToseleccionado = int.Parse(MyAlumnos.Table.Rows[0]["pagos_pendientes"].ToString());
                int pulpago = int.Parse(MyAlumnos.Table.Rows[0]["mes_ultimo_pago"].ToString());
                string azVarPlan = MyAlumnos.Table.Rows[0]["idplanes"].ToString();
                decimal aaImporte = decimal.Parse(MyAlumnos.Table.Rows[0]["importe"].ToString());
                decimal importe_recargo = decimal.Parse(MyAlumnos.Table.Rows[0]["importe_recargo"].ToString());
                decimal importe_atrazo = decimal.Parse(MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString());
                // Billing restarts at the month after the last one paid, and month 12 wraps to 1;
                // e.g. 7 gives 8.
                int pnMesPago = 0;
                if (pulpago == 12)
                    pnMesPago = 1;
                else
                    pnMesPago = pulpago + 1;

                // `descuento_col` is applied as a fraction of the amount, so an amount of 1000
                // with 0.10 yields 900. With no discount row, or a value of zero or less, the full
                // amount is used.
                query = "select descuento_col,descuento_ins, status from descuentos where idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and clave='" + nClave + "' and status <> 2";
                MyDescuento = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                decimal nDescc = 0;
                if (MyDescuento.Table.Rows.Count > 0 && decimal.Parse(MyDescuento.Table.Rows[0]["descuento_col"].ToString()) > 0)
                    nDescc = decimal.Parse(MyDescuento.Table.Rows[0]["descuento_col"].ToString());

                query = "select * from planes where idplanes=" + azVarPlan;
                MyPlan = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                string nPrimerPago = MyPlan.Table.Rows[0]["mes_inicio"].ToString();
                string nMesUltimoPago = MyPlan.Table.Rows[0]["ultimo_mes_pago"].ToString();
                string nTipo = MyPlan.Table.Rows[0]["idtipo"].ToString();

                query = "select now() as hoy";
                MyNow = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                // Today's date comes from the database server, so the cut-off comparisons below
                // use the server clock.
                DateTime nHoy = DateTime.Parse(MyNow.Table.Rows[0]["hoy"].ToString());

                // The agenda row for the current month gives that month's agenda id and its
                // `pago_descuento` date. Once today is past that date, the due date becomes the
                // row's `fecha_final`; otherwise it stays `pago_descuento`. It is written as
                // yyyy-MM-dd.
                query = "select * from agenda where idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and numero= month(now())";
                MyAgenda = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                int nagendaPago = int.Parse(MyAgenda.Table.Rows[0]["idagenda"].ToString());
                DateTime nPagoPrimero = DateTime.Parse(MyAgenda.Table.Rows[0]["pago_descuento"].ToString());
                string nfechaPagoP;
                if (nHoy > nPagoPrimero)
                    nfechaPagoP = DateTime.Parse(MyAgenda.Table.Rows[0]["fecha_final"].ToString()).ToString("yyyy-MM-dd");
                else
                    nfechaPagoP = nPagoPrimero.ToString("yyyy-MM-dd");

                // The agenda row whose number equals the plan's `ultimo_mes_pago` supplies the
                // upper agenda id used by the general insert branch.
                query = "select * from agenda where idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and numero=" + nMesUltimoPago;
                MyPlan = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                string nagendaUltimomes = MyPlan.Table.Rows[0]["idagenda"].ToString();

                // The plan type picks the insert. Type "14" inserts one agenda row with the
                // discounted amount times ten, e.g. 900 becomes 9000, and uses the computed due
                // date. Type "15" inserts two rows. Any other type inserts every monthly row of
                // the cycle from the start month through the plan's last month. The last two
                // branches take each row's own `pago_descuento` as its due date.
                if (nTipo == "14")//Maternal
                    query = "insert referencias (select '', a.idagenda, '" + objFrmmain.nidtbCentros + "' as idtbcentros,'" + nClave
                        + "' as clave, '" + azVarTipo + "' as tipo_alumno , '" + azVarGrupo + "' as idgrupos, '" + objFrmmain.nidCiclo_esc
                        + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, '" + nfechaPagoP + "', " + (aaImporte - (aaImporte * nDescc)) * 10
                        + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= "
                        + objFrmmain.nidCiclo_esc + " and numero = " + pnMesPago + ")" + " and a.tipo_agenda = 'm' order by idagenda LIMIT 1)";
                else if (nTipo == "15") //Verano
                    query = "insert referencias (select '', a.idagenda, '" + objFrmmain.nidtbCentros + "' as idtbcentros,'" + nClave
                        + "' as clave, '" + azVarTipo + "' as tipo_alumno , '" + azVarGrupo + "' as idgrupos, '" + objFrmmain.nidCiclo_esc
                        + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (aaImporte - (aaImporte * nDescc)) + " as importe, 1, now() from agenda as a where"
                        + " a.idagenda >= (select idagenda from agenda where idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and numero = " + pnMesPago + ")" + " and a.tipo_agenda = 'm' order by idagenda LIMIT 2)";
                else
                    query = "insert referencias (select '', a.idagenda, '" + objFrmmain.nidtbCentros + "' as idtbcentros,'" + nClave
                        + "' as clave, '" + azVarTipo + "' as tipo_alumno , '" + azVarGrupo + "' as idgrupos, '" + objFrmmain.nidCiclo_esc
                        + "' as idciclo_escolar,'','Descuento',0,21, a.numero, a.anio, a.pago_descuento, " + (aaImporte - (aaImporte * nDescc)) + " as importe, 1, now() from agenda as a where a.idagenda >= (select idagenda from agenda where idciclo_escolar= "
                        + objFrmmain.nidCiclo_esc + " and numero = " + pnMesPago + ")" + " and a.tipo_agenda = 'm' and a.idciclo_escolar=" + objFrmmain.nidCiclo_esc + 
                        " and a.idagenda <= " + nagendaUltimomes + " order by idagenda)";

                // The insert runs through `SelectMQ` like every other statement here, and only its
                // error flag is checked.
                MySemanas = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                if (Checar.Error_Query(MySemanas))
                {
                    return false;
                }

                int idreferencia = 0;

                // Reads back the active references, now including the new ones, ordered by due
                // date; the pricing and string-building loops below both use this result.
                query = "select * from referencias where idtipo=21 and status=1 and clave='" + nClave + "' order by vigencia";
                Myreferencias = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                if (Checar.Error_Query(Myreferencias))
                {
                    return false;
                }

                int xnIdcual = 0;

                // Repricing happens only when there is more than one reference. A row whose agenda
                // id is before the current month becomes "Extemporánea" with the overdue amount.
                // The current month's row becomes "Colg. Normal" with the surcharge amount, but
                // only after its discount date has passed. Both take the computed due date.
                for (int i = 0; i < Myreferencias.Table.Rows.Count; i++)
                {
                    if (Myreferencias.Table.Rows.Count > 1)
                    {
                        xnIdcual = Convert.ToInt32(Myreferencias.Table.Rows[i]["idagenda"].ToString());
                        idreferencia = int.Parse(Myreferencias.Table.Rows[i]["idreferencia"].ToString());
                        if (xnIdcual < nagendaPago)
                        {
                            query = "update referencias set tipo_referencia='Extemporánea', importe ='" + importe_atrazo +
                                "', vigencia = '" + nfechaPagoP + "', last_update=now() where idreferencia='" + idreferencia + "'";
                            MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            if (Checar.Error_Query(MyUpdate))
                            {
                                return false;
                            }
                        }
                        else if (xnIdcual == nagendaPago && nHoy > nPagoPrimero)
                        {
                            query = "update referencias set tipo_referencia='Colg. Normal', importe ='" + importe_recargo +
                                "', vigencia = '" + nfechaPagoP + "', last_update=now() where idreferencia='" + idreferencia + "'";
                            MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                            if (Checar.Error_Query(MyUpdate))
                            {
                                return false;
                            }
                        }
                    }
                }

                // Builds each reference as prefix, four-digit date code, amount check digit, "2",
                // then a two-digit final check, and stores it on the row. Each active row's string
                // is built this way.
                string pcLetra = objFrmmain.nLetra;
                string nCredencial = "";
                string pcImporte = "0.00";
                string fecha_sinGuiones = "";
                string dato;
                int m;
                int cont;
                int n;
                int pos;
                int total;
                string vc;
                int ne;
                string validex;
                string validacolect = "";
                DateTime nvigencia;
                idreferencia = 0;

                for (int i = 0; i < Myreferencias.Table.Rows.Count; i++)
                {
                    idreferencia = int.Parse(Myreferencias.Table.Rows[i]["idreferencia"].ToString());
                    // The prefix is the key, "21", the two-digit `semana` and the last two digits
                    // of `anio`. Every occurrence of the main window's `nLetra` is then removed
                    // from it.
                    nCredencial = Myreferencias.Table.Rows[i]["clave"].ToString() + "2" + "1" + Myreferencias.Table.Rows[i]["semana"].ToString().PadLeft(2, '0') + Myreferencias.Table.Rows[i]["anio"].ToString().Substring(2, 2);
                    nCredencial = nCredencial.Replace(pcLetra, "");

                    pcImporte = Myreferencias.Table.Rows[i]["importe"].ToString();
                    nvigencia = DateTime.Parse(Myreferencias.Table.Rows[i]["vigencia"].ToString());

                    // The date code adds (year − 2014) × 372, (month − 1) × 31 and (day − 1). For
                    // example, the 5th of March of 2015 gives 372 + 62 + 4 = 438, padded to
                    // "0438".
                    int numeraño = nvigencia.Year;
                    int firtDigitYear = (numeraño - 2014);
                    int valueAñoSumar = (firtDigitYear * 372);

                    int numeroMes = nvigencia.Month;

                    int valueMesAñadir = (numeroMes - 1) * 31;
                    int dia = nvigencia.Day;
                    int diaValorAsumar = dia - 1;

                    int d1 = (valueAñoSumar + valueMesAñadir + diaValorAsumar);

                    fecha_sinGuiones = d1.ToString();
                    fecha_sinGuiones = fecha_sinGuiones.PadLeft(4, '0');
                    // Dropping the decimal point turns "1250.00" into "125000", so cents are
                    // included in the digit sum.
                    pcImporte = pcImporte.Replace(".", "");
                    n = pcImporte.Length;//Cuenta de digitos
                    dato = pcImporte.ToString();
                    m = 7;
                    cont = 0;
                    total = 0;
                    pos = n - 1;

                    // Digits are read right to left with weights repeating 7, 3, 1. For "125000"
                    // the products are 0, 0, 0, 35, 6 and 1, totalling 42. `vc` keeps the last
                    // digit of the total, giving "2".
                    for (int j = 0; j < n; j++)
                    {
                        cont = int.Parse(dato.Substring(pos, 1)) * m;

                        if (m == 7)
                        {
                            m = 3;
                        }
                        else if (m == 3)
                        {
                            m = 1;
                        }
                        else if (m == 1)
                        {
                            m = 7;
                        }

                        pos--;
                        total = total + cont;
                    }
                    vc = (total % 10).ToString();

                    // The final check covers the prefix, date code, amount check digit and the
                    // trailing "2" together.
                    validex = nCredencial + fecha_sinGuiones + vc + "2";
                    n = validex.Length;
                    pos = n - 1;
                    total = 0;
                    m = 11;

                    // Again reading right to left, the weights cycle 11, 13, 17, 19, 23 and then
                    // repeat. For "12", 2×11 + 1×13 = 35.
                    for (int j = 0; j < n; j++)
                    {
                        dato = validex.Substring(pos, 1);
                        cont = int.Parse(dato) * m;

                        if (m == 11)
                        {
                            m = 13;
                        }
                        else if (m == 13)
                        {
                            m = 17;
                        }
                        else if (m == 17)
                        {
                            m = 19;
                        }
                        else if (m == 19)
                        {
                            m = 23;
                        }
                        else if (m == 23)
                        {
                            m = 11;
                        }

                        pos--;
                        total = total + cont;
                    }
                    // The remainder mod 97 plus one falls between 1 and 97 and is padded to two
                    // digits, so 35 gives "36".
                    ne = total % 97;
                    ne++;
                    validacolect = ne.ToString().PadLeft(2, '0');

                    dato = validex + validacolect;

                    // Stores the finished string; this update's result is not checked, and the
                    // method returns true after the loop.
                    query = "update referencias set referencia='" + dato + "', last_update=now() where idreferencia='" + idreferencia + "'";
                    MyUpdate = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                }
            return true;
        }

        /// <summary>
        /// Runs whenever the course changes, including when `txtClave_Leave` sets it by text. The
        /// group is always reset first. Only when a course is selected is the list reloaded from
        /// the center's active groups for that course, ordered by type and group, so each combo
        /// item matches a `MyGrupos` row by index.
        /// </summary>
        private void cmbCurso_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            cmbGrupo.SelectedIndex = -1;
            cmbGrupo.Text = "[Selecciona Grupo]";
            // With no course selected, the old group items stay in the list, though none is
            // selected.
            if (cmbCurso.SelectedIndex > -1)
            {
                cmbGrupo.Properties.Items.Clear();
                query = "select a.* from grupos as a join centros_grupos as b on a.idgrupos = b.idgrupos where a.vigente = '1' and b.idtbCentros =" + objFrmmain.nidtbCentros +
                        " and b.idcarreras=" + MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString() + " order by a.idtipo,a.grupo";
                MyGrupos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MyGrupos)) { return; }
                for (int i = 0; i < MyGrupos.Table.Rows.Count; i++)
                {
                    cmbGrupo.Properties.Items.Add(MyGrupos.Table.Rows[i]["descripcion"].ToString());
                }
                // `nIdtipo` comes from the first keyword found in the course description. The
                // search is case-sensitive, so the uppercase word must appear as written, and a
                // description containing two keywords takes the earlier one in this chain.
                string nNivel = MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["descripcion"].ToString();
                if (nNivel.IndexOf("MATERNAL") > -1)
                    nIdtipo = "8";
                else if (nNivel.IndexOf("PREESCOLAR") > -1)
                    nIdtipo = "9";
                else if (nNivel.IndexOf("PRIMARIA") > -1)
                    nIdtipo = "10";
                else if (nNivel.IndexOf("VERANO") > -1)
                    nIdtipo = "11";
                else if (nNivel.IndexOf("SECUNDARIA") > -1)
                    nIdtipo = "68";
            }
        }

        /// <summary>
        /// Resets the screen for a new lookup: clears labels and combo selections, re-enables the
        /// key box, empties it and moves focus there.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            limpiar();
            txtClave.Enabled = true;
            txtClave.Text = "";
            txtClave.Focus();
        }

        /// <summary>
        /// Closing fires `FormClosed`, which clears the singleton, and then the form is disposed.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
           Close();
           Dispose();
        }
        /// <summary>
        /// Clearing the static field lets `GetChildInstance` build a new form the next time it is
        /// called.
        /// </summary>
        private void frmModCarrera_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_frmCambioGrupo_carr = null;
        }

        /// <summary>
        /// Moves the search panel over the student details and shows it.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            buscaAlumno.Location = new System.Drawing.Point(1,46);
            buscaAlumno.Visible = true;
        }

        /// <summary>
        /// Searches the center's students by name parts. Each non-empty box adds an escaped
        /// substring `LIKE` filter, and with every box empty all students of the center are listed.
        /// The result table is bound straight to the grid, whose field names match the selected
        /// columns.
        /// </summary>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            query = "select CLAVE,nombre,apaterno,amaterno from alumnos where idtbCentros = " + objFrmmain.nidtbCentros;
            if (txtNombre.Text != "")
            {
                query = query + " and nombre like '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtNombre.Text.Trim()) + "%'";
            }
            if (txtApaterno.Text != "")
            {
                query = query + " and apaterno like '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtApaterno.Text.Trim()) + "%'";
            }
            if (txtAmaterno.Text != "")
            {
                query = query + " and amaterno like '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtAmaterno.Text.Trim()) + "%'";
            }
            query += " Order by CLAVE";
            MyBusca = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            grdAlumnos.DataSource = MyBusca.Table;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            buscaAlumno.Visible = false;
        }

        /// <summary>
        /// A negative focused handle means no data row is focused, so nothing happens. The query
        /// loads the focused student but only `CLAVE` is used. The key is put in the box, the panel
        /// is hidden, and `txtClave_Leave` is called directly so the normal checks and display run.
        /// </summary>
        private void btnSelecionar_Click(object sender, EventArgs e)
        {
           if (gvAlumnos.FocusedRowHandle < 0) { return; }

           query = "select a.CLAVE,a.idtipo,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio,b.colonia," +
                "concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal,a.domicilio_empresa,a.rfc_empresa, a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo" +
                ", d.plan, d.idtipo as idtipo_plan from alumnos as a " +
                "join localidades as b on if(a.facturar='S',a.idlocalidades_empresa,a.idlocalidades) = b.idlocalidades " +
                "join planes as d on d.idplanes = a.idplanes where idtbCentros = " + objFrmmain.nidtbCentros + 
                " and CLAVE = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(gvAlumnos.GetRowCellValue(gvAlumnos.FocusedRowHandle,"CLAVE").ToString())+ "' Order by CLAVE";
            MyAlumno = objFrmmain.varEntorno.SelectMQ(query,objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumno)) { return; }

            txtClave.Text = MyAlumno.Table.Rows[0]["CLAVE"].ToString();
            buscaAlumno.Visible = false;
            txtClave_Leave(sender, e);
        }

        /// <summary>
        /// A double-click does the same as the Select button: load the focused key, close the panel
        /// and run the key lookup.
        /// </summary>
        private void gvAlumnos_DoubleClick(object sender, EventArgs e)
        {
            if (gvAlumnos.FocusedRowHandle < 0) { return; }

            query = "select a.CLAVE,a.idtipo,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio,b.colonia," +
                 "concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal,a.domicilio_empresa,a.rfc_empresa, a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo" +
                 ", d.plan, d.idtipo as idtipo_plan from alumnos as a " +
                 "join localidades as b on if(a.facturar='S',a.idlocalidades_empresa,a.idlocalidades) = b.idlocalidades " +
                 "join planes as d on d.idplanes = a.idplanes where idtbCentros = " + objFrmmain.nidtbCentros +
                 " and CLAVE = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(gvAlumnos.GetRowCellValue(gvAlumnos.FocusedRowHandle, "CLAVE").ToString()) + "' Order by CLAVE";
            MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumno)) { return; }

            txtClave.Text = MyAlumno.Table.Rows[0]["CLAVE"].ToString();
            buscaAlumno.Visible = false;
            txtClave_Leave(sender, e);
        }
        /// <summary>
        /// Returns the year of the cycle's `fecha_inicio` as text, or an empty string if the query
        /// fails. The row must exist, since row 0 is read without a count check.
        /// </summary>
        protected string buscarCicloEscolar(int nciclo)
        {
            query = "SELECT fecha_inicio from ciclo_escolar where idciclo_escolar=" + nciclo;
            MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumno))
            {
                return "";
            }
            return Convert.ToDateTime(MyAlumno.Table.Rows[0]["fecha_inicio"].ToString()).Year.ToString();
        }
        /// <summary>
        /// Moves the student to the new cycle only when their last paid month equals their plan's
        /// last billing month, compared as text. The `cambio_ciclo` row matching the chosen new
        /// course and group supplies the new course, group, type and plan name. The plan with that
        /// name and the student's current plan type supplies the amounts and payment counts. The
        /// student row is then rewritten, and the debt is recalculated.
        /// </summary>
        protected bool cambio_cursoXalumno()
        {
            string nGrupo, Horario, nCarrera, nPlan, nTipoPlan,Tipo;
            string nidCarreraActual = "",ultimopago;
            string ultimopagoplan = "";

            query = "select a.*,a.mes_ultimo_pago as ultimopago,b.idplanes,b.idtipo idtipo_plan from alumnos a join planes b on a.idplanes=b.idplanes where clave='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtClave.Text) + "'";
            MyAlumnoTmp = objFrmmain.varEntorno.SelectMQ(query,objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MyAlumnoTmp))
                {return false;}
                    // Year of the new cycle's start date, stored as `anio_ultimo_pago` so billing
                    // counts from that year.
                    string nCicloactual = buscarCicloEscolar(nCiclo_nuevo);

                ultimopago=MyAlumnoTmp.Table.Rows[0]["ultimopago"].ToString();
                   //buscar si el ultimo pago del alumno esta en la ultima mensualidad del plan

                    query = "Select * from planes where idplanes = " + MyAlumnoTmp.Table.Rows[0]["idplanes"].ToString();
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    { return false; }
                    else if (MySelect.errors.Length != 0)
                    {
                        MessageBox.Show(MySelect.errors[0]
                            , "Tienes problemas con la conexion intentalo de nuevo mas tarde....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        ultimopagoplan=MySelect.Table.Rows[0]["ultimo_mes_pago"].ToString();
               }
                    // Any mismatch, for example a last paid month of "6" against a plan ending in
                    // "7", refuses the move with a message.
                    if (ultimopagoplan == ultimopago)
                    {
                        // Each row returned for the key is processed, and each uses the same
                        // chosen course and group.
                        for (int n = 0; n < MyAlumnoTmp.Table.Rows.Count; n++)
                        {
                            // Primero Verificamos el cambio de grupo aun nivel Carrera.
                            query = "select idcarreras_nvo,idgrupos_nvo,plan_nvo,idtipo_nvo from cambio_ciclo where idcarreras_nvo=" + MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString() +
                            " and idgrupos_nvo=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString();
                            MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MyAlumnos))
                            { return false; }
                            // A missing mapping for the chosen course and group stops the save
                            // before any update.
                            if (MyAlumnos.Table.Rows.Count == 0)
                            {
                                MessageBox.Show("No existe cambio de ciclo para el curso y grupo seleccionados", "Cambio de ciclo escolar");
                                return false;
                            }
                            nidCarreraActual = MyAlumnos.Table.Rows[0]["idcarreras_nvo"].ToString();
                            nGrupo = MyAlumnos.Table.Rows[0]["idgrupos_nvo"].ToString();
                            nTipoPlan = MyAlumnos.Table.Rows[0]["idtipo_nvo"].ToString();
                            query = "select idplanes,idtipo,plan,pagos_totales,mes_inicio,mes_inicio,monto,monto_normal,monto_recargo from planes where plan='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(MyAlumnos.Table.Rows[0]["plan_nvo"].ToString()) + "' and idtipo=" + MyAlumnoTmp.Table.Rows[n]["idtipo_plan"].ToString();
                            MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MyAlumnos))
                            { return false; }
                            // `Horario` receives the new plan id and `nCarrera`, `nPlan` and
                            // `Tipo` receive the plan's three amounts. They feed `idplanes`,
                            // `importe`, `importe_recargo` and `importe_atrazo` in that order.
                            Horario = MyAlumnos.Table.Rows[0]["idplanes"].ToString();
                            nCarrera = MyAlumnos.Table.Rows[0]["monto"].ToString();
                            nPlan = MyAlumnos.Table.Rows[0]["monto_normal"].ToString();
                            Tipo = MyAlumnos.Table.Rows[0]["monto_recargo"].ToString();
                            string nTotalPagos_calendar = MyAlumnos.Table.Rows[0]["pagos_totales"].ToString();
                            string nPriMesPago="";
                            nPriMesPago = MyAlumnos.Table.Rows[0]["mes_inicio"].ToString();
                            // `mes_ultimo_pago` is written as "mes_inicio-1" and evaluated by the
                            // database, so a plan starting in month 9 leaves the last paid month
                            // at 8. Completed payments reset to zero, and pending payments equal
                            // the plan's total.
                            query="update alumnos set idtipo=" + nTipoPlan + ",idcarreras=" + nidCarreraActual + ", idgrupos=" + nGrupo + ", idciclo_escolar=" + nCiclo_nuevo + ",idplanes=" + Horario + ",importe=" + nCarrera + ",importe_recargo=" + nPlan + ",importe_atrazo=" + Tipo + " ,mes_ultimo_pago=" + nPriMesPago + "-1" + " ,anio_ultimo_pago='" + nCicloactual + "' " + ", pagos_realizados=0,pagos_totales=" + nTotalPagos_calendar + ",pagos_pendientes=" + nTotalPagos_calendar+",last_update=now()" + " where clave='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(MyAlumnoTmp.Table.Rows[n]["clave"].ToString()) + "'";
                            MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MyAlumnos))
                            { return false; }

                            query = "select a.mes_ultimo_pago,a.anio_ultimo_pago, c.idtipo from alumnos as a join planes as c on a.idplanes=c.idplanes where a.clave='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(MyAlumnoTmp.Table.Rows[n]["clave"].ToString()) + "'";
                            clsGlobal.SelectRM MyExec = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MyExec))
                            {
                                return false;
                            }
                            // After the rewrite, the new last-paid month, year and plan type are
                            // read back and passed to `funcAdeudosAc`. Its result is stored as the
                            // student's `adeudos`, and that update's outcome is not checked.
                            string nAdeudos = objFrmmain.varEntorno.funcAdeudosAc(MyExec.Table.Rows[0]["mes_ultimo_pago"].ToString(), MyExec.Table.Rows[0]["anio_ultimo_pago"].ToString(), MyExec.Table.Rows[0]["idtipo"].ToString());
                            query = "update alumnos set adeudos=" + nAdeudos + ",last_update=now() where clave='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(MyAlumnoTmp.Table.Rows[n]["clave"].ToString()) + "' and idtbcentros=" + objFrmmain.nidtbCentros;
                            objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        }
                        return true;
                    }
                    else
                    {
                        // Shown when the plan's last month has not yet been paid.
                        MessageBox.Show("Error el proceso no se puede realizar fatan pagos por realizar", "Cambio de ciclo escolar");
                        return false;
                    }
                
        }
        /// <summary>
        /// Rewrites one `alumnos_temp` row to the cycle after its current one. The `cambio_ciclo`
        /// match uses the row's own current course and group (the `_act` columns) rather than the
        /// form's combos. The cycle id and year written are literals in the statement. A failed
        /// first query skips the student silently, and the later lookups read row 0 without
        /// checking the count.
        /// </summary>
        protected void cambio_alumno_UNOi(string nClaveUNOi)
        {
            string nGrupo, Horario, nCarrera, nPlan, nTipoPlan, Tipo;
            string nidCarreraActual = "";
            nClaveUNOi = MySql.Data.MySqlClient.MySqlHelper.EscapeString(nClaveUNOi);

            query = "select a.*,a.mes_ultimo_pago as ultimopago,b.idplanes,b.idtipo idtipo_plan from alumnos_temp a join planes b on a.idplanes=b.idplanes where clave='" + nClaveUNOi + "'";
            MyAlumnoTmp = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyAlumnoTmp))
            { }
            else
            {
                // Primero Verificamos el cambio de grupo aun nivel Carrera.
                query = "select idcarreras_nvo,idgrupos_nvo,plan_nvo,idtipo_nvo from cambio_ciclo where idcarreras_act=" + MyAlumnoTmp.Table.Rows[0]["idcarreras"].ToString() +
                " and idgrupos_act=" + MyAlumnoTmp.Table.Rows[0]["idgrupos"].ToString();
                MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                nidCarreraActual = MyAlumnos.Table.Rows[0]["idcarreras_nvo"].ToString();
                nGrupo = MyAlumnos.Table.Rows[0]["idgrupos_nvo"].ToString();
                nTipoPlan = MyAlumnos.Table.Rows[0]["idtipo_nvo"].ToString();
                query = "select idplanes,idtipo,plan,pagos_totales,mes_inicio,mes_inicio,monto,monto_normal,monto_recargo from planes where plan='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(MyAlumnos.Table.Rows[0]["plan_nvo"].ToString()) + "' and idtipo=" + MyAlumnoTmp.Table.Rows[0]["idtipo_plan"].ToString();
                MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                Horario = MyAlumnos.Table.Rows[0]["idplanes"].ToString();
                nCarrera = MyAlumnos.Table.Rows[0]["monto"].ToString();
                nPlan = MyAlumnos.Table.Rows[0]["monto_normal"].ToString();
                Tipo = MyAlumnos.Table.Rows[0]["monto_recargo"].ToString();
                string nTotalPagos_calendar = MyAlumnos.Table.Rows[0]["pagos_totales"].ToString();
                string nPriMesPago = "";
                nPriMesPago = MyAlumnos.Table.Rows[0]["mes_inicio"].ToString();

                query = "update alumnos_temp set idtipo=" + nTipoPlan + ",idcarreras=" + nidCarreraActual + ", idgrupos=" + nGrupo + ", idciclo_escolar= 13 " + ",idplanes=" + Horario + ",importe=" + nCarrera + ",importe_recargo=" + nPlan + ",importe_atrazo=" + Tipo + " ,mes_ultimo_pago=" + nPriMesPago + "-1" + " ,anio_ultimo_pago='2020' " + ", pagos_realizados=0,pagos_totales=" + nTotalPagos_calendar + ",pagos_pendientes=" + nTotalPagos_calendar + ",last_update=now()" + " where clave='" + nClaveUNOi + "'";
                MyAlumnos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            }
        }

        private void txtClave_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
