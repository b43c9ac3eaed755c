/*
 * Shows a small form for choosing a center, a fiscal year and a period, then previews the
 * administrative fees report for that selection. On load, the form fills the center list from the
 * centers linked to the current user and the year list from nom_cat_qui. It then fills the periods
 * for the chosen year, and changing the year reloads them. Printing reads the fee rows for the
 * selected center, year and period through conexion_inter, rewrites each amount-in-words column
 * and binds the rows to the report. The form is kept to one instance through a static field that
 * the Closed handler clears. objFrmmain must be assigned before the form loads, because every
 * query goes through it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MySql.Data.MySqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Ixraro.Reporte;

namespace Ixraro.Catalogos.Nominas
{
	public class frmrepHono_Admin : System.Windows.Forms.Form
	{
        /// <summary>
        /// tbcen keeps the center rows in the same order as the txtcen items, and printing reads it
        /// by txtcen.SelectedIndex, so the two must stay aligned.
        /// </summary>
        private clsGlobal.SelectRM tbcen,MySelect,MyCen,MyPeriodos;
        public frmPrincipalmenu objFrmmain;
        string query;

        /// <summary>
        /// i is a field shared as the loop counter in car_cen; centro holds the id last looked up
        /// from the center name.
        /// </summary>
        int i,centro;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtcen;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraEditors.ComboBoxEdit cmbejercicio;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbperiodo;
        private System.Windows.Forms.Label label2;

        private static frmrepHono_Admin m_frmrepHono_Admin = null;
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraPrinting.Native.ReflectorBar reflectorBar = null;

        /// <summary>
        /// Returns the open instance and focuses it, or creates a new one if none is open; the
        /// instance is not shown here.
        /// </summary>
        public static frmrepHono_Admin GetChildInstance()
        {
            if (m_frmrepHono_Admin == null)
                m_frmrepHono_Admin = new frmrepHono_Admin();
            else
                m_frmrepHono_Admin.Focus();
            return m_frmrepHono_Admin;
        }

		public frmrepHono_Admin()
		{
			InitializeComponent();

		}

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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepHono_Admin));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.cmbejercicio = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbperiodo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
			this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
			this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbejercicio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbperiodo.Properties)).BeginInit();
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
			this.groupControl1.Controls.Add(this.cmbejercicio);
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.cmbperiodo);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.cmdsal);
			this.groupControl1.Controls.Add(this.cmdimp);
			this.groupControl1.Controls.Add(this.txtcen);
			this.groupControl1.Controls.Add(this.label4);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(240, 193);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "Impresion Honorarios Administrativos";
			// 
			// cmbejercicio
			// 
			this.cmbejercicio.EditValue = "";
			this.cmbejercicio.Location = new System.Drawing.Point(80, 112);
			this.cmbejercicio.Name = "cmbejercicio";
			this.cmbejercicio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmbejercicio.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.cmbejercicio.Properties.Appearance.Options.UseFont = true;
			this.cmbejercicio.Properties.Appearance.Options.UseForeColor = true;
			this.cmbejercicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbejercicio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.cmbejercicio.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbejercicio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbejercicio.Properties.MaxLength = 200;
			this.cmbejercicio.Properties.ValidateOnEnterKey = true;
			this.cmbejercicio.Size = new System.Drawing.Size(56, 20);
			this.cmbejercicio.TabIndex = 2;
			this.cmbejercicio.SelectedIndexChanged += new System.EventHandler(this.cmbejercicio_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 113);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 94;
			this.label1.Text = "Ejercicio:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbperiodo
			// 
			this.cmbperiodo.EditValue = "";
			this.cmbperiodo.Location = new System.Drawing.Point(80, 81);
			this.cmbperiodo.Name = "cmbperiodo";
			this.cmbperiodo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmbperiodo.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.cmbperiodo.Properties.Appearance.Options.UseFont = true;
			this.cmbperiodo.Properties.Appearance.Options.UseForeColor = true;
			this.cmbperiodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbperiodo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.cmbperiodo.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbperiodo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbperiodo.Properties.MaxLength = 200;
			this.cmbperiodo.Properties.ValidateOnEnterKey = true;
			this.cmbperiodo.Size = new System.Drawing.Size(56, 20);
			this.cmbperiodo.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 81);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 93;
			this.label2.Text = "Periodo:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdsal
			// 
			this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmdsal.Appearance.Options.UseFont = true;
			this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
			this.cmdsal.Location = new System.Drawing.Point(121, 145);
			this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdsal.Name = "cmdsal";
			this.cmdsal.Size = new System.Drawing.Size(88, 24);
			this.cmdsal.TabIndex = 5;
			this.cmdsal.Text = "&Salir";
			this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
			// 
			// cmdimp
			// 
			this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmdimp.Appearance.Options.UseFont = true;
			this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
			this.cmdimp.Location = new System.Drawing.Point(34, 145);
			this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdimp.Name = "cmdimp";
			this.cmdimp.Size = new System.Drawing.Size(88, 24);
			this.cmdimp.TabIndex = 4;
			this.cmdimp.Text = "&Imprimir";
			this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
			// 
			// txtcen
			// 
			this.txtcen.EditValue = "centros";
			this.txtcen.Location = new System.Drawing.Point(80, 45);
			this.txtcen.Name = "txtcen";
			this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtcen.Properties.Appearance.Options.UseForeColor = true;
			this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.txtcen.Size = new System.Drawing.Size(144, 20);
			this.txtcen.TabIndex = 1;
			this.txtcen.SelectedIndexChanged += new System.EventHandler(this.txtcen_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(16, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 17);
			this.label4.TabIndex = 66;
			this.label4.Text = "Centro:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmrepHono_Admin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(240, 193);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmrepHono_Admin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmrepHono_Admin";
			this.Load += new System.EventHandler(this.frmrepHono_Admin_Load);
			this.Closed += new System.EventHandler(this.frmrepHono_Admin_Closed);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbejercicio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbperiodo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
			this.ResumeLayout(false);

		}

        public void car_cen()
        {
            // Starting at 0 means the first center is selected when none matches the user's
            // current center.
            Int32 idc=0;
                query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,"+
                "d.tipo_usuarios,d.loadcombos,loc.municipio,loc.estado from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = "+
                "b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = "+
                "d.idtipo_usuario JOIN localidades as loc on loc.idlocalidades=a.idlocalidades WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros;";
                tbcen = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            for (i = 0; i < tbcen.Table.Rows.Count; i++)
            {
                this.txtcen.Properties.Items.Add(tbcen.Table.Rows[i]["Centro"].ToString().ToUpper());

                // Ids are compared as strings, so the match depends on both values having the same
                // text form.
                if (tbcen.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                {
                    idc = i;
                }
            }

            // Changing the selection raises txtcen_SelectedIndexChanged, which updates centro.
            this.txtcen.SelectedIndex = idc;
        }

        /// <summary>
        /// Fills cmbperiodo with the periods of the year in cmbejercicio.Text, then tries to select
        /// the period that contains today.
        /// </summary>
        void cargar_periodos()
        {
            query = "select periodo,fecha_inicial,fecha_final from nom_cat_qui where anio_ejercicio='"+MySqlHelper.EscapeString(cmbejercicio.Text)+"'";
            MyPeriodos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            cmbperiodo.Properties.Items.Clear();
            for (int i = 0; i < MyPeriodos.Table.Rows.Count; i++)
            {
                cmbperiodo.Properties.Items.Add(MyPeriodos.Table.Rows[i]["periodo"].ToString());
            }
            // Only on day 31 (day greater than 30) is the date moved back two days before
            // matching, so the 31st is matched as the 29th; on any other day today's date is used
            // as is.
            query = "select * from nom_cat_qui where (if(DATE_FORMAT(now(),'%d')>30,"+
                "date_format(date_add(now(), interval -2 day),'%Y-%m-%d'),DATE_FORMAT(now(),'%Y-%m-%d'))"+
                " BETWEEN fecha_inicial and fecha_final) and anio_ejercicio='" + MySqlHelper.EscapeString(cmbejercicio.Text) + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if(MySelect.Table.Rows.Count>0)
            {
                cmbperiodo.SelectedItem = MySelect.Table.Rows[0]["periodo"].ToString() ;

            }
            else
            {
                cmbperiodo.SelectedItem = 0;
            }
        }

		/// <summary>
		/// Centers come first and years second, because the periods query reads the selected year
		/// from cmbejercicio.
		/// </summary>
		private void frmrepHono_Admin_Load(object sender, System.EventArgs e)
		{
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            // Whether the user may switch centers comes from nLoadcombos on the main form.
            this.txtcen.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);

           car_cen();

            query = "select anio_ejercicio from nom_cat_qui group by anio_ejercicio";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int i = 0; i < MySelect.Table.Rows.Count; i++)
            {
                cmbejercicio.Properties.Items.Add(MySelect.Table.Rows[i]["anio_ejercicio"].ToString());
            }
            cmbejercicio.SelectedItem = objFrmmain.nAnio;
            cargar_periodos();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        private void cmdimp_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            ProgressReflector.RegisterReflector(reflectorBar);

            // The center id is taken by position from tbcen, not from the centro field.
            string idtbCen = tbcen.Table.Rows[txtcen.SelectedIndex]["idtbcentros"].ToString();

            // fecha is fecha_rec minus three days, and sueldo_letr is built from the stored text
            // but replaced in the loop below.
            query = "select c.empresa escuela,c.rfc_empresa rfc_esc,concat('DEL:  ',del,'   AL   ',al)as del_al, "+
            "CONCAT(b.apaterno,' ',b.amaterno,' ',b.Nombre)empleado,b.rfc rfc_emp,sueldo_base,reten, descuento,"+
            "sueldo_net,upper(concat('( ',sueldo_letra,' )')) as sueldo_letr, b.curp emp_curp,"+
            "DATE_SUB(fecha_rec,INTERVAL 3 DAY) fecha from nomi_hon_adtiva "+
            "a INNER JOIN empleados b USING(idempleados,idtbCentros) INNER JOIN tbcentros c "+
            "USING(idtbCentros) where periodo='" + MySqlHelper.EscapeString(cmbperiodo.Text) + "' and Ejercicio='"+MySqlHelper.EscapeString(cmbejercicio.Text)+"' and "+
            "a.idtbCentros=" + idtbCen + " order by empleado";
            // The fee rows are read through conexion_inter, while the lookups on this form use
            // conexion.
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_inter);
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No Existen Registros de el Periodo y Ejercicio Seleccionado", "Administrador de Honorarios", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Each row's sueldo_letr is overwritten with DevuelveLetras of sueldo_net, wrapped
                // in parentheses and upper-cased, before the table is bound.
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
				{
                    DataRow row = MySelect.Table.Rows[i];

                    MySelect.Table.Rows[i]["sueldo_letr"] = ("(" + objFrmmain.varEntorno.DevuelveLetras(row["sueldo_net"].ToString()) + ")").ToUpper();
				}

                frmrepHono_ report = new frmrepHono_();
                // The place-and-date line uses the center's municipio and estado plus the fecha of
                // the first row, and the rows are ordered by employee name.
                report.lblciudad.Text = tbcen.Table.Rows[txtcen.SelectedIndex]["municipio"].ToString() + ", "
                    + tbcen.Table.Rows[txtcen.SelectedIndex]["estado"].ToString() + "  A " + MySelect.Table.Rows[0]["fecha"].ToString();
                report.DataSource = MySelect.Table;
                report.ShowPreview();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                ProgressReflector.UnregisterReflector(reflectorBar);
            }

        }

        private void cmdsal_Click(object sender, System.EventArgs e)
        {
            // The form is closed and then disposed; closing raises Closed, which clears the static
            // instance.
            this.Close();
            this.Dispose();
        }

        private void frmrepHono_Admin_Closed(object sender, System.EventArgs e)
        {
            // Clearing the field lets the next GetChildInstance call build a fresh form.
            m_frmrepHono_Admin = null ;
        }

        private void txtcen_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The center is found by its name text; if no row matches, centro keeps its previous
            // value.
            query = "select idtbCentros from tbCentros where Centro='"+MySqlHelper.EscapeString(txtcen.Text)+"'";
            MyCen = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MyCen.Table.Rows.Count > 0)
            {
                centro = Int32.Parse(MyCen.Table.Rows[0]["idtbCentros"].ToString());
            }
        }

        private void cmbejercicio_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Changing the year refills and reselects the period list.
            cargar_periodos();
        }

	}
}
