/*
 * Lists the employees of the current center (herpad.nidtbCentros) in a DevExpress grid and shows
 * the focused employee's address, ID numbers, schooling, birth date, type and status in labels
 * below it. On load, car_asp_grdaspirantes runs one joined select through herpad.varEntorno and
 * binds the result to the grid. Each focus change copies the row into the labels and sets the
 * status button caption, and that label and caption pair later decides what cmdact_Click writes.
 * The add and modify buttons open the frmMtoEmpleados singleton and hide this form. Activating or
 * deactivating updates the row and reloads the grid on the same row. herpad must be assigned
 * before the form loads, because the load query reads the center id and connection from it.
 */
using System;
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Units;
using Stimulsoft.Report.Components;
using MessagingToolkit.QRCode.Codec;

namespace Ixraro.Catalogos
{
	public class frmEmpleados : System.Windows.Forms.Form
	{
		/// <summary>
		/// Parent MDI form. It supplies the center id, the connection and the transaction, and it
		/// becomes the MdiParent of the maintenance form.
		/// </summary>
		public frmPrincipalmenu herpad = null;
		/// <summary>
		/// Result of the last select. Its Table is the grid's data source.
		/// </summary>
		clsGlobal.SelectRM tbaspgrd;
		clsGlobal.UpdateRS MyUpdate;
		string cad,query;
		/// <summary>
		/// Row handle to refocus after each reload. cmdact_Click sets it to the row it changed. It
		/// is public, so code outside this class can set it too.
		/// </summary>
		public int fila;
        private DevExpress.XtraEditors.GroupControl grp_ctl;
        private Label label1;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdmod;
        private DevExpress.XtraEditors.SimpleButton cmdagr;
        private Label lblrfc;
        private Label label2;
        private Label lblims;
        private Label label4;
        private Label lbldir;
        private Label lblpai;
        private Label label7;
        private Label lblest;
        private Label label9;
        private Label lblcol;
        private Label label11;
        private Label lblciu;
        private Label label13;
        private Label lblcp;
        private Label label15;
        private Label label6;
        private Label label10;
        private Label label5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl grdaspirantes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdaspirantes_;
        private DevExpress.XtraGrid.Columns.GridColumn col_clave;
        private DevExpress.XtraGrid.Columns.GridColumn col_nom_asp;
        private DevExpress.XtraGrid.Columns.GridColumn col_pue_asp;
        private DevExpress.XtraGrid.Columns.GridColumn col_tel;
        private DevExpress.XtraGrid.Columns.GridColumn col_sta;
        private Label label8;
        private Label label3;
        private Label lblcur;
        private Label lblnivesc;
        private Label lblfecnac;
        private DevExpress.XtraGrid.Columns.GridColumn col_pai;
        private DevExpress.XtraGrid.Columns.GridColumn col_dir;
        private DevExpress.XtraGrid.Columns.GridColumn col_estado;
        private DevExpress.XtraGrid.Columns.GridColumn col_ciu;
        private DevExpress.XtraGrid.Columns.GridColumn col_col;
        private DevExpress.XtraGrid.Columns.GridColumn col_cp;
        private DevExpress.XtraGrid.Columns.GridColumn col_num_imss;
        private DevExpress.XtraGrid.Columns.GridColumn col_rfc;
        private DevExpress.XtraGrid.Columns.GridColumn col_cur;
        private DevExpress.XtraGrid.Columns.GridColumn col_niv_esc;
        private DevExpress.XtraGrid.Columns.GridColumn col_pro;
        private DevExpress.XtraGrid.Columns.GridColumn col_fec_eda;
        private DevExpress.XtraGrid.Columns.GridColumn col_nom;
        private DevExpress.XtraGrid.Columns.GridColumn col_apep;
        private DevExpress.XtraGrid.Columns.GridColumn col_amat;
        private DevExpress.XtraGrid.Columns.GridColumn col_dir1;
        private DevExpress.XtraGrid.Columns.GridColumn col_fec_nac;
        private DevExpress.XtraGrid.Columns.GridColumn col_edad;
        private DevExpress.XtraGrid.Columns.GridColumn col_sex;
        private DevExpress.XtraGrid.Columns.GridColumn col_lug_nac;
        private DevExpress.XtraGrid.Columns.GridColumn col_edociv;
        private DevExpress.XtraGrid.Columns.GridColumn col_hijos;
        private DevExpress.XtraGrid.Columns.GridColumn col_esc;
        private DevExpress.XtraGrid.Columns.GridColumn col_titulo;
        private DevExpress.XtraGrid.Columns.GridColumn col_experiencia;
        private DevExpress.XtraGrid.Columns.GridColumn col_nombre_madre;
        private DevExpress.XtraGrid.Columns.GridColumn col_nombre_padre;
        private DevExpress.XtraGrid.Columns.GridColumn col_idesc;
        private DevExpress.XtraGrid.Columns.GridColumn col_idhorarios;
        private DevExpress.XtraEditors.SimpleButton cmdact;
        private DevExpress.XtraGrid.Columns.GridColumn col_status;
        private Label lbledo;
        private Label lbledoemp;
        private Label label12;
        private Label lblTipoEmpleado;
		
