/*
 * A form where the user picks a work centre, one of that centre's academies and a month, then
 * previews a report of that academy's payments. Load fills the centre list from the centres linked
 * to the current user, then loads the academies of the selected centre, and each later change of
 * centre reloads them. The print button queries the matching payment rows for the current cycle
 * and year, then derives the amount collected and a percentage tier before binding the rows to the
 * report. `GetChildInstance` keeps a single instance until the exit button clears it, and `herpad`
 * must be set before the form loads, because Load reads it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixraro.Reportes;
using DevExpress.XtraPrinting;

namespace Ixraro.Reportes
{
    public class formularioAdademiasPagadasXMes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the user id, centre id, cycle, year, the flag for the centre combo and the
        /// database environment that every query here uses.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// `tbpla` rows follow the same order as `cmbCentros` items, and `MyCategorias` is bound to
        /// `cmbAcademias`, so a combo's selected index is used directly as a row index in its
        /// table.
        /// </summary>
        clsGlobal.SelectRM MyCategorias, tbpla, MySelect;

        string cad, query;
        Int32 i;

        /// <summary>
        /// Holds the one live instance handed out by `GetChildInstance`. `cmdsal_Click` resets it
        /// to null.
        /// </summary>
        private static formularioAdademiasPagadasXMes m_frmRepRelojChec;

        #region Controles
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ComboBox cmbAcademias;
        private System.Windows.Forms.Label lblfact2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private ComboBox cmbMeses;
        private Label label1;
        private System.ComponentModel.IContainer components = null;


        #endregion
        public formularioAdademiasPagadasXMes()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The first call creates the form. Later calls focus the existing form and return it,
        /// until the exit button sets the field back to null.
        /// </summary>
        public static formularioAdademiasPagadasXMes GetChildInstance()
        {
            if (m_frmRepRelojChec == null)
                m_frmRepRelojChec = new formularioAdademiasPagadasXMes();
            else
                m_frmRepRelojChec.Focus();
            return m_frmRepRelojChec;
        }

        private void formularioAdademiasPagadasXMes_Load(object sender, EventArgs e)
        {
            // When the menu's flag converts to false, the user cannot switch away from the
            // preselected centre.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            Cursor.Current = Cursors.WaitCursor;
            // `car_cen` must run first, because `cargar_categorias` reads `tbpla` at the index
            // that `car_cen` selects.
            car_cen();
            cargar_categorias();


            // `cargar_categorias` leaves the academy combo with no selection, so this selects the
            // first academy when there is one.
            if (cmbAcademias.Items.Count > 0)
                cmbAcademias.SelectedIndex = 0;
            Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Lists only the user's centres whose status allows access, ordered by id. It preselects
        /// the menu's current centre, or index 0 when no row matches.
        /// </summary>
        public void car_cen()
        {
            cmbCentros.Properties.Items.Clear();
            int tam = 0;


            cad = "SELECT a.nombre_escuela,a.empresa,a.rfc_empresa,a.domicilio_empresa,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            tbpla = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            for (i = 0; i < tbpla.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(tbpla.Table.Rows[i]["Centro"].ToString());
                if (tbpla.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    tam = i;
                }
            }
            // For example, rows with ids 3, 5 and 8 and a current centre of "5" give `tam` = 1.
            cmbCentros.SelectedIndex = tam;
        }

        void cargar_categorias()
        {
            // Loads only academies with status 1 for the centre row at the combo's selected index.
            query = "SELECT * from academias where idtbcentros="+tbpla.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()+ " and `status`=1";
            MyCategorias = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            cmbAcademias.DisplayMember = "descripcion";
            cmbAcademias.DataSource = MyCategorias.Table;
            // Clears the selection after binding, so a centre change does not leave an academy
            // picked.
            cmbAcademias.SelectedIndex = -1;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargar_categorias();
        }

        /// <summary>
        /// Clearing the static field lets the next `GetChildInstance` call build a new form.
        /// </summary>
        private void cmdsal_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
            m_frmRepRelojChec = null;

        }

        /// <summary>
        /// Stops without a query unless both a month and an academy are chosen.
        /// </summary>
        private void cmdimp_Click(object sender, EventArgs e)
        {
            if (cmbMeses.SelectedItem == null)
            {
                MessageBox.Show("Seleccione un mes", "Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (cmbAcademias.SelectedIndex < 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // Keeps detail rows of type 65 for the chosen academy, the cycle and year from the
            // menu, and the month text such as "03". Cancelled payments are left out, and rows are
            // ordered by career, group and name.
            query = "SELECT  CONCAT(d.apaterno,' ',d.amaterno,' ',d.nombre) as nombre,c.clave,b.semana, e.descripcion as academia, CONCAT(d.madre_telefono_casa,' ',d.padre_telefono_casa) as telefono, f.descripcion as gradoGrupo, e.costo from pagos as a INNER JOIN detalle_pagos as b USING(idpagos) LEFT JOIN academias_alumnos as c on(c.clave=a.CLAVE and a.idciclo_escolar=c.idciclo_escolar and c.idacademias=b.idlibros) LEFT JOIN alumnos as d on (d.clave=a.clave and d.idciclo_escolar=a.idciclo_escolar) LEFT JOIN academias e on e.idacademias=c.idacademias JOIN grupos f on f.idgrupos=d.idgrupos  where idlibros=" + MyCategorias.Table.Rows[cmbAcademias.SelectedIndex]["idacademias"].ToString() + " and b.idtipo=65 and a.idciclo_escolar=" + herpad.nidCiclo_esc + " and b.semana=" + cmbMeses.SelectedItem.ToString() + " and a.cancelado<>'C' and b.anio=" + herpad.nAnio + " ORDER BY d.idcarreras,f.descripcion,apaterno,amaterno,nombre;";

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            string etiqueta = "Porcentaje de monto(0%):";
            double monto = 0;
            double porciento = 0;
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen adeudos que procesar", "Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Assumes every row has the same cost as the first. For example, 15 rows at a cost of
            // 200 give 3000.
            monto = MySelect.Table.Rows.Count * Convert.ToDouble(MySelect.Table.Rows[0]["costo"]);

            // Tiers: 1 to 10 rows keep 0, 11 to 20 rows take 10%, and 21 or more take 15%. With 15
            // rows and 3000, the amount is 300.
            if (MySelect.Table.Rows.Count >= 11 && MySelect.Table.Rows.Count <= 20)
            {
                etiqueta = "Porcentaje (10%):";
               porciento = monto * 0.10;
            }

            if (MySelect.Table.Rows.Count >= 21)
            {
                etiqueta = "Porcentaje (15%):";
                porciento = monto * 0.15;
            }


            reporteAcademiasXMes rXMrep = new reporteAcademiasXMes();
            rXMrep.lblplantel.Text = "PLANTEL :  " + tbpla.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString().ToUpper();
            rXMrep.lblAcademia.Text = "REPORTE DE PAGOS DE " + MyCategorias.Table.Rows[cmbAcademias.SelectedIndex]["descripcion"].ToString();

            rXMrep.lblEmpresa.Text = tbpla.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString().ToUpper();
            // Converts the month text to a number, so "03" becomes 3, before turning it into the
            // month name.
            rXMrep.lblMes.Text = herpad.varEntorno.mes_letras(Convert.ToInt32(cmbMeses.SelectedItem.ToString())).ToUpper();
            rXMrep.lblEtiqueta.Text = etiqueta;
            rXMrep.lblTotalAlumnos.Text = MySelect.Table.Rows.Count.ToString();
            rXMrep.lblMontoApagar.Text = "$ " + porciento.ToString();
            rXMrep.lblTotalColbrado.Text = "$ " + monto.ToString();

            // Each query row becomes a report detail line. The labels above carry the header and
            // the totals.
            rXMrep.DataSource = MySelect.Table;
            rXMrep.ShowPreview();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container only when disposing from code and one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formularioAdademiasPagadasXMes));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbMeses = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAcademias = new System.Windows.Forms.ComboBox();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.cmbMeses);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.cmbAcademias);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.SkinDefaultLegacy;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(307, 188);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Academias pagados";
            // 
            // cmbMeses
            // 
            this.cmbMeses.FormattingEnabled = true;
            this.cmbMeses.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cmbMeses.Location = new System.Drawing.Point(82, 122);
            this.cmbMeses.Name = "cmbMeses";
            this.cmbMeses.Size = new System.Drawing.Size(62, 21);
            this.cmbMeses.TabIndex = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(50, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 99;
            this.label1.Text = "Mes:";
            // 
            // cmbAcademias
            // 
            this.cmbAcademias.FormattingEnabled = true;
            this.cmbAcademias.Location = new System.Drawing.Point(82, 89);
            this.cmbAcademias.Name = "cmbAcademias";
            this.cmbAcademias.Size = new System.Drawing.Size(197, 21);
            this.cmbAcademias.TabIndex = 98;
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(166, 3);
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
            this.cmbCentros.Location = new System.Drawing.Point(82, 50);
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
            this.label13.Location = new System.Drawing.Point(4, 34);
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
            this.cmdsal.Location = new System.Drawing.Point(194, 152);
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
            this.label21.Location = new System.Drawing.Point(50, 73);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 55;
            this.label21.Text = "Academia:";
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
            this.cmdimp.Location = new System.Drawing.Point(98, 152);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 2;
            this.cmdimp.Text = "&Imprimir";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // formularioAdademiasPagadasXMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ClientSize = new System.Drawing.Size(307, 188);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formularioAdademiasPagadasXMes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "formularioAdademiasPagadasXMes";
            this.Load += new System.EventHandler(this.formularioAdademiasPagadasXMes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
