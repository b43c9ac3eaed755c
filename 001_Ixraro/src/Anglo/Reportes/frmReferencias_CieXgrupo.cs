/*
 * Builds two outputs for the students of one chosen school group: a printable preview with every
 * student's pending payment references, or one PDF of those references per student, sent by email
 * to the address stored for the student's parent. When the form loads it fills the center combo
 * from the current user's centers, and selecting a center loads that center's groups. Both outputs
 * share the same pipeline. It reads the server clock and this month's agenda row, picks students
 * by the filter, and finds each student's last paid agenda entry. It then lays that student's
 * later references into one wide row with twelve numbered slots. Combo indexes double as row
 * indexes into the query results behind them, so the lists and tables must stay in step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.ComponentModel;

using MySql.Data;
using MySql.Data.MySqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using LibExpress;

using Ixraro.Reportes;
using Ixraro.Properties;


namespace Ixraro.Reportes
{
	/// <summary>
	/// Windows form opened through GetChildInstance; herpad must be assigned before the form loads,
	/// because Load and every query read connection, cycle, user and date values from it.
	/// </summary>
	public class frmReferencias_CieXgrupo: System.Windows.Forms.Form
	{

		#region *********************** Variables ***********************
		
			/// <summary>
			/// Owning menu form; supplies varEntorno for queries plus nFecha, nidCiclo_esc,
			/// nIdUser, nidtbCentros, nLoadcombos and nSemana.
			/// </summary>
			public frmPrincipalmenu herpad;
			
			/// <summary>
			/// Scratch strings shared by all methods; query is overwritten before each database
			/// call, so its value only matters between building a statement and running it.
			/// </summary>
			string nFec,cad, query,Franki;
			int numsem, nIndex;

			/// <summary>
			/// tbgru holds the group rows whose order matches the items of txtgru, so
			/// txtgru.SelectedIndex selects the idgru to query; the other result holders are
			/// overwritten on each print or send run.
			/// </summary>
			clsGlobal.SelectRS tbhor,tbgru,MyAlumnos,MyDetalle,MySelect,MyNow,MyAgenda;
			/// <summary>
			/// MyCentros rows line up one-to-one with cmbCentros items, and every center lookup
			/// indexes it with cmbCentros.SelectedIndex.
			/// </summary>
			clsGlobal.SelectRM MyCentros,MyTemp;

		#endregion

		#region *********************** WINDOWS ***********************

		DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton cmdsal;
		private DevExpress.XtraEditors.SimpleButton cmdimp;
		private DevExpress.XtraEditors.ComboBoxEdit cmbFiltro;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.ComboBoxEdit txtgru;
		private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblfact2;
		private DevExpress.XtraEditors.SimpleButton btnEnviar;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;

        /// <summary>
        /// Single live instance; cleared in the Closed handler so the next GetChildInstance call
        /// builds a fresh form.
        /// </summary>
        private static frmReferencias_CieXgrupo m_frmReferencias_CieXgrupo = null;

		/// <summary>
		/// Returns the existing form, focusing it, or creates one when none is open; the caller
		/// still has to set herpad and show a new instance.
		/// </summary>
		public static frmReferencias_CieXgrupo GetChildInstance()
		{
			if(m_frmReferencias_CieXgrupo == null)
				m_frmReferencias_CieXgrupo = new frmReferencias_CieXgrupo();
            else
				m_frmReferencias_CieXgrupo.Focus();

			return m_frmReferencias_CieXgrupo;
		}

		#endregion
        
		private System.ComponentModel.IContainer components = null;
		public frmReferencias_CieXgrupo()
		{	
			InitializeComponent();
        }

		#region *********************** Eventos ***********************

		private void txtgru_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 13 is Enter; it moves focus from the group combo to the filter combo.
			if(e.KeyChar==13)
			{
				this.cmbFiltro.Focus();
			}
		}

		private void btnEnviar_Click(object sender, System.EventArgs e)
		{
			// Progress bar is reset before validation so a rejected request leaves it empty rather
			// than showing the previous run.
			progressBarControl1.EditValue = 0;
			
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		
		    // enviar_ref runs synchronously on the UI thread, so the wait cursor stays until every
		    // email has been attempted.
		    if(this.val_hor_gru() == true)
		    {
				this.enviar_ref();
		    }

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Wired to cmbFiltro's KeyPress in InitializeComponent; Enter jumps to the print button.
		/// </summary>
		private void txthor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar==13)
			{
				this.cmdimp.Focus();
			}
		}

		#endregion

		#region *********************** Funciones y procedimientos ***********************

		/// <summary>
		/// Reloads the group list for the selected center; runs from
		/// cmbCentros_SelectedIndexChanged, so it also runs when Load sets the initial center.
		/// </summary>
		public void car_hor_gru_del_cen()
		{
			txtgru.Properties.Items.Clear();

		    // Builds year-month-day from herpad.nFecha without zero padding, so month 3 day 5
		    // gives "-3-5" rather than "-03-05".
		    nFec = System.Convert.ToDateTime(herpad.nFecha).Year.ToString() +"-"+  System.Convert.ToDateTime(herpad.nFecha).Month.ToString() + "-"+  System.Convert.ToDateTime(herpad.nFecha).Day.ToString();
			// Resets the filter to its first entry each time groups reload; Load sets it to index
			// 1 afterwards, so that order decides the starting filter.
			cmbFiltro.SelectedIndex = 0;

			// Groups of the center; for tipo_grupo 'E' a group counts only while fecha_egreso is
			// later than nFec, otherwise it needs vigente = 1. Sorted by idtipo then grupo, which
			// fixes the combo order that tbgru indexing depends on.
			cad ="select b.idgrupos as idgru,b.grupo as gru,b.descripcion from centros_grupos as a join grupos as b where idtbCentros= " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idgrupos=b.idgrupos and if(b.tipo_grupo = 'E',b.fecha_egreso>'" + nFec +"',b.vigente = 1) order by b.idtipo,b.grupo";
			this.tbgru = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
			for(int i=0;i<this.tbgru.Table.Rows.Count;i++)
			{
				txtgru.Properties.Items.Add(this.tbgru.Table.Rows[i]["descripcion"].ToString());
			
			}
			// Selects the first group so txtgru.Text is filled and val_hor_gru passes without a
			// manual pick.
			txtgru.SelectedIndex = 0;

		}

		/// <summary>
		/// Only checks that a group is chosen; shows a message and returns false when txtgru.Text
		/// is empty, true otherwise.
		/// </summary>
		public bool val_hor_gru()
		{
			bool retVal = true;
			if(this.txtgru.Text =="")
			{
				System.Windows.Forms.MessageBox.Show("Por favor introduzca el grupo. Dato requerido.", "Grupo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				retVal = false;
				return retVal;
			}
			else
				return retVal;
		}

		/// <summary>
		/// Print path: builds one report row per student in the selected group and opens a preview;
		/// the email path in enviar_ref repeats these steps but sends one PDF per student.
		/// </summary>
		public void imp_reporte_adeudos()
		{
			frmReferencias_CieXgrupo_ rptRCie = new frmReferencias_CieXgrupo_();

			// Uses the database server's clock, not the workstation's, for the discount-date
			// comparison below.
			query = "select now() as hoy";
			this.MyNow = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);

			DateTime fecha = Convert.ToDateTime(this.MyNow.Table.Rows[0]["hoy"].ToString());
			// Agenda row of type 'm' for the current month of the active cycle; Rows[0] is read
			// next, so the method returns early when Checar.Error_Query reports true.
			query = "select * from agenda where idciclo_escolar = " + herpad.nidCiclo_esc + " and numero=month(now()) and tipo_agenda='m'";
			this.MyAgenda = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
			if(Checar.Error_Query(MyAgenda))
			{
				return;
			}
			// pago_descuento is the cut-off that decides how much debt qualifies a student under
			// the debt filter.
			DateTime fec_desc = Convert.ToDateTime(this.MyAgenda.Table.Rows[0]["pago_descuento"].ToString());
			int idagenda = Convert.ToInt32(this.MyAgenda.Table.Rows[0]["idagenda"].ToString());

			// Index 0 is "ALUMNOS ACTIVOS": every active student with an active reference of
			// idtipo 21 in the cycle, with no debt condition. "group by a.clave" leaves one row
			// per student, even when the join yields several references.
			if(this.cmbFiltro.SelectedIndex == 0)
			{
				query = "select a.* from alumnos as a join referencias as b on a.clave=b.clave where a.status=1 and b.status=1 and b.idtipo=21 and b.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idgrupos = " + this.tbgru.Table.Rows[this.txtgru.SelectedIndex]["idgru"].ToString() + " group by a.clave";
			}
			else
			{
				// For the debt filter, after the discount date adeudos < 0 qualifies; before it
				// adeudos < -1 is required. A student with adeudos = -1 is listed only once the
				// server time passes pago_descuento.
				if(fecha > fec_desc)
				{
					query = "select a.* from alumnos as a join referencias as b on a.clave=b.clave where a.status=1 and b.status=1 and b.idtipo=21 and b.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idgrupos = " + this.tbgru.Table.Rows[this.txtgru.SelectedIndex]["idgru"].ToString() + " and a.adeudos < 0 group by a.clave";
				}
				else
				{
					query = "select a.* from alumnos as a join referencias as b on a.clave=b.clave where a.status=1 and b.status=1 and b.idtipo=21 and b.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idgrupos = " + this.tbgru.Table.Rows[this.txtgru.SelectedIndex]["idgru"].ToString() + " and a.adeudos < -1 group by a.clave";
				}
			}

			this.MyAlumnos = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
			// With no matching students, nothing is queried further and the else branch reports
			// the empty group and filter.
			if(this.MyAlumnos.Table.Rows.Count > 0)
			{
				// Wide table: six header columns plus twelve numbered slots each for type,
				// concept, reference, due date and amount, so slot columns run 1 to 12.
				DataTable x = new DataTable();
				x.Columns.Add("clave");
				x.Columns.Add("nombre");
				x.Columns.Add("curp");
				x.Columns.Add("grupo");
				x.Columns.Add("ciclo_escolar");
				x.Columns.Add("fecha");

				x.Columns.Add("tipo1");
				x.Columns.Add("tipo2");
				x.Columns.Add("tipo3");
				x.Columns.Add("tipo4");
				x.Columns.Add("tipo5");
				x.Columns.Add("tipo6");
				x.Columns.Add("tipo7");
				x.Columns.Add("tipo8");
				x.Columns.Add("tipo9");
				x.Columns.Add("tipo10");
				x.Columns.Add("tipo11");
				x.Columns.Add("tipo12");

				x.Columns.Add("con1");
				x.Columns.Add("con2");
				x.Columns.Add("con3");
				x.Columns.Add("con4");
				x.Columns.Add("con5");
				x.Columns.Add("con6");
				x.Columns.Add("con7");
				x.Columns.Add("con8");
				x.Columns.Add("con9");
				x.Columns.Add("con10");
				x.Columns.Add("con11");
				x.Columns.Add("con12");

				x.Columns.Add("ref1");
				x.Columns.Add("ref2");
				x.Columns.Add("ref3");
				x.Columns.Add("ref4");
				x.Columns.Add("ref5");
				x.Columns.Add("ref6");
				x.Columns.Add("ref7");
				x.Columns.Add("ref8");
				x.Columns.Add("ref9");
				x.Columns.Add("ref10");
				x.Columns.Add("ref11");
				x.Columns.Add("ref12");

				x.Columns.Add("fecha1");
				x.Columns.Add("fecha2");
				x.Columns.Add("fecha3");
				x.Columns.Add("fecha4");
				x.Columns.Add("fecha5");
				x.Columns.Add("fecha6");
				x.Columns.Add("fecha7");
				x.Columns.Add("fecha8");
				x.Columns.Add("fecha9");
				x.Columns.Add("fecha10");
				x.Columns.Add("fecha11");
				x.Columns.Add("fecha12");

				x.Columns.Add("importe1");
				x.Columns.Add("importe2");
				x.Columns.Add("importe3");
				x.Columns.Add("importe4");
				x.Columns.Add("importe5");
				x.Columns.Add("importe6");
				x.Columns.Add("importe7");
				x.Columns.Add("importe8");
				x.Columns.Add("importe9");
				x.Columns.Add("importe10");
				x.Columns.Add("importe11");
				x.Columns.Add("importe12");

				DataRow myrow;
				// clave and myparcialidad are reused across iterations and overwritten before each
				// use.
				string clave="",myparcialidad = "";


				for(int i=0;i<this.MyAlumnos.Table.Rows.Count;i++)
				{
					clave = this.MyAlumnos.Table.Rows[i]["clave"].ToString();

					// Re-reads the student to get mes_ultimo_pago and anio_ultimo_pago; the key is
					// escaped with MySqlHelper.EscapeString before being placed in quotes.
					query = "select * from alumnos where clave='" + MySqlHelper.EscapeString(clave) +	"'";
					this.MySelect = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
					if(Checar.Error_Query(MySelect))
					{
						return;
					}
					int mes_filtro = Convert.ToInt32(this.MySelect.Table.Rows[0]["mes_ultimo_pago"].ToString());
					int anio_filtro = Convert.ToInt32(this.MySelect.Table.Rows[0]["anio_ultimo_pago"].ToString());

					// Finds the agenda entry for the last paid month and year; its idagenda
					// becomes the lower bound for pending references.
					query = "select * from agenda where numero = " + mes_filtro + " and anio = " + anio_filtro + " and tipo_agenda='m'";
					this.MySelect = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
					if(Checar.Error_Query(MySelect))
					{
						return;
					}
					int myidagenda = Convert.ToInt32(this.MySelect.Table.Rows[0]["idagenda"].ToString());

					// Pending references are those with idagenda strictly greater than the last
					// paid entry, ordered by idagenda, so slot 1 is the earliest unpaid period.
					query = "select a.clave, concat_ws(' ',a.nombre, a.apaterno, a.amaterno) as nombre,a.curp, c.descripcion as grupo, " +
							" d.ciclo_escolar,b.tipo_referencia, b.referencia, b.semana, b.anio, b.vigencia, b.importe, now() as fecha " +
							" from alumnos as a join referencias as b on a.clave=b.clave join grupos as c on a.idgrupos=c.idgrupos " +
							"join ciclo_escolar as d on a.idciclo_escolar=d.idciclo_escolar where b.status=1 and b.idtipo=21 and " +
							"b.idciclo_escolar = " + herpad.nidCiclo_esc  + " and a.clave= '" + MySqlHelper.EscapeString(clave)  + "' and b.idagenda > " + myidagenda + " order by a.apaterno, a.amaterno, a.nombre, b.idagenda";
					this.MyDetalle = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);

                    // A student with no pending references adds no row, so that student is missing
                    // from the report.
                    for (int j = 0; j < MyDetalle.Table.Rows.Count; j++)
                    {

                        // Concept label: month name from the "semana" value plus the anio value;
                        // "9" gives "SEPTIEMBRE" followed by the year, and any unmatched value
                        // leaves only a leading space before the year.
                        myparcialidad = mes_letras(MyDetalle.Table.Rows[j]["semana"].ToString()) + " " + MyDetalle.Table.Rows[j]["anio"].ToString();
                        // The first reference creates the student's row with the header fields and
                        // slot 1; later references fill slots 2 and up of that same row.
                        if (j == 0)
                        {
                            myrow = x.NewRow();
                            myrow["clave"] = "MATRICULA INTERNA : " + this.MyDetalle.Table.Rows[j]["clave"].ToString();
                            myrow["nombre"]  = "ALUMNO : " + this.MyDetalle.Table.Rows[j]["nombre"].ToString();
                            myrow["curp"] = "CURP : " + this.MyDetalle.Table.Rows[j]["curp"].ToString();
                            myrow["grupo"] = "GRUPO : " + this.MyDetalle.Table.Rows[j]["grupo"].ToString();
                            myrow["ciclo_escolar"] = "CICLO ESCOLAR :" + this.MyDetalle.Table.Rows[j]["ciclo_escolar"].ToString();
                            // Issue date comes from now() in the detail query and is reformatted
                            // as dd/MM/yyyy.
                            myrow["fecha"] = "FECHA DE EMISIÓN : " + Convert.ToDateTime(this.MyDetalle.Table.Rows[j]["fecha"].ToString()).ToString("dd/MM/yyyy");

                            myrow["tipo1"] = this.MyDetalle.Table.Rows[j]["tipo_referencia"].ToString();
                            myrow["con1"] = "COLEGIATURA " + myparcialidad;

                            myrow["ref1"] = this.MyDetalle.Table.Rows[j]["referencia"].ToString();
                            myrow["fecha1"] = Convert.ToDateTime(this.MyDetalle.Table.Rows[j]["vigencia"].ToString()).ToString("dd/MM/yyyy");
                            // "{0:n}" gives group separators and two decimals in the current
                            // culture; an importe of 1500 shows as "$ 1,500.00" under an English
                            // culture.
                            myrow["importe1"] = "$ " + string.Format("{0:n}", Convert.ToDecimal(this.MyDetalle.Table.Rows[j]["importe"].ToString()));
                            x.Rows.Add(myrow);
                        }
                        else
                        {
                            // The last row is the one added when j was 0 for this student, because
                            // rows are only added at j == 0. With three references, j = 1 and 2
                            // write tipo2/tipo3, con2/con3 and so on; column names exist only up
                            // to 12.
                            int fila = x.Rows.Count - 1;
                            x.Rows[fila]["tipo" + (j + 1)] = this.MyDetalle.Table.Rows[j]["tipo_referencia"].ToString();
                            x.Rows[fila]["con" + (j + 1)] = "COLEGIATURA " + myparcialidad;
                            x.Rows[fila]["ref" + (j + 1)] = this.MyDetalle.Table.Rows[j]["referencia"].ToString();
                            x.Rows[fila]["fecha" + (j + 1)] = Convert.ToDateTime(this.MyDetalle.Table.Rows[j]["vigencia"].ToString()).ToString("dd/MM/yyyy");
                            x.Rows[fila]["importe" + (j + 1)] = "$ " + string.Format("{0:n}", Convert.ToDecimal(this.MyDetalle.Table.Rows[j]["importe"].ToString()));
                        }
					}
				}

				// School header data for the selected center, joined with its locality.
				query = "select * from tbcentros as a join localidades as b on a.idlocalidades=b.idlocalidades where idtbcentros = " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString();
				this.MySelect = this.herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
				if(this.MySelect.errors.Length != 0) 
				{
					System.Windows.Forms.MessageBox.Show(this.MySelect.errors[0], "Imposible obtener datos del plantel...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}

				// Logo and signature are given as file names only; the signature name embeds the
				// center id, so center 7 reads "firma7.png".
				rptRCie.picLogo.ImageUrl = "logofac.JPG";
				rptRCie.lblEscuela.Text = MySelect.Table.Rows[0]["nombre_escuela"].ToString();
				rptRCie.lblDireccion.Text = MySelect.Table.Rows[0]["domicilio_empresa"].ToString() + " COL. " + MySelect.Table.Rows[0]["colonia"].ToString() + ", TEL:" + MySelect.Table.Rows[0]["telefono_empresa"].ToString() + ", " + MySelect.Table.Rows[0]["municipio"].ToString() + ", " + MySelect.Table.Rows[0]["estado"].ToString() +".";
				rptRCie.lblConvenio.Text = "CONVENIO CIE : " + MySelect.Table.Rows[0]["convenio_cie"].ToString();

                // Fixed notice text with the school name inserted; the email path uses different
                // wording.
                rptRCie.lbltexto1.Text = "EL " + MySelect.Table.Rows[0]["nombre_escuela"].ToString() + " agradece a usted la elección y la confianza que nos brinda en el proceso educativo de sus hijos. Queremos subrayar la necesidad de informarles que durante éste ciclo escolar por SEGURIDAD DE TODA LA COMUNIDAD, en el colegio NO se recibirán pagos en efectivo y se contará con las siguientes formas de pago de COLEGIATURAS.";

                rptRCie.lblAdministrador.Text = "LIC. " + MySelect.Table.Rows[0]["admon_escuela"].ToString();

				Franki = "firma" + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString() + ".png";
				rptRCie.picFirma.ImageUrl = Franki;

				rptRCie.DataSource = x;
				// Suppresses the margins warning so the preview opens without that prompt.
				rptRCie.PrintingSystem.ShowMarginsWarning = false;
				rptRCie.ShowPreview();

			}
			else
				System.Windows.Forms.MessageBox.Show("No existe Referencias por imprimir en el grupo: " + this.txtgru.Text + ", \ren el horario de " + this.cmbFiltro.Text + ".", "Referencias CIE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Email path: same selection and row layout as imp_reporte_adeudos, but only students with
		/// a non-empty padre_email are picked. Each student gets a separate report exported to PDF
		/// and mailed, and the progress bar advances once per student.
		/// </summary>
		public void enviar_ref()
		{

			query = "select now() as hoy";
			this.MyNow = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);

			DateTime fecha = Convert.ToDateTime(this.MyNow.Table.Rows[0]["hoy"].ToString());
			query = "select * from agenda where idciclo_escolar = " + herpad.nidCiclo_esc + " and numero=month(now()) and tipo_agenda='m'";
			this.MyAgenda = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
			if(Checar.Error_Query(MyAgenda))
			{
				return;
			}
			DateTime fec_desc = Convert.ToDateTime(this.MyAgenda.Table.Rows[0]["pago_descuento"].ToString());
			int idagenda = Convert.ToInt32(this.MyAgenda.Table.Rows[0]["idagenda"].ToString());

			// Same filter rules as the print path: index 0 has no debt condition; otherwise the
			// debt threshold depends on whether the server time is past pago_descuento.
			if(this.cmbFiltro.SelectedIndex == 0)
			{
				query = "select a.* from alumnos as a join referencias as b on a.clave=b.clave where a.status=1 and b.status=1 and b.idtipo=21 and b.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idgrupos = " + this.tbgru.Table.Rows[this.txtgru.SelectedIndex]["idgru"].ToString() +	" and padre_email <> '' group by a.clave";
			}
			else
			{
				if(fecha > fec_desc)
				{
				  query = "select a.* from alumnos as a join referencias as b on a.clave=b.clave where a.status=1 and b.status=1 and b.idtipo=21 and b.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idgrupos = " + this.tbgru.Table.Rows[this.txtgru.SelectedIndex]["idgru"].ToString() +	" and padre_email <> '' and a.adeudos < 0 group by a.clave";
				}
				else
				{
					query = "select a.* from alumnos as a join referencias as b on a.clave=b.clave where a.status=1 and b.status=1 and b.idtipo=21 and b.idciclo_escolar=" + herpad.nidCiclo_esc + " and a.idgrupos = " + this.tbgru.Table.Rows[this.txtgru.SelectedIndex]["idgru"].ToString() +	" and padre_email <> '' and a.adeudos < -1 group by a.clave";
				}

			}

			this.MyAlumnos = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
			if(this.MyAlumnos.Table.Rows.Count > 0)
			{
				// Maximum equals the student count, and each path through the loop body that does
				// not return calls PerformStep once, so a full run ends at 100%.
				progressBarControl1.Properties.Step = 1;
				progressBarControl1.Properties.PercentView = true;
				progressBarControl1.Properties.Maximum = this.MyAlumnos.Table.Rows.Count;
				progressBarControl1.Properties.Minimum = 0;

				// One table is reused for every student; x.Clear() below empties it so each PDF
				// holds only its own student's row.
				DataTable x = new DataTable();

				x.Columns.Add("clave");
				x.Columns.Add("nombre");
				x.Columns.Add("curp");
				x.Columns.Add("grupo");
				x.Columns.Add("ciclo_escolar");
				x.Columns.Add("fecha");

				x.Columns.Add("tipo1");
				x.Columns.Add("tipo2");
				x.Columns.Add("tipo3");
				x.Columns.Add("tipo4");
				x.Columns.Add("tipo5");
				x.Columns.Add("tipo6");
				x.Columns.Add("tipo7");
				x.Columns.Add("tipo8");
				x.Columns.Add("tipo9");
				x.Columns.Add("tipo10");
				x.Columns.Add("tipo11");
				x.Columns.Add("tipo12");

				x.Columns.Add("con1");
				x.Columns.Add("con2");
				x.Columns.Add("con3");
				x.Columns.Add("con4");
				x.Columns.Add("con5");
				x.Columns.Add("con6");
				x.Columns.Add("con7");
				x.Columns.Add("con8");
				x.Columns.Add("con9");
				x.Columns.Add("con10");
				x.Columns.Add("con11");
				x.Columns.Add("con12");

				x.Columns.Add("ref1");
				x.Columns.Add("ref2");
				x.Columns.Add("ref3");
				x.Columns.Add("ref4");
				x.Columns.Add("ref5");
				x.Columns.Add("ref6");
				x.Columns.Add("ref7");
				x.Columns.Add("ref8");
				x.Columns.Add("ref9");
				x.Columns.Add("ref10");
				x.Columns.Add("ref11");
				x.Columns.Add("ref12");

				x.Columns.Add("fecha1");
				x.Columns.Add("fecha2");
				x.Columns.Add("fecha3");
				x.Columns.Add("fecha4");
				x.Columns.Add("fecha5");
				x.Columns.Add("fecha6");
				x.Columns.Add("fecha7");
				x.Columns.Add("fecha8");
				x.Columns.Add("fecha9");
				x.Columns.Add("fecha10");
				x.Columns.Add("fecha11");
				x.Columns.Add("fecha12");

				x.Columns.Add("importe1");
				x.Columns.Add("importe2");
				x.Columns.Add("importe3");
				x.Columns.Add("importe4");
				x.Columns.Add("importe5");
				x.Columns.Add("importe6");
				x.Columns.Add("importe7");
				x.Columns.Add("importe8");
				x.Columns.Add("importe9");
				x.Columns.Add("importe10");
				x.Columns.Add("importe11");
				x.Columns.Add("importe12");

				DataRow myrow;
				string clave = "", email = "", nombre = "", myparcialidad = "";

				for(int i=0;i<this.MyAlumnos.Table.Rows.Count;i++)
				{
					clave = this.MyAlumnos.Table.Rows[i]["clave"].ToString();
					// Parent address and display name come from the grouped student row; the name
					// is read here but the message body does not use it.
					email = this.MyAlumnos.Table.Rows[i]["padre_email"].ToString();
					nombre = this.MyAlumnos.Table.Rows[i]["apaterno"].ToString() + " " + this.MyAlumnos.Table.Rows[i]["amaterno"].ToString() + " " + this.MyAlumnos.Table.Rows[i]["nombre"].ToString();


					query = "select * from alumnos where clave='" + MySqlHelper.EscapeString(clave) +	"'";
					this.MySelect = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
					if(Checar.Error_Query(MySelect))
					{
						return;
					}
					int mes_filtro = Convert.ToInt32(this.MySelect.Table.Rows[0]["mes_ultimo_pago"].ToString());
					int anio_filtro = Convert.ToInt32(this.MySelect.Table.Rows[0]["anio_ultimo_pago"].ToString());

					query = "select * from agenda where numero = " + mes_filtro + " and anio = " + anio_filtro + " and tipo_agenda='m'";
					this.MySelect = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
					if(Checar.Error_Query(MySelect))
					{
						return;
					}
					int myidagenda = Convert.ToInt32(this.MySelect.Table.Rows[0]["idagenda"].ToString());

					query =	"select a.clave, concat_ws(' ',a.nombre, a.apaterno, a.amaterno) as nombre,a.curp, c.descripcion as grupo, " +
							" d.ciclo_escolar,b.tipo_referencia, b.referencia, b.semana, b.anio, b.vigencia, b.importe, now() as fecha " +
							" from alumnos as a join referencias as b on a.clave=b.clave join grupos as c on a.idgrupos=c.idgrupos " +
							"join ciclo_escolar as d on a.idciclo_escolar=d.idciclo_escolar where b.status=1 and b.idtipo=21 and " +
							"b.idciclo_escolar=" + herpad.nidCiclo_esc  + " and a.clave= '" + MySqlHelper.EscapeString(clave)  + "' and b.idagenda > " + myidagenda + " order by a.apaterno, a.amaterno, a.nombre, b.idagenda";
					this.MyDetalle = this.herpad.varEntorno.SelectRQ(query, this.herpad.varEntorno.conexion);
					
					// Students with no pending references get no email; the progress bar is still
					// stepped so the count stays aligned with Maximum.
					if(this.MyDetalle.Table.Rows.Count == 0)
					{
						progressBarControl1.PerformStep();
						progressBarControl1.Update();
						continue;
					}

					// Without this, Rows[0] below would still be the first student's row and every
					// later PDF would repeat the earlier data.
					x.Clear();

					// Fresh report instance per student so labels and data source never carry over
					// between emails.
					frmReferencias_CieXgrupo_ rptRCie = new frmReferencias_CieXgrupo_();


					for(int j=0;j<this.MyDetalle.Table.Rows.Count;j++)
					{
						myparcialidad = mes_letras(MyDetalle.Table.Rows[j]["semana"].ToString()) + " " + MyDetalle.Table.Rows[j]["anio"].ToString();
						if(j == 0)
						{
							myrow = x.NewRow();
							myrow["clave"] = "MATRICULA INTERNA : " + this.MyDetalle.Table.Rows[j]["clave"].ToString();
							myrow["nombre"]  = "ALUMNO : " + this.MyDetalle.Table.Rows[j]["nombre"].ToString();
							myrow["curp"] = "CURP : " + this.MyDetalle.Table.Rows[j]["curp"].ToString();
							myrow["grupo"] = "GRUPO : " + this.MyDetalle.Table.Rows[j]["grupo"].ToString();
							myrow["ciclo_escolar"] = "CICLO ESCOLAR :" + this.MyDetalle.Table.Rows[j]["ciclo_escolar"].ToString();
							myrow["fecha"] = "FECHA DE EMISIÓN : " + Convert.ToDateTime(this.MyDetalle.Table.Rows[j]["fecha"].ToString()).ToString("dd/MM/yyyy");

							myrow["tipo1"] = this.MyDetalle.Table.Rows[j]["tipo_referencia"].ToString();
							myrow["con1"] = "COLEGIATURA " + myparcialidad;

							myrow["ref1"] = this.MyDetalle.Table.Rows[j]["referencia"].ToString();
							myrow["fecha1"] = Convert.ToDateTime(this.MyDetalle.Table.Rows[j]["vigencia"].ToString()).ToString("dd/MM/yyyy");
							myrow["importe1"] = "$ " + string.Format("{0:n}", Convert.ToDecimal(this.MyDetalle.Table.Rows[j]["importe"].ToString()));
							x.Rows.Add(myrow);
						}
						else
						{
							// Later references go into Rows[0], which after x.Clear() is the
							// single row created at j == 0 for this student.
							x.Rows[0]["tipo" + (j + 1)] = this.MyDetalle.Table.Rows[j]["tipo_referencia"].ToString();
							x.Rows[0]["con" + (j + 1)] = "COLEGIATURA " + myparcialidad;
							x.Rows[0]["ref" + (j + 1)] = this.MyDetalle.Table.Rows[j]["referencia"].ToString();
							x.Rows[0]["fecha" + (j + 1)] = Convert.ToDateTime(this.MyDetalle.Table.Rows[j]["vigencia"].ToString()).ToString("dd/MM/yyyy");
							x.Rows[0]["importe" + (j + 1)] = "$ " + string.Format("{0:n}", Convert.ToDecimal(this.MyDetalle.Table.Rows[j]["importe"].ToString()));
						}
					}

					query = "select * from tbcentros as a join localidades as b on a.idlocalidades=b.idlocalidades where idtbcentros = " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString();
					this.MySelect = this.herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
					if(this.MySelect.errors.Length != 0) 
					{
						System.Windows.Forms.MessageBox.Show(this.MySelect.errors[0], "Imposible obtener datos del plantel...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					}
					rptRCie.picLogo.ImageUrl = "logofac.JPG";
					rptRCie.lblEscuela.Text = MySelect.Table.Rows[0]["nombre_escuela"].ToString();
					rptRCie.lblDireccion.Text = MySelect.Table.Rows[0]["domicilio_empresa"].ToString() + " COL. " + MySelect.Table.Rows[0]["colonia"].ToString() + ", TEL:" + MySelect.Table.Rows[0]["telefono_empresa"].ToString() + ", " + MySelect.Table.Rows[0]["municipio"].ToString() + ", " + MySelect.Table.Rows[0]["estado"].ToString() +".";
					rptRCie.lblConvenio.Text = "CONVENIO CIE : " + MySelect.Table.Rows[0]["convenio_cie"].ToString();

                    // Notice text for emailed copies; it includes the cycle name taken from this
                    // student's first detail row.
                    rptRCie.lbltexto1.Text = "EL " + MySelect.Table.Rows[0]["nombre_escuela"].ToString() + " le envía su actualización de referencias para el pago de colegiaturas del presente ciclo escolar " + MyDetalle.Table.Rows[0]["ciclo_escolar"].ToString() + ". Queremos subrayar que por SEGURIDAD DE TODA LA COMUNIDAD, en el colegio se deja de recibir efectivo y se contará con las siguientes formas de pago.";
					rptRCie.lblAdministrador.Text = "LIC. " + MySelect.Table.Rows[0]["admon_escuela"].ToString();

					rptRCie.DataSource = x;
					rptRCie.PrintingSystem.ShowMarginsWarning = false;

					// Exports the PDF into memory; Seek back to the start is required because
					// ExportToPdf leaves the position at the end, and the attachment reads from
					// the current position.
					System.IO.MemoryStream ms = new System.IO.MemoryStream();
					rptRCie.ExportToPdf(ms);
					ms.Seek(0,System.IO.SeekOrigin.Begin);
					// Attachment file name carries the student key, e.g. clave 1234 gives
					// REFERENCIAS_1234.pdf.
					Attachment att = new Attachment(ms,"REFERENCIAS_"+clave+".pdf","application/pdf"); 

					System.Net.Mail.MailMessage mail = new MailMessage();
					// MailAddressCollection.Add throws FormatException on a malformed address;
					// that student is reported, stepped and skipped, and the loop goes on.
					try
					{
						mail.To.Add(email);
					}
					catch (FormatException ex)
					{
						MessageBox.Show("Correo no valido (" + email + "): " + ex.Message, "Error de envio de correo electronico", MessageBoxButtons.OK,MessageBoxIcon.Hand);
						progressBarControl1.PerformStep();
						progressBarControl1.Update();
						continue;
					}
					mail.Subject = "Envio de Referencias de Pago";
					mail.SubjectEncoding = System.Text.Encoding.UTF8;
					mail.Body = "<h1>Este es un correo Automatizado del Sistema del Colegio</h1>"+
								"<h3> No responda a esta dirección de email. "+
								"<br>Cualquier duda comuníquese directamente al Departamento de Administración </h3> ";
					mail.BodyEncoding = System.Text.Encoding.UTF8;
					mail.IsBodyHtml = true;
					// The sender address is fixed here, while the SMTP account, port and host come
					// from the environment variables read below.
					mail.From = new MailAddress("avisos@escuela.example");
					mail.Attachments.Add(att);

					SmtpClient client = new SmtpClient();
					// Credentials, port and host are read from IXRARO_SMTP_* environment variables
					// on each iteration, so changes take effect without rebuilding.
					client.Credentials = new System.Net.NetworkCredential(Environment.GetEnvironmentVariable("IXRARO_SMTP_USUARIO"),Environment.GetEnvironmentVariable("IXRARO_SMTP_PASSWORD"));
					client.Port = Convert.ToInt32(Environment.GetEnvironmentVariable("IXRARO_SMTP_PUERTO"));
					client.EnableSsl = true;
					client.Host = Environment.GetEnvironmentVariable("IXRARO_SMTP_HOST");
					string certificado = Environment.GetEnvironmentVariable("IXRARO_SMTP_CERTIFICADO");
					// Process-wide callback: a certificate is accepted when SSL policy reported no
					// errors, or when IXRARO_SMTP_CERTIFICADO names a file whose certificate hash
					// equals the presented one.
					System.Net.ServicePointManager.ServerCertificateValidationCallback = (s, cer, cadena, errores) => errores == System.Net.Security.SslPolicyErrors.None || (certificado != null && cer.GetCertHashString() == System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromCertFile(certificado).GetCertHashString());
					try
					{
						// An SmtpException only shows a message; the loop still steps and moves to
						// the next student, so the closing message appears even after failed
						// sends.
						client.Send(mail);
					}
					catch (SmtpException ex)
					{
						MessageBox.Show("Error de Envió de correo: " + ex.Message, "Error de envio de correo electronico", MessageBoxButtons.OK,MessageBoxIcon.Hand);
					}
					rptRCie = null;
					
					progressBarControl1.PerformStep();
					progressBarControl1.Update();
				}

				MessageBox.Show("Proceso Terminado Correctamente.....", "Envio de correo electronico", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				
				// Returns the bar to zero once the summary has been acknowledged.
				progressBarControl1.EditValue = 0;
				progressBarControl1.Update();

			}
			else
				MessageBox.Show("No existe Referencias por imprimir en el grupo: " + this.txtgru.Text + ", \ren el horario de " + this.cmbFiltro.Text + ".", "Referencias CIE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		#endregion

		#region *********************** Constructor y load y close ***********************

		/// <summary>
		/// Load handler; needs herpad already assigned.
		/// </summary>
		private void frmReferencias_CieXgrupo_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// int.Parse throws if herpad.nSemana is not numeric.
			numsem = int.Parse(herpad.nSemana);
			// Whether the user may switch centers is taken from herpad.nLoadcombos.
			this.cmbCentros.Enabled = System.Convert.ToBoolean(herpad.nLoadcombos);
		    
			// Centers linked to the current user whose status row has Accesa = 1, ordered by id;
			// SelectMQ fills MyCentros, and its order fixes the combo order.
			query =  "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a " +
					 "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
					 "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
					 "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
					 "WHERE b.idusuarios = " + herpad.nIdUser  + " order by idtbCentros";

			this.MyCentros= this.herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
			if(this.MyCentros.errors.Length != 0) 
			{
				System.Windows.Forms.MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
			}
			else
			{
				for(int i=0;i<this.MyCentros.Table.Rows.Count;i++)
				{

					cmbCentros.Properties.Items.Add(this.MyCentros.Table.Rows[i]["Centro"].ToString());

					// The ids are compared as strings to pick the user's current center; if none
					// matches, nIndex keeps its earlier value, 0 on a first load.
					if(this.MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
					{
						this.nIndex = i;
					}
				}
				// Setting the index fires cmbCentros_SelectedIndexChanged, which loads the groups
				// and the last-update label before the next line runs.
				cmbCentros.SelectedIndex = this.nIndex;
				// Must run after the line above, because car_hor_gru_del_cen resets the filter to
				// 0; this leaves "ALUMNOS CON ADEUDO" as the starting filter.
				cmbFiltro.SelectedIndex = 1;
			    
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

			}
		}

		private void cmdimp_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// Same validation as the email button, then the preview build runs synchronously under
			// the wait cursor.
			if(this.val_hor_gru() == true)
			{
				this.imp_reporte_adeudos();
			}

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void cmdsal_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Closing raises Closed, which clears the singleton reference.
			this.Close();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void frmReferencias_CieXgrupo_Closed(object sender, System.EventArgs e)
		{
			m_frmReferencias_CieXgrupo = null;
		}

		/// <summary>
		/// Reloads groups for the new center, then shows that center's ultima_actualizacion value.
		/// </summary>
		private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			car_hor_gru_del_cen();

			query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + this.MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString();
			this.MyTemp = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
			this.lblfact2.Text = this.MyTemp.Table.Rows[0]["fact"].ToString();
			this.lblfact2.Visible = true;

			// The first 10 characters of the update timestamp are compared with herpad.nFecha:
			// green when they match, Tomato otherwise or when the text is shorter than 10
			// characters.
			if(this.lblfact2.Text.Length >= 10 && this.lblfact2.Text.Substring(0,10).ToString() == herpad.nFecha)
			{
				this.lblfact2.ForeColor = System.Drawing.Color.Green;
			}
			else
			{
				this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
			}

		}
		#endregion

        #region *********************** Funciones auxiliares ***********************
        /// <summary>
        /// Maps "1" to "12" to Spanish month names in capitals; "3" gives "MARZO". Padded or other
        /// input such as "03" or "13" returns an empty string.
        /// </summary>
        public string mes_letras(string mes)
        {
            string meses = "";
            switch (mes)
            {
                case "1":
                    meses = "ENERO";
                    break;
                case "2":
                    meses = "FEBRERO";
                    break;
                case "3":
                    meses = "MARZO";
                    break;
                case "4":
                    meses = "ABRIL";
                    break;
                case "5":
                    meses = "MAYO";
                    break;
                case "6":
                    meses = "JUNIO";
                    break;
                case "7":
                    meses = "JULIO";
                    break;
                case "8":
                    meses = "AGOSTO";
                    break;
                case "9":
                    meses = "SEPTIEMBRE";
                    break;
                case "10":
                    meses = "OCTUBRE";
                    break;
                case "11":
                    meses = "NOVIEMBRE";
                    break;
                case "12":
                    meses = "DICIEMBRE";
                    break;
                default:
                    meses = "";
                    break;
            }
            return meses;
        }
        #endregion

        #region Windows Windows Genericos
        /// <summary>
        /// Standard dispose: releases designer components when disposing, then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout and event wiring. The order of cmbFiltro's two items defines index 0
		/// (active) and index 1 (debt), which the queries rely on; the Load and Closed handlers are
		/// attached here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReferencias_CieXgrupo));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
			this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
			this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
			this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
			this.lblfact2 = new System.Windows.Forms.Label();
			this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label13 = new System.Windows.Forms.Label();
			this.cmbFiltro = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label21 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtgru = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFiltro.Properties)).BeginInit();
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
			this.groupControl1.Controls.Add(this.progressBarControl1);
			this.groupControl1.Controls.Add(this.btnEnviar);
			this.groupControl1.Controls.Add(this.cmdimp);
			this.groupControl1.Controls.Add(this.cmdsal);
			this.groupControl1.Controls.Add(this.lblfact2);
			this.groupControl1.Controls.Add(this.cmbCentros);
			this.groupControl1.Controls.Add(this.label13);
			this.groupControl1.Controls.Add(this.cmbFiltro);
			this.groupControl1.Controls.Add(this.label21);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.txtgru);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(303, 247);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "REFERENCIAS CIE";
			// 
			// progressBarControl1
			// 
			this.progressBarControl1.Location = new System.Drawing.Point(19, 220);
			this.progressBarControl1.Name = "progressBarControl1";
			this.progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.progressBarControl1.Properties.ShowTitle = true;
			this.progressBarControl1.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
			this.progressBarControl1.Size = new System.Drawing.Size(259, 15);
			this.progressBarControl1.TabIndex = 158;
			this.progressBarControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// btnEnviar
			// 
			this.btnEnviar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnEnviar.Appearance.Options.UseFont = true;
			this.btnEnviar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnEnviar.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviar.Image")));
			this.btnEnviar.Location = new System.Drawing.Point(142, 134);
			this.btnEnviar.LookAndFeel.SkinName = "The Asphalt World";
			this.btnEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnEnviar.Name = "btnEnviar";
			this.btnEnviar.Size = new System.Drawing.Size(136, 29);
			this.btnEnviar.TabIndex = 98;
			this.btnEnviar.Text = "&Enviar Por Email";
			this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
			// 
			// cmdimp
			// 
			this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmdimp.Appearance.Options.UseFont = true;
			this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
			this.cmdimp.Location = new System.Drawing.Point(19, 134);
			this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdimp.Name = "cmdimp";
			this.cmdimp.Size = new System.Drawing.Size(94, 29);
			this.cmdimp.TabIndex = 2;
			this.cmdimp.Text = "&Imprimir";
			this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
			// 
			// cmdsal
			// 
			this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.cmdsal.Appearance.Options.UseFont = true;
			this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdsal.Image = global::Ixraro.Properties.Resources.cancelar;
			this.cmdsal.Location = new System.Drawing.Point(97, 176);
			this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdsal.Name = "cmdsal";
			this.cmdsal.Size = new System.Drawing.Size(88, 28);
			this.cmdsal.TabIndex = 3;
			this.cmdsal.Text = "&Salir";
			this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
			// 
			// lblfact2
			// 
			this.lblfact2.AutoSize = true;
			this.lblfact2.BackColor = System.Drawing.Color.Transparent;
			this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
			this.lblfact2.Location = new System.Drawing.Point(152, 3);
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
			this.cmbCentros.Location = new System.Drawing.Point(78, 24);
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
			this.label13.Location = new System.Drawing.Point(16, 27);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(51, 13);
			this.label13.TabIndex = 58;
			this.label13.Text = "Centro :";
			// 
			// cmbFiltro
			// 
			this.cmbFiltro.EditValue = "ALUMNOS CON ADEUDO";
			this.cmbFiltro.EnterMoveNextControl = true;
			this.cmbFiltro.Location = new System.Drawing.Point(78, 89);
			this.cmbFiltro.Name = "cmbFiltro";
			this.cmbFiltro.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.cmbFiltro.Properties.Appearance.Options.UseForeColor = true;
			this.cmbFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbFiltro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.cmbFiltro.Properties.Items.AddRange(new object[] {
            "ALUMNOS ACTIVOS",
            "ALUMNOS CON ADEUDO"});
			this.cmbFiltro.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbFiltro.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbFiltro.Size = new System.Drawing.Size(200, 20);
			this.cmbFiltro.TabIndex = 1;
			this.cmbFiltro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthor_KeyPress);
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(16, 57);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(51, 16);
			this.label21.TabIndex = 55;
			this.label21.Text = "Grupo :";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 92);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 54;
			this.label2.Text = "Filtro :";
			// 
			// txtgru
			// 
			this.txtgru.EditValue = "";
			this.txtgru.EnterMoveNextControl = true;
			this.txtgru.Location = new System.Drawing.Point(78, 54);
			this.txtgru.Name = "txtgru";
			this.txtgru.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.txtgru.Properties.Appearance.Options.UseForeColor = true;
			this.txtgru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtgru.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtgru.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.txtgru.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtgru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.txtgru.Size = new System.Drawing.Size(200, 20);
			this.txtgru.TabIndex = 0;
			this.txtgru.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgru_KeyPress);
			// 
			// frmReferencias_CieXgrupo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(303, 247);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmReferencias_CieXgrupo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IMPRESION REFERENCIAS BANCARIAS CIE";
			this.Closed += new System.EventHandler(this.frmReferencias_CieXgrupo_Closed);
			this.Load += new System.EventHandler(this.frmReferencias_CieXgrupo_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFiltro.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtgru.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
