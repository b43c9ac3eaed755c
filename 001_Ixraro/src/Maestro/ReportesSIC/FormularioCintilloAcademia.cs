/*
 * Lets the user pick a plantel (centre) linked to the logged-in user and builds a pending-months
 * list for that centre. The list is shown in a Stimulsoft preview using the academia00.mrt
 * template from the application folder. The Load handler calls car_cen, which fills the combo and
 * stores the centres table in tbcen. The print handler later reads tbcen at the combo's selected
 * index, so car_cen must run before printing. A single instance is kept in a static field by
 * GetChildInstance and cleared by the exit button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Preview;
using Stimulsoft.Controls;
using Stimulsoft.Base;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Viewer;
using DevExpress.XtraPrinting.Native;

namespace Ixraro.Reportes
{
	public class formularioCintilloAcademia : System.Windows.Forms.Form
	{
		#region VARIABLES
		/// <summary>
		/// Static and shared by every instance; each print or design click replaces it with a
		/// freshly loaded report.
		/// </summary>
		public static StiReport repo;
		public frmPrincipalmenu objFrmmain;
		/// <summary>
		/// Rows are in the same order as the combo items, so a combo index is also a row index
		/// here.
		/// </summary>
		private clsGlobal.SelectRM tbcen;
		private clsGlobal.SelectRM MySelect;
		private clsGlobal.SelectRM MyTemp;
		private int i;
		private string query;
		private int numero=0;
		#endregion

		#region CUADRITOS
		/// <summary>
		/// The one instance handed out by GetChildInstance; it is null until first use and again
		/// after btnSalir_Click.
		/// </summary>
		private static formularioCintilloAcademia m_frmRepCintillas;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton btnDiseño;
		private DevExpress.XtraEditors.ProgressBarControl progresoReporte;
		private System.Windows.Forms.Label lblProgreso;
		private DevExpress.XtraEditors.SimpleButton btnSalir;
		private DevExpress.XtraEditors.SimpleButton btnImprimir;
		private DevExpress.XtraEditors.ComboBoxEdit txtcen;
		private System.Windows.Forms.Label label4;
        private ReflectorBar reflectorBar;
		private System.ComponentModel.IContainer components = null;
		#endregion

		public formularioCintilloAcademia()
		{
			InitializeComponent();
        }

		#region METODOS GENERALES
		/// <summary>
		/// Creates the form on first call, otherwise focuses and returns the existing one, so
		/// repeated menu clicks reuse one window.
		/// </summary>
		public static formularioCintilloAcademia GetChildInstance()
		{                               
			if(m_frmRepCintillas == null)
				m_frmRepCintillas = new formularioCintilloAcademia();
			else
				m_frmRepCintillas.Focus(); 
			return m_frmRepCintillas;
		}
		/// <summary>
		/// Items are appended without clearing, so the index mapping to tbcen holds only when the
		/// combo starts empty.
		/// </summary>
		public void car_cen()
		{
			int k=0;
			// Only centres joined to this user whose status row has Accesa = 1 are returned,
			// ordered by idtbCentros.
			query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos "+
				"from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros "+ 
				"INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
				"WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";
			tbcen = this.objFrmmain.varEntorno.SelectMQ(query, this.objFrmmain.varEntorno.conexion);
			for(i=0; i<tbcen.Table.Rows.Count; i++)
			{
				txtcen.Properties.Items.Add(tbcen.Table.Rows[i]["Centro"].ToString());
				// Preselects the user's current centre, e.g. ids 3,5,8 with nidtbCentros "5" gives
				// k = 1; with no match k stays 0 and the first centre is chosen.
				if(tbcen.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
				{
					k=i;
				}
			}
			txtcen.SelectedIndex = k;
		}		
		#endregion

		#region EVENTOS

		private void formularioCintilloAcademia_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The centre combo is editable only when nLoadcombos converts to true; otherwise the
			// user is held to the preselected centre.
			txtcen.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);
			car_cen();
			lblProgreso.Visible = false;
			Random random = new Random();
			// Next's upper bound is exclusive, so numero is 0 to 3.
			numero = random.Next(0, 4);
			Cursor.Current = Cursors.Default;		
		}

		/// <summary>
		/// Queries active students of the current cycle in the chosen centre, expands each one with
		/// debts into one row per pending month, and renders the rows into the report preview.
		/// </summary>
		private void btnImprimir_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			lblProgreso.Visible = true;
			DevExpress.XtraPrinting.ProgressReflector.RegisterReflector(reflectorBar);

            query = "SELECT a.CLAVE,concat(apaterno,' ',amaterno,' ',nombre) nombre,a.mes_ultimo_pago as mes,a.anio_ultimo_pago as anio, a.adeudos,h.descripcion as grupo " +
                    "from academias_alumnos as a " +
                    "INNER JOIN alumnos as d USING(clave,idciclo_escolar) " +
                    "INNER JOIN academias e on e.idacademias=a.idacademias " +
                    "LEFT JOIN grupos as h on h.idgrupos=d.idgrupos " +
                    "where a.idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and a.`status`=1 and d.idtbcentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " ORDER BY h.descripcion";
            this.MySelect = this.objFrmmain.varEntorno.SelectMQ(this.query, this.objFrmmain.varEntorno.conexion);
            if (this.MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen adeudos que procesar", "Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataTable objdatos = new DataTable();
                DataRow dataRow = null;

                objdatos.Columns.Add("nombre");
                objdatos.Columns.Add("meses");
                objdatos.Columns.Add("fecha");


                for (int i = 0; i < this.MySelect.Table.Rows.Count; i++)
                {
                    // Only a negative adeudos value produces rows; students with zero or positive
                    // values are skipped.
                    if (Convert.ToInt32(this.MySelect.Table.Rows[i]["adeudos"]) < 0)
                    {
                        // Picks month-type agenda entries after the student's last paid month up
                        // to objFrmmain.nIdagenda, in agenda order. For example, last paid month
                        // at idagenda 10 and nIdagenda 13 gives entries 11, 12 and 13.
                        query = "select a.numero as mes, a.anio from agenda as a where a.idagenda > (select idagenda from agenda as y where y.numero =" + this.MySelect.Table.Rows[i]["mes"].ToString() + " and y.anio = " + this.MySelect.Table.Rows[i]["anio"].ToString() + " and y.tipo_agenda = 'm') and a.idagenda<=" + objFrmmain.nIdagenda + " and a.idagenda > (select idagenda from agenda where numero=" + this.MySelect.Table.Rows[i]["mes"].ToString() + " and anio=" + this.MySelect.Table.Rows[i]["anio"].ToString() + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda";
                        this.MyTemp = this.objFrmmain.varEntorno.SelectMQ(query, this.objFrmmain.varEntorno.conexion);
                        // With no later months, the student adds no rows.
                        if (this.MyTemp.Table.Rows.Count > 0)
                        {
                            for (int j = 0; j < this.MyTemp.Table.Rows.Count; j++)
                            {
                                // Each pending month becomes one row with name and group, the
                                // month in words with year, and today's date. The day is padded,
                                // so the 5th prints as "05".
                                dataRow = objdatos.NewRow();
                                dataRow["nombre"] = this.MySelect.Table.Rows[i]["nombre"].ToString()+", "+this.MySelect.Table.Rows[i]["grupo"].ToString();
                                dataRow["fecha"] = "FECHA : " + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/" + objFrmmain.varEntorno.mes_letras(DateTime.Now.Month) + "/" + DateTime.Now.Year.ToString();
                                dataRow["meses"] = objFrmmain.varEntorno.mes_letras(Convert.ToInt16(this.MyTemp.Table.Rows[j]["mes"])) + " " + this.MyTemp.Table.Rows[j]["anio"].ToString();
                                objdatos.Rows.Add(dataRow);
                            }
                        }
                    }
                }

                // The same template file is used by the design button; the table built above is
                // registered as its data.
                string ruta=Application.StartupPath.ToString() + @"\academia00.mrt";

                
                repo = new StiReport();
                repo.Load(ruta);
                // The three columns nombre, meses and fecha are the data handed to the template.
                repo.RegData(objdatos);

                Stimulsoft.Report.Render.StiPreviewForm f = new Stimulsoft.Report.Render.StiPreviewForm();
                Stimulsoft.Controls.StiButtonEditBase Boton = new Stimulsoft.Controls.StiButtonEditBase();

                Boton.Dock = DockStyle.Top;

                // Hides the viewer's close, open, save, e-mail and page-editing tools so the
                // preview is view and print only, with the status bar kept.
                f.ViewerControl.ShowCloseButton = false;
                f.ViewerControl.ShowDotMatrixModeButton = false;
                f.ViewerControl.ShowEditorTool = false;
                f.ViewerControl.ShowSave = false;
                f.ViewerControl.ShowOpen = false;
                f.ViewerControl.ShowPageControl = false;
                f.ViewerControl.ShowPageDelete = false;
                f.ViewerControl.ShowPageDesign = false;
                f.ViewerControl.ShowPageNew = false;
                f.ViewerControl.ShowSave = false;
                f.ViewerControl.ShowSendEMail = false;
                f.ViewerControl.ShowStatusBar = true;

                f.RightToLeft = RightToLeft.Yes;
                f.MinimizeBox = false;
                f.Text = "Cintillo de Adeudos";
                f.ViewerControl.Report = repo;
                // Rendering before Show lets the preview open with pages already built.
                repo.Render();
                f.Show();
                objdatos = null;

                Cursor.Current = Cursors.Default;

                // Resets the progress bar and label, and unregisters reflectorBar that was
                // registered at the start of the handler.
                progresoReporte.EditValue = 0;
                lblProgreso.Visible = false;
                DevExpress.XtraPrinting.ProgressReflector.UnregisterReflector(reflectorBar);
            }
        }

        /// <summary>
        /// Loads the same template without data and opens the Stimulsoft designer, so edits apply
        /// to the file the print button reads.
        /// </summary>
        private void btnDiseño_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lblProgreso.Visible = true;
            DevExpress.XtraPrinting.ProgressReflector.RegisterReflector(reflectorBar);

            string ruta = Application.StartupPath.ToString() + @"\academia00.mrt";
            repo = new StiReport();
            repo.Load(ruta);
            repo.Design();
            Cursor.Current = Cursors.Default;
            progresoReporte.EditValue = 0;
            lblProgreso.Visible = false;
            DevExpress.XtraPrinting.ProgressReflector.UnregisterReflector(reflectorBar);
        }

        /// <summary>
        /// Clearing the static field after disposing makes the next GetChildInstance build a new
        /// form instead of returning a disposed one.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
		Close();
		this.Dispose();
		m_frmRepCintillas=null;
		}

		#endregion

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from a finalizer call.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formularioCintilloAcademia));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDiseño = new DevExpress.XtraEditors.SimpleButton();
            this.progresoReporte = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgreso = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.txtcen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progresoReporte.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.btnDiseño);
            this.groupControl1.Controls.Add(this.progresoReporte);
            this.groupControl1.Controls.Add(this.lblProgreso);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnImprimir);
            this.groupControl1.Controls.Add(this.txtcen);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(284, 135);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Cintillas de Academias";
            // 
            // btnDiseño
            // 
            this.btnDiseño.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDiseño.Appearance.Options.UseFont = true;
            this.btnDiseño.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiseño.Image = ((System.Drawing.Image)(resources.GetObject("btnDiseño.Image")));
            this.btnDiseño.Location = new System.Drawing.Point(5, 94);
            this.btnDiseño.LookAndFeel.SkinName = "The Asphalt World";
            this.btnDiseño.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDiseño.Name = "btnDiseño";
            this.btnDiseño.Size = new System.Drawing.Size(81, 24);
            this.btnDiseño.TabIndex = 91;
            this.btnDiseño.Text = "Diseño";
            this.btnDiseño.Click += new System.EventHandler(this.btnDiseño_Click);
            // 
            // progresoReporte
            // 
            this.progresoReporte.Location = new System.Drawing.Point(32, 76);
            this.progresoReporte.Name = "progresoReporte";
            this.progresoReporte.Size = new System.Drawing.Size(205, 12);
            this.progresoReporte.TabIndex = 90;
            // 
            // lblProgreso
            // 
            this.lblProgreso.AutoSize = true;
            this.lblProgreso.BackColor = System.Drawing.Color.Transparent;
            this.lblProgreso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProgreso.ForeColor = System.Drawing.Color.Red;
            this.lblProgreso.Location = new System.Drawing.Point(40, 60);
            this.lblProgreso.Name = "lblProgreso";
            this.lblProgreso.Size = new System.Drawing.Size(158, 13);
            this.lblProgreso.TabIndex = 89;
            this.lblProgreso.Text = "En progreso un momento...";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(179, 94);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(81, 24);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(92, 94);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(81, 24);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // txtcen
            // 
            this.txtcen.EditValue = "PLANTEL CENTRO";
            this.txtcen.Location = new System.Drawing.Point(80, 32);
            this.txtcen.Name = "txtcen";
            this.txtcen.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcen.Properties.Appearance.Options.UseForeColor = true;
            this.txtcen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcen.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtcen.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtcen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtcen.Size = new System.Drawing.Size(136, 20);
            this.txtcen.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(16, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 17);
            this.label4.TabIndex = 66;
            this.label4.Text = "Plantel:";
            // 
            // formularioCintilloAcademia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 135);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formularioCintilloAcademia";
            this.Text = "formularioCintilloAcademia";
            this.Load += new System.EventHandler(this.formularioCintilloAcademia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progresoReporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcen.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
