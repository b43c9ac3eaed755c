/*
 * Lets the user pick a centre and a discount type, then shows a report preview with one row per
 * student and one column pair per month. The two combos are filled on Load: centres linked to the
 * current user, and types from consultaTipos("2"). btnImprimir_Click queries payments for that
 * discount type, turns each student's rows into a single grid row, works out on-time percentages
 * per month and fills the reporteDescuentoXMes labels. herpad must be assigned before the form
 * loads, because both handlers read its connection, user, centre and cycle values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using Ixraro.nuevosComponentes.clases;
using Ixraro.Reportes;

namespace Ixraro.Reportes
{
    public class FormularioReportePagosDescuentosXMes : Form
    {
        public frmPrincipalmenu herpad;
        private clsGlobal.SelectRM MySelect;
        private clsGlobal.SelectRM MyCentros;
        private clsGlobal.SelectRM MyGrupo;
        private clsGlobal.SelectRM MyCiclo_esc;
        private string query;
        private int nIndex;
        List<nuevosComponentes.clases.Tipo> listaTipos;
        /// <summary>
        /// Shared instance handed out by GetChildInstance; btnSalir_Click sets it back to null so
        /// the next call builds a new form.
        /// </summary>
        private static FormularioReportePagosDescuentosXMes m_frmRepDetalle_Pagos;
        private nuevosComponentes.clases.MovimientosEmpleados movimientosEmpleado_;
        private string idTipo = "";
        private IContainer components = null;
        private GroupControl groupControl1;
        private ComboBox cmbTipos;
        private Label lblfact2;
        private ComboBoxEdit cmbCentros;
        private SimpleButton btnSalir;
        private SimpleButton btnImprimir;
        private Label label21;
        private Label label13;

        public FormularioReportePagosDescuentosXMes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form the first time; after that it only focuses the existing instance and
        /// returns it.
        /// </summary>
        public static FormularioReportePagosDescuentosXMes GetChildInstance()
        {
            if (m_frmRepDetalle_Pagos == null)
                m_frmRepDetalle_Pagos = new FormularioReportePagosDescuentosXMes();
            else
                m_frmRepDetalle_Pagos.Focus();
            return m_frmRepDetalle_Pagos;
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
            // Setting the static field to null afterwards lets GetChildInstance build a new form
            // once this one is disposed.
            Dispose();
            m_frmRepDetalle_Pagos = null;
        }

        private void FormularioReportePagosDescuentosXMes_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            movimientosEmpleado_ = new nuevosComponentes.clases.MovimientosEmpleados(herpad.varEntorno);

            // The centre combo is enabled or disabled from herpad.nLoadcombos, converted to a
            // boolean.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);

            //combo de unidad academica
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a "
                  + "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros "
                  + "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 "
                  + "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario "
                  + "WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";

            // SelectMQ returns a result with an errors string and a Table. Non-empty errors stop
            // Load here, before the type combo is filled.
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }

            // nIndex ends on the last row whose idtbCentros equals herpad.nidtbCentros. If no row
            // matches, it keeps its default of 0 and the first centre is selected.
            for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    nIndex = i;

                }

            }
            cmbCentros.SelectedIndex = nIndex;

            listaTipos = new List<nuevosComponentes.clases.Tipo>();
            listaTipos = movimientosEmpleado_.consultaTipos("2"); //tipo 2 es descuentos
            cmbTipos.DataSource = listaTipos;
            cmbTipos.DisplayMember = "Descripcion";
            // Starts with no type selected, so btnImprimir_Click refuses to run until the user
            // picks one.
            cmbTipos.SelectedIndex = -1;
            Cursor.Current = Cursors.Default;

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (cmbTipos.SelectedIndex < 0)
            {
                MessageBox.Show("Selecciona un tipo de descuento", "Tipo de descuento", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DataTable dt = new DataTable();
            DataRow row = null;
            
            string comparacion = "";

            // Each month has two columns: month number plus P for amounts deposited by day 10, and
            // month number plus A for later ones. DataTable column lookup falls back to a
            // case-insensitive match, so row["7P"] also finds "7p".
            dt.Columns.Add("clave");
            dt.Columns.Add("nombre");
            dt.Columns.Add("adeudos");
            dt.Columns.Add("8P");
            dt.Columns.Add("8A");
            dt.Columns.Add("9P");
            dt.Columns.Add("9A");
            dt.Columns.Add("10P");
            dt.Columns.Add("10A");
            dt.Columns.Add("11P");
            dt.Columns.Add("11A");
            dt.Columns.Add("12P");
            dt.Columns.Add("12A");
            dt.Columns.Add("1P");
            dt.Columns.Add("1A");
            dt.Columns.Add("2P");
            dt.Columns.Add("2A");
            dt.Columns.Add("3P");
            dt.Columns.Add("3A");
            dt.Columns.Add("4P");
            dt.Columns.Add("4A");
            dt.Columns.Add("5P");
            dt.Columns.Add("5A");
            dt.Columns.Add("6P");
            dt.Columns.Add("6A");
            dt.Columns.Add("7p");
            dt.Columns.Add("7A");

            // Inner query: discount records of the chosen type joined to students, payments and
            // payment details with idtipo 21, using semana as the month. A deposit date of
            // 2001-01-01 is replaced by the payment date. The outer query sets atiempo to 1 when
            // the deposit falls before day 11 of that month, otherwise 2. Ordering by clave keeps
            // each student's rows together, which the pivot loop below depends on.
            query = "SELECT *,if(date(x.fechaDeposito)<DATE(CONCAT(x.anio,'-',x.mes,'-11')),1,2) as atiempo from( select "
+ "         d.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre)nombre,c.idtipo,c.semana as mes, "
+ "         if(c.idtipo=20,date_format(b.fecha,'%Y'),c.anio)anio, "
+ "         c.importe,a.adeudos, "
+ "         if(DATE(b.fecha_deposito)='2001-01-01',DATE(b.fecha),DATE(b.fecha_deposito)) as fechaDeposito, "
+ "         d.idtipo as idtipoDescuento "
+ " from descuentos d "
+ " INNER JOIN alumnos a "
+ " USING(CLAVE,idciclo_escolar,idtbCentros) "
+ " INNER JOIN pagos b on a.clave=b.clave and b.idciclo_escolar=a.idciclo_escolar "
+ " INNER JOIN detalle_pagos c on b.idpagos=c.idpagos and b.idtbCentros= c.idtbCentros  "
+ " where c.idtipo=21 and b.cancelado!='C' and d.idtipo=" + listaTipos[cmbTipos.SelectedIndex].Idtipo.ToString()
+ " and a.idtbcentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and b.idciclo_escolar= " + herpad.nidCiclo_esc + " order by a.clave,b.fecha,c.anio,c.semana,c.idtipo ) as x ";

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);


            // An empty result shows a message and no report.
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen Alumnos en el Grupo Seleccionado", "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {

                    // A new grid row starts whenever clave changes, and the finished row is added
                    // only then. That is why the last student is added after the loop.
                    if (comparacion != MySelect.Table.Rows[i]["clave"].ToString())
                    {
                        if (i > 0) //cuando cambia de alumno debe guardar el renglon anterior en la tabla(row)
                        {
                            dt.Rows.Add(row);
                        }

                        row = dt.NewRow();
                        comparacion = MySelect.Table.Rows[i]["clave"].ToString();
                    }
                    row["clave"] = MySelect.Table.Rows[i]["clave"].ToString();
                    row["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString();
                    row["adeudos"] = MySelect.Table.Rows[i]["adeudos"].ToString();

                    DateTime fechaMov = DateTime.Parse(MySelect.Table.Rows[i]["fechaDeposito"].ToString());
                    // Builds "10-month-year" and parses it with the current culture. Example: mes
                    // 9, anio 2019 gives "10-9-2019".
                    DateTime fechaPagoMeses = DateTime.Parse("10-" + MySelect.Table.Rows[i]["mes"].ToString() + "-" + MySelect.Table.Rows[i]["anio"].ToString());

                    // Example: a deposit on 2019-09-10 puts importe in 9P and "--" in 9A. A
                    // deposit on 2019-09-12 does the reverse. A later row for the same month
                    // overwrites both cells.
                    if (fechaMov <= fechaPagoMeses)
                    {
                        row[MySelect.Table.Rows[i]["mes"].ToString() + "P"] = MySelect.Table.Rows[i]["importe"].ToString();
                        row[MySelect.Table.Rows[i]["mes"].ToString() + "A"] = "--";
                    }
                    else
                    {
                        row[MySelect.Table.Rows[i]["mes"].ToString() + "P"] = "--";
                        row[MySelect.Table.Rows[i]["mes"].ToString() + "A"] = MySelect.Table.Rows[i]["importe"].ToString();
                    }

                }
                dt.Rows.Add(row);

                // Sorted by name; its Count is the number of students and serves as the
                // denominator below.
                DataView dataview2 = new DataView(dt);
                dataview2.Sort = "nombre";

                reporteDescuentoXMes r = new reporteDescuentoXMes();

                // Counts query rows, not students, with that month and atiempo=1, using integer
                // division. Example: 7 rows over 20 students gives 700/20 = "35 %". Labels P1_ to
                // P12_ must exist in the report.
                for (int i = 0; i < 12; i++)
                {
                    DataView dv = new DataView(MySelect.Table, "mes = " + (i + 1) + " and atiempo=1", "mes", DataViewRowState.CurrentRows);
                    (r.FindControl("P" + (i + 1) + "_", false) as XRLabel).Text = (dv.Count * 100 / dataview2.Count) + " %";
                }


                r.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                r.lblplantel.Text = "PLANTEL :  " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                r.lblgrupo.Text = "REPORTE DE :  " + listaTipos[cmbTipos.SelectedIndex].Descripcion;
                r.lblfecha.Text = "FECHA :  " + DateTime.Now.ToShortDateString();
                // The cycle description is split on '/'; the first part fills the start-year label
                // and the second the end-year label, so it must contain a '/'.
                string[] anios_ini_fin = movimientosEmpleado_.consultaCicloEscolar("2", herpad.nidCiclo_esc)[0].Descripcion.ToString().Split('/');
                r.lblAnio_ini.Text = anios_ini_fin[0].ToString();
                r.lblAnio_fin.Text = anios_ini_fin[1].ToString();

                // The report receives the unsorted table and the name-sorted view as its data
                // source.
                r.dataTable1 = dataview2.Table;
                r.DataSource = dataview2;
                r.ShowPreviewMarginLines = false;
                r.ShowPreview();

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout only: a borderless 330x144 form with the group control filling it; Load and both
        /// button clicks are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormularioReportePagosDescuentosXMes));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbTipos = new System.Windows.Forms.ComboBox();
            this.lblfact2 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.cmbTipos);
            this.groupControl1.Controls.Add(this.lblfact2);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnImprimir);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(330, 144);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Reporte Detallado de PAGOS";
            // 
            // cmbTipos
            // 
            this.cmbTipos.FormattingEnabled = true;
            this.cmbTipos.Location = new System.Drawing.Point(131, 67);
            this.cmbTipos.Name = "cmbTipos";
            this.cmbTipos.Size = new System.Drawing.Size(181, 21);
            this.cmbTipos.TabIndex = 99;
            // 
            // lblfact2
            // 
            this.lblfact2.AutoSize = true;
            this.lblfact2.BackColor = System.Drawing.Color.Transparent;
            this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
            this.lblfact2.Location = new System.Drawing.Point(180, 3);
            this.lblfact2.Name = "lblfact2";
            this.lblfact2.Size = new System.Drawing.Size(126, 13);
            this.lblfact2.TabIndex = 98;
            this.lblfact2.Text = "99/99/9999 99:99:99";
            this.lblfact2.Visible = false;
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(131, 41);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(181, 20);
            this.cmbCentros.TabIndex = 63;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(196, 106);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 24);
            this.btnSalir.TabIndex = 6;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(116, 106);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 24);
            this.btnImprimir.TabIndex = 4;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(12, 70);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(117, 13);
            this.label21.TabIndex = 62;
            this.label21.Text = "Tipo de descuento:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(74, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 64;
            this.label13.Text = "Centro: ";
            // 
            // FormularioReportePagosDescuentosXMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 144);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormularioReportePagosDescuentosXMes";
            this.Text = "FormularioReportePagosDescuentosXMes";
            this.Load += new System.EventHandler(this.FormularioReportePagosDescuentosXMes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
