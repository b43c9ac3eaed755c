/*
 * Lists the active students of a chosen group and produces a bimonthly report card for the focused
 * student as DevExpress report previews. Loading the form fills the group combo from the groups
 * tied to herpad.nidtbCentros. Choosing a group rebuilds the session table temp_alum and binds it
 * to the grid, and focusing a row enables printing. Print or a row double-click dispatches by
 * centre to imprimirBoletasAnglo or imprimirBoletasInternacional, which query MySQL through
 * herpad.varEntorno, insert folio rows into boletas_bimestrales, build a grade DataTable and show
 * the preview. Rows of MyGrupos stay index-aligned with the combo items, and every handler uses
 * txtgru.SelectedIndex to look up the group row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace Ixraro.Reportes
{
    /// <summary>
    /// Child form reached through GetChildInstance. The shared fields query and MySelect are
    /// overwritten by each step, so every method reads a result right after the query that produced
    /// it.
    /// </summary>
    public class frmrepCalificaciones_bim : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the single live instance. GetChildInstance sets it, and the Closed handler clears
        /// it only after the temporary table drop succeeds.
        /// </summary>
        private static frmrepCalificaciones_bim m_frmEstadisticas;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Parent menu form that supplies nidtbCentros, nidCiclo_esc, nBimestre and the connection
        /// wrapper varEntorno. It must be assigned before the form loads, because
        /// frmEstadisticas_Load reads it at once.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Scratch SQL text that every method reassigns before calling SelectMQ. Its value is
        /// meaningful only between the assignment and the next call.
        /// </summary>
        private string query;
        /// <summary>
        /// Result of the most recent general query. The print methods reuse it for lookups, the
        /// folio reads and even the inserts, so an earlier result is gone once the next query runs.
        /// </summary>
        private clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Groups loaded on form load. Row ix matches combo item ix, so idgrupos and idtipo are
        /// always read at txtgru.SelectedIndex.
        /// </summary>
        private clsGlobal.SelectRM MyGrupos;
        /// <summary>
        /// Student list for the selected group, read from temp_alum and bound as the grid's data
        /// source.
        /// </summary>
        private clsGlobal.SelectRM MyAlumnos;
        private clsGlobal.SelectRM MyCiclo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.ComboBoxEdit txtgru;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraGrid.GridControl grdAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;
        private DevExpress.XtraGrid.Columns.GridColumn col_clave;
        private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
        private DevExpress.XtraGrid.Columns.GridColumn col_apaterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_amaterno;
        /// <summary>
        /// Notice panel, hidden by default. btnImagen shows it and its simpleButton1 hides it
        /// again.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl PnlAvisoIns;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btnImagen;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        /// <summary>
        /// Returns the cached form, creating it on first use. A later call while the form is still
        /// open focuses it rather than creating a second one. After a successful close the field is
        /// null again, so the next call builds a fresh form.
        /// </summary>
        public static frmrepCalificaciones_bim GetChildInstance()
        {
            if (m_frmEstadisticas == null) m_frmEstadisticas = new frmrepCalificaciones_bim();
            else m_frmEstadisticas.Focus();
            return m_frmEstadisticas;
        }

        /// <summary>
        /// Builds the controls only. No data is queried until the Load event fires.
        /// </summary>
        public frmrepCalificaciones_bim()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on the managed path, then lets the
            // base Form release the controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. cmdimp starts disabled, and btnImagen and PnlAvisoIns start hidden.
        /// txtgru only accepts list choices because its text editor is disabled.
        /// gvAlumnos.DoubleClick is wired to cmdimp_Click, so double-clicking a student prints
        /// their report card. The four grid columns bind by field name to clave, nombre, apaterno
        /// and amaterno, which must match the columns selected from temp_alum.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepCalificaciones_bim));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnImagen = new DevExpress.XtraEditors.SimpleButton();
            this.PnlAvisoIns = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_apaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_amaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.txtgru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlAvisoIns)).BeginInit();
            this.PnlAvisoIns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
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
            this.groupControl1.Controls.Add(this.btnImagen);
            this.groupControl1.Controls.Add(this.PnlAvisoIns);
            this.groupControl1.Controls.Add(this.grdAlumnos);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.txtgru);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(592, 479);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Impresion de boletas bimestrales";
            // 
            // btnImagen
            // 
            this.btnImagen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImagen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImagen.Appearance.Options.UseFont = true;
            this.btnImagen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImagen.Image = ((System.Drawing.Image)(resources.GetObject("btnImagen.Image")));
            this.btnImagen.Location = new System.Drawing.Point(298, 439);
            this.btnImagen.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImagen.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImagen.Name = "btnImagen";
            this.btnImagen.Size = new System.Drawing.Size(87, 24);
            this.btnImagen.TabIndex = 100;
            this.btnImagen.Text = "&Imprimir";
            this.btnImagen.Visible = false;
            this.btnImagen.Click += new System.EventHandler(this.btnImagen_Click);
            // 
            // PnlAvisoIns
            // 
            this.PnlAvisoIns.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PnlAvisoIns.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.PnlAvisoIns.Appearance.Options.UseBackColor = true;
            this.PnlAvisoIns.Appearance.Options.UseFont = true;
            this.PnlAvisoIns.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.PnlAvisoIns.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.PnlAvisoIns.AppearanceCaption.Options.UseFont = true;
            this.PnlAvisoIns.AppearanceCaption.Options.UseForeColor = true;
            this.PnlAvisoIns.Controls.Add(this.simpleButton1);
            this.PnlAvisoIns.Controls.Add(this.pictureEdit1);
            this.PnlAvisoIns.Location = new System.Drawing.Point(98, 140);
            this.PnlAvisoIns.LookAndFeel.SkinName = "The Asphalt World";
            this.PnlAvisoIns.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PnlAvisoIns.Name = "PnlAvisoIns";
            this.PnlAvisoIns.Size = new System.Drawing.Size(381, 247);
            this.PnlAvisoIns.TabIndex = 99;
            this.PnlAvisoIns.Text = "AVISO :  ALUMNO CON ADEUDOS";
            this.PnlAvisoIns.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(147, 216);
            this.simpleButton1.LookAndFeel.SkinName = "The Asphalt World";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(87, 24);
            this.simpleButton1.TabIndex = 101;
            this.simpleButton1.Text = "&Aceptar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(9, 32);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(363, 177);
            this.pictureEdit1.TabIndex = 0;
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.Location = new System.Drawing.Point(12, 59);
            this.grdAlumnos.LookAndFeel.SkinName = "The Asphalt World";
            this.grdAlumnos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdAlumnos.MainView = this.gvAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new System.Drawing.Size(563, 373);
            this.grdAlumnos.TabIndex = 98;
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
            this.gvAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlumnos.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAlumnos.OptionsView.EnableAppearanceOddRow = true;
            this.gvAlumnos.OptionsView.ShowAutoFilterRow = true;
            this.gvAlumnos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvAlumnos.OptionsView.ShowGroupPanel = false;
            this.gvAlumnos.OptionsView.ShowIndicator = false;
            this.gvAlumnos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvAlumnos.PaintStyleName = "Skin";
            this.gvAlumnos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAlumnos_FocusedRowChanged);
            this.gvAlumnos.DoubleClick += new System.EventHandler(this.cmdimp_Click);
            // 
            // col_clave
            // 
            this.col_clave.Caption = "Clave";
            this.col_clave.FieldName = "clave";
            this.col_clave.Name = "col_clave";
            this.col_clave.OptionsColumn.AllowEdit = false;
            this.col_clave.OptionsFilter.AllowFilter = false;
            this.col_clave.Visible = true;
            this.col_clave.VisibleIndex = 0;
            this.col_clave.Width = 81;
            // 
            // col_nombre
            // 
            this.col_nombre.Caption = "Nombre";
            this.col_nombre.FieldName = "nombre";
            this.col_nombre.Name = "col_nombre";
            this.col_nombre.OptionsColumn.AllowEdit = false;
            this.col_nombre.OptionsFilter.AllowFilter = false;
            this.col_nombre.Visible = true;
            this.col_nombre.VisibleIndex = 1;
            this.col_nombre.Width = 190;
            // 
            // col_apaterno
            // 
            this.col_apaterno.Caption = "Ape.  Paterno";
            this.col_apaterno.FieldName = "apaterno";
            this.col_apaterno.Name = "col_apaterno";
            this.col_apaterno.OptionsColumn.AllowEdit = false;
            this.col_apaterno.OptionsFilter.AllowFilter = false;
            this.col_apaterno.Visible = true;
            this.col_apaterno.VisibleIndex = 2;
            this.col_apaterno.Width = 190;
            // 
            // col_amaterno
            // 
            this.col_amaterno.Caption = "Ape. Materno";
            this.col_amaterno.FieldName = "amaterno";
            this.col_amaterno.Name = "col_amaterno";
            this.col_amaterno.OptionsColumn.AllowEdit = false;
            this.col_amaterno.OptionsFilter.AllowFilter = false;
            this.col_amaterno.Visible = true;
            this.col_amaterno.VisibleIndex = 3;
            this.col_amaterno.Width = 191;
            // 
            // cmdsal
            // 
            this.cmdsal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
            this.cmdsal.Location = new System.Drawing.Point(487, 439);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 3;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(15, 32);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 13);
            this.label21.TabIndex = 55;
            this.label21.Text = "Grupo:";
            // 
            // txtgru
            // 
            this.txtgru.EditValue = "";
            this.txtgru.EnterMoveNextControl = true;
            this.txtgru.Location = new System.Drawing.Point(62, 29);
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
            this.txtgru.SelectedIndexChanged += new System.EventHandler(this.txtgru_SelectedIndexChanged);
            // 
            // cmdimp
            // 
            this.cmdimp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Enabled = false;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(391, 439);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // frmrepCalificaciones_bim
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(593, 481);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrepCalificaciones_bim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DE ADEUDOS";
            this.Closed += new System.EventHandler(this.frmEstadisticas_Closed);
            this.Load += new System.EventHandler(this.frmEstadisticas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlAvisoIns)).EndInit();
            this.PnlAvisoIns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Loads the centre's current groups into the combo and selects the first one, which
        /// triggers the student load. The caption then shows herpad.nBimestre. Centre "3" sees
        /// every current group and gets the extra btnImagen button. Every other centre only sees
        /// groups with idtipo above 5.
        /// </summary>
        private void frmEstadisticas_Load(object sender, System.EventArgs e)
        {
            // The wait cursor stays on while the group query runs and is reset at the end of this
            // method.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The two branches differ only in the idtipo filter and in whether btnImagen is shown.
            if (herpad.nidtbCentros == "3")
            {
                query = "select b.idtipo,b.idgrupos,b.grupo,b.descripcion " +
                    "from centros_grupos as a " +
                    "join grupos as b " +
                    "where idtbCentros=" + herpad.nidtbCentros + " and a.idgrupos=b.idgrupos and b.vigente = 1 " +
                    "order by b.idtipo,b.grupo";

                // btnImagen is visible only for this centre; for the others it stays hidden as set
                // in the designer.
                this.btnImagen.Visible = true;
            }
            else
            {
                // Same query as the other branch plus idtipo>5, so groups with a lower type never
                // reach the combo for these centres.
                query = "select b.idtipo,b.idgrupos,b.grupo,b.descripcion " +
                "from centros_grupos as a " +
                "join grupos as b " +
                "where idtbCentros=" + herpad.nidtbCentros + " and a.idgrupos=b.idgrupos and b.vigente = 1 and idtipo>5 " +
                "order by b.idtipo,b.grupo";
            }

            // The rows come back ordered by idtipo and then grupo, and that order fixes the combo
            // index of each group.
            MyGrupos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            /*------------ rellena los grupos -------------- */
            txtgru.Properties.Items.Clear();
            // Adds one item per group row in the same order, which keeps combo index and MyGrupos
            // row index equal for every later lookup.
            for (int ix = 0; ix < MyGrupos.Table.Rows.Count; ix++)
            {
                txtgru.Properties.Items.Add(MyGrupos.Table.Rows[ix]["descripcion"].ToString());
            }
            // With no groups the combo stays empty and no student query runs. The grid stays
            // unbound and printing stays disabled.
            if (txtgru.Properties.Items.Count > 0)
            {
                // Setting the index raises txtgru_SelectedIndexChanged, which fills temp_alum and
                // the grid for this first group.
                txtgru.SelectedIndex = 0;
            }
            // Only the caption text is built from nBimestre here; the print methods read the same
            // value again when they run.
            this.groupControl1.Text = "Impresion de boletas BIMESTRE " + herpad.nBimestre;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shared by the print button and the grid double-click. Centre "2" uses the Anglo layouts
        /// and centre "3" the Internacional layout. Any other nidtbCentros value makes the click do
        /// nothing.
        /// </summary>
        private void cmdimp_Click(object sender, System.EventArgs e)
        {
            switch (herpad.nidtbCentros)
            {
                case "2":
                    imprimirBoletasAnglo();
                    break;
                case "3": // Internacional
                    imprimirBoletasInternacional();
                    break;
            }
        }

        /// <summary>
        /// Prints for the focused student when the group's grades for the current bimester exist
        /// and none is marked procesada 'N'. Group idtipo "6" produces two reports, frpt and
        /// frpten, each with its own folio. Group idtipo "67" produces one secondary report built
        /// from per-rubro details. Any other idtipo passes the checks but prints nothing.
        /// </summary>
        private void imprimirBoletasAnglo()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // A negative handle, as for no focused row or the grid's auto-filter row, skips all
            // the work and goes straight to the cursor reset.
            int rowHandle = gvAlumnos.FocusedRowHandle;

            // Everything below depends on a real data row, because clave is read from the focused
            // row.
            if (rowHandle > -1)
            {
                // MySqlHelper.EscapeString escapes the clave so it can be placed inside the
                // single-quoted literals of the later queries.
                string clave = MySqlHelper.EscapeString(gvAlumnos.GetRowCellValue(rowHandle, "clave").ToString());
                /*----- si no hay calificaciones, no generar la boleta ---- */
                query = "select procesada from calificaciones where idtbcentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.nidCiclo_esc + " and bimestre=" + herpad.nBimestre + " and idgrupos = " + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " limit 1";
                // Reads one calificaciones row for this centre, cycle, bimester and group. A
                // missing row means no grades have been captured yet.
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                // Whenever Checar.Error_Query reports a failed query, the method returns at once
                // and none of the later steps run.
                if (Checar.Error_Query(MySelect)) { return; }
                // Only the first returned row is inspected, so its procesada value decides for the
                // whole group.
                if (MySelect.Table.Rows.Count > 0)
                {
                    // A value of "N" blocks printing before any folio is reserved.
                    if (MySelect.Table.Rows[0]["procesada"].ToString() == "N")
                    {
                        MessageBox.Show("No puede imprimir Boletas, porque aún esta en proceso de captura.", "Boletas Bimestrales", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // Nothing is printed and no folio is used when the bimester has no grade rows.
                    MessageBox.Show("No hay calificaciones del bimestre [" + herpad.nBimestre + "]", "Boletas Bimestrales", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                /*---------- obtiene el programa y grado del alumno --------- */
                query = "select a.idcarreras,b.grado from alumnos a join grupos b on a.idgrupos=b.idgrupos where a.clave='" + clave + "'";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                // Row 0 is read without a count check, so this step expects the clave to match a
                // student joined to a group. idProg and grado feed the folio inserts and the
                // subject queries below.
                string idProg = MySelect.Table.Rows[0]["idcarreras"].ToString();
                string grado = MySelect.Table.Rows[0]["grado"].ToString();

                /*========================================= PREESCOLAR ==============================================*/
                if (MyGrupos.Table.Rows[txtgru.SelectedIndex]["idtipo"].ToString() == "6") // PREESCOLAR: NIVEL 6
                {
                    /*=========== IMPRESION DE BOLETAS ESPAÑOL =========*/
                    /* llena los textbox para imprimir la boleta en español */
                    query = "select ciclo_escolar from ciclo_escolar where idciclo_escolar=" + herpad.nidCiclo_esc;
                    // The cycle name is read once and written to both the Spanish and the English
                    // report.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // frpt receives the "es" folio and frpten the "en" folio, and both are
                    // previewed at the end of this branch.
                    frmRepCalificaciones_bim_es frpt = new frmRepCalificaciones_bim_es();
                    frmRepCalificaciones_bim_en frpten = new frmRepCalificaciones_bim_en();

                    (frpt.txtciclo_escolar as XRLabel).Text = MySelect.Table.Rows[0]["ciclo_escolar"].ToString();
                    (frpten.txtciclo_escolar as XRLabel).Text = MySelect.Table.Rows[0]["ciclo_escolar"].ToString();
                    /* obtiene los datos del alumno */
                    query = "select a.clave,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)as nombre,date_format(now(),'%d-%m-%Y')as fecha,b.grado as nivel,b.descripcion as seccion from alumnos a join grupos b on a.idgrupos=b.idgrupos where a.clave='" + clave + "'";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // Splits the group description on spaces. The first word becomes the section,
                    // and the second word is split on '°' to get a number. For a description "X
                    // 2°B", temp is ["X","2°B"] and seccion[0] is "2", which becomes "2do".
                    string[] temp = MySelect.Table.Rows[0]["seccion"].ToString().Split(' ');
                    string[] seccion = temp[1].Split((char)'°');
                    (frpt.txtseccion as XRLabel).Text = temp[0]; // idioma espanhol
                    (frpten.txtseccion as XRLabel).Text = temp[0]; // idioma ingles
                    // Adds an ordinal suffix: 1 and 3 get "ro", 2 gets "do", and 4 to 6 get "to".
                    // Any other number is left as it is. Text that is not a number makes
                    // Convert.ToInt32 throw a FormatException.
                    if (Convert.ToInt32(seccion[0]) == 1) seccion[0] = seccion[0] + "ro";
                    else if (Convert.ToInt32(seccion[0]) == 2) seccion[0] = seccion[0] + "do";
                    else if (Convert.ToInt32(seccion[0]) == 3) seccion[0] = seccion[0] + "ro";
                    else if (Convert.ToInt32(seccion[0]) == 4) seccion[0] = seccion[0] + "to";
                    else if (Convert.ToInt32(seccion[0]) == 5) seccion[0] = seccion[0] + "to";
                    else if (Convert.ToInt32(seccion[0]) == 6) seccion[0] = seccion[0] + "to";
                    (frpt.txtnivel as XRLabel).Text = seccion[0]; // idioma espanhol
                    (frpten.txtnivel as XRLabel).Text = seccion[0]; // idioma ingles
                    (frpt.txtdate as XRLabel).Text = MySelect.Table.Rows[0]["fecha"].ToString();
                    (frpt.txtmatricula as XRLabel).Text = MySelect.Table.Rows[0]["clave"].ToString();
                    (frpt.txtnombre as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();
                    (frpten.txtdate as XRLabel).Text = MySelect.Table.Rows[0]["fecha"].ToString();
                    (frpten.txtmatricula as XRLabel).Text = MySelect.Table.Rows[0]["clave"].ToString();
                    (frpten.txtnombre as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();

                    /*llena cajas de texto que se encuentran de manera individual*/
                    query = "select anotacion,tipo_materia from lms_anotaciones where clave='" + clave + "' and bimestre=" + herpad.nBimestre + " and idciclo_escolar=" + herpad.nidCiclo_esc + " order by tipo_materia";
                    // Every note of the student for this bimester and cycle, sorted by
                    // tipo_materia so rows of each type stay together.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // obsp collects "es" notes for frpt and obsi collects "en" notes for frpten.
                    // Each is concatenated in row order with no separator between notes.
                    string obsi = "";
                    string obsp = "";

                    // With no notes both observation labels are explicitly set to empty.
                    if (MySelect.Table.Rows.Count > 0)
                    {
                        for (int io = 0; io < MySelect.Table.Rows.Count; io++)
                        {
                            // Notes of any tipo_materia other than "es" or "en" are skipped.
                            if (MySelect.Table.Rows[io]["tipo_materia"].ToString() == "es")
                            {
                                obsp += MySelect.Table.Rows[io]["anotacion"].ToString();
                            }
                            else if (MySelect.Table.Rows[io]["tipo_materia"].ToString() == "en")
                            {
                                obsi += MySelect.Table.Rows[io]["anotacion"].ToString();
                            }
                        }
                        (frpt.txtobservaciones as XRLabel).Text = obsp;
                        (frpten.txtobservaciones as XRLabel).Text = obsi;
                    }
                    else
                    {
                        (frpt.txtobservaciones as XRLabel).Text = "";
                        (frpten.txtobservaciones as XRLabel).Text = "";
                    }

                    // select Profesor
                    query = "select concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre from asignaciones a join empleados b on a.idempleados=b.idempleados where a.idgrupos=" + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " and idmaterias<50 limit 1";
                    // The first teacher assigned to the group with idmaterias below 50 is shown on
                    // frpt. Row 0 is read directly, so the group is expected to have such an
                    // assignment.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtprofesor as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();
                    // select Profesor_Ingles
                    query = "select concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre from asignaciones a join empleados b on a.idempleados=b.idempleados where a.idgrupos=" + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " and idmaterias>50 and idmaterias<999 limit 1";
                    // The first teacher with idmaterias between 50 and 999, both excluded, is
                    // shown on frpten.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpten.txtprofesor as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();

                    // select Director
                    query = "select director_primaria as director from tbcentros where idtbcentros=" + herpad.nidtbCentros;
                    // director_primaria from tbcentros is written to frpt only.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtdirector as XRLabel).Text = MySelect.Table.Rows[0]["director"].ToString();

                    // select Folio
                    query = "select ifnull(max(folio),0)+ 1 folio from boletas_bimestrales";
                    // The next folio is the table's maximum plus one, and an empty table yields 1.
                    // The number is read before the insert that claims it.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    string folio = MySelect.Table.Rows[0]["folio"].ToString();

                    // Records the "es" card with its folio. For example, with a previous maximum
                    // of 41 this row takes 42, and the label below shows "Folio: 000042".
                    query = "insert into boletas_bimestrales set idtbcentros=" + herpad.nidtbCentros + ",idciclo_escolar=" + herpad.nidCiclo_esc + ",idcarreras=" + idProg + ",grado=" + grado + ",bimestre=" + herpad.nBimestre + ",clave='" + clave + "',folio=" + folio + ",tipo_boleta='es',last_update=now()";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtfolio as XRLabel).Text = "Folio: " + folio.PadLeft(6, '0');

                    // Read again after the "es" insert, so the English card gets the following
                    // number, 43 in the example above.
                    query = "select ifnull(max(folio),0)+ 1 folio from boletas_bimestrales";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    folio = MySelect.Table.Rows[0]["folio"].ToString();

                    // Each print inserts new rows, so printing the same student again uses new
                    // folios.
                    query = "insert into boletas_bimestrales set idtbcentros=" + herpad.nidtbCentros + ",idciclo_escolar=" + herpad.nidCiclo_esc + ",idcarreras=" + idProg + ",grado=" + grado + ",bimestre=" + herpad.nBimestre + ",clave='" + clave + "',folio=" + folio + ",tipo_boleta='en',last_update=now()";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpten.txtfolio as XRLabel).Text = "Folio: " + folio.PadLeft(6, '0');

                    /* llena las materias en programa ingles */
                    query = "select b.idmaterias,b.materia from materias_int_ofic a join materias_internas b on a.idmaterias_int=b.idmaterias where a.idcarreras=" + idProg + " and a.grado=" + grado + " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and (b.idtipo = 45 or b.idtipo=47) and b.STATUS!=2 order by a.orden_ofic";
                    // Subjects with idtipo 45 or 47 and STATUS other than 2, in orden_ofic order.
                    // Together with the student's grades of the same types they become frpt's
                    // data.
                    clsGlobal.SelectRM MyMatOfic = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MyMatOfic)) { return; }
                    /*--------- rellena las calificaciones -------------- */
                    query = "select a.clave,a.bimestre,a.idmaterias,a.calificacion from calificaciones as a join materias_internas as b on a.idmaterias=b.idmaterias where a.idtbcentros=" + herpad.nidtbCentros + " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idcarreras=" + idProg + " and a.clave='" + clave + "' and (b.idtipo = 45 or b.idtipo=47) order by bimestre,idmaterias";
                    // The grades must come sorted by bimestre and then idmaterias, because
                    // rellena_calificaciones matches them with a cursor that walks the subject
                    // list in a circle.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt as XtraReport).DataSource = rellena_calificaciones(MyMatOfic, MySelect);

                    /* llena las materias en programa español */
                    query = "select b.idmaterias,b.materia from materias_int_ofic a join materias_internas b on a.idmaterias_int=b.idmaterias where a.idcarreras=" + idProg + " and a.grado=" + grado + " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and b.idtipo = 46 and b.STATUS!=2 order by a.orden_ofic";
                    // Subjects with idtipo 46 feed frpten, and MyMatOfic is reused for them.
                    MyMatOfic = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MyMatOfic)) { return; }
                    /*--------- rellena las calificaciones -------------- */
                    query = "select a.clave,a.bimestre,a.idmaterias,a.calificacion from calificaciones as a join materias_internas as b on a.idmaterias=b.idmaterias where a.idtbcentros=" + herpad.nidtbCentros + " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idcarreras=" + idProg + " and a.clave='" + clave + "' and b.idtipo = 46 order by bimestre,idmaterias";
                    // Grade rows are limited to idtipo 46 as well, so they line up with the
                    // subject list just loaded.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpten as XtraReport).DataSource = rellena_calificaciones(MyMatOfic, MySelect);

                    // The two previews open one after the other, Spanish layout first.
                    frpt.ShowPreview();
                    frpten.ShowPreview();
                }

                /*========================================== SECUNDARIA ===============================================*/
                else if (MyGrupos.Table.Rows[txtgru.SelectedIndex]["idtipo"].ToString() == "67") // SEUNDARIA: NIVEL 
                {
                    /* llena los textbox para imprimir la boleta */

                    query = "select ciclo_escolar from ciclo_escolar where idciclo_escolar=" + herpad.nidCiclo_esc;
                    // The secondary branch builds a single report from
                    // frmRepCalificaciones_bim_es_sec.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // The section and level labels below use the same split and suffix steps as
                    // the branch above.
                    frmRepCalificaciones_bim_es_sec frpt = new frmRepCalificaciones_bim_es_sec();

                    (frpt.txtciclo_escolar as XRLabel).Text = MySelect.Table.Rows[0]["ciclo_escolar"].ToString();
                    /* obtiene los datos del alumno */
                    query = "select a.clave,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)as nombre,date_format(now(),'%d-%m-%Y')as fecha,b.grado as nivel,b.descripcion as seccion from alumnos a join grupos b on a.idgrupos=b.idgrupos where a.clave='" + clave + "'";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // This parse has the same layout requirement as above: at least two words in
                    // the description, the second starting with a number before '°'.
                    string[] temp = MySelect.Table.Rows[0]["seccion"].ToString().Split(' ');
                    string[] seccion = temp[1].Split((char)'°');
                    (frpt.txtseccion as XRLabel).Text = temp[0];
                    // Ordinal suffixes follow the same 1–6 rule as in the preschool branch.
                    if (Convert.ToInt32(seccion[0]) == 1) seccion[0] = seccion[0] + "ro";
                    else if (Convert.ToInt32(seccion[0]) == 2) seccion[0] = seccion[0] + "do";
                    else if (Convert.ToInt32(seccion[0]) == 3) seccion[0] = seccion[0] + "ro";
                    else if (Convert.ToInt32(seccion[0]) == 4) seccion[0] = seccion[0] + "to";
                    else if (Convert.ToInt32(seccion[0]) == 5) seccion[0] = seccion[0] + "to";
                    else if (Convert.ToInt32(seccion[0]) == 6) seccion[0] = seccion[0] + "to";
                    (frpt.txtnivel as XRLabel).Text = seccion[0];
                    (frpt.txtdate as XRLabel).Text = MySelect.Table.Rows[0]["fecha"].ToString();
                    (frpt.txtmatricula as XRLabel).Text = MySelect.Table.Rows[0]["clave"].ToString();
                    (frpt.txtnombre as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();

                    /*llena cajas de texto que se encuentran de manera individual*/
                    query = "select anotacion,tipo_materia from lms_anotaciones where clave='" + clave + "' and bimestre=" + herpad.nBimestre + " and tipo_materia='sec' and idciclo_escolar=" + herpad.nidCiclo_esc + " order by tipo_materia";
                    // Only notes of tipo_materia 'sec' are read, and only the first row is shown.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    if (MySelect.Table.Rows.Count > 0)
                    {
                        (frpt.txtobservaciones as XRLabel).Text = MySelect.Table.Rows[0]["anotacion"].ToString();
                    }
                    else
                    {
                        (frpt.txtobservaciones as XRLabel).Text = "";
                    }

                    (frpt.txtprofesor as XRLabel).Text = "";


                    // select Director
                    query = "select director_secundaria as director from tbcentros where idtbcentros=" + herpad.nidtbCentros;
                    // Uses director_secundaria rather than the primaria director that the other
                    // branches use.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtdirector as XRLabel).Text = MySelect.Table.Rows[0]["director"].ToString();

                    /* llena las materias en programa español y las canalizamos a a nuestro datatable */
                    query = "select materia,idmaterias_int as idmaterias from materias_int_ofic a join materias_internas b on a.idmaterias_int=b.idmaterias where a.idtbcentros=" + herpad.nidtbCentros + " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and idcarreras=" + idProg + " and grado=" + grado + " order by orden_ofic";
                    // Subjects for this centre, cycle, program and grade in orden_ofic order, with
                    // no idtipo filter.
                    clsGlobal.SelectRM MyMatOfic = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MyMatOfic)) { return; }

                    // Each bimester from 1 to 5 has a grade, a homework and an absence column.
                    // Names are built as "bim" + bimestre + suffix, so a bimestre outside 1–5 has
                    // no column and the DataRow indexer throws.
                    System.Data.DataTable dtSec = new System.Data.DataTable();
                    dtSec.Columns.Add("idmaterias");
                    dtSec.Columns.Add("materia");
                    dtSec.Columns.Add("bim1_cal");
                    dtSec.Columns.Add("bim1_tareas");
                    dtSec.Columns.Add("bim1_faltas");
                    dtSec.Columns.Add("bim2_cal");
                    dtSec.Columns.Add("bim2_tareas");
                    dtSec.Columns.Add("bim2_faltas");
                    dtSec.Columns.Add("bim3_cal");
                    dtSec.Columns.Add("bim3_tareas");
                    dtSec.Columns.Add("bim3_faltas");
                    dtSec.Columns.Add("bim4_cal");
                    dtSec.Columns.Add("bim4_tareas");
                    dtSec.Columns.Add("bim4_faltas");
                    dtSec.Columns.Add("bim5_cal");
                    dtSec.Columns.Add("bim5_tareas");
                    dtSec.Columns.Add("bim5_faltas");

                    System.Data.DataRow dr;
                    System.Data.DataRow drCompu = null;

                    // Subjects are copied in order, but a subject named COMPUTACION in any letter
                    // case is held back and appended after the rest.
                    for (int ioo = 0; ioo < MyMatOfic.Table.Rows.Count; ioo++)
                    {
                        // A new row is made on every pass, but it is only attached to the table in
                        // the non-COMPUTACION path.
                        dr = dtSec.NewRow();
                        if (MyMatOfic.Table.Rows[ioo]["materia"].ToString().ToUpper() != "COMPUTACION")
                        {
                            dr["idmaterias"] = MyMatOfic.Table.Rows[ioo]["idmaterias"].ToString();
                            dr["materia"] = MyMatOfic.Table.Rows[ioo]["materia"].ToString();
                            dtSec.Rows.Add(dr);
                        }
                        else
                        {
                            drCompu = dtSec.NewRow();
                            drCompu["idmaterias"] = MyMatOfic.Table.Rows[ioo]["idmaterias"].ToString();
                            drCompu["materia"] = MyMatOfic.Table.Rows[ioo]["materia"].ToString();
                        }
                    }
                    // The held-back COMPUTACION row, if any, goes last so it prints at the bottom.
                    if (drCompu != null)
                        dtSec.Rows.Add(drCompu);
                    /*--------- rellena las calificaciones -------------- */
                    for (int iq = 0; iq < dtSec.Rows.Count; iq++)
                    {
                        // One query per subject. It lists the subject's rubros from
                        // materias_detalle, left joined to this student's detail grades and to the
                        // rubro names, filtered to the current cycle and ordered by bimester and
                        // rubro.
                        query = "select c.idrubros,c.rubro,b.calificacion,b.bimestre from materias_detalle a left join calificaciones_detalle b on a.idrubros=b.idrubros and a.idmaterias=b.idmaterias and clave='" + clave + "' join materias_rubros c on c.idrubros=a.idrubros where a.idmaterias=" + dtSec.Rows[iq]["idmaterias"].ToString() + "  and b.idciclo_escolar=" + herpad.nidCiclo_esc + " order by b.bimestre,a.idrubros";
                        clsGlobal.SelectRM MyCalificaciones = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                        // A DBNull bimestre converts to an empty string, which leaves the column
                        // prefix empty.
                        string bim = "0";
                        for (int ii = 0; ii < MyCalificaciones.Table.Rows.Count; ii++)
                        {
                            // These values are reset for each detail row, so a row with no
                            // bimester writes zero counts.
                            string canpo = "";
                            int faltas = 0;
                            int tareas = 0;
                            int calif = 0;
                            bim = MyCalificaciones.Table.Rows[ii]["bimestre"].ToString();
                            if (bim != "")
                            {
                                canpo = "bim" + bim;
                            }
                            // Only three rubro names are handled; any other rubro is ignored.
                            switch (MyCalificaciones.Table.Rows[ii]["rubro"].ToString())
                            {
                                case "CALIFICACION":
                                    if (bim != "")
                                    {
                                        // A grade of exactly "10.0" is written as "10" through a
                                        // double-to-int cast. Any other grade, such as "8.5", is
                                        // copied as text unchanged.
                                        if (MyCalificaciones.Table.Rows[ii]["calificacion"].ToString()=="10.0")
                                        {
                                            calif = (int)double.Parse(MyCalificaciones.Table.Rows[ii]["calificacion"].ToString());
                                            dtSec.Rows[iq][canpo + "_cal"] = calif.ToString();
                                        }
                                        else
                                        dtSec.Rows[iq][canpo + "_cal"] = MyCalificaciones.Table.Rows[ii]["calificacion"].ToString();
                                    }
                                    break;
                                case "FALTAS DE TAREA":
                                    // Homework faults are parsed as a double and truncated, so
                                    // "2.0" is stored as "2".
                                    if (bim != "") tareas = (int)double.Parse(MyCalificaciones.Table.Rows[ii]["calificacion"].ToString());
                                    dtSec.Rows[iq][canpo + "_tareas"] = tareas.ToString();
                                    break;
                                case "INASISTENCIAS":
                                    // Absences use the same truncation, so "3.0" becomes "3".
                                    if (bim != "") faltas = (int)double.Parse(MyCalificaciones.Table.Rows[ii]["calificacion"].ToString());
                                    dtSec.Rows[iq][canpo + "_faltas"] = faltas.ToString();
                                    break;
                            }
                        }
                    }

                    // select Folio
                    query = "select ifnull(max(folio),0)+ 1 folio from boletas_bimestrales";
                    // The next free folio is the table maximum plus one, the same as in the other
                    // branches.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    string folio = MySelect.Table.Rows[0]["folio"].ToString();

                    // Records the card as tipo_boleta 'sec'. The folio label shows the number
                    // zero-padded to six digits.
                    query = "insert into boletas_bimestrales set idtbcentros=" + herpad.nidtbCentros + ",idciclo_escolar=" + herpad.nidCiclo_esc + ",idcarreras=" + idProg + ",grado=" + grado + ",bimestre=" + herpad.nBimestre + ",clave='" + clave + "',folio=" + folio + ",tipo_boleta='sec',last_update=now()";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtfolio as XRLabel).Text = "Folio: " + folio.PadLeft(6, '0');

                    /* Condiciones para mostrar la linea que divide los bimestres */
                    if (Convert.ToInt16(herpad.nBimestre) >= 2)
                    {
                        (frpt.xrLine1 as XRLine).Visible = true;
                    }
                    // The divider lines appear cumulatively. For nBimestre "3", xrLine1 and
                    // xrLine2 are visible, and xrLine3 and xrLine4 stay hidden. Convert.ToInt16
                    // requires nBimestre to be numeric text.
                    if (Convert.ToInt16(herpad.nBimestre) >= 3)
                    {
                        (frpt.xrLine2 as XRLine).Visible = true;
                    }
                    if (Convert.ToInt16(herpad.nBimestre) >= 4)
                    {
                        (frpt.xrLine3 as XRLine).Visible = true;
                    }
                    if (Convert.ToInt16(herpad.nBimestre) >= 5)
                    {
                        (frpt.xrLine4 as XRLine).Visible = true;
                    }

                    (frpt as XtraReport).DataSource = dtSec;

                    // The table is assigned as the data source before the preview opens, so the
                    // report renders with the filled rows.
                    frpt.ShowPreview();
                }
            }

            // Reached when the method does not return early, including when no row is focused.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return;
        }

        /// <summary>
        /// Internacional version of the print. It runs the same grade-status guard. Groups with
        /// idtipo 6 or 5 get one combined report with both teachers and both note sets. Groups with
        /// idtipo 67 use the same report class with teacher names from two fixed employee rows.
        /// Both branches insert a 'dua' folio row.
        /// </summary>
        private void imprimirBoletasInternacional()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Negative row handles are ignored in the same way as in the Anglo method.
            int rowHandle = gvAlumnos.FocusedRowHandle;

            if (rowHandle > -1)
            {
                // The clave is escaped because it is placed inside quoted SQL literals below.
                string clave = MySqlHelper.EscapeString(gvAlumnos.GetRowCellValue(rowHandle, "clave").ToString());
                /*----- si no hay calificaciones, no generar la boleta ---- */
                query = "select procesada from calificaciones where idtbcentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.nidCiclo_esc + " and bimestre=" + herpad.nBimestre + "  and idgrupos = " + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " limit 1";
                // Reads one grade row for the group and bimester. An "N" in procesada or no row at
                // all stops the print before any folio is used.
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                if (MySelect.Table.Rows.Count > 0)
                {
                    if (MySelect.Table.Rows[0]["procesada"].ToString() == "N")
                    {
                        MessageBox.Show("El sistema no puede imprimir boletas, porque aun esta en proceso de captura.", "Boletas Bimestrales", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No hay calificaciones del bimestre [" + herpad.nBimestre + "]", "Boletas Bimestrales", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                /*---------- obtiene el programa y grado del alumno --------- */
                query = "select a.idcarreras,b.grado from alumnos a join grupos b on a.idgrupos=b.idgrupos where a.clave='" + clave + "'";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                // Program and grade come from the student's own group and drive the subject query
                // and the folio row.
                string idProg = MySelect.Table.Rows[0]["idcarreras"].ToString();
                string grado = MySelect.Table.Rows[0]["grado"].ToString();

                /*========================================= PREESCOLAR ==============================================*/
                if (MyGrupos.Table.Rows[txtgru.SelectedIndex]["idtipo"].ToString() == "6" || MyGrupos.Table.Rows[txtgru.SelectedIndex]["idtipo"].ToString() == "5") // PREESCOLAR: NIVEL 6 o 5
                {
                    /* llena los textbox para imprimir la boleta */
                    query = "select ciclo_escolar from ciclo_escolar where idciclo_escolar=" + herpad.nidCiclo_esc;
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // One report object serves both languages, with separate teacher labels.
                    impresionBoletasBimestralesInternacional frpt = new impresionBoletasBimestralesInternacional();

                    (frpt.txtciclo_escolar as XRLabel).Text = MySelect.Table.Rows[0]["ciclo_escolar"].ToString();
                    /* obtiene los datos del alumno */
                    query = "select a.clave,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)as nombre,date_format(now(),'%d-%m-%Y')as fecha,b.grado as nivel,b.descripcion as seccion from alumnos a join grupos b on a.idgrupos=b.idgrupos where a.clave='" + clave + "'";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // The section and level labels are built as in the Anglo method. The
                    // description needs at least two words, the second beginning with a number
                    // before '°'.
                    string[] temp = MySelect.Table.Rows[0]["seccion"].ToString().Split(' ');
                    string[] seccion = temp[1].Split((char)'°');
                    (frpt.txtseccion as XRLabel).Text = temp[0];
                    // Levels 1 to 6 get the same ordinal suffixes as the Anglo layouts.
                    if (Convert.ToInt32(seccion[0]) == 1) seccion[0] = seccion[0] + "ro";
                    else if (Convert.ToInt32(seccion[0]) == 2) seccion[0] = seccion[0] + "do";
                    else if (Convert.ToInt32(seccion[0]) == 3) seccion[0] = seccion[0] + "ro";
                    else if (Convert.ToInt32(seccion[0]) == 4) seccion[0] = seccion[0] + "to";
                    else if (Convert.ToInt32(seccion[0]) == 5) seccion[0] = seccion[0] + "to";
                    else if (Convert.ToInt32(seccion[0]) == 6) seccion[0] = seccion[0] + "to";
                    (frpt.txtnivel as XRLabel).Text = seccion[0];
                    (frpt.txtdate as XRLabel).Text = MySelect.Table.Rows[0]["fecha"].ToString();
                    (frpt.txtmatricula as XRLabel).Text = MySelect.Table.Rows[0]["clave"].ToString();
                    (frpt.txtnombre as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();

                    // select Profesor_Espanhol
                    query = "select concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre from asignaciones a join empleados b on a.idempleados=b.idempleados where a.idgrupos=" + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " and idmaterias<50 limit 1";
                    // The first group teacher with idmaterias below 50 fills the Spanish teacher
                    // label.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtprofesor_espanol as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();
                    // select Profesor_Ingles
                    query = "select concat_ws(' ',b.nombre,b.apaterno,b.amaterno)as nombre from asignaciones a join empleados b on a.idempleados=b.idempleados where a.idgrupos=" + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " and idmaterias>50 and idmaterias<999 limit 1";
                    // The first teacher with idmaterias between 50 and 999, both excluded, fills
                    // the English teacher label.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtprofesor_ingles as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();

                    /*llena cajas de texto que se encuentran de manera individual*/
                    query = "select anotacion,tipo_materia from lms_anotaciones where clave='" + clave + "' and bimestre=" + herpad.nBimestre + " and idciclo_escolar=" + herpad.nidCiclo_esc + " order by tipo_materia";
                    // Notes are gathered as in the Anglo method: "es" into obsp and "en" into
                    // obsi, joined with no separator.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    string obsi = "";
                    string obsp = "";

                    if (MySelect.Table.Rows.Count > 0)
                    {
                        for (int io = 0; io < MySelect.Table.Rows.Count; io++)
                        {
                            if (MySelect.Table.Rows[io]["tipo_materia"].ToString() == "es")
                            {
                                obsp += MySelect.Table.Rows[io]["anotacion"].ToString();
                            }
                            else if (MySelect.Table.Rows[io]["tipo_materia"].ToString() == "en")
                            {
                                obsi += MySelect.Table.Rows[io]["anotacion"].ToString();
                            }
                        }
                        // The 9-character label prefix counts toward the 300 limit, so each note
                        // set may hold at most 291 characters. Exceeding it aborts before the
                        // director lookup and before any folio is inserted.
                        if (("Español: " + obsp).Length > 300)
                        {
                            MessageBox.Show("La observación de Español excede el límite de caracteres", "validacion de observación");
                            return;
                        }
                        // The English notes are checked separately with the same 291-character
                        // allowance.
                        if (("English: " + obsi).Length > 300)
                        {
                            MessageBox.Show("La observación de Inglés excede el límite de caracteres", "validacion de observación");
                            return;
                        }

                        (frpt.txtobservaciones as XRLabel).Text = obsp.Replace("\n", " ").Replace("\t", " ") + "\n\t" + obsi.Replace("\n", " ").Replace("\t", " ");

                    }
                    else
                    {
                        (frpt.txtobservaciones as XRLabel).Text = "";
                    }


                    // select Director
                    query = "select director_primaria as director from tbcentros where idtbcentros=" + herpad.nidtbCentros;
                    // The director comes from director_primaria for this centre.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtdirector as XRLabel).Text = MySelect.Table.Rows[0]["director"].ToString();

                    // select Folio
                    query = "select ifnull(max(folio),0)+ 1 folio from boletas_bimestrales";
                    // Folio numbering is the same as in the Anglo method: the maximum plus one,
                    // and 1 on an empty table.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    string folio = MySelect.Table.Rows[0]["folio"].ToString();

                    // Records a single 'dua' card for the student, since one report carries both
                    // languages.
                    query = "insert into boletas_bimestrales set idtbcentros=" + herpad.nidtbCentros + ",idciclo_escolar=" + herpad.nidCiclo_esc + ",idcarreras=" + idProg + ",grado=" + grado + ",bimestre=" + herpad.nBimestre + ",clave='" + clave + "',folio=" + folio + ",tipo_boleta='dua',last_update=now()";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }

                    /* llena las materias en programa ingles y español */
                    query = "select b.idmaterias,b.materia from materias_int_ofic a join materias_internas b on a.idmaterias_int=b.idmaterias where a.idcarreras=" + idProg + " and a.grado=" + grado + " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and idtbcentros=" + herpad.nidtbCentros + " and b.STATUS !=2 order by a.orden_ofic";
                    // Subjects of this centre, program, grade and cycle with STATUS other than 2,
                    // in orden_ofic order, with no idtipo filter.
                    clsGlobal.SelectRM MyMatOfic = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MyMatOfic)) { return; }
                    /*--------- rellena las calificaciones -------------- */
                    query = "select clave,bimestre,idmaterias,calificacion from calificaciones where idtbcentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.nidCiclo_esc + " and idcarreras=" + idProg + " and clave='" + clave + "' order by bimestre,idmaterias";
                    // Every grade of the student in this program and cycle, sorted as
                    // rellena_calificaciones expects. It is held in a local so the shared MySelect
                    // is not overwritten.
                    clsGlobal.SelectRM MySelect2 = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect2)) { return; }
                    (frpt as XtraReport).DataSource = rellena_calificaciones(MyMatOfic, MySelect2);

                    // Opens the combined preview with the table returned by rellena_calificaciones
                    // as its data source.
                    frpt.ShowPreview();
                }

                /*========================================== SECUNDARIA ===============================================*/
                if (MyGrupos.Table.Rows[txtgru.SelectedIndex]["idtipo"].ToString() == "67") // SEUNDARIA: NIVEL 
                {
                    /* llena los textbox para imprimir la boleta */

                    query = "select ciclo_escolar from ciclo_escolar where idciclo_escolar=" + herpad.nidCiclo_esc;
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // Uses the same Internacional report class as the preschool branch.
                    impresionBoletasBimestralesInternacional frpt = new impresionBoletasBimestralesInternacional();

                    (frpt.txtciclo_escolar as XRLabel).Text = MySelect.Table.Rows[0]["ciclo_escolar"].ToString();
                    /* obtiene los datos del alumno */
                    query = "select a.clave,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)as nombre,date_format(now(),'%d-%m-%Y')as fecha,b.grado as nivel,b.descripcion as seccion from alumnos a join grupos b on a.idgrupos=b.idgrupos where a.clave='" + clave + "'";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    string[] temp = MySelect.Table.Rows[0]["seccion"].ToString().Split(' ');
                    string[] seccion = temp[1].Split((char)'°');
                    (frpt.txtseccion as XRLabel).Text = temp[0];
                    // Only levels 1 to 3 get a suffix here. Any other number is shown without one.
                    if (Convert.ToInt32(seccion[0]) == 1) seccion[0] = seccion[0] + "ro";
                    else if (Convert.ToInt32(seccion[0]) == 2) seccion[0] = seccion[0] + "do";
                    else if (Convert.ToInt32(seccion[0]) == 3) seccion[0] = seccion[0] + "ro";
                    (frpt.txtnivel as XRLabel).Text = seccion[0];
                    (frpt.txtdate as XRLabel).Text = MySelect.Table.Rows[0]["fecha"].ToString();
                    (frpt.txtmatricula as XRLabel).Text = MySelect.Table.Rows[0]["clave"].ToString();
                    (frpt.txtnombre as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();

                    //Profesor Español
                    query = "select concat_ws(' ',nombre,apaterno,amaterno) as nombre from empleados where idempleados=307";
                    // The Spanish teacher name comes from one fixed employees row instead of the
                    // group's assignments.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtprofesor_espanol as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();
                    //Profesor Ingles
                    query = "select concat_ws(' ',nombre,apaterno,amaterno) as nombre from empleados where idempleados=204";
                    // The English teacher name likewise comes from one fixed employees row.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtprofesor_ingles as XRLabel).Text = MySelect.Table.Rows[0]["nombre"].ToString();

                    /*llena cajas de texto que se encuentran de manera individual*/
                    query = "select anotacion,tipo_materia from lms_anotaciones where clave='" + clave + "' and bimestre=" + herpad.nBimestre + " and idciclo_escolar=" + herpad.nidCiclo_esc + " order by tipo_materia";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    // Only 'sec' notes are collected; obsi is declared but no note is added to it
                    // here.
                    string obsp = "";
                    string obsi = "";
                    if (MySelect.Table.Rows.Count > 0)
                    {
                        for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                        {
                            // Notes of any other type are skipped, and the 'sec' notes are joined
                            // in row order.
                            if (MySelect.Table.Rows[i]["tipo_materia"].ToString() == "sec")
                            {
                                obsp += MySelect.Table.Rows[i]["anotacion"].ToString();
                            }
                        }
                        // The same 291-character allowance after the "Español: " prefix. Exceeding
                        // it stops the print before the director lookup and the folio insert.
                        if (("Español: " + obsp).Length > 300)
                        {
                            MessageBox.Show("La observación de Español excede el límite de caracteres", "validacion de observación");
                            return;
                        }
                        (frpt.txtobservaciones as XRLabel).Text = obsp.Replace("\n", " ").Replace("\t", " ") + "\n\t";
                    }
                    else
                    {
                        (frpt.txtobservaciones as XRLabel).Text = "";
                    }
                    // select Director
                    query = "select director_primaria as director from tbcentros where idtbcentros=" + herpad.nidtbCentros;
                    // The director comes from director_primaria, as in the preschool Internacional
                    // branch.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    (frpt.txtdirector as XRLabel).Text = MySelect.Table.Rows[0]["director"].ToString();
                    
                    // select Folio
                    query = "select ifnull(max(folio),0)+ 1 folio from boletas_bimestrales";
                    // Next folio is the table maximum plus one.
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    string folio = MySelect.Table.Rows[0]["folio"].ToString();
                    
                    // This branch also records its card as tipo_boleta 'dua'.
                    query = "insert into boletas_bimestrales set idtbcentros=" + herpad.nidtbCentros + ",idciclo_escolar=" + herpad.nidCiclo_esc + ",idcarreras=" + idProg + ",grado=" + grado + ",bimestre=" + herpad.nBimestre + ",clave='" + clave + "',folio=" + folio + ",tipo_boleta='dua',last_update=now()";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }

                    /* llena las materias en programa español y las canalizamos a a nuestro datatable */
                    query = "select b.idmaterias,b.materia from materias_int_ofic a join materias_internas b on a.idmaterias_int=b.idmaterias where a.idcarreras=" + idProg + " and a.grado=" + grado + " and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and idtbcentros=" + herpad.nidtbCentros + " and b.STATUS=1 order by b.idmaterias";
                    // Only subjects with STATUS 1 are listed, ordered by idmaterias. That order
                    // decides how quickly rellena_calificaciones finds each grade.
                    clsGlobal.SelectRM MyMatOfic = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MyMatOfic)) { return; }
                    /*--------- rellena las calificaciones -------------- */
                    query = "select clave,bimestre,idmaterias,calificacion from calificaciones where idtbcentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.nidCiclo_esc + " and idcarreras=" + idProg + " and clave='" + clave + "'  order by bimestre,idmaterias";
                    // Grades are sorted by bimestre and then idmaterias, matching the cursor walk
                    // in rellena_calificaciones.
                    clsGlobal.SelectRM MySelect2 = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect2)) { return; }
                    (frpt as XtraReport).DataSource = rellena_calificaciones(MyMatOfic, MySelect2);

                    // Opens the secondary Internacional preview with the filled table.
                    frpt.ShowPreview();
                }
            }

            // Clears the wait cursor when the method ends normally.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return;
        }

        /// <summary>
        /// Builds one row per subject, with COMPUTACION moved last, and fills bim1–bim3 and
        /// prom1–prom3 from the grade rows. The grades are matched with a circular cursor over the
        /// subjects, so they should arrive sorted by bimestre and then idmaterias. A grade whose
        /// bimestre is outside 1–3 has no column and makes the row indexer throw.
        /// </summary>
        System.Data.DataTable rellena_calificaciones(clsGlobal.SelectRM MyMaterias, clsGlobal.SelectRM MyCalif)
        {
            // Counts how many times the cursor has wrapped past the last subject while looking for
            // the current grade.
            int pos = 0;

            System.Data.DataRow dr;
            System.Data.DataRow drCompu = null;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("idmaterias");
            dt.Columns.Add("materia");
            dt.Columns.Add("bim1");
            dt.Columns.Add("prom1");
            dt.Columns.Add("bim2");
            dt.Columns.Add("prom2");
            dt.Columns.Add("bim3");
            dt.Columns.Add("prom3");

            for (int i = 0; i < MyMaterias.Table.Rows.Count; i++)
            {
                dr = dt.NewRow();

                // Any-case COMPUTACION is held back, as in the secondary DataTable, and appended
                // after the other subjects.
                if (MyMaterias.Table.Rows[i]["materia"].ToString().ToUpper() != "COMPUTACION")
                {
                    dr["idmaterias"] = MyMaterias.Table.Rows[i]["idmaterias"].ToString();
                    dr["materia"] = MyMaterias.Table.Rows[i]["materia"].ToString();
                    dt.Rows.Add(dr);
                }
                else
                {
                    drCompu = dt.NewRow();
                    drCompu["idmaterias"] = MyMaterias.Table.Rows[i]["idmaterias"].ToString();
                    drCompu["materia"] = MyMaterias.Table.Rows[i]["materia"].ToString();
                }
            }
            if (drCompu != null)
                dt.Rows.Add(drCompu);


            // i2 keeps its position between grades, so grades arriving in subject order match in
            // one step each. With subjects 10, 12 and 999 and bimester 1 grades for 10, 12 and
            // 999, i2 goes 0, 1, 2 and then wraps to 0 for bimester 2.
            int i2 = 0;
            // Each grade row scans at most about ten full rounds of the subject table before it is
            // dropped.
            for (int i = 0; i < MyCalif.Table.Rows.Count; i++)
            {
                pos = 0;
                int Calif;

                while (true)
                {
                    // Ids are compared as text, so "010" and "10" would not match.
                    if (dt.Rows[i2]["idmaterias"].ToString() == MyCalif.Table.Rows[i]["idmaterias"].ToString())
                    {
                        // Subject 999 is parsed as a double and truncated into bimN, so "8.7" is
                        // stored as "8".
                        if (MyCalif.Table.Rows[i]["idmaterias"].ToString() == "999")
                        {
                            Calif = (int)double.Parse(MyCalif.Table.Rows[i]["calificacion"].ToString());
                            dt.Rows[i2]["bim" + MyCalif.Table.Rows[i]["bimestre"].ToString()] = Calif.ToString();
                        }
                        else if (int.Parse(MyCalif.Table.Rows[i]["idmaterias"].ToString()) > 900)
                        {
                            // Any other subject id above 900 is copied as text into the promN
                            // column of its bimester.
                            dt.Rows[i2]["prom" + MyCalif.Table.Rows[i]["bimestre"].ToString()] = MyCalif.Table.Rows[i]["calificacion"].ToString();
                        }
                        else
                        {
                            // Ordinary subjects keep the grade text unchanged in bimN, for example
                            // "9.5".
                            dt.Rows[i2]["bim" + MyCalif.Table.Rows[i]["bimestre"].ToString()] = MyCalif.Table.Rows[i]["calificacion"].ToString();
                        }

                        // After a match the cursor moves on, wrapping at the subject count, so the
                        // next grade starts at the following subject.
                        if (i2 < (MyMaterias.Table.Rows.Count - 1))
                        {
                            i2++;
                        }
                        else
                        {
                            i2 = 0;
                        }
                        // Leaves the search loop and moves on to the next grade row.
                        break;
                    }
                    else
                    {
                        // When the scan has wrapped ten times without a match, the grade is
                        // dropped and the next one starts from the current position.
                        if (pos == 10)
                        {
                            pos = 0;
                            break;
                        }

                        // Walks forward through the subject rows, wrapping to the first at the
                        // subject count.
                        if (i2 < (MyMaterias.Table.Rows.Count - 1))
                        {
                            i2++;
                        }
                        else
                        {
                            i2 = 0;
                            // Each wrap counts toward the ten-round limit above.
                            pos++;
                        }
                    }
                }
            }
            // Subjects without grades keep empty bim and prom cells.
            return (dt);
        }

        /// <summary>
        /// Closing raises the Closed event, whose handler drops temp_alum and clears the cached
        /// instance.
        /// </summary>
        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Close();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Moves the notice panel back to its designer position and shows it over the grid.
        /// </summary>
        private void btnImagen_Click(object sender, EventArgs e)
        {
            this.PnlAvisoIns.Location = new System.Drawing.Point(98, 140);
            this.PnlAvisoIns.Visible = true;
        }

        /// <summary>
        /// Hides the notice panel again; nothing else changes.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.PnlAvisoIns.Visible = false;
        }

        /// <summary>
        /// Drops the session table used for the student list. Only when the drop reports no error
        /// is m_frmEstadisticas cleared, letting GetChildInstance build a new form next time.
        /// </summary>
        private void frmEstadisticas_Closed(object sender, EventArgs e)
        {
            query = "drop temporary table if exists temp_alum";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { }
            else
                m_frmEstadisticas = null;
        }

        /// <summary>
        /// Rebuilds temp_alum for the selected group and binds it to the grid. MySQL temporary
        /// tables belong to the connection, so every step goes through herpad.varEntorno.conexion.
        /// The rows come from active enrolled students, then from descuentos and from
        /// cartas_compromiso entries with idtipo 70. The list is ordered by paternal surname,
        /// maternal surname and name.
        /// </summary>
        private void txtgru_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A multi-statement batch drops, recreates and truncates the table. clave is the
            // primary key, which is what allows the later inserts to merge duplicates.
            query = "drop temporary table if exists temp_alum;create temporary table if not exists temp_alum (clave varchar(7) not null,nombre varchar(80) not null,apaterno varchar(80) not null,amaterno varchar(80) not null,idhorarios int(11) not null, primary key (clave));truncate temp_alum;";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // If the reset fails, the grid keeps whatever list it showed before.
            if (Checar.Error_Query(MySelect)) { }
            else
            {
                // The base list: status-1 students of this group, centre and cycle that have a
                // matching inscripciones row.
                query = "insert into temp_alum select a.clave,a.nombre,a.apaterno,a.amaterno,a.idhorarios from alumnos a join inscripciones b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar where a.idciclo_escolar=" + herpad.nidCiclo_esc + " and idgrupos=" + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " and a.status=1  and a.idtbcentros=" + herpad.nidtbCentros;
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                // Adds status-1 students of the group with an idtipo 70 descuentos entry. ON
                // DUPLICATE KEY keeps a clave that is already present as one row instead of
                // failing on the primary key.
                query = "insert into temp_alum select a.clave,b.nombre,b.apaterno,b.amaterno,b.idhorarios from descuentos a join alumnos b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar where a.idtipo=70 and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and b.idgrupos=" + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " and b.STATUS=1  and b.idtbcentros=" + herpad.nidtbCentros + " on duplicate key update clave=a.clave";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }
                // Adds students with an idtipo 70 cartas_compromiso entry, merging duplicates the
                // same way.
                query = "insert into temp_alum select a.clave,b.nombre,b.apaterno,b.amaterno,b.idhorarios from cartas_compromiso a join alumnos b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar where a.idtipo=70 and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and b.idgrupos=" + MyGrupos.Table.Rows[txtgru.SelectedIndex]["idgrupos"].ToString() + " and b.STATUS=1  and b.idtbcentros=" + herpad.nidtbCentros + " on duplicate key update clave=a.clave";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }

                // The grid reads clave and the three name fields by column name, so these names
                // must match the designer's FieldName values.
                query = "select clave,apaterno,amaterno,nombre from temp_alum order by apaterno,amaterno,nombre";
                MyAlumnos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyAlumnos)) { return; }
                // Rebinding replaces the previous group's rows. The print button follows the
                // focused row through gvAlumnos_FocusedRowChanged.
                grdAlumnos.DataSource = MyAlumnos.Table;
            }
        }

        /// <summary>
        /// Enables printing only while a data row is focused; a negative handle, such as the
        /// auto-filter row, disables it.
        /// </summary>
        private void gvAlumnos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvAlumnos.FocusedRowHandle > -1) cmdimp.Enabled = true;
            else cmdimp.Enabled = false;
        }
    }
}
