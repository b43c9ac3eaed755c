/*
 * Builds an on-screen report of students who owe payments, for a campus and payment plan picked in
 * two combo boxes. On load, the campus combo is filled from the campuses the current user may
 * access, and the plan combo from the tipo table. The result tables are kept in MyCentros and
 * MyFormapago, so each combo's SelectedIndex is also a row index into them. On print, two MySQL
 * temporary tables are built, an owed amount is computed and written back row by row, and a
 * preview of the report bound to the final table is shown before both tables are dropped.
 * GetChildInstance keeps one open instance, and cmdsal_Click clears it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Ixraro.Reportes
{
	public class reporteAdeudosTotales : System.Windows.Forms.Form
	{
		/// <summary>
		/// Parent menu form; it must be assigned before the form loads, because Load and the print
		/// handler read the connection, user, campus and school cycle from it.
		/// </summary>
		public frmPrincipalmenu herpad;
		string query; 
		private int nIndex;
		/// <summary>
		/// MyCentros rows are added to cmbCentros in the same order, which is why
		/// cmbCentros.SelectedIndex is used directly as a row index into MyCentros.Table.
		/// </summary>
		private Ixraro.clsGlobal.SelectRM MyCentros ,MySelect ,MyUpdate;
		private Ixraro.clsGlobal.SelectRM MyFormapago;
		private Ixraro.clsGlobal.SelectRM MyQuery;

		/// <summary>
		/// Single shared instance handed out by GetChildInstance and reset to null by cmdsal_Click.
		/// </summary>
		private static reporteAdeudosTotales m_frmListaAcademias = null;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.Label lblfact2;
		private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.SimpleButton cmdsal;
		private DevExpress.XtraEditors.SimpleButton cmdimp;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.ComboBoxEdit cmbFormapago;
		private System.ComponentModel.IContainer components = null;

		public reporteAdeudosTotales()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public static reporteAdeudosTotales GetChildInstance() 
		{
			// A second request focuses the existing form instead of creating another, so callers
			// always get the same instance until the exit button clears it.
			if( m_frmListaAcademias == null ) m_frmListaAcademias = new reporteAdeudosTotales();
			else m_frmListaAcademias.Focus();
			return m_frmListaAcademias;
		}

		private void cmdimp_Click(object sender, System.EventArgs e)
		{
			//CREAR TABLA TEMPORAL DE PAGOS Y SOLO INSERTAR SI TIENEN INSCIPCION LOS ALUMNOS
			
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// MySQL temporary tables live only on the connection that created them, so every
			// statement in this handler must go through the same herpad.varEntorno.conexion.
			query = "CREATE TEMPORARY TABLE IF NOT EXISTS `pag_temp` (`idpagos` int(11) NOT NULL default '0',`clave` varchar(7) NOT NULL default '',`descripcion` varchar(50) NOT NULL default '',`fecha` date NOT NULL default '0000-00-00',`importe` decimal(8,2) NOT NULL default '0.00',PRIMARY KEY  (`idpagos`)) ENGINE=MyISAM DEFAULT CHARSET=latin1";
			herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion); 
			//ACTUALIZAR lA TABLA TEMPORAL
			query = "insert into pag_temp select b.idpagos,b.clave,b.descripcion,b.fecha,b.importe_total from alumnos a join pagos b on a.clave=b.clave where b.descripcion like '%INSCRIPCION%' and a.idtbcentros="+ MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.adeudos<0 and a.status=1 and b.idciclo_escolar="+ herpad.nidCiclo_esc;
			herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion); 

			query = "CREATE TEMPORARY TABLE IF NOT EXISTS `adeudos_temp` (`clave` varchar(7) NOT NULL default '',`nombre` varchar(50) NOT NULL default '',`adeudos` int(3) NOT NULL default 0 ,`adeudos2` int(3) NOT NULL default 0,`telefono` varchar(20) NOT NULL default '',`semini_inianio` varchar(10) NOT NULL default '', `ultimo_pago` varchar(10) NOT NULL default '',`idciclo_escolar` int(11) NOT NULL default '0', `idtipo_alumno` int(11) NOT NULL default '0' , `grupo` varchar(30) NOT NULL default '',`inscripcion` varchar(15) NOT NULL default '', `descu` decimal(12,2) NOT NULL default '0.00',`importe` decimal(12,2) NOT NULL default '0.00',PRIMARY KEY  (`clave`)) ENGINE=MyISAM DEFAULT CHARSET=latin1";
			herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion); 

			// Grouping by clave yields one row per student. The left joins give students without
			// an inscription payment an empty date and a zero amount. adeudos2 adds the count of
			// incomplete payments with an empty serie to adeudos, or is 0 when there are none.
			query = "insert adeudos_temp (select a.clave,concat(a.apaterno,' ',a.amaterno,' ',a.nombre) nombre,if(a.adeudos>0,concat('+',a.adeudos),a.adeudos) adeudos,if(count(f.clave)>0,a.adeudos + count(f.clave),0)as adeudos2,a.madre_telefono_casa telefono,concat(a.mes_ini,'/',anio_ini) semini_inianio,concat(a.mes_ultimo_pago,'/',a.anio_ultimo_pago)ultimo_pago,a.idciclo_escolar,a.idtipo, b.descripcion grupo,ifnull(e.fecha,'') inscripcion,0.0000,ifnull(e.importe,0)importe from alumnos a join grupos b on a.idgrupos=b.idgrupos left join pag_temp e on a.clave=e.clave left join pagos_incompletos f on a.clave=f.clave and f.serie='' join planes as g on a.idplanes=g.idplanes where a.idtbcentros="+ MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.adeudos<0 and a.status=1 and g.idtipo= " + MyFormapago.Table.Rows[cmbFormapago.SelectedIndex]["idtipo"].ToString()  + " group by a.clave )";
			MySelect = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
	
			query = "select * from adeudos_temp  order by idciclo_escolar, grupo, nombre"; 
			MySelect = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);

			int iAdeudos = 0; 
			decimal dImportes = 0.00m ; 
			for (int i=0 ;i<MySelect.Table.Rows.Count;i++)
			{
				bool des_col = false; 
				decimal dimporte_col = 0.00m; 
				// Only the first matching discount row is read; when one exists, its importe_col
				// replaces the regular amount in the non-surcharge branches below.
				query = "select * from descuentos where clave='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(MySelect.Table.Rows[i]["clave"].ToString()) + "' and idciclo_escolar=" + herpad.nidCiclo_esc + " and des_col = 'S'"; 
				MyQuery = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
				if (MyQuery.Table.Rows.Count >0)
				{
					//exists
					des_col =true; 
					dimporte_col = decimal.Parse(MyQuery.Table.Rows[0]["importe_col"].ToString()); 
				}

				//recuperar los importes del alumno
				query = "select * from alumnos where clave = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(MySelect.Table.Rows[i]["clave"].ToString()) +  "'"; 
				MyQuery = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);

				decimal importe = decimal.Parse(MyQuery.Table.Rows[0]["importe"].ToString()); 
				decimal importe_recargo = decimal.Parse(MyQuery.Table.Rows[0]["importe_recargo"].ToString()); 
				decimal importe_atrazo = decimal.Parse(MyQuery.Table.Rows[0]["importe_atrazo"].ToString()); 
				//sacar el dia de la fecha
				query = "select day(now()) as dia"; 
				MyQuery = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
				int dia = int.Parse(MyQuery.Table.Rows[0]["dia"].ToString());

				// adeudos is stored as a negative count, so negating it gives the number owed; for
				// example, -3 becomes 3.
				iAdeudos = int.Parse(MySelect.Table.Rows[i]["adeudos"].ToString()) * -1 ; 

				// With one payment owed, the surcharge amount applies once today's day is past
				// nDia_Recargo. Otherwise the discounted amount applies when a discount exists, or
				// the plain importe when it does not.
				if (iAdeudos ==1)
				{
					if (dia > int.Parse(frmPrincipalmenu.nDia_Recargo.ToString()))
					{
						//sacar el importe recargo
						dImportes = importe_recargo ;
					}
					else
					{
						if (des_col) 
						{
							dImportes = dimporte_col; 
						}
						else
						{
							dImportes = importe; 
						}
					}
				}
				
				else if (iAdeudos >1)
				{
					// With several owed, the base is chosen the same way and each extra one adds
					// importe_atrazo. Example: iAdeudos 3, day 20, nDia_Recargo 10,
					// importe_recargo 1100, importe_atrazo 1200 gives 1100 + 1200 × 2 = 3500.
					if (dia > int.Parse(frmPrincipalmenu.nDia_Recargo.ToString()))					{
						//sacar el importe recargo
						dImportes = importe_recargo ;
						dImportes = dImportes + importe_atrazo * (iAdeudos-1); 
					}
					else
					{
						if (des_col)
						{
							dImportes = dimporte_col; 
							dImportes = dImportes + importe_atrazo * (iAdeudos-1); 
						}
						else
						{
							dImportes = importe; 
							dImportes = dImportes + importe_atrazo * (iAdeudos-1); 
						}
					}
				}
				// descu receives the discount amount even when the surcharge branch set importe,
				// and both values are rounded to two decimals before being written.
				query = "update adeudos_temp set descu=" + Math.Round(dimporte_col,2) + ", importe=" + Math.Round(dImportes,2) + " where clave='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(MySelect.Table.Rows[i]["clave"].ToString()) + "'";
				MyUpdate= herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			}

			// The report order adds student type and the adeudos count ahead of group and name,
			// unlike the earlier loop order.
			query = "select * from adeudos_temp  order by idciclo_escolar, idtipo_alumno,adeudos,grupo, nombre"; 
			MySelect = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			// An empty result shows a message instead of a preview; the temporary tables are still
			// dropped below.
			if (MySelect.Table.Rows.Count >0)
			{
				frmrepAdeuTot Reporte = new frmrepAdeuTot();
				Reporte.lblpla.Text	= "PLANTEL :  "+ MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
				Reporte.lblfechor.Text = "MES : " + herpad.nSemana + "    PLAN : "+ MyFormapago.Table.Rows[cmbFormapago.SelectedIndex]["descripcion"].ToString() + "     FECHA : " + herpad.statusHora.Caption;
				Reporte.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString(); 
				
				// The report binds to the DataTable already fetched into memory, so dropping the
				// server tables afterwards does not empty the preview.
				Reporte.DataSource = MySelect.Table;
				Reporte.ShowPreview();
			}
			else
			{
				MessageBox.Show("No Existen alumnos que adeuden colegiaturas","Adeudos Totales",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}

			// Dropping both tables lets the next click start empty; without it, the IF NOT EXISTS
			// creates would keep the previous run's rows.
			query = "drop temporary table if exists pag_temp"; 
			herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			query = "drop temporary table if exists adeudos_temp"; 
			herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);

			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}

		private void cmdsal_Click(object sender, System.EventArgs e)
		{
			// Clearing the static reference after disposing means the next GetChildInstance builds
			// a new form.
			Close();
			base.Dispose();
			m_frmListaAcademias=null;
		}

		private void reporteAdeudosTotales_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			// nLoadcombos decides whether the user may switch campus or is held to the preselected
			// one.
			cmbCentros.Enabled = System.Convert.ToBoolean(herpad.nLoadcombos);
			// Only campuses linked to this user whose status row has Accesa = 1 are listed.
			query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = "+ herpad.nIdUser+ " order by idtbCentros";

			MyCentros = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			// On a query error, loading stops here; the combos stay empty and the wait cursor is
			// not reset.
			if (MyCentros.errors.Length > 0)
			{
				MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...","Error de conexion....");
				return;
			}
			for(int i = 0;i<MyCentros.Table.Rows.Count;i++)
			{
				cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString() );
				// Preselects the user's current campus; when none matches, nIndex keeps its
				// default of 0, so the first campus is selected.
				if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
				{
					nIndex = i;
				}
			}
			cmbCentros.SelectedIndex=nIndex ;
			
			// Planes de pago
			cmbFormapago.Properties.Items.Clear (); 
			query = "select idtipo, descripcion from tipo where tabla = 'planes' order by descripcion"; 
			MyFormapago = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
			// Plans are sorted by description and the first one is selected by default; with no
			// plans, loading stops after the message.
			if (MyFormapago.Table.Rows.Count > 0)
			{
				for (int i=0; i<MyFormapago.Table.Rows.Count ; i++) 
				{
					cmbFormapago.Properties.Items.Add (MyFormapago.Table.Rows[i]["descripcion"].ToString() );
				}
				cmbFormapago.SelectedIndex = 0; 
			}
			else
			{
				MessageBox.Show("No se encuentran formas de pago para este Plan, Verifique la seleccion","Error de Plan", MessageBoxButtons.OK,MessageBoxIcon.Stop);
				return;
			}
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}
		#region Codigo generado por el Diseńador de Windows Forms

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is disposed here; the base class handles the
			// controls.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reporteAdeudosTotales));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbFormapago = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblfact2 = new System.Windows.Forms.Label();
			this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
			this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFormapago.Properties)).BeginInit();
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
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.cmbFormapago);
			this.groupControl1.Controls.Add(this.lblfact2);
			this.groupControl1.Controls.Add(this.cmbCentros);
			this.groupControl1.Controls.Add(this.label4);
			this.groupControl1.Controls.Add(this.cmdsal);
			this.groupControl1.Controls.Add(this.cmdimp);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(288, 178);
			this.groupControl1.TabIndex = 3;
			this.groupControl1.Text = "Adeudos Totales";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(16, 77);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 18);
			this.label1.TabIndex = 88;
			this.label1.Text = "Plan de Pago :";
			// 
			// cmbFormapago
			// 
			this.cmbFormapago.EditValue = "";
			this.cmbFormapago.EnterMoveNextControl = true;
			this.cmbFormapago.Location = new System.Drawing.Point(113, 74);
			this.cmbFormapago.Name = "cmbFormapago";
			this.cmbFormapago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
			this.cmbFormapago.Properties.Appearance.Options.UseFont = true;
			this.cmbFormapago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbFormapago.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbFormapago.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbFormapago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbFormapago.Size = new System.Drawing.Size(146, 19);
			this.cmbFormapago.TabIndex = 87;
			// 
			// lblfact2
			// 
			this.lblfact2.AutoSize = true;
			this.lblfact2.BackColor = System.Drawing.Color.Transparent;
			this.lblfact2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblfact2.ForeColor = System.Drawing.Color.Tomato;
			this.lblfact2.Location = new System.Drawing.Point(140, 3);
			this.lblfact2.Name = "lblfact2";
			this.lblfact2.Size = new System.Drawing.Size(126, 13);
			this.lblfact2.TabIndex = 73;
			this.lblfact2.Text = "99/99/9999 99:99:99";
			this.lblfact2.Visible = false;
			// 
			// cmbCentros
			// 
			this.cmbCentros.EditValue = "PLANTEL CENTRO";
			this.cmbCentros.EnterMoveNextControl = true;
			this.cmbCentros.Location = new System.Drawing.Point(112, 35);
			this.cmbCentros.Name = "cmbCentros";
			this.cmbCentros.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.cmbCentros.Properties.Appearance.Options.UseForeColor = true;
			this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCentros.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
			this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbCentros.Size = new System.Drawing.Size(126, 20);
			this.cmbCentros.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(16, 37);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 18);
			this.label4.TabIndex = 72;
			this.label4.Text = "Plantel :";
			// 
			// cmdsal
			// 
			this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdsal.Appearance.Options.UseFont = true;
			this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdsal.Image = ((System.Drawing.Image)(resources.GetObject("cmdsal.Image")));
			this.cmdsal.Location = new System.Drawing.Point(153, 127);
			this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdsal.Name = "cmdsal";
			this.cmdsal.Size = new System.Drawing.Size(88, 24);
			this.cmdsal.TabIndex = 4;
			this.cmdsal.Text = "&Salir";
			this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
			// 
			// cmdimp
			// 
			this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdimp.Appearance.Options.UseFont = true;
			this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdimp.Image = ((System.Drawing.Image)(resources.GetObject("cmdimp.Image")));
			this.cmdimp.Location = new System.Drawing.Point(42, 127);
			this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
			this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cmdimp.Name = "cmdimp";
			this.cmdimp.Size = new System.Drawing.Size(88, 24);
			this.cmdimp.TabIndex = 3;
			this.cmdimp.Text = "&Imprimir";
			this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
			// 
			// reporteAdeudosTotales
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(288, 178);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "reporteAdeudosTotales";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "reporteAdeudosTotales";
			this.Load += new System.EventHandler(this.reporteAdeudosTotales_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFormapago.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
