/*
 * Lets the user assign academies to a student for the current school cycle, using a MySQL
 * connection and center, cycle, year and month values held by the main menu form. On load,
 * academies with status 1 fill the left grid, and an empty keyed table, MyTemporal, is bound to
 * the right grid. Leaving the key box, or picking a student in the search panel, pads the key,
 * loads the student's details and fills MyTemporal with that student's active assignments. The
 * arrow buttons move rows between the grids, and each removal is recorded in FilasEliminadas.
 * Guardar writes the additions, reactivations and removals, logging each one as a movement. Only
 * one instance of the form exists at a time, and objFrmmain must be set before Load runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;

namespace Ixraro.Movimientos
{
        public partial class frmAcademias : DevExpress.XtraEditors.XtraForm
        {
                /// <summary>
                /// Main menu form. Every query reads its varEntorno connection and its
                /// nidtbCentros, nidCiclo_esc, nAnio and nSemana values, so it must be assigned
                /// before the form loads, or the first query throws NullReferenceException.
                /// </summary>
                public frmPrincipalmenu objFrmmain;
                /// <summary>
                /// Result of the student lookup; only row 0 is read into the labels.
                /// </summary>
                private clsGlobal.SelectRM MyAlumno;
                /// <summary>
                /// Reused result holder. Load binds its first Table to the available grid, and the
                /// reference reassignments made later in txtClave_Leave and Guardar do not change
                /// which table that grid shows.
                /// </summary>
                private clsGlobal.SelectRM MySelect;
                private clsGlobal.SelectRM MyBusca;
                /// <summary>
                /// Per-academy check in Guardar for an existing academias_alumnos row, read for its
                /// status column.
                /// </summary>
                private clsGlobal.SelectRM MySelectValida;
                /// <summary>
                /// Shared scratch fields for the SQL text and the row being built; each handler
                /// overwrites them before use.
                /// </summary>
                String query;
                DataRow fila;

                private DevExpress.XtraEditors.GroupControl Pnl1;
                private DevExpress.XtraEditors.SimpleButton btnSalir;
                private System.Windows.Forms.Label label1;
                private TextEdit txtClave;
                private System.Windows.Forms.Label label5;
                private System.Windows.Forms.Label label8;
                private System.Windows.Forms.Label label9;
                private System.Windows.Forms.Label label12;
                private System.Windows.Forms.Label label16;
                private System.Windows.Forms.Label label17;
                private DevExpress.XtraEditors.SimpleButton btnGuardar;
                private System.ComponentModel.IContainer components;
                private System.Windows.Forms.Label label20;
                private System.Windows.Forms.ImageList imagenes;
                private DevExpress.XtraEditors.SimpleButton btnCancelar;
                private System.Windows.Forms.Label lblnombre;
                private System.Windows.Forms.Label lblrfc;
                private System.Windows.Forms.Label lblcurp;
                private System.Windows.Forms.Label lblcodigo;
                private System.Windows.Forms.Label lblcolonia;
                private System.Windows.Forms.Label lbldireccion;
                private System.Windows.Forms.Label lblsexo;
                private DevExpress.XtraEditors.SimpleButton btnBuscar;
                private DevExpress.XtraEditors.GroupControl buscaAlumno;
                private DevExpress.XtraGrid.GridControl grdAlumnos;
                private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;
                private DevExpress.XtraGrid.Columns.GridColumn col_clave;
                private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
                private DevExpress.XtraGrid.Columns.GridColumn col_apaterno;
                private DevExpress.XtraGrid.Columns.GridColumn col_amaterno;
                private System.Windows.Forms.Label label19;
                private System.Windows.Forms.Label label2;
                private System.Windows.Forms.Label label21;
                private DevExpress.XtraEditors.SimpleButton btnCerrar;
                private System.Windows.Forms.TextBox txtNombre;
                private System.Windows.Forms.TextBox txtApaterno;
                private System.Windows.Forms.TextBox txtAmaterno;
                private DevExpress.XtraEditors.SimpleButton btnProcesar;
                private DevExpress.XtraEditors.SimpleButton btnSelecionar;
                private DevExpress.XtraGrid.GridControl grdAcademias_asig;
                private DevExpress.XtraGrid.Views.Grid.GridView grdVAcademias_asig;
                private DevExpress.XtraGrid.Columns.GridColumn idacademias2;
                private DevExpress.XtraGrid.GridControl grdAcademias_disp;
                private DevExpress.XtraGrid.Views.Grid.GridView grdVAcademias_disp;
                private DevExpress.XtraGrid.Columns.GridColumn academia;
                private System.Windows.Forms.Label label4;
                private System.Windows.Forms.Label label3;
                private DevExpress.XtraEditors.SimpleButton btnIzquierda;
                private DevExpress.XtraEditors.SimpleButton btnDerecha;
                private DevExpress.XtraGrid.Columns.GridColumn idacademias;
                private DevExpress.XtraGrid.Columns.GridColumn academia2;
                /// <summary>
                /// Academies shown as assigned in the right grid. Load makes idacademias its
                /// primary key, so adding the same id twice throws, and btnDerecha relies on that
                /// to reject duplicates.
                /// </summary>
                DataTable MyTemporal = new DataTable();
                /// <summary>
                /// Ids taken off the assigned list since the last student load or search; Guardar
                /// deactivates each one that has not been added back.
                /// </summary>
                DataTable FilasEliminadas = new DataTable();
                private Label lblstatus;
                private Label label11;
                private Label lblgrupo;
                private Label label7;

                /// <summary>
                /// The single live instance; GetChildInstance creates it and FormClosed sets it
                /// back to null.
                /// </summary>
                private static frmAcademias m_frmAcademias = null;

                /// <summary>
                /// Returns the one form instance, creating it when none exists and otherwise only
                /// focusing the existing one, so a second request does not open a duplicate window.
                /// </summary>
                public static frmAcademias GetChildInstance()
                {
                        if (m_frmAcademias == null)
                                m_frmAcademias = new frmAcademias();
                        else
                                m_frmAcademias.Focus();

                        return m_frmAcademias;
                }                

                public frmAcademias()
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
				if (components != null) 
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcademias));
			this.Pnl1 = new DevExpress.XtraEditors.GroupControl();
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
			this.lblstatus = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblgrupo = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnIzquierda = new DevExpress.XtraEditors.SimpleButton();
			this.btnDerecha = new DevExpress.XtraEditors.SimpleButton();
			this.grdAcademias_asig = new DevExpress.XtraGrid.GridControl();
			this.grdVAcademias_asig = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.idacademias2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.academia2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdAcademias_disp = new DevExpress.XtraGrid.GridControl();
			this.grdVAcademias_disp = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.academia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.idacademias = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
			this.lblcodigo = new System.Windows.Forms.Label();
			this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.imagenes = new System.Windows.Forms.ImageList(this.components);
			this.lblcolonia = new System.Windows.Forms.Label();
			this.lbldireccion = new System.Windows.Forms.Label();
			this.txtClave = new DevExpress.XtraEditors.TextEdit();
			this.lblsexo = new System.Windows.Forms.Label();
			this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
			this.lblcurp = new System.Windows.Forms.Label();
			this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
			this.lblrfc = new System.Windows.Forms.Label();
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
			((System.ComponentModel.ISupportInitialize)(this.grdAcademias_asig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdVAcademias_asig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAcademias_disp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdVAcademias_disp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).BeginInit();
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
			this.Pnl1.Controls.Add(this.buscaAlumno);
			this.Pnl1.Controls.Add(this.lblstatus);
			this.Pnl1.Controls.Add(this.label11);
			this.Pnl1.Controls.Add(this.lblgrupo);
			this.Pnl1.Controls.Add(this.label7);
			this.Pnl1.Controls.Add(this.label4);
			this.Pnl1.Controls.Add(this.label3);
			this.Pnl1.Controls.Add(this.btnIzquierda);
			this.Pnl1.Controls.Add(this.btnDerecha);
			this.Pnl1.Controls.Add(this.grdAcademias_asig);
			this.Pnl1.Controls.Add(this.grdAcademias_disp);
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
			this.Pnl1.Size = new System.Drawing.Size(518, 376);
			this.Pnl1.TabIndex = 1;
			this.Pnl1.Text = "Asignacion de ACADEMIAS";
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
			this.buscaAlumno.Location = new System.Drawing.Point(492, 24);
			this.buscaAlumno.LookAndFeel.SkinName = "The Asphalt World";
			this.buscaAlumno.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buscaAlumno.Name = "buscaAlumno";
			this.buscaAlumno.Size = new System.Drawing.Size(501, 263);
			this.buscaAlumno.TabIndex = 95;
			this.buscaAlumno.Text = "Realizar busqueda avanzada del alumno";
			this.buscaAlumno.Visible = false;
			// 
			// grdAlumnos
			// 
			// 
			// grdAlumnos.EmbeddedNavigator
			// 
			this.grdAlumnos.EmbeddedNavigator.Name = "";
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
			this.gvAlumnos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.Empty.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.gvAlumnos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAlumnos.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.EvenRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAlumnos.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.gvAlumnos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAlumnos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAlumnos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.gvAlumnos.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.gvAlumnos.Appearance.FixedLine.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAlumnos.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(151)), ((System.Byte)(175)));
			this.gvAlumnos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.GroupButton.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.GroupButton.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.gvAlumnos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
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
			this.gvAlumnos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAlumnos.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvAlumnos.Appearance.GroupRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.GroupRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvAlumnos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gvAlumnos.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvAlumnos.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.gvAlumnos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.gvAlumnos.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.gvAlumnos.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.gvAlumnos.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.gvAlumnos.Appearance.OddRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.OddRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.gvAlumnos.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.gvAlumnos.Appearance.Preview.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.Preview.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gvAlumnos.Appearance.Row.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.Row.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.gvAlumnos.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(111)), ((System.Byte)(135)));
			this.gvAlumnos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gvAlumnos.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvAlumnos.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gvAlumnos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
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
			this.gvAlumnos.OptionsView.ShowVertLines = false;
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
			this.btnCerrar.Location = new System.Drawing.Point(270, 236);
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
			this.txtNombre.Size = new System.Drawing.Size(138, 20);
			this.txtNombre.TabIndex = 93;
			// 
			// txtApaterno
			// 
			this.txtApaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtApaterno.Location = new System.Drawing.Point(140, 20);
			this.txtApaterno.Name = "txtApaterno";
			this.txtApaterno.Size = new System.Drawing.Size(148, 20);
			this.txtApaterno.TabIndex = 93;
			// 
			// txtAmaterno
			// 
			this.txtAmaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAmaterno.Location = new System.Drawing.Point(288, 20);
			this.txtAmaterno.Name = "txtAmaterno";
			this.txtAmaterno.Size = new System.Drawing.Size(126, 20);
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
			this.btnProcesar.Size = new System.Drawing.Size(64, 27);
			this.btnProcesar.TabIndex = 5;
			this.btnProcesar.Text = "Buscar";
			this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
			// 
			// btnSelecionar
			// 
			this.btnSelecionar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSelecionar.Image = ((System.Drawing.Image)(resources.GetObject("btnSelecionar.Image")));
			this.btnSelecionar.Location = new System.Drawing.Point(158, 237);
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
			// lblstatus
			// 
			this.lblstatus.BackColor = System.Drawing.Color.Transparent;
			this.lblstatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblstatus.ForeColor = System.Drawing.Color.Blue;
			this.lblstatus.Location = new System.Drawing.Point(367, 169);
			this.lblstatus.Name = "lblstatus";
			this.lblstatus.Size = new System.Drawing.Size(146, 22);
			this.lblstatus.TabIndex = 105;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label11.ForeColor = System.Drawing.Color.Black;
			this.label11.Location = new System.Drawing.Point(318, 169);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(47, 13);
			this.label11.TabIndex = 104;
			this.label11.Text = "Status:";
			// 
			// lblgrupo
			// 
			this.lblgrupo.BackColor = System.Drawing.Color.Transparent;
			this.lblgrupo.ForeColor = System.Drawing.Color.Blue;
			this.lblgrupo.Location = new System.Drawing.Point(62, 169);
			this.lblgrupo.Name = "lblgrupo";
			this.lblgrupo.Size = new System.Drawing.Size(250, 22);
			this.lblgrupo.TabIndex = 103;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(12, 169);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(44, 13);
			this.label7.TabIndex = 102;
			this.label7.Text = "Grupo:";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(276, 201);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(227, 17);
			this.label4.TabIndex = 99;
			this.label4.Text = "Academias Asignadas";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(12, 202);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(225, 16);
			this.label3.TabIndex = 98;
			this.label3.Text = "Academias";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnIzquierda
			// 
			this.btnIzquierda.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnIzquierda.Image = ((System.Drawing.Image)(resources.GetObject("btnIzquierda.Image")));
			this.btnIzquierda.Location = new System.Drawing.Point(242, 297);
			this.btnIzquierda.LookAndFeel.SkinName = "The Asphalt World";
			this.btnIzquierda.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnIzquierda.Name = "btnIzquierda";
			this.btnIzquierda.Size = new System.Drawing.Size(29, 35);
			this.btnIzquierda.TabIndex = 101;
			this.btnIzquierda.Click += new System.EventHandler(this.btnIzquierda_Click);
			// 
			// btnDerecha
			// 
			this.btnDerecha.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDerecha.Image = ((System.Drawing.Image)(resources.GetObject("btnDerecha.Image")));
			this.btnDerecha.Location = new System.Drawing.Point(241, 264);
			this.btnDerecha.LookAndFeel.SkinName = "The Asphalt World";
			this.btnDerecha.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnDerecha.Name = "btnDerecha";
			this.btnDerecha.Size = new System.Drawing.Size(29, 35);
			this.btnDerecha.TabIndex = 100;
			this.btnDerecha.Click += new System.EventHandler(this.btnDerecha_Click);
			// 
			// grdAcademias_asig
			// 
			// 
			// grdAcademias_asig.EmbeddedNavigator
			// 
			this.grdAcademias_asig.EmbeddedNavigator.Name = "";
			this.grdAcademias_asig.Location = new System.Drawing.Point(278, 221);
			this.grdAcademias_asig.LookAndFeel.SkinName = "The Asphalt World";
			this.grdAcademias_asig.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdAcademias_asig.MainView = this.grdVAcademias_asig;
			this.grdAcademias_asig.Name = "grdAcademias_asig";
			this.grdAcademias_asig.Size = new System.Drawing.Size(225, 111);
			this.grdAcademias_asig.TabIndex = 97;
			this.grdAcademias_asig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																					  this.grdVAcademias_asig});
			// 
			// grdVAcademias_asig
			// 
			this.grdVAcademias_asig.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_asig.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.grdVAcademias_asig.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.grdVAcademias_asig.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_asig.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.grdVAcademias_asig.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_asig.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.grdVAcademias_asig.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.grdVAcademias_asig.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_asig.Appearance.Empty.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.grdVAcademias_asig.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdVAcademias_asig.Appearance.EvenRow.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.EvenRow.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdVAcademias_asig.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.grdVAcademias_asig.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdVAcademias_asig.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdVAcademias_asig.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.grdVAcademias_asig.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdVAcademias_asig.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdVAcademias_asig.Appearance.FilterPanel.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.FilterPanel.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.grdVAcademias_asig.Appearance.FixedLine.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.grdVAcademias_asig.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(151)), ((System.Byte)(175)));
			this.grdVAcademias_asig.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.FooterPanel.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.grdVAcademias_asig.Appearance.FooterPanel.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.GroupButton.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.GroupButton.Options.UseBorderColor = true;
			this.grdVAcademias_asig.Appearance.GroupButton.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.grdVAcademias_asig.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.grdVAcademias_asig.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.GroupFooter.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.grdVAcademias_asig.Appearance.GroupFooter.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grdVAcademias_asig.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.GroupPanel.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.GroupPanel.Options.UseFont = true;
			this.grdVAcademias_asig.Appearance.GroupPanel.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.grdVAcademias_asig.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.grdVAcademias_asig.Appearance.GroupRow.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.GroupRow.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grdVAcademias_asig.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.grdVAcademias_asig.Appearance.HeaderPanel.Options.UseFont = true;
			this.grdVAcademias_asig.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.grdVAcademias_asig.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdVAcademias_asig.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.HorzLine.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.grdVAcademias_asig.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.grdVAcademias_asig.Appearance.OddRow.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.OddRow.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.grdVAcademias_asig.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.grdVAcademias_asig.Appearance.Preview.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.Preview.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_asig.Appearance.Row.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.Row.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_asig.Appearance.RowSeparator.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(111)), ((System.Byte)(135)));
			this.grdVAcademias_asig.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.grdVAcademias_asig.Appearance.SelectedRow.Options.UseBackColor = true;
			this.grdVAcademias_asig.Appearance.SelectedRow.Options.UseForeColor = true;
			this.grdVAcademias_asig.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_asig.Appearance.VertLine.Options.UseBackColor = true;
			this.grdVAcademias_asig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																		 this.idacademias2,
																		 this.academia2});
			this.grdVAcademias_asig.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.grdVAcademias_asig.GridControl = this.grdAcademias_asig;
			this.grdVAcademias_asig.Name = "grdVAcademias_asig";
			this.grdVAcademias_asig.OptionsCustomization.AllowColumnMoving = false;
			this.grdVAcademias_asig.OptionsCustomization.AllowColumnResizing = false;
			this.grdVAcademias_asig.OptionsCustomization.AllowFilter = false;
			this.grdVAcademias_asig.OptionsCustomization.AllowGroup = false;
			this.grdVAcademias_asig.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdVAcademias_asig.OptionsView.EnableAppearanceEvenRow = true;
			this.grdVAcademias_asig.OptionsView.EnableAppearanceOddRow = true;
			this.grdVAcademias_asig.OptionsView.ShowColumnHeaders = false;
			this.grdVAcademias_asig.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdVAcademias_asig.OptionsView.ShowGroupPanel = false;
			this.grdVAcademias_asig.OptionsView.ShowIndicator = false;
			this.grdVAcademias_asig.OptionsView.ShowVertLines = false;
			this.grdVAcademias_asig.PaintStyleName = "Skin";
			// 
			// idacademias2
			// 
			this.idacademias2.FieldName = "idacademias";
			this.idacademias2.Name = "idacademias2";
			this.idacademias2.OptionsColumn.AllowEdit = false;
			this.idacademias2.Width = 153;
			// 
			// academia2
			// 
			this.academia2.FieldName = "academia";
			this.academia2.Name = "academia2";
			this.academia2.OptionsColumn.AllowEdit = false;
			this.academia2.Visible = true;
			this.academia2.VisibleIndex = 0;
			// 
			// grdAcademias_disp
			// 
			// 
			// grdAcademias_disp.EmbeddedNavigator
			// 
			this.grdAcademias_disp.EmbeddedNavigator.Name = "";
			this.grdAcademias_disp.Location = new System.Drawing.Point(12, 221);
			this.grdAcademias_disp.LookAndFeel.SkinName = "The Asphalt World";
			this.grdAcademias_disp.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdAcademias_disp.MainView = this.grdVAcademias_disp;
			this.grdAcademias_disp.Name = "grdAcademias_disp";
			this.grdAcademias_disp.Size = new System.Drawing.Size(225, 111);
			this.grdAcademias_disp.TabIndex = 96;
			this.grdAcademias_disp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																					  this.grdVAcademias_disp});
			// 
			// grdVAcademias_disp
			// 
			this.grdVAcademias_disp.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_disp.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
			this.grdVAcademias_disp.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.grdVAcademias_disp.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_disp.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(177)), ((System.Byte)(193)), ((System.Byte)(211)));
			this.grdVAcademias_disp.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_disp.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
			this.grdVAcademias_disp.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.grdVAcademias_disp.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_disp.Appearance.Empty.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
			this.grdVAcademias_disp.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdVAcademias_disp.Appearance.EvenRow.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.EvenRow.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdVAcademias_disp.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(90)), ((System.Byte)(90)), ((System.Byte)(90)));
			this.grdVAcademias_disp.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdVAcademias_disp.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdVAcademias_disp.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.grdVAcademias_disp.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdVAcademias_disp.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.grdVAcademias_disp.Appearance.FilterPanel.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.FilterPanel.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(9)), ((System.Byte)(31)), ((System.Byte)(55)));
			this.grdVAcademias_disp.Appearance.FixedLine.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.grdVAcademias_disp.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(129)), ((System.Byte)(151)), ((System.Byte)(175)));
			this.grdVAcademias_disp.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.FooterPanel.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.grdVAcademias_disp.Appearance.FooterPanel.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.GroupButton.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.GroupButton.Options.UseBorderColor = true;
			this.grdVAcademias_disp.Appearance.GroupButton.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.grdVAcademias_disp.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(163)), ((System.Byte)(187)));
			this.grdVAcademias_disp.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.GroupFooter.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.grdVAcademias_disp.Appearance.GroupFooter.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grdVAcademias_disp.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.GroupPanel.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.GroupPanel.Options.UseFont = true;
			this.grdVAcademias_disp.Appearance.GroupPanel.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.grdVAcademias_disp.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.grdVAcademias_disp.Appearance.GroupRow.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.GroupRow.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grdVAcademias_disp.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.grdVAcademias_disp.Appearance.HeaderPanel.Options.UseFont = true;
			this.grdVAcademias_disp.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
			this.grdVAcademias_disp.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.grdVAcademias_disp.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.HorzLine.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(193)), ((System.Byte)(204)), ((System.Byte)(217)));
			this.grdVAcademias_disp.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
			this.grdVAcademias_disp.Appearance.OddRow.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.OddRow.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(213)), ((System.Byte)(237)));
			this.grdVAcademias_disp.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(79)), ((System.Byte)(101)), ((System.Byte)(125)));
			this.grdVAcademias_disp.Appearance.Preview.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.Preview.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.grdVAcademias_disp.Appearance.Row.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.Row.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(151)), ((System.Byte)(173)), ((System.Byte)(197)));
			this.grdVAcademias_disp.Appearance.RowSeparator.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(89)), ((System.Byte)(111)), ((System.Byte)(135)));
			this.grdVAcademias_disp.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.grdVAcademias_disp.Appearance.SelectedRow.Options.UseBackColor = true;
			this.grdVAcademias_disp.Appearance.SelectedRow.Options.UseForeColor = true;
			this.grdVAcademias_disp.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(131)), ((System.Byte)(153)), ((System.Byte)(177)));
			this.grdVAcademias_disp.Appearance.VertLine.Options.UseBackColor = true;
			this.grdVAcademias_disp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																		 this.academia,
																		 this.idacademias});
			this.grdVAcademias_disp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.grdVAcademias_disp.GridControl = this.grdAcademias_disp;
			this.grdVAcademias_disp.Name = "grdVAcademias_disp";
			this.grdVAcademias_disp.OptionsCustomization.AllowColumnMoving = false;
			this.grdVAcademias_disp.OptionsCustomization.AllowColumnResizing = false;
			this.grdVAcademias_disp.OptionsCustomization.AllowFilter = false;
			this.grdVAcademias_disp.OptionsCustomization.AllowGroup = false;
			this.grdVAcademias_disp.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdVAcademias_disp.OptionsView.EnableAppearanceEvenRow = true;
			this.grdVAcademias_disp.OptionsView.EnableAppearanceOddRow = true;
			this.grdVAcademias_disp.OptionsView.ShowColumnHeaders = false;
			this.grdVAcademias_disp.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdVAcademias_disp.OptionsView.ShowGroupPanel = false;
			this.grdVAcademias_disp.OptionsView.ShowIndicator = false;
			this.grdVAcademias_disp.OptionsView.ShowVertLines = false;
			this.grdVAcademias_disp.PaintStyleName = "Skin";
			// 
			// academia
			// 
			this.academia.FieldName = "academia";
			this.academia.Name = "academia";
			this.academia.OptionsColumn.AllowEdit = false;
			this.academia.Visible = true;
			this.academia.VisibleIndex = 0;
			this.academia.Width = 153;
			// 
			// idacademias
			// 
			this.idacademias.FieldName = "idacademias";
			this.idacademias.Name = "idacademias";
			// 
			// btnBuscar
			// 
			this.btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBuscar.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Image")));
			this.btnBuscar.Location = new System.Drawing.Point(215, 24);
			this.btnBuscar.LookAndFeel.SkinName = "The Asphalt World";
			this.btnBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnBuscar.Name = "btnBuscar";
			this.btnBuscar.Size = new System.Drawing.Size(24, 24);
			this.btnBuscar.TabIndex = 24;
			this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
			// 
			// lblcodigo
			// 
			this.lblcodigo.BackColor = System.Drawing.Color.Transparent;
			this.lblcodigo.ForeColor = System.Drawing.Color.Blue;
			this.lblcodigo.Location = new System.Drawing.Point(371, 139);
			this.lblcodigo.Name = "lblcodigo";
			this.lblcodigo.Size = new System.Drawing.Size(93, 22);
			this.lblcodigo.TabIndex = 19;
			// 
			// btnCancelar
			// 
			this.btnCancelar.ImageIndex = 1;
			this.btnCancelar.ImageList = this.imagenes;
			this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCancelar.Location = new System.Drawing.Point(354, 340);
			this.btnCancelar.LookAndFeel.SkinName = "Coffee";
			this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(72, 24);
			this.btnCancelar.TabIndex = 23;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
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
			// lblcolonia
			// 
			this.lblcolonia.BackColor = System.Drawing.Color.Transparent;
			this.lblcolonia.ForeColor = System.Drawing.Color.Blue;
			this.lblcolonia.Location = new System.Drawing.Point(76, 139);
			this.lblcolonia.Name = "lblcolonia";
			this.lblcolonia.Size = new System.Drawing.Size(194, 22);
			this.lblcolonia.TabIndex = 18;
			// 
			// lbldireccion
			// 
			this.lbldireccion.BackColor = System.Drawing.Color.Transparent;
			this.lbldireccion.ForeColor = System.Drawing.Color.Blue;
			this.lbldireccion.Location = new System.Drawing.Point(84, 109);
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
			this.txtClave.Leave += new System.EventHandler(this.txtClave_Leave);
			// 
			// lblsexo
			// 
			this.lblsexo.BackColor = System.Drawing.Color.Transparent;
			this.lblsexo.ForeColor = System.Drawing.Color.Blue;
			this.lblsexo.Location = new System.Drawing.Point(398, 83);
			this.lblsexo.Name = "lblsexo";
			this.lblsexo.Size = new System.Drawing.Size(102, 22);
			this.lblsexo.TabIndex = 16;
			// 
			// btnGuardar
			// 
			this.btnGuardar.ImageIndex = 2;
			this.btnGuardar.ImageList = this.imagenes;
			this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGuardar.Location = new System.Drawing.Point(281, 340);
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
			this.lblcurp.Location = new System.Drawing.Point(210, 83);
			this.lblcurp.Name = "lblcurp";
			this.lblcurp.Size = new System.Drawing.Size(135, 22);
			this.lblcurp.TabIndex = 15;
			// 
			// btnSalir
			// 
			this.btnSalir.ImageIndex = 3;
			this.btnSalir.ImageList = this.imagenes;
			this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSalir.Location = new System.Drawing.Point(428, 340);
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
			this.lblrfc.Location = new System.Drawing.Point(62, 83);
			this.lblrfc.Name = "lblrfc";
			this.lblrfc.Size = new System.Drawing.Size(109, 22);
			this.lblrfc.TabIndex = 14;
			// 
			// lblnombre
			// 
			this.lblnombre.BackColor = System.Drawing.Color.Transparent;
			this.lblnombre.ForeColor = System.Drawing.Color.Blue;
			this.lblnombre.Location = new System.Drawing.Point(72, 55);
			this.lblnombre.Name = "lblnombre";
			this.lblnombre.Size = new System.Drawing.Size(428, 22);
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
			this.label8.Location = new System.Drawing.Point(14, 83);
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
			this.label20.Location = new System.Drawing.Point(171, 83);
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
			this.label9.Location = new System.Drawing.Point(351, 83);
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
			this.label17.Location = new System.Drawing.Point(276, 139);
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
			this.label12.Location = new System.Drawing.Point(13, 109);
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
			this.label16.Location = new System.Drawing.Point(13, 139);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(54, 13);
			this.label16.TabIndex = 11;
			this.label16.Text = "Colonia :";
			// 
			// frmAcademias
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(518, 376);
			this.Controls.Add(this.Pnl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmAcademias";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmAcademias";
			this.Load += new System.EventHandler(this.frmAltaalumno_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmModCarrera_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.Pnl1)).EndInit();
			this.Pnl1.ResumeLayout(false);
			this.Pnl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.buscaAlumno)).EndInit();
			this.buscaAlumno.ResumeLayout(false);
			this.buscaAlumno.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAcademias_asig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdVAcademias_asig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAcademias_disp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdVAcademias_disp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

                /// <summary>
                /// Blanks the key and every detail label, and empties the assigned list.
                /// FilasEliminadas is left as it is until the next student load or search recreates
                /// it.
                /// </summary>
                private void limpiar()
                {
                        txtClave.Text = "";
                        lblnombre.Text = "";
                        lblcurp.Text = ""; 
                        lblrfc.Text = "";
                        lbldireccion.Text = "";
                        lblcodigo.Text = "";
                        lblcolonia.Text = "";
                        lblsexo.Text = "";
                        lblgrupo.Text = "";
                        lblstatus.Text = "";
                        // Clear removes rows but keeps the columns and primary key, so the right
                        // grid stays bound to a valid table.
                        MyTemporal.Clear();
                }

                /// <summary>
                /// Builds the schema of MyTemporal before binding it, then loads the catalogue of
                /// available academies.
                /// </summary>
                private void frmAltaalumno_Load(object sender, System.EventArgs e)
                {
                        // Columns added by name alone are string typed, so ids are kept as text
                        // here; that is why the loading loop stores ToString values and
                        // btnIzquierda quotes the id in its filter.
                        MyTemporal.Columns.Add("idacademias");
                        DataColumn[] Columna = new DataColumn[1];
                        Columna[0] = MyTemporal.Columns["idacademias"];
                        MyTemporal.PrimaryKey = Columna;
                        MyTemporal.Columns.Add("academia");
                        grdAcademias_asig.DataSource = MyTemporal;

                        // Only academies with status 1 are offered for assignment.
                        query = "select idacademias,descripcion as academia from academias where status=1";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        grdAcademias_disp.DataSource = MySelect.Table;

                        // Gives FilasEliminadas its single column; txtClave_Leave and btnBuscar
                        // replace the table with a fresh one of the same shape.
                        DataColumn Columna2 = new DataColumn("idacademias");
                        FilasEliminadas.Columns.Add(Columna2);
                }

                /// <summary>
                /// Loads a student by key. It also runs when a student is picked from the search
                /// panel, because both selection handlers call it directly.
                /// </summary>
                private void txtClave_Leave(object sender, System.EventArgs e)
                {
                        // Starts a new removal list, so removals made for the previous student are
                        // never applied to this one when saving.
                        FilasEliminadas = new DataTable();
                        DataColumn Columna = new DataColumn("idacademias");
                        FilasEliminadas.Columns.Add(Columna);

                        // An empty key does nothing, leaving whatever was displayed before.
                        if(txtClave.Text != "")
                        {
                                string strClave = txtClave.Text;
                                // Pads to seven digits with leading zeros, so "123" becomes
                                // "0000123"; a key of seven or more characters is unchanged.
                                strClave = strClave.PadLeft(7,'0');
                                // Inner joins to locality, career, group, schedule, plan, payment
                                // type and status tables mean a student missing any of those links
                                // is treated as not found, even if the alumnos row exists with
                                // status 1.
                                query = "select a.CLAVE, a.idtipo,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)nombre,a.rfc,a.curp,a.sexo,a.direccion,b.colonia,b.codigo_postal,c.idcarreras,c.descripcion as carrera,d.descripcion as grupo,e.descripcion as horario,g.descripcion as forma_pago,h.descrip as status from alumnos as a join localidades as b on a.idlocalidades = b.idlocalidades join carreras c on a.idcarreras=c.idcarreras join grupos d on a.idgrupos=d.idgrupos join horarios e on a.idhorarios=e.idhorarios join planes f on a.idplanes=f.idplanes join tipo g on f.idtipo=g.idtipo join itecstatus h on h.status=a.status where idtbCentros =" + objFrmmain.nidtbCentros + " and CLAVE = '" + MySqlHelper.EscapeString(strClave) + "' and a.STATUS=1 Order by CLAVE";

MyAlumno = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if(MyAlumno.Table.Rows.Count == 0)
                                {
                                        // Not found: the message is shown, then Cancelar's handler
                                        // clears the form and returns focus to the key box.
                                        MessageBox.Show("El alumno no se encuentra dentro de la base de datos.. Favor de verificar...","Error de alumno...");
                                        btnCancelar.PerformClick();
                                }
                                else
                                {
                                        // Writes the padded key back, so the assignment query
                                        // below and every query in Guardar use the same value as
                                        // this lookup.
                                        txtClave.Text = strClave;
                                        lblnombre.Text = MyAlumno.Table.Rows[0]["nombre"].ToString();
                                        lblrfc.Text = MyAlumno.Table.Rows[0]["rfc"].ToString();
                                        lblsexo.Text = MyAlumno.Table.Rows[0]["sexo"].ToString();
                                        lblcurp.Text = MyAlumno.Table.Rows[0]["curp"].ToString();
                                        lbldireccion.Text = MyAlumno.Table.Rows[0]["direccion"].ToString();
                                        lblcolonia.Text = MyAlumno.Table.Rows[0]["colonia"].ToString();
                                        lblcodigo.Text = MyAlumno.Table.Rows[0]["codigo_postal"].ToString();
                                        lblgrupo.Text = MyAlumno.Table.Rows[0]["grupo"].ToString();
                                        lblstatus.Text = MyAlumno.Table.Rows[0]["status"].ToString();

                                        // Empties the assigned list before refilling it, so rows
                                        // from a previous student are not mixed in.
                                        MyTemporal.Clear();

                                        // Only active assignments for this center and the current
                                        // school cycle are loaded.
                                        query = "select b.idacademias,b.descripcion as academia from academias_alumnos a join academias b on a.idacademias=b.idacademias where a.idtbcentros=" + objFrmmain.nidtbCentros + " and a.idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and a.status=1 and clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' order by a.idacademias";
                                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                        // Copies each row into the keyed table. A repeated
                                        // idacademias in the result would throw on the primary
                                        // key.
                                        for (int i=0;i<MySelect.Table.Rows.Count;i++)
                                        {
                                                fila = MyTemporal.NewRow();
                                                fila["idacademias"] = MySelect.Table.Rows[i]["idacademias"].ToString();
                                                fila["academia"] = MySelect.Table.Rows[i]["academia"].ToString();
                                                MyTemporal.Rows.Add(fila);
                                        }
                                        // Moving academies is allowed only when the status text is
                                        // exactly "Activo"; the comparison is case-sensitive, and
                                        // any other text disables both arrows.
                                        if(lblstatus.Text == "Activo")
                                        {
                                                btnDerecha.Enabled = true;
                                                btnIzquierda.Enabled = true;
                                        }
                                        else
                                        {
                                                btnDerecha.Enabled = false;
                                                btnIzquierda.Enabled = false;
                                        }
                                }
                        }
                }

                /// <summary>
                /// Saves in two passes. The first pass walks every row of the assigned grid and
                /// inserts or reactivates each one. The second pass deactivates each removed id
                /// that is no longer assigned. Every change also adds a row to
                /// academias_movimientos.
                /// </summary>
                private void btnGuardar_Click(object sender, System.EventArgs e)
                {
                        bool Correcto = true;
                        // In the ungrouped assigned view, row handles 0 to RowCount-1 are the
                        // visible rows, so j can be passed directly as a handle.
                        for (int j=0;j<grdVAcademias_asig.RowCount;j++)
                        {
                                query = " select * from academias_alumnos where idacademias=" + grdVAcademias_asig.GetRowCellValue(j,"idacademias") + " and idtbcentros=" + objFrmmain.nidtbCentros + " and clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' and idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                                MySelectValida = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                // When Checar.Error_Query flags the result, the method returns at
                                // once; statements already run for earlier academies stay in
                                // effect.
                                if (Checar.Error_Query(MySelectValida))
                                {
                                        Correcto = false;
                                        return;
                                }
                                // No row for this academy, center, key and cycle yet, so a new
                                // assignment is created and logged as movement type 1.
                                if(MySelectValida.Table.Rows.Count == 0)
                                {
                                        // The last-paid month and year are the month before
                                        // nAnio-nSemana-01. For example, nSemana "1" is padded to
                                        // "01", so year Y gives Y-01-01 minus one month, which
                                        // stores month "12" and year Y-1. If the key already
                                        // exists, only last_update is touched.
                                        query = "insert into academias_alumnos set idacademias=" + grdVAcademias_asig.GetRowCellValue(j,"idacademias") + ",idtbcentros=" + objFrmmain.nidtbCentros + ",clave='" + MySqlHelper.EscapeString(txtClave.Text) + "',idciclo_escolar=" + objFrmmain.nidCiclo_esc + ",mes_ultimo_pago=(select date_format(date_add('" + objFrmmain.nAnio + "-" + objFrmmain.nSemana.PadLeft(2,'0') + "-01',interval -1 month),'%m')),anio_ultimo_pago=(select date_format(date_add('" + objFrmmain.nAnio + "-" + objFrmmain.nSemana.PadLeft(2,'0') + "-01',interval -1 month),'%Y')),adeudos=-1,status=1,last_update=now() on duplicate key update last_update=now()";
                                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect))
                                        {
                                                Correcto = false;
                                                return;
                                        }
                                        query="insert into academias_movimientos set idmovimientos='',idacademias=" + grdVAcademias_asig.GetRowCellValue(j,"idacademias") + ",clave='" + MySqlHelper.EscapeString(txtClave.Text) + "',idcatalogo_movimientos=1,idtbcentros=" + objFrmmain.nidtbCentros + ",fecha=now(),last_update=now(),idCicloEscolar=" + objFrmmain.nidCiclo_esc;
                                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect))
                                        {
                                                Correcto = false;
                                                return;
                                        }
                                }
                                else
                                {
                                        // An existing row with status 2, which the removal pass
                                        // below sets, is switched back to 1 and logged as movement
                                        // type 4. Rows with any other status are left untouched
                                        // and are not logged.
                                        if(Convert.ToInt32(MySelectValida.Table.Rows[0]["status"]) == 2)
                                        {
                                                query = "update academias_alumnos set status = 1 where idacademias=" + grdVAcademias_asig.GetRowCellValue(j,"idacademias") + " and idtbcentros=" + objFrmmain.nidtbCentros + " and clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' and idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                                                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                                if (Checar.Error_Query(MySelect))
                                                {
                                                        Correcto = false;
                                                        return;
                                                }
                                                query = "insert into academias_movimientos set idmovimientos='',idacademias=" + grdVAcademias_asig.GetRowCellValue(j,"idacademias") + ",clave='" + MySqlHelper.EscapeString(txtClave.Text) + "',idcatalogo_movimientos=4,idtbcentros=" + objFrmmain.nidtbCentros + ",fecha=now(),last_update=now(),idCicloEscolar=" + objFrmmain.nidCiclo_esc;
                                                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                                if (Checar.Error_Query(MySelect))
                                                {
                                                        Correcto = false;
                                                        return;
                                                }
                                        }
                                }
                        }
                        // Second pass. An id that was removed and then moved back to the right
                        // grid is found by primary key in MyTemporal and skipped, so it is not
                        // deactivated.
                        for (int k=0;k<FilasEliminadas.Rows.Count;k++)
                        {
                                DataRow FilaTemporal  = FilasEliminadas.Rows[k];
                                if (MyTemporal.Rows.Find(FilaTemporal[0]) != null)
                                        continue;
                                // Deactivation keeps the row and sets status 2, which lets a later
                                // save reactivate it instead of inserting it again. It is logged
                                // as movement type 2.
                                query = "update academias_alumnos set status = 2 where idacademias=" + FilaTemporal[0] + " and idtbcentros=" + objFrmmain.nidtbCentros + " and clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' and idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySelect))
                                {
                                        Correcto = false;
                                        return;
                                }
                                query="insert into academias_movimientos set idmovimientos='',idacademias=" + FilasEliminadas.Rows[k]["idacademias"] + ",clave='" + MySqlHelper.EscapeString(txtClave.Text) + "',idcatalogo_movimientos=2,idtbcentros=" + objFrmmain.nidtbCentros + ",fecha=now(),last_update=now(),idCicloEscolar=" + objFrmmain.nidCiclo_esc;
                                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySelect))
                                {
                                        Correcto = false;
                                        return;
                                }
                        }
                        // After a complete save, the confirmation is shown and the form is
                        // cleared, ready for the next student.
                        if(Correcto == true)
                        {
                                MessageBox.Show("Datos Guardos correctamente","Academias",MessageBoxButtons.OK,MessageBoxIcon.Information);
                                limpiar();
                        }
                        else
                        {
                                MessageBox.Show("Error al guardar. !!!!!!!!" + MySelect.errors[0],"Academias",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        }
                }


                /// <summary>
                /// Clears the form and re-enables the key box. It also runs through PerformClick
                /// when a key lookup finds no student.
                /// </summary>
                private void btnCancelar_Click(object sender, System.EventArgs e)
                {
                        limpiar();
                        txtClave.Enabled = true;
                        txtClave.Text = "";
                        txtClave.Focus();
                }

                /// <summary>
                /// Close raises FormClosed, which releases the single instance before the form is
                /// disposed.
                /// </summary>
                private void btnSalir_Click(object sender, System.EventArgs e)
                {
                        this.Close();
                        this.Dispose();
                }

                /// <summary>
                /// Releasing the stored instance lets the next GetChildInstance call build a new
                /// form.
                /// </summary>
                private void frmModCarrera_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
                {
                        m_frmAcademias = null;
                }

                /// <summary>
                /// Starts a new removal list, then shows the search panel. In the designer the
                /// panel sits at x=492, mostly beyond the 518-pixel-wide form and hidden, so it is
                /// moved here over the student details.
                /// </summary>
                private void btnBuscar_Click(object sender, System.EventArgs e)
                {
                        FilasEliminadas = new DataTable();
                        DataColumn Columna = new DataColumn("idacademias");
                        FilasEliminadas.Columns.Add(Columna);

                        buscaAlumno.Location = new Point(1,46);
                        buscaAlumno.Visible = true;
                }

                /// <summary>
                /// Builds the search with a prefix LIKE for each box that is filled; for example,
                /// txtNombre "JU" adds nombre like 'JU%'. With all three boxes empty, every student
                /// of the center is listed. No status filter is applied here, so a listed student
                /// can still be rejected by the status 1 lookup in txtClave_Leave.
                /// </summary>
                private void btnProcesar_Click(object sender, System.EventArgs e)
                {
                        query = "select CLAVE,nombre,apaterno,amaterno from alumnos where idtbCentros = " + objFrmmain.nidtbCentros;

                        if(txtNombre.Text != "")
                        {
                                query += " and nombre like '" + MySqlHelper.EscapeString(txtNombre.Text) + "%'";
                        }
                        if(txtApaterno.Text != "")
                        {
                                query += " and apaterno like '" + MySqlHelper.EscapeString(txtApaterno.Text) + "%'";
                        }
                        if(txtAmaterno.Text != "")
                        {
                                query += " and amaterno like '" + MySqlHelper.EscapeString(txtAmaterno.Text) + "%'";
                        }
                        query += " Order by CLAVE";

                        MyBusca = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        grdAlumnos.DataSource = MyBusca.Table;
                }

                /// <summary>
                /// Only hides the panel; the key and the loaded data are not changed.
                /// </summary>
                private void btnCerrar_Click(object sender, System.EventArgs e)
                {
                        buscaAlumno.Visible = false;
                }

                /// <summary>
                /// A negative focused handle, which covers an empty grid and the auto-filter row,
                /// is ignored. Otherwise the key is copied into the key box and loaded the same way
                /// a typed key is, including padding.
                /// </summary>
                private void btnSelecionar_Click(object sender, System.EventArgs e)
                {
                        if(gvAlumnos.FocusedRowHandle >= 0)
                        {
                                txtClave.Text = gvAlumnos.GetRowCellValue(gvAlumnos.FocusedRowHandle,"CLAVE").ToString();
                                buscaAlumno.Visible = false;
                                txtClave_Leave(sender,e);
                        }
                }

                /// <summary>
                /// Double-clicking a row behaves like the Seleccionar button.
                /// </summary>
                private void gvAlumnos_DoubleClick(object sender, System.EventArgs e)
                {
                        if(gvAlumnos.FocusedRowHandle >= 0)
                        {
                                txtClave.Text = gvAlumnos.GetRowCellValue(gvAlumnos.FocusedRowHandle,"CLAVE").ToString();
                                buscaAlumno.Visible = false;
                                txtClave_Leave(sender,e);
                        }
                }

                /// <summary>
                /// Copies the focused available academy into the assigned list. It only checks that
                /// the key box has text, not that a student was actually loaded, and it enables
                /// Guardar.
                /// </summary>
                private void btnDerecha_Click(object sender, System.EventArgs e)
                {
                        int filaq1 = grdVAcademias_disp.FocusedRowHandle;
                        if(filaq1>-1 && txtClave.Text != "")
                        {
                                btnGuardar.Enabled = true;
                                fila = MyTemporal.NewRow();
                                fila["idacademias"]=  grdVAcademias_disp.GetRowCellValue(filaq1,"idacademias");
                                fila["academia"]= grdVAcademias_disp.GetRowCellValue(filaq1,"academia");
                                // The primary key on idacademias makes a duplicate add throw, and
                                // the catch turns that into the "already assigned" message; the
                                // list is left unchanged.
                                try
                                {
                                        MyTemporal.Rows.Add(fila);
                                }
                                catch
                                {
                                        MessageBox.Show("Academia ya asignada","Academias");
                                }
                        }
                }

                /// <summary>
                /// Moves the focused assigned academy back out. It finds the matching row in
                /// MyTemporal by id, records that id in FilasEliminadas so Guardar can deactivate
                /// it, and then removes the row from the grid's table.
                /// </summary>
                private void btnIzquierda_Click(object sender, System.EventArgs e)
                {
                        int filaq1 = grdVAcademias_asig.FocusedRowHandle;
                        if(filaq1>-1)
                        {
                                DataRow FilaTemporal;
                                // The id is quoted in the filter because the column of MyTemporal
                                // is typed as string.
                                DataRow[] RegistroNuevo = MyTemporal.Select("idacademias='" + grdVAcademias_asig.GetRowCellValue(filaq1,"idacademias") + "'");
                                FilaTemporal  = FilasEliminadas.NewRow();
                                FilaTemporal["idacademias"] = RegistroNuevo[0]["idacademias"].ToString();
                                FilasEliminadas.Rows.Add(FilaTemporal);
                                MyTemporal.Rows.Remove(RegistroNuevo[0]);
                        }
                }
        }
}