		private static frmEmpleados m_frmEmpleados;
		/// <summary>
		/// Returns the single open instance and creates it on first use. A later call focuses the
		/// existing form instead. frmAspirantes_Closed resets the static field, so the next call
		/// after a close builds a new form.
		/// </summary>
		public static frmEmpleados GetChildInstance()
		{
			if(m_frmEmpleados == null)
			{
				m_frmEmpleados = new frmEmpleados();
			}
			else
			{
				m_frmEmpleados.Focus();
			}
			return m_frmEmpleados;
		}

        private System.ComponentModel.Container components = null;
		
		public frmEmpleados()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Every grid column's FieldName must match an alias in the select in
		/// car_asp_grdaspirantes. Only idempleados, nomcom, pro and tel are visible. The other
		/// columns stay hidden. cmdact starts with the caption "Desactivar", and cmdact_Click
		/// compares that caption literally.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpleados));
            this.grp_ctl = new DevExpress.XtraEditors.GroupControl();
            this.lblTipoEmpleado = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbledoemp = new System.Windows.Forms.Label();
            this.lbledo = new System.Windows.Forms.Label();
            this.cmdact = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblcur = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.grdaspirantes = new DevExpress.XtraGrid.GridControl();
            this.grdaspirantes_ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_idhorarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nom_asp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_pue_asp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_tel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_dir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_pai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_estado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ciu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_num_imss = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_rfc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_idesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_niv_esc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_fec_eda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_pro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_apep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_amat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_dir1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_fec_nac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_edad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_lug_nac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_edociv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_hijos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_esc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_titulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_experiencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nombre_madre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nombre_padre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmdmod = new DevExpress.XtraEditors.SimpleButton();
            this.cmdagr = new DevExpress.XtraEditors.SimpleButton();
            this.lblrfc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblims = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbldir = new System.Windows.Forms.Label();
            this.lblpai = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblest = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblcol = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblciu = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblcp = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblnivesc = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblfecnac = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grp_ctl)).BeginInit();
            this.grp_ctl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdaspirantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdaspirantes_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_ctl
            // 
            this.grp_ctl.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grp_ctl.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.grp_ctl.Appearance.Options.UseBackColor = true;
            this.grp_ctl.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.grp_ctl.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.grp_ctl.AppearanceCaption.Options.UseBackColor = true;
            this.grp_ctl.Controls.Add(this.lblTipoEmpleado);
            this.grp_ctl.Controls.Add(this.label12);
            this.grp_ctl.Controls.Add(this.lbledoemp);
            this.grp_ctl.Controls.Add(this.lbledo);
            this.grp_ctl.Controls.Add(this.cmdact);
            this.grp_ctl.Controls.Add(this.label3);
            this.grp_ctl.Controls.Add(this.lblcur);
            this.grp_ctl.Controls.Add(this.label1);
            this.grp_ctl.Controls.Add(this.cmdsal);
            this.grp_ctl.Controls.Add(this.grdaspirantes);
            this.grp_ctl.Controls.Add(this.cmdmod);
            this.grp_ctl.Controls.Add(this.cmdagr);
            this.grp_ctl.Controls.Add(this.lblrfc);
            this.grp_ctl.Controls.Add(this.label2);
            this.grp_ctl.Controls.Add(this.lblims);
            this.grp_ctl.Controls.Add(this.label4);
            this.grp_ctl.Controls.Add(this.lbldir);
            this.grp_ctl.Controls.Add(this.lblpai);
            this.grp_ctl.Controls.Add(this.label7);
            this.grp_ctl.Controls.Add(this.lblest);
            this.grp_ctl.Controls.Add(this.label9);
            this.grp_ctl.Controls.Add(this.lblcol);
            this.grp_ctl.Controls.Add(this.label11);
            this.grp_ctl.Controls.Add(this.lblciu);
            this.grp_ctl.Controls.Add(this.label13);
            this.grp_ctl.Controls.Add(this.lblcp);
            this.grp_ctl.Controls.Add(this.label15);
            this.grp_ctl.Controls.Add(this.lblnivesc);
            this.grp_ctl.Controls.Add(this.label6);
            this.grp_ctl.Controls.Add(this.label10);
            this.grp_ctl.Controls.Add(this.lblfecnac);
            this.grp_ctl.Controls.Add(this.label5);
            this.grp_ctl.Controls.Add(this.label8);
            this.grp_ctl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp_ctl.Location = new System.Drawing.Point(0, 0);
            this.grp_ctl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grp_ctl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grp_ctl.Name = "grp_ctl";
            this.grp_ctl.Size = new System.Drawing.Size(658, 510);
            this.grp_ctl.TabIndex = 1;
            this.grp_ctl.Text = "Catalago de Empleados";
            // 
            // lblTipoEmpleado
            // 
            this.lblTipoEmpleado.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoEmpleado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTipoEmpleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoEmpleado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTipoEmpleado.Location = new System.Drawing.Point(5, 469);
            this.lblTipoEmpleado.Name = "lblTipoEmpleado";
            this.lblTipoEmpleado.Size = new System.Drawing.Size(191, 17);
            this.lblTipoEmpleado.TabIndex = 80;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(5, 455);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 13);
            this.label12.TabIndex = 81;
            this.label12.Text = "Tipo de Empleado";
            // 
            // lbledoemp
            // 
            this.lbledoemp.BackColor = System.Drawing.Color.Transparent;
            this.lbledoemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbledoemp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbledoemp.ForeColor = System.Drawing.Color.Red;
            this.lbledoemp.Location = new System.Drawing.Point(208, 469);
            this.lbledoemp.Name = "lbledoemp";
            this.lbledoemp.Size = new System.Drawing.Size(71, 20);
            this.lbledoemp.TabIndex = 79;
            this.lbledoemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbledo
            // 
            this.lbledo.AutoSize = true;
            this.lbledo.BackColor = System.Drawing.Color.Transparent;
            this.lbledo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbledo.Location = new System.Drawing.Point(208, 455);
            this.lbledo.Name = "lbledo";
            this.lbledo.Size = new System.Drawing.Size(48, 13);
            this.lbledo.TabIndex = 77;
            this.lbledo.Text = "Estado:";
            // 
            // cmdact
            // 
            this.cmdact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdact.Enabled = true;
            this.cmdact.Image = ((System.Drawing.Image)(resources.GetObject("cmdact.Image")));
            this.cmdact.Location = new System.Drawing.Point(293, 464);
            this.cmdact.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdact.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdact.Name = "cmdact";
            this.cmdact.Size = new System.Drawing.Size(83, 24);
            this.cmdact.TabIndex = 76;
            this.cmdact.Text = "Desactivar";
            this.cmdact.Click += new System.EventHandler(this.cmdact_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(144, 416);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 16);
            this.label3.TabIndex = 51;
            this.label3.Text = "CURP:";
            // 
            // lblcur
            // 
            this.lblcur.BackColor = System.Drawing.Color.Transparent;
            this.lblcur.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblcur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcur.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcur.Location = new System.Drawing.Point(144, 432);
            this.lblcur.Name = "lblcur";
            this.lblcur.Size = new System.Drawing.Size(144, 15);
            this.lblcur.TabIndex = 50;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 416);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "RFC:";
            // 
            // cmdsal
            // 
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(552, 464);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 2;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // grdaspirantes
            // 
            this.grdaspirantes.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdaspirantes.Location = new System.Drawing.Point(2, 18);
            this.grdaspirantes.LookAndFeel.SkinName = "The Asphalt World";
            this.grdaspirantes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdaspirantes.MainView = this.grdaspirantes_;
            this.grdaspirantes.Name = "grdaspirantes";
            this.grdaspirantes.Size = new System.Drawing.Size(654, 300);
            this.grdaspirantes.TabIndex = 0;
            this.grdaspirantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdaspirantes_,
            this.gridView1});
            // 
            // grdaspirantes_
            // 
            this.grdaspirantes_.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdaspirantes_.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Gray;
            this.grdaspirantes_.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdaspirantes_.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdaspirantes_.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.grdaspirantes_.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdaspirantes_.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Blue;
            this.grdaspirantes_.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdaspirantes_.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdaspirantes_.Appearance.Empty.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.grdaspirantes_.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdaspirantes_.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdaspirantes_.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.grdaspirantes_.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdaspirantes_.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdaspirantes_.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdaspirantes_.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.FilterPanel.BackColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grdaspirantes_.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdaspirantes_.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grdaspirantes_.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(31)))), ((int)(((byte)(55)))));
            this.grdaspirantes_.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.FocusedRow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.grdaspirantes_.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.grdaspirantes_.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdaspirantes_.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdaspirantes_.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdaspirantes_.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(163)))), ((int)(((byte)(187)))));
            this.grdaspirantes_.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdaspirantes_.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.GroupPanel.BackColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grdaspirantes_.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdaspirantes_.Appearance.GroupPanel.ForeColor = System.Drawing.Color.White;
            this.grdaspirantes_.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.GroupPanel.Options.UseFont = true;
            this.grdaspirantes_.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdaspirantes_.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdaspirantes_.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdaspirantes_.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdaspirantes_.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdaspirantes_.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSeaGreen;
            this.grdaspirantes_.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.grdaspirantes_.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.grdaspirantes_.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.grdaspirantes_.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.grdaspirantes_.Appearance.OddRow.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.OddRow.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            this.grdaspirantes_.Appearance.Preview.BackColor2 = System.Drawing.Color.White;
            this.grdaspirantes_.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(101)))), ((int)(((byte)(125)))));
            this.grdaspirantes_.Appearance.Preview.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.Preview.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdaspirantes_.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdaspirantes_.Appearance.Row.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.Row.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdaspirantes_.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(173)))), ((int)(((byte)(197)))));
            this.grdaspirantes_.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gray;
            this.grdaspirantes_.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdaspirantes_.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdaspirantes_.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdaspirantes_.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(153)))), ((int)(((byte)(177)))));
            this.grdaspirantes_.Appearance.VertLine.Options.UseBackColor = true;
            this.grdaspirantes_.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_idhorarios,
            this.col_clave,
            this.col_nom_asp,
            this.col_pue_asp,
            this.col_tel,
            this.col_sta,
            this.col_dir,
            this.col_pai,
            this.col_estado,
            this.col_ciu,
            this.col_col,
            this.col_cp,
            this.col_num_imss,
            this.col_rfc,
            this.col_cur,
            this.col_idesc,
            this.col_niv_esc,
            this.col_fec_eda,
            this.col_pro,
            this.col_nom,
            this.col_apep,
            this.col_amat,
            this.col_dir1,
            this.col_fec_nac,
            this.col_edad,
            this.col_sex,
            this.col_lug_nac,
            this.col_edociv,
            this.col_hijos,
            this.col_esc,
            this.col_titulo,
            this.col_experiencia,
            this.col_nombre_madre,
            this.col_nombre_padre,
            this.col_status});
            this.grdaspirantes_.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grdaspirantes_.GridControl = this.grdaspirantes;
            this.grdaspirantes_.Name = "grdaspirantes_";
            this.grdaspirantes_.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdaspirantes_.OptionsView.EnableAppearanceEvenRow = true;
            this.grdaspirantes_.OptionsView.EnableAppearanceOddRow = true;
            this.grdaspirantes_.OptionsView.ShowAutoFilterRow = true;
            this.grdaspirantes_.OptionsView.ShowGroupPanel = false;
            this.grdaspirantes_.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdaspirantes_.OptionsView.ShowIndicator = false;
            this.grdaspirantes_.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdaspirantes_.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdaspirantes__FocusedRowChanged);
            // 
            // col_idhorarios
            // 
            this.col_idhorarios.Caption = "gridColumn1";
            this.col_idhorarios.FieldName = "idhorarios";
            this.col_idhorarios.Name = "col_idhorarios";
            // 
            // col_clave
            // 
            this.col_clave.Caption = "Clave";
            this.col_clave.FieldName = "cla";
            this.col_clave.Name = "col_clave";
            this.col_clave.OptionsColumn.AllowEdit = false;
            this.col_clave.Width = 62;
            // 
            // col_nom_asp
            // 
            this.col_nom_asp.Caption = "Nombre";
            this.col_nom_asp.FieldName = "nomcom";
            this.col_nom_asp.Name = "col_nom_asp";
            this.col_nom_asp.OptionsColumn.AllowEdit = false;
            this.col_nom_asp.Visible = true;
            this.col_nom_asp.VisibleIndex = 1;
            this.col_nom_asp.Width = 266;
            // 
            // col_pue_asp
            // 
            this.col_pue_asp.Caption = "Profesion";
            this.col_pue_asp.FieldName = "pro";
            this.col_pue_asp.Name = "col_pue_asp";
            this.col_pue_asp.OptionsColumn.AllowEdit = false;
            this.col_pue_asp.Visible = true;
            this.col_pue_asp.VisibleIndex = 2;
            this.col_pue_asp.Width = 143;
            // 
            // col_tel
            // 
            this.col_tel.Caption = "Telefono";
            this.col_tel.FieldName = "tel";
            this.col_tel.Name = "col_tel";
            this.col_tel.OptionsColumn.AllowEdit = false;
            this.col_tel.Visible = true;
            this.col_tel.VisibleIndex = 3;
            this.col_tel.Width = 140;
            // 
            // col_sta
            // 
            this.col_sta.Caption = "Id Empleado";
            this.col_sta.FieldName = "idempleados";
            this.col_sta.Name = "col_sta";
            this.col_sta.OptionsColumn.AllowEdit = false;
            this.col_sta.Visible = true;
            this.col_sta.VisibleIndex = 0;
            this.col_sta.Width = 84;
            // 
            // col_dir
            // 
            this.col_dir.Caption = "Direccion";
            this.col_dir.FieldName = "dir";
            this.col_dir.Name = "col_dir";
            this.col_dir.OptionsColumn.AllowEdit = false;
            // 
            // col_pai
            // 
            this.col_pai.Caption = "Pais";
            this.col_pai.FieldName = "pai";
            this.col_pai.Name = "col_pai";
            this.col_pai.OptionsColumn.AllowEdit = false;
            // 
            // col_estado
            // 
            this.col_estado.Caption = "Estado";
            this.col_estado.FieldName = "est";
            this.col_estado.Name = "col_estado";
            this.col_estado.OptionsColumn.AllowEdit = false;
            // 
            // col_ciu
            // 
            this.col_ciu.Caption = "Ciudad";
            this.col_ciu.FieldName = "ciu";
            this.col_ciu.Name = "col_ciu";
            this.col_ciu.OptionsColumn.AllowEdit = false;
            // 
            // col_col
            // 
            this.col_col.Caption = "Colonia";
            this.col_col.FieldName = "col";
            this.col_col.Name = "col_col";
            this.col_col.OptionsColumn.AllowEdit = false;
            // 
            // col_cp
            // 
            this.col_cp.Caption = "Codigo postal";
            this.col_cp.FieldName = "cp";
            this.col_cp.Name = "col_cp";
            this.col_cp.OptionsColumn.AllowEdit = false;
            // 
            // col_num_imss
            // 
            this.col_num_imss.Caption = "Numero IMSS";
            this.col_num_imss.FieldName = "ims";
            this.col_num_imss.Name = "col_num_imss";
            this.col_num_imss.OptionsColumn.AllowEdit = false;
            // 
            // col_rfc
            // 
            this.col_rfc.Caption = "RFC";
            this.col_rfc.FieldName = "rfc";
            this.col_rfc.Name = "col_rfc";
            this.col_rfc.OptionsColumn.AllowEdit = false;
            // 
            // col_cur
            // 
            this.col_cur.Caption = "Curp";
            this.col_cur.FieldName = "cur";
            this.col_cur.Name = "col_cur";
            this.col_cur.OptionsColumn.AllowEdit = false;
            // 
            // col_idesc
            // 
            this.col_idesc.Caption = "ID. Escolaridad";
            this.col_idesc.FieldName = "idesc";
            this.col_idesc.Name = "col_idesc";
            this.col_idesc.OptionsColumn.AllowEdit = false;
            // 
            // col_niv_esc
            // 
            this.col_niv_esc.Caption = "Nivel escolar";
            this.col_niv_esc.FieldName = "esco";
            this.col_niv_esc.Name = "col_niv_esc";
            this.col_niv_esc.OptionsColumn.AllowEdit = false;
            // 
            // col_fec_eda
            // 
            this.col_fec_eda.Caption = "Fecha de nacimiento";
            this.col_fec_eda.FieldName = "feceda";
            this.col_fec_eda.Name = "col_fec_eda";
            this.col_fec_eda.OptionsColumn.AllowEdit = false;
            // 
            // col_pro
            // 
            this.col_pro.Caption = "Profesion";
            this.col_pro.FieldName = "pro";
            this.col_pro.Name = "col_pro";
            this.col_pro.OptionsColumn.AllowEdit = false;
            // 
            // col_nom
            // 
            this.col_nom.Caption = "Nombre";
            this.col_nom.FieldName = "nom";
            this.col_nom.Name = "col_nom";
            // 
            // col_apep
            // 
            this.col_apep.Caption = "Apellido paterno";
            this.col_apep.FieldName = "apep";
            this.col_apep.Name = "col_apep";
            // 
            // col_amat
            // 
            this.col_amat.Caption = "Apellido materno";
            this.col_amat.FieldName = "amat";
            this.col_amat.Name = "col_amat";
            // 
            // col_dir1
            // 
            this.col_dir1.Caption = "Direccion fiscal";
            this.col_dir1.FieldName = "dir1";
            this.col_dir1.Name = "col_dir1";
            // 
            // col_fec_nac
            // 
            this.col_fec_nac.Caption = "Fecha de nacimiento";
            this.col_fec_nac.FieldName = "fecnac";
            this.col_fec_nac.Name = "col_fec_nac";
            // 
            // col_edad
            // 
            this.col_edad.Caption = "Edad";
            this.col_edad.FieldName = "eda";
            this.col_edad.Name = "col_edad";
            // 
            // col_sex
            // 
            this.col_sex.Caption = "Sexo";
            this.col_sex.FieldName = "sex";
            this.col_sex.Name = "col_sex";
            // 
            // col_lug_nac
            // 
            this.col_lug_nac.Caption = "Lugar de nacimiento";
            this.col_lug_nac.FieldName = "lugnac";
            this.col_lug_nac.Name = "col_lug_nac";
            // 
            // col_edociv
            // 
            this.col_edociv.Caption = "Estado civil";
            this.col_edociv.FieldName = "edociv";
            this.col_edociv.Name = "col_edociv";
            // 
            // col_hijos
            // 
            this.col_hijos.Caption = "Hijos";
            this.col_hijos.FieldName = "hij";
            this.col_hijos.Name = "col_hijos";
            // 
            // col_esc
            // 
            this.col_esc.Caption = "Escuela";
            this.col_esc.FieldName = "esc";
            this.col_esc.Name = "col_esc";
            // 
            // col_titulo
            // 
            this.col_titulo.Caption = "Titulo";
            this.col_titulo.FieldName = "tit";
            this.col_titulo.Name = "col_titulo";
            // 
            // col_experiencia
            // 
            this.col_experiencia.Caption = "Experiencia";
            this.col_experiencia.FieldName = "exp";
            this.col_experiencia.Name = "col_experiencia";
            // 
            // col_nombre_madre
            // 
            this.col_nombre_madre.Caption = "Nombre de la madre";
            this.col_nombre_madre.FieldName = "nommad";
            this.col_nombre_madre.Name = "col_nombre_madre";
            // 
            // col_nombre_padre
            // 
            this.col_nombre_padre.Caption = "Nombre del padre";
            this.col_nombre_padre.FieldName = "nompad";
            this.col_nombre_padre.Name = "col_nombre_padre";
            // 
            // col_status
            // 
            this.col_status.Caption = "Status";
            this.col_status.FieldName = "status";
            this.col_status.Name = "col_status";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdaspirantes;
            this.gridView1.Name = "gridView1";
            // 
            // cmdmod
            // 
            this.cmdmod.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdmod.Image = ((System.Drawing.Image)(resources.GetObject("cmdmod.Image")));
            this.cmdmod.Location = new System.Drawing.Point(464, 464);
            this.cmdmod.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdmod.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdmod.Name = "cmdmod";
            this.cmdmod.Size = new System.Drawing.Size(88, 24);
            this.cmdmod.TabIndex = 1;
            this.cmdmod.Text = "&Modificar";
            this.cmdmod.Click += new System.EventHandler(this.cmdmod_Click);
            // 
            // cmdagr
            // 
            this.cmdagr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdagr.Enabled = true;
            this.cmdagr.Image = ((System.Drawing.Image)(resources.GetObject("cmdagr.Image")));
            this.cmdagr.Location = new System.Drawing.Point(376, 464);
            this.cmdagr.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdagr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdagr.Name = "cmdagr";
            this.cmdagr.Size = new System.Drawing.Size(88, 24);
            this.cmdagr.TabIndex = 0;
            this.cmdagr.Text = "&Agregar";
            this.cmdagr.Click += new System.EventHandler(this.cmdagr_Click);
            // 
            // lblrfc
            // 
            this.lblrfc.BackColor = System.Drawing.Color.Transparent;
            this.lblrfc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblrfc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrfc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblrfc.Location = new System.Drawing.Point(8, 432);
            this.lblrfc.Name = "lblrfc";
            this.lblrfc.Size = new System.Drawing.Size(136, 15);
            this.lblrfc.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(512, 376);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "No. IMSS:";
            // 
            // lblims
            // 
            this.lblims.BackColor = System.Drawing.Color.Transparent;
            this.lblims.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblims.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblims.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblims.Location = new System.Drawing.Point(512, 392);
            this.lblims.Name = "lblims";
            this.lblims.Size = new System.Drawing.Size(136, 15);
            this.lblims.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 336);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "Direccion:";
            // 
            // lbldir
            // 
            this.lbldir.BackColor = System.Drawing.Color.Transparent;
            this.lbldir.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbldir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldir.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbldir.Location = new System.Drawing.Point(8, 352);
            this.lbldir.Name = "lbldir";
            this.lbldir.Size = new System.Drawing.Size(416, 15);
            this.lbldir.TabIndex = 2;
            // 
            // lblpai
            // 
            this.lblpai.BackColor = System.Drawing.Color.Transparent;
            this.lblpai.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblpai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpai.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblpai.Location = new System.Drawing.Point(424, 352);
            this.lblpai.Name = "lblpai";
            this.lblpai.Size = new System.Drawing.Size(88, 15);
            this.lblpai.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(424, 336);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "Pais:";
            // 
            // lblest
            // 
            this.lblest.BackColor = System.Drawing.Color.Transparent;
            this.lblest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblest.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblest.Location = new System.Drawing.Point(512, 352);
            this.lblest.Name = "lblest";
            this.lblest.Size = new System.Drawing.Size(136, 15);
            this.lblest.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(512, 336);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Estado:";
            // 
            // lblcol
            // 
            this.lblcol.BackColor = System.Drawing.Color.Transparent;
            this.lblcol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblcol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcol.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcol.Location = new System.Drawing.Point(208, 392);
            this.lblcol.Name = "lblcol";
            this.lblcol.Size = new System.Drawing.Size(232, 15);
            this.lblcol.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(440, 376);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 16);
            this.label11.TabIndex = 2;
            this.label11.Text = "C.P.:";
            // 
            // lblciu
            // 
            this.lblciu.BackColor = System.Drawing.Color.Transparent;
            this.lblciu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblciu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblciu.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblciu.Location = new System.Drawing.Point(8, 392);
            this.lblciu.Name = "lblciu";
            this.lblciu.Size = new System.Drawing.Size(200, 15);
            this.lblciu.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(8, 376);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 16);
            this.label13.TabIndex = 2;
            this.label13.Text = "Ciudad:";
            // 
            // lblcp
            // 
            this.lblcp.BackColor = System.Drawing.Color.Transparent;
            this.lblcp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblcp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcp.Location = new System.Drawing.Point(440, 392);
            this.lblcp.Name = "lblcp";
            this.lblcp.Size = new System.Drawing.Size(72, 15);
            this.lblcp.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(208, 376);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 16);
            this.label15.TabIndex = 2;
            this.label15.Text = "Colonia:";
            // 
            // lblnivesc
            // 
            this.lblnivesc.BackColor = System.Drawing.Color.Transparent;
            this.lblnivesc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblnivesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnivesc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblnivesc.Location = new System.Drawing.Point(288, 432);
            this.lblnivesc.Name = "lblnivesc";
            this.lblnivesc.Size = new System.Drawing.Size(240, 15);
            this.lblnivesc.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(288, 416);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Nivel escolar";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(528, 416);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "Fecha nacimiento";
            // 
            // lblfecnac
            // 
            this.lblfecnac.BackColor = System.Drawing.Color.Transparent;
            this.lblfecnac.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblfecnac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfecnac.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblfecnac.Location = new System.Drawing.Point(528, 432);
            this.lblfecnac.Name = "lblfecnac";
            this.lblfecnac.Size = new System.Drawing.Size(120, 15);
            this.lblfecnac.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Brown;
            this.label5.Location = new System.Drawing.Point(288, 456);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(360, 40);
            this.label5.TabIndex = 10;
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Brown;
            this.label8.Location = new System.Drawing.Point(1, 325);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(655, 179);
            this.label8.TabIndex = 49;
            this.label8.Text = "Datos generales";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmEmpleados
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(658, 510);
            this.Controls.Add(this.grp_ctl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEmpleados";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Catalogo de Empleados";
            this.Closed += new System.EventHandler(this.frmAspirantes_Closed);
            this.Load += new System.EventHandler(this.frmAspirantes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grp_ctl)).EndInit();
            this.grp_ctl.ResumeLayout(false);
            this.grp_ctl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdaspirantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdaspirantes_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public void car_asp_grdaspirantes()
		{
			// Aliases feed the grid columns and the GetRowCellValue calls. feceda joins the
			// formatted date and the age, so 1990-03-05 with edad 34 becomes "05-03-1990 (34)".
			// tipo is joined with a plain join, so an employee without a matching tipo row is not
			// listed. The other lookups are left joins, and their fields can come back empty.
			cad="select a.status,a.idtbcentros,a.idhorarios,a.idempleados,a.sexo sex,a.estado_nacimiento lugnac,a.estado_civil edociv,a.hijos hij,a.nombre_escuela esc,a.titulo tit,a.experiencia exp,a.nombre_madre nommad,a.nombre_padre nompad,a.idempleados cla,a.nombre nom,a.apaterno apep,a.amaterno amat,concat_ws(' ',a.nombre,a.apaterno,a.amaterno) nomcom,b.descripcion pro,a.telefono tel,a.domicilio dir,a.domicilio_fiscal dir1,c.pais pai,c.estado est,c.municipio ciu,c.colonia col,c.codigo_postal cp,a.numero_imss ims,a.rfc rfc,a.curp cur,a.idescolaridad idesc,e.descripcion esco, concat(date_format(a.fecha_nacimiento,'%d-%m-%Y'),' (',a.edad,')') feceda,a.fecha_nacimiento fecnac,a.edad ed,a.status,f.idtipo as idtipo_empleado,f.descripcion as tipo_empleado from empleados a left join profesiones b on a.idprofesiones=b.idprofesiones left join localidades c on a.idlocalidades=c.idlocalidades left join escolaridad e on a.idescolaridad=e.idescolaridad join tipo f on a.idtipo_empleado=f.idtipo where a.idtbCentros=" + herpad.nidtbCentros+ " order by a.idempleados";
			tbaspgrd = herpad.varEntorno.SelectMQ(cad,herpad.varEntorno.conexion);
			// Only the first error is shown, and the method then carries on to the row count.
			if(tbaspgrd.errors.Length != 0)
			{
				MessageBox.Show("Se produjo un error al intentar cargar los aspirantes...\n"+tbaspgrd.errors[0].ToString(),"Error...");
			}
			if(tbaspgrd.Table.Rows.Count > 0)
			{
				// With zero rows the data source is not reassigned, so the grid keeps whatever it
				// was bound to before.
				grdaspirantes.DataSource = tbaspgrd.Table;
			}
			// When fila is 0, focus first moves to handle 1 and then back to 0. This makes the
			// final assignment a real focus change, which raises FocusedRowChanged and refills the
			// labels for the first row.
			if(fila == 0 && tbaspgrd.Table.Rows.Count >0)
			{
				grdaspirantes_.FocusedRowHandle = 1;
			}
			grdaspirantes_.FocusedRowHandle = fila;
		}
		
		private void frmAspirantes_Load(object sender, System.EventArgs e)
		{
			car_asp_grdaspirantes();
		}

        private void grdaspirantes__FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Local copy that hides the field of the same name. Negative handles, such as the
			// auto-filter row or group rows, are skipped, and the labels keep their previous text.
			int fila = grdaspirantes_.FocusedRowHandle;
			if(fila >= 0)
			{
				// status "1" means active. Any other value counts as inactive. The label and
				// button text set here are exactly the strings cmdact_Click tests.
				if(grdaspirantes_.GetRowCellValue(fila,"status").ToString() == "1")
				{
					lbledoemp.Text = "Activo";
					cmdact.Text = "Desactivar";
				}
				else
				{
					lbledoemp.Text = "Inactivo";
					cmdact.Text = "Activar";
				}
				// Labels are blanked before refilling. lblTipoEmpleado is not in this list, but it
				// is overwritten just below.
				lbldir.Text = "";lblpai.Text = "";lblest.Text = "";lblciu.Text = "";lblcol.Text = "";lblcp.Text = "";
				lblims.Text = "";lblrfc.Text = "";lblcur.Text = "";lblnivesc.Text = "";lblfecnac.Text = "";
				lbldir.Text=grdaspirantes_.GetRowCellValue(fila,"dir").ToString();
				lblpai.Text=grdaspirantes_.GetRowCellValue(fila,"pai").ToString();lblest.Text=grdaspirantes_.GetRowCellValue(fila,"est").ToString();lblciu.Text=grdaspirantes_.GetRowCellValue(fila,"ciu").ToString();
				lblcol.Text=grdaspirantes_.GetRowCellValue(fila,"col").ToString();lblcp.Text=grdaspirantes_.GetRowCellValue(fila,"cp").ToString();lblims.Text=grdaspirantes_.GetRowCellValue(fila,"ims").ToString();lblrfc.Text=grdaspirantes_.GetRowCellValue(fila,"rfc").ToString();
				lblcur.Text=grdaspirantes_.GetRowCellValue(fila,"cur").ToString();lblnivesc.Text=grdaspirantes_.GetRowCellValue(fila,"esco").ToString();lblfecnac.Text=grdaspirantes_.GetRowCellValue(fila,"feceda").ToString();
                lblTipoEmpleado.Text = grdaspirantes_.GetRowCellValue(fila, "tipo_empleado").ToString();
			}
		}

		private void cmdagr_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Opens the maintenance form in add mode. ctos receives the number of rows the view
			// currently shows, after any auto-filter.
			frmMtoEmpleados frm = frmMtoEmpleados.GetChildInstance();
			frm.herpad=herpad;
			frm.MdiParent=herpad;
			frm.nModificar = false;frm.ctos = grdaspirantes_.RowCount;
			frm.Show();
			// Hidden, not closed, so the singleton stays alive to be shown again.
			this.Hide();
			Cursor.Current = Cursors.Default;
		}

		private void cmdmod_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			int fila = grdaspirantes_.FocusedRowHandle;
			if(fila >= 0)
			{
				frmMtoEmpleados frm = frmMtoEmpleados.GetChildInstance();
				frm.herpad=herpad;
				frm.MdiParent=herpad;
				// claasp is the id padded to seven characters, so 42 becomes "0000042". salcla
				// below keeps the unpadded "42".
				frm.nModificar = true;frm.claasp = grdaspirantes_.GetRowCellValue(fila,"cla").ToString().PadLeft(7, '0');
				frm.nom = grdaspirantes_.GetRowCellValue(fila,"nom").ToString();
				frm.apep = grdaspirantes_.GetRowCellValue(fila,"apep").ToString();
				frm.amat = grdaspirantes_.GetRowCellValue(fila,"amat").ToString();
				frm.pro = grdaspirantes_.GetRowCellValue(fila,"pro").ToString();
				frm.tel = grdaspirantes_.GetRowCellValue(fila,"tel").ToString();
				frm.dir = grdaspirantes_.GetRowCellValue(fila,"dir").ToString();
				frm.dir1 = grdaspirantes_.GetRowCellValue(fila,"dir1").ToString();
				frm.pai = grdaspirantes_.GetRowCellValue(fila,"pai").ToString();
				frm.est = grdaspirantes_.GetRowCellValue(fila,"est").ToString();
				frm.ciu = grdaspirantes_.GetRowCellValue(fila,"ciu").ToString();
				frm.col = grdaspirantes_.GetRowCellValue(fila,"col").ToString();
				frm.cp = grdaspirantes_.GetRowCellValue(fila,"cp").ToString();
				frm.ims = grdaspirantes_.GetRowCellValue(fila,"ims").ToString();
				frm.rfc = grdaspirantes_.GetRowCellValue(fila,"rfc").ToString();
				frm.cur = grdaspirantes_.GetRowCellValue(fila,"cur").ToString();
				frm.nivesc = grdaspirantes_.GetRowCellValue(fila,"esco").ToString();
				// Passes the raw fecnac value, not the formatted feceda text shown in lblfecnac.
				frm.fecnac = grdaspirantes_.GetRowCellValue(fila,"fecnac").ToString();
				frm.sex = grdaspirantes_.GetRowCellValue(fila,"sex").ToString();
				frm.lugnac = grdaspirantes_.GetRowCellValue(fila,"lugnac").ToString();
				frm.edociv = grdaspirantes_.GetRowCellValue(fila,"edociv").ToString();
				frm.hij = grdaspirantes_.GetRowCellValue(fila,"hij").ToString();
				frm.esc = grdaspirantes_.GetRowCellValue(fila,"esc").ToString();
				frm.tit = grdaspirantes_.GetRowCellValue(fila,"tit").ToString();
				frm.exp = grdaspirantes_.GetRowCellValue(fila,"exp").ToString();
				frm.ed = grdaspirantes_.GetRowCellValue(fila,"ed").ToString();
				frm.salcla = grdaspirantes_.GetRowCellValue(fila,"cla").ToString();
				frm.idesc = grdaspirantes_.GetRowCellValue(fila,"idesc").ToString();
				frm.idhorarios = grdaspirantes_.GetRowCellValue(fila,"idhorarios").ToString();
                frm.tipo_empleado = grdaspirantes_.GetRowCellValue(fila, "tipo_empleado").ToString();
                // The row handle is handed over together with the field values.
                frm.fila = fila;
				frm.Show();
				this.Hide();
			}
			else
			{
				MessageBox.Show("Seleccione el Empleado que desea modificar.","Empleados",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			Cursor.Current = Cursors.Default;
		}

		private void cmdsal_Click(object sender, System.EventArgs e)
		{
			// Close raises Closed, which clears the singleton field before Dispose runs.
			Close();
			Dispose();
		}

		private void frmAspirantes_Closed(object sender, System.EventArgs e)
		{
			m_frmEmpleados=null;
		}

		private void cmdact_Click(object sender, System.EventArgs e)
		{
			int fila=grdaspirantes_.FocusedRowHandle,sta=0;
			string msg="";
			if(fila >= 0)
			{
				// Stored in the field so that the reload at the end refocuses this same row.
				this.fila = fila;
				// The new status comes from the label and caption pair set in FocusedRowChanged:
				// Activo/Desactivar writes 0 and Inactivo/Activar writes 1. If neither pair
				// matches, sta keeps 0 and msg stays empty.
				if(lbledoemp.Text == "Activo" && cmdact.Text == "Desactivar")
				{
					sta=0;msg="desactivado";
				}
				else if(lbledoemp.Text == "Inactivo" && cmdact.Text == "Activar")
				{
					sta=1;msg="activado";
				}
				// Both key values go through MySqlHelper.EscapeString before being placed in
				// quotes. The update also stamps last_update with now().
				query="update empleados set status='"+sta+"', last_update=now() where idempleados='"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(grdaspirantes_.GetRowCellValue(fila,"idempleados").ToString())+"' and idtbcentros='"+MySql.Data.MySqlClient.MySqlHelper.EscapeString(grdaspirantes_.GetRowCellValue(fila,"idtbcentros").ToString())+"'";
				// Runs on the parent's shared connection inside its MyTrans transaction.
				MyUpdate = herpad.varEntorno.UpdateRQ(query,herpad.varEntorno.conexion,herpad.varEntorno.MyTrans);
				if(MyUpdate.errors.Length != 0)
				{
					MessageBox.Show(MyUpdate.errors[0],"Imposible "+cmdact.Text+" el Empleado",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("El empleado ha sido "+msg+" del sistema",cmdact.Text+" Empleados...",MessageBoxButtons.OK,MessageBoxIcon.Information);
					// Reloading rebinds the grid and refocuses this.fila, which refreshes the
					// labels and the button caption.
					car_asp_grdaspirantes();
				}
			}
			else
			{
				MessageBox.Show("Debe seleccionar un Empleado para continuar.","Empleados...",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
	}
}
