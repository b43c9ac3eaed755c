/*
 * A form for reviewing and editing school insurance batches. You pick a centre and one of its
 * seguro_escolar_envios records; the form then shows that record's header fields and its
 * seguro_escolar_detalle rows in a grid. Load fills cmbCentros, then cmbArchivo, then calls
 * iniGrdalumnos, and changing either combo re-runs the part of that chain below it. MyCentros and
 * MyArchivo are indexed by their combo's SelectedIndex, so each table's rows must stay in the same
 * order as its combo's items. Certificate edits in the grid are written at once. Editar and
 * Guardar update poliza and the vigencia dates. Two buttons rebuild the seguro_escolar work table
 * from pagos: one copies amounts into the detail rows, and the other prints the students who have
 * no matching payment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls ;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors; 
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Ixraro.Movimientos {
	/// <summary>
	/// Summary description for frmMtoseguro.
	/// </summary>
	public class frmMtoseguro : System.Windows.Forms.Form {
		/// <summary>
		/// Must be assigned before the form loads, because Load reads nLoadcombos, nIdUser,
		/// nidtbCentros, nidCiclo_esc and varEntorno from it.
		/// </summary>
		public frmPrincipalmenu objFrmmain;
		/// <summary>
		/// One row per cmbCentros item, in the same order, so cmbCentros.SelectedIndex is used
		/// directly as the row index.
		/// </summary>
		private clsGlobal.SelectRS MyCentros;
		/// <summary>
		/// Holds the detail rows bound to the grid, and is also reused for the statements run by
		/// the two seguro_escolar buttons.
		/// </summary>
		private clsGlobal.SelectRS MySelect;
		/// <summary>
		/// One row per cmbArchivo item, in the same order. It stays null until Load runs its file
		/// query, and cmbCentros_SelectedIndexChanged uses that null to skip reloading files while
		/// Load is still setting the centre.
		/// </summary>
		private clsGlobal.SelectRS MyArchivo;
		/// <summary>
		/// Header row of the selected envio; only row 0 is read.
		/// </summary>
		private clsGlobal.SelectRS MyEnvio;
		/// <summary>
		/// Result of the update statements; it is only checked for errors.
		/// </summary>
		private clsGlobal.SelectRS MyUpdate;
		private string query;
		/// <summary>
		/// Clave and certificado of the grid row last edited, used to build the certificate update.
		/// </summary>
		private string nClave;
		private string nCertificado;
		/// <summary>
		/// Position of objFrmmain.nidtbCentros in MyCentros. It stays 0 when no row matches, so the
		/// first centre is then selected.
		/// </summary>
		private int nIndex;
		/// <summary>
		/// Static, so one report object is shared by every instance; both report buttons replace
		/// it.
		/// </summary>
		public static Stimulsoft.Report.StiReport repo;
		private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
		private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
		private DevExpress.XtraGrid.GridControl grdAlumnos;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;


        //METODO ESTATICO PARA INSTANCIAR LA CLASE :: NOTA::
        private static frmMtoseguro m_frmMtoseguro;
        private DevExpress.XtraEditors.ComboBoxEdit cmbArchivo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtEmail_envio;
        private DevExpress.XtraEditors.TextEdit txtCiclo_escolar;
        private DevExpress.XtraEditors.TextEdit txtPoliza;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.DateEdit txtVigencia_al;
        private DevExpress.XtraEditors.DateEdit txtVigencia_del;
        private DevExpress.XtraEditors.DateEdit txtfecha_envio;
        private System.Data.DataSet dataSet;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraGrid.Columns.GridColumn col_clave;
        private DevExpress.XtraGrid.Columns.GridColumn col_alumno;
        private DevExpress.XtraGrid.Columns.GridColumn col_movimiento;
        private DevExpress.XtraGrid.Columns.GridColumn col_certificado;
        private DevExpress.XtraGrid.Columns.GridColumn col_grupo;
        private DevExpress.XtraGrid.Columns.GridColumn col_importe_seguro;
        private DevExpress.XtraEditors.TextEdit txtAlumnos;
        private DevExpress.XtraEditors.SimpleButton btncintillo;
        private DevExpress.XtraEditors.SimpleButton btnAdeudos;
        private DevExpress.XtraEditors.SimpleButton btnDiseño;

        /// <summary>
        /// Returns the single live instance, creating it when the static field is null and
        /// otherwise focusing the existing one. frmMtoseguro_Closed clears the field, so the next
        /// call after closing builds a new form.
        /// </summary>
        public static frmMtoseguro GetChildInstance() {
            if (m_frmMtoseguro == null)
                m_frmMtoseguro = new frmMtoseguro();
            else
                m_frmMtoseguro.Focus();
            return m_frmMtoseguro;
        }
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmMtoseguro() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        private void btnSalir_Click(object sender, System.EventArgs e) {
            // Close raises Closed, which clears the static instance before Dispose runs.
            this.Close();
            this.Dispose();
		}

        private void frmMtoseguro_Closed(object sender, System.EventArgs e) {
            m_frmMtoseguro = null; //RESETEAMOS INNSTACIA STATIC :: NOTA::
        }


        private void frmMtoseguro_Load(object sender, System.EventArgs e) {
            // The centre combo is enabled only when nLoadcombos converts to true; otherwise the
            // user stays on the centre preselected below.
            this.cmbCentros.Enabled = Convert.ToBoolean(this.objFrmmain.nLoadcombos);

            //Dentro del combo se muestran los centros del usuario
            query = "SELECT a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS," +
                    "c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos, a.nombre_escuela from tbCentros as a " +
                    "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c " +
                    "on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                    "WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";

            // Lists only the centres linked to this user whose status row has Accesa = 1, ordered
            // by id. On error only a message is shown, and both combos stay empty.
            MyCentros = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (MyCentros.errors.Length != 0) {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
            else {
                //Recorremos el resultado de la consulta para mostrar los centros en el combo
                for (int Centro = 0; Centro < MyCentros.Table.Rows.Count; Centro++) {
                    this.cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[Centro]["Centro"].ToString());

                    // Ids are compared as strings. For example, if nidtbCentros is "5" and the
                    // third row's idtbCentros is 5, nIndex becomes 2.
                    if (MyCentros.Table.Rows[Centro]["idtbCentros"].ToString() == objFrmmain.nidtbCentros) {
                        nIndex = Centro;
                    }
                }
                // This raises cmbCentros_SelectedIndexChanged while MyArchivo is still null, so
                // the handler only calls iniGrdalumnos. That call does nothing, because cmbArchivo
                // has no selection yet.
                this.cmbCentros.SelectedIndex = nIndex;
                //mostramos los archivos enviados de acuerdo al ciclo_escolar y al centro
                query = "select idenvio, nombre_archivo from seguro_escolar_envios where idciclo_escolar="
                        + objFrmmain.nidCiclo_esc +
                        " and idtbcentros=" + objFrmmain.nidtbCentros ?? "";

                // The file query uses objFrmmain.nidtbCentros, which is the centre just selected
                // in the combo whenever it was found in MyCentros.
                MyArchivo = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (MyArchivo.errors.Length != 0) {
                    MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                    return;
                }
                else {
                    for (int i = 0; i < MyArchivo.Table.Rows.Count; i++) {
                        this.cmbArchivo.Properties.Items.Add(MyArchivo.Table.Rows[i]["nombre_archivo"].ToString());
                    }
                    // Moving the selection from -1 to 0 raises cmbMes_SelectedIndexChanged, which
                    // calls iniGrdalumnos; the next line calls it again, so the grid is queried
                    // both times.
                    this.cmbArchivo.SelectedIndex = 0;
                    this.iniGrdalumnos();
                }
            }
		}

		
		private void cmbCentros_SelectedIndexChanged(object sender, System.EventArgs e) {
           // MyArchivo is null only during Load, before the file query; in that case the file list
           // is left alone and only the grid refresh runs.
           if (MyArchivo != null) {
               //los archivos enviados son los del centro elegido
               this.cmbArchivo.Properties.Items.Clear();
               query = "select idenvio, nombre_archivo from seguro_escolar_envios where idciclo_escolar=" + objFrmmain.nidCiclo_esc +
                       " and idtbcentros=" + MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString();
               MyArchivo = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
               // On a query error the method returns before clearing the grid, so the previous
               // envio's data stays on screen while cmbArchivo is already empty.
               if (Checar.Error_Query(MyArchivo)) {
                   return;
               }
               for (int i = 0; i < MyArchivo.Table.Rows.Count; i++) {
                   this.cmbArchivo.Properties.Items.Add(MyArchivo.Table.Rows[i]["nombre_archivo"].ToString());
               }
               // An empty result gives -1, which makes iniGrdalumnos skip both queries.
               this.cmbArchivo.SelectedIndex = MyArchivo.Table.Rows.Count > 0 ? 0 : -1;
           }
           this.iniGrdalumnos();
		}

        //inicializamos la data grid view
        public void iniGrdalumnos() {
            Cursor.Current = Cursors.WaitCursor;
            bool bBand = false;
            // The queries run only when a file is selected, because both use the MyArchivo row at
            // cmbArchivo.SelectedIndex.
            if (!(this.cmbArchivo.SelectedIndex == (-1) )) {
                bBand = true;
            }

            if (true == bBand) {

                //Obtenemos los datos dle envio de seguro escolar.
                query = "select a.idenvio, a.idciclo_escolar, date_format(a.fecha_envio,'%d/%m/%Y') fecha_envio, a.nombre_archivo,a.movimiento, a.alumnos, a.enviado_mail, a.poliza, date_format(a.vigencia_del,'%d/%m/%Y') vigencia_del, date_format(a.vigencia_al,'%d/%m/%Y') vigencia_al, b.ciclo_escolar ciclo_escolar from seguro_escolar_envios as a join ciclo_escolar as b on a.idciclo_escolar=b.idciclo_escolar where a.idenvio =" + MyArchivo.Table.Rows[this.cmbArchivo.SelectedIndex]["idenvio"].ToString();
                // The header query joins ciclo_escolar to get its name and formats the three dates
                // as dd/mm/yyyy text for the date editors.
                MyEnvio = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MyEnvio)) {
                    return;
                }
                // Only row 0 is read, since the query filters on a single idenvio taken from
                // MyArchivo.
                this.txtfecha_envio.Text = MyEnvio.Table.Rows[0]["fecha_envio"].ToString();
                this.txtPoliza.Text = MyEnvio.Table.Rows[0]["poliza"].ToString();
                this.txtCiclo_escolar.Text = MyEnvio.Table.Rows[0]["ciclo_escolar"].ToString();
                this.txtVigencia_del.Text = MyEnvio.Table.Rows[0]["vigencia_del"].ToString();
                this.txtVigencia_al.Text = MyEnvio.Table.Rows[0]["vigencia_al"].ToString();
                this.txtEmail_envio.Text = MyEnvio.Table.Rows[0]["enviado_mail"].ToString();
                this.txtAlumnos.Text = MyEnvio.Table.Rows[0]["alumnos"].ToString();

                // The inner joins to alumnos and grupos drop any detail row whose student or group
                // is missing. The rows are sorted by group name, then by the full name built as
                // apaterno, amaterno, nombre.
                query = "select a.clave clave, concat(b.apaterno,' ',b.amaterno,' ',b.nombre) alumno," +
                        "a.movimiento movimiento,a.certificado certificado, c.descripcion grupo, a.importe_seguro " +
                        "from seguro_escolar_detalle as a " +
                        "join alumnos as b on a.clave=b.clave " +
                        "join grupos as c on b.idgrupos=c.idgrupos " +
                        "where a.idtbcentros=" + MyCentros.Table.Rows[this.cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and a.idenvio=" + MyArchivo.Table.Rows[this.cmbArchivo.SelectedIndex]["idenvio"].ToString() +
                        " order by grupo,alumno";

                // The centre and envio are both taken from the current combo rows, so the grid
                // always matches what the two combos show.
                this.MySelect = objFrmmain.varEntorno.SelectRQ(query,objFrmmain.varEntorno.conexion);
                if(Checar.Error_Query(MySelect)){
				    return ;
			    }
                // Binding MySelect.Table replaces the designer's empty dataSet. The grid columns
                // match the query aliases clave, alumno, movimiento, certificado, grupo and
                // importe_seguro.
                this.grdAlumnos.DataSource = MySelect.Table;
                if (this.gvAlumnos.RowCount > 0) {
                    // Focuses the first row when there is one; an empty result leaves no row
                    // focused.
                    this.gvAlumnos.FocusedRowHandle = 0;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        //ACTUALIZAMOS EL CERTIFICADO EN CASO DE QUE SI TENGA.
        private void grdAlumnos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            // Only data rows have handles of 0 or more; for any other handle nothing is written
            // and Editar is disabled.
            int nRow = e.RowHandle;
            if (nRow >= 0) {
                DataRow dr = this.gvAlumnos.GetDataRow(nRow);
                // The designer makes certificado the only editable column, so this handler
                // normally fires for certificate edits.
                this.nClave = dr["clave"].ToString();
                this.nCertificado = dr["certificado"].ToString();
                this.btnModificar.Enabled = true;

                // The update matches clave and idciclo_escolar, not idenvio, so every detail row
                // of that student in the cycle receives the same certificate. Both strings pass
                // through MySqlHelper.EscapeString before being placed inside quotes.
                this.query = "update seguro_escolar_detalle set certificado ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nCertificado) + "' where clave= '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nClave) + "' and idciclo_escolar = " + objFrmmain.nidCiclo_esc;

                // The change is written as soon as the cell changes; there is no separate save
                // step for certificates.
                this.MyUpdate = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MyUpdate)) {
                    return;
                }
            }
            else { 
                //CAMBIAMOS EL ESTATUS DE LOS BOTONES ENABLE.
                this.btnModificar.Enabled = false;
            }
        }


        private void btnModificar_Click(object sender, System.EventArgs e) {
            // These three editors start disabled in the designer; Editar unlocks them and swaps
            // which of Editar and Guardar can be clicked.
            this.txtPoliza.Enabled = true;
            this.txtVigencia_del.Enabled = true;
            this.txtVigencia_al.Enabled = true;
            this.btnModificar.Enabled = false;
            this.btnGuardar.Enabled = true;
            this.txtPoliza.Focus();
        }

        private void btnRegresar_Click(object sender, System.EventArgs e) {
            this.btnModificar.Enabled = true;
            this.grdAlumnos.Enabled = true;
        }

            /// <summary>
            /// Wired to cmbArchivo.SelectedIndexChanged in InitializeComponent, so choosing another
            /// file reloads the header fields and the grid.
            /// </summary>
            private void cmbMes_SelectedIndexChanged(object sender, System.EventArgs e) {
                this.iniGrdalumnos();
            }


            private void btnGuardar_Click(object sender, System.EventArgs e) {
                // Without a selected file there is no MyArchivo row to take the idenvio from.
                if (this.cmbArchivo.SelectedIndex < 0)
                    return;
                // The dates are written as yyyy-MM-dd from each editor's DateTime value, the
                // poliza text is escaped, and only the envio selected in cmbArchivo is changed.
                this.query = "update seguro_escolar_envios set poliza ='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(this.txtPoliza.Text) + "', vigencia_del='" + this.txtVigencia_del.DateTime.ToString("yyyy-MM-dd") + "', vigencia_al='" + this.txtVigencia_al.DateTime.ToString("yyyy-MM-dd") + "' where idenvio=" + MyArchivo.Table.Rows[this.cmbArchivo.SelectedIndex]["idenvio"].ToString();
                this.MyUpdate = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MyUpdate)) {
                    return;
                }
                else{
                    MessageBox.Show("Datos Fuardados Correctamente...", "Proceso exitoso...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Restores the buttons to the state before Editar; the three editors
                    // themselves are left enabled.
                    this.btnModificar.Enabled = true;
                    this.btnGuardar.Enabled = false;
                }
            }

            private void btnAdeudos_Click(object sender, System.EventArgs e) {
                // seguro_escolar is emptied first so that the insert below starts from a clean
                // table; otherwise earlier runs would add duplicate payment rows.
                this.query = "truncate table seguro_escolar";

                this.MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) {
                    return;
                }
                else {
                    //metemos en una tabla temporal los pagos de seguro
                    query = "insert seguro_escolar (select a.clave, b.idciclo_escolar, concat(a.apaterno,' ',a.amaterno,' ',a.nombre), b.descripcion as pago, b.fecha, b.importe_total from alumnos as a join pagos as b on a.clave=b.clave where a.status=1 and a.idtbcentros=" + objFrmmain.nidtbCentros + " and b.idciclo_escolar = " + objFrmmain.nidCiclo_esc + " and b.descripcion like('%SEGURO%') and b.cancelado <> 'C')";
                    this.MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) {
                        return;
                    }

                    //actualizamos seguro_escolar_detalle con la información de los pagos
                    query = " update seguro_escolar_detalle as a join seguro_escolar as b on a.clave=b.clave set a.importe_seguro=b.importe";
                    this.MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) {
                        return;
                    }

                    MessageBox.Show("Adeudos Actualizados...", "Proceso exitoso...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   //MostramosInfo
                    this.iniGrdalumnos();
                }
                
            }

            private void btncintillo_Click(object sender, System.EventArgs e) {
                Cursor.Current = Cursors.WaitCursor;

                // The same truncate-and-insert steps as btnAdeudos_Click rebuild seguro_escolar
                // before the report reads it.
                query = "truncate table seguro_escolar";
                this.MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) {
                    return;
                }
                else {
                    //metemos en una tabla temporal los pagos de seguro
                    query = "insert seguro_escolar (select a.clave, b.idciclo_escolar, concat(a.apaterno,' ',a.amaterno,' ',a.nombre), b.descripcion as pago, b.fecha, b.importe_total from alumnos as a join pagos as b on a.clave=b.clave where a.status=1 and a.idtbcentros=" + objFrmmain.nidtbCentros + " and b.idciclo_escolar = " + objFrmmain.nidCiclo_esc + " and b.descripcion like('%SEGURO%') and b.cancelado <> 'C')";
                    this.MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) {
                        return;
                    }

                    // The left join keeps every active student of the centre. ifnull turns a
                    // missing payment into an empty pago, and the inner join to grupos drops
                    // students without a group.
                    query = "select a.clave, concat(a.apaterno,' ',a.amaterno,' ',a.nombre) as nombre , ifnull(b.pago,'') as pago, ifnull(b.fecha,'') as fecha, ifnull(b.importe,'') as importe, c.descripcion as grupo from alumnos as a left join seguro_escolar as b on (a.clave=b.clave and b.idciclo_escolar = " + objFrmmain.nidCiclo_esc + ") join grupos as c on a.idgrupos=c.idgrupos where a.status=1 and a.idtbcentros=" + objFrmmain.nidtbCentros + "  order by c.descripcion, a.apaterno, a.amaterno, a.nombre ";

                    this.MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) {
                        return;
                    }

                    // This count includes paid students too, so the message appears only when the
                    // centre has no active students with a group.
                    if (this.MySelect.Table.Rows.Count == 0) {
                        MessageBox.Show("No existen adeudos que procesar", "Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } 
                    else {

                        //generamos el cintillo de los alumnos sin pago de seguro
                        System.Data.DataTable dt = new System.Data.DataTable();
                        DataRow drnew = null;
                        dt.Columns.Add("nombre");
                        dt.Columns.Add("meses");
                        dt.Columns.Add("fecha");

                        //obtenemos la ruta de acceso al reporte
                        string sRuta = Application.StartupPath.ToString() + @"\seguro00.mrt";

                        repo = new global::Stimulsoft.Report.StiReport();
                        repo.Load(sRuta);

                        for (int i = 0; i < MySelect.Table.Rows.Count; i++) {
                            string sPago = MySelect.Table.Rows[i]["pago"].ToString();
                            // An empty pago marks a student with no SEGURO payment in the cycle.
                            // For example, a student with no matching pagos row gets pago '' and
                            // is added, while a student with a payment is skipped.
                            if (sPago == "") {
                                drnew = dt.NewRow();
                                // The nombre column joins the full name and the group, separated
                                // by a comma.
                                drnew["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString() + ", " + MySelect.Table.Rows[i]["grupo"].ToString();
                                // The day is padded to two digits; for example, day 7 gives "07".
                                // The month comes from varEntorno.mes_letras and the year is
                                // written as is.
                                drnew["fecha"] = "FECHA : " + DateTime.Now.Day.ToString().PadLeft(2,'0') + "/" + objFrmmain.varEntorno.mes_letras(DateTime.Now.Month) + "/" + DateTime.Now.Year.ToString();
                                dt.Rows.Add(drnew);
                            }

                        }
                        //enlazamos el data Table con report
                        repo.RegData(dt);

                        // A preview window is built, and the viewer's save, open, page-editing and
                        // email tools are hidden.
                        Stimulsoft.Report.Render.StiPreviewForm frm = new Stimulsoft.Report.Render.StiPreviewForm();

                        Stimulsoft.Controls.StiButtonEditBase c = new global::Stimulsoft.Controls.StiButtonEditBase();

                        c.Dock = System.Windows.Forms.DockStyle.Top;

                        frm.ViewerControl.ShowCloseButton = false;
                        frm.ViewerControl.ShowDotMatrixModeButton = false;
                        frm.ViewerControl.ShowEditorTool = false;

                        frm.ViewerControl.ShowSave = false;
                        frm.ViewerControl.ShowOpen = false;
                        frm.ViewerControl.ShowPageControl = false;
                        frm.ViewerControl.ShowPageDelete = false;
                        frm.ViewerControl.ShowPageDesign = false;
                        frm.ViewerControl.ShowPageNew = false;

                        frm.ViewerControl.ShowSave = false;
                        frm.ViewerControl.ShowSendEMail = false;
                        frm.ViewerControl.ShowStatusBar = true;

                        frm.RightToLeft = RightToLeft.Yes;
                        frm.MinimizeBox = false;
                        frm.Text = "Cintillo de Seguro";
                        // The report is rendered after being attached to the viewer, and the
                        // window is shown non-modally, so this method returns while the preview
                        // stays open.
                        frm.ViewerControl.Report = repo;
                        repo.Render();
                        frm.Show();


                        dt = null;
                    }
                }
                
                // Reached only when all three queries succeed, since every error path returns
                // earlier with the wait cursor still set.
                Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// Opens the Stimulsoft designer on the same seguro00.mrt template that
            /// btncintillo_Click loads and renders.
            /// </summary>
            private void btnDiseño_Click(object sender, System.EventArgs e) {
                Cursor.Current = Cursors.WaitCursor;

                //Obtenemos la ruta del archivo del reporte
                string sRuta = Application.StartupPath.ToString() + @"\seguro00.mrt";
                repo = new global::Stimulsoft.Report.StiReport();

                repo.Load(sRuta);
                repo.Design();
                Cursor.Current = Cursors.Default;
            }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes the designer's components container only when called from Dispose, then
			// lets the base class release the form.
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region--- WINDOWS FORM DESIGNER GENERATED CODE ---

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMtoseguro));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDiseño = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdeudos = new DevExpress.XtraEditors.SimpleButton();
            this.btncintillo = new DevExpress.XtraEditors.SimpleButton();
            this.txtAlumnos = new DevExpress.XtraEditors.TextEdit();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.txtVigencia_al = new DevExpress.XtraEditors.DateEdit();
            this.txtVigencia_del = new DevExpress.XtraEditors.DateEdit();
            this.txtfecha_envio = new DevExpress.XtraEditors.DateEdit();
            this.txtEmail_envio = new DevExpress.XtraEditors.TextEdit();
            this.txtCiclo_escolar = new DevExpress.XtraEditors.TextEdit();
            this.txtPoliza = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbArchivo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.dataSet = new System.Data.DataSet();
            this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_alumno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_movimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_certificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_grupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_importe_seguro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlumnos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigencia_al.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigencia_al.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigencia_del.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigencia_del.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha_envio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha_envio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail_envio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiclo_escolar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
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
            this.groupControl1.Controls.Add(this.btnDiseño);
            this.groupControl1.Controls.Add(this.btnAdeudos);
            this.groupControl1.Controls.Add(this.btncintillo);
            this.groupControl1.Controls.Add(this.txtAlumnos);
            this.groupControl1.Controls.Add(this.btnGuardar);
            this.groupControl1.Controls.Add(this.txtVigencia_al);
            this.groupControl1.Controls.Add(this.txtVigencia_del);
            this.groupControl1.Controls.Add(this.txtfecha_envio);
            this.groupControl1.Controls.Add(this.txtEmail_envio);
            this.groupControl1.Controls.Add(this.txtCiclo_escolar);
            this.groupControl1.Controls.Add(this.txtPoliza);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label7);
            this.groupControl1.Controls.Add(this.cmbArchivo);
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.grdAlumnos);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnModificar);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(766, 515);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Control de Datos Seguro Escolar";
            // 
            // btnDiseño
            // 
            this.btnDiseño.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiseño.Image = ((System.Drawing.Image)(resources.GetObject("btnDiseño.Image")));
            this.btnDiseño.Location = new System.Drawing.Point(447, 463);
            this.btnDiseño.LookAndFeel.SkinName = "The Asphalt World";
            this.btnDiseño.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDiseño.Name = "btnDiseño";
            this.btnDiseño.Size = new System.Drawing.Size(87, 31);
            this.btnDiseño.TabIndex = 93;
            this.btnDiseño.Text = "Diseño";
            this.btnDiseño.Click += new System.EventHandler(this.btnDiseño_Click);
            // 
            // btnAdeudos
            // 
            this.btnAdeudos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdeudos.Image = global::Ixraro.Properties.Resources.modificar;
            this.btnAdeudos.Location = new System.Drawing.Point(298, 463);
            this.btnAdeudos.LookAndFeel.SkinName = "The Asphalt World";
            this.btnAdeudos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdeudos.Name = "btnAdeudos";
            this.btnAdeudos.Size = new System.Drawing.Size(148, 31);
            this.btnAdeudos.TabIndex = 92;
            this.btnAdeudos.Text = "Actualizar Pagos Seguro";
            this.btnAdeudos.Click += new System.EventHandler(this.btnAdeudos_Click);
            // 
            // btncintillo
            // 
            this.btncintillo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncintillo.Image = global::Ixraro.Properties.Resources._14125711_yazıcı2;
            this.btncintillo.Location = new System.Drawing.Point(534, 463);
            this.btncintillo.LookAndFeel.SkinName = "The Asphalt World";
            this.btncintillo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btncintillo.Name = "btncintillo";
            this.btncintillo.Size = new System.Drawing.Size(131, 31);
            this.btncintillo.TabIndex = 91;
            this.btncintillo.Text = "Cintillo de Seguro";
            this.btncintillo.Click += new System.EventHandler(this.btncintillo_Click);
            // 
            // txtAlumnos
            // 
            this.txtAlumnos.EditValue = "";
            this.txtAlumnos.Enabled = false;
            this.txtAlumnos.EnterMoveNextControl = true;
            this.txtAlumnos.Location = new System.Drawing.Point(116, 469);
            this.txtAlumnos.Name = "txtAlumnos";
            this.txtAlumnos.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtAlumnos.Properties.Appearance.Options.UseBackColor = true;
            this.txtAlumnos.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtAlumnos.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAlumnos.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlumnos.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtAlumnos.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtAlumnos.Properties.ValidateOnEnterKey = true;
            this.txtAlumnos.Size = new System.Drawing.Size(47, 20);
            this.txtAlumnos.TabIndex = 90;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = global::Ixraro.Properties.Resources.guardar;
            this.btnGuardar.Location = new System.Drawing.Point(675, 118);
            this.btnGuardar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 23);
            this.btnGuardar.TabIndex = 89;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtVigencia_al
            // 
            this.txtVigencia_al.EditValue = null;
            this.txtVigencia_al.Enabled = false;
            this.txtVigencia_al.EnterMoveNextControl = true;
            this.txtVigencia_al.Location = new System.Drawing.Point(642, 89);
            this.txtVigencia_al.Name = "txtVigencia_al";
            this.txtVigencia_al.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtVigencia_al.Properties.Appearance.Options.UseForeColor = true;
            this.txtVigencia_al.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVigencia_al.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtVigencia_al.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtVigencia_al.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtVigencia_al.Size = new System.Drawing.Size(112, 20);
            this.txtVigencia_al.TabIndex = 88;
            // 
            // txtVigencia_del
            // 
            this.txtVigencia_del.EditValue = null;
            this.txtVigencia_del.Enabled = false;
            this.txtVigencia_del.EnterMoveNextControl = true;
            this.txtVigencia_del.Location = new System.Drawing.Point(506, 91);
            this.txtVigencia_del.Name = "txtVigencia_del";
            this.txtVigencia_del.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtVigencia_del.Properties.Appearance.Options.UseForeColor = true;
            this.txtVigencia_del.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVigencia_del.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtVigencia_del.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtVigencia_del.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtVigencia_del.Size = new System.Drawing.Size(102, 20);
            this.txtVigencia_del.TabIndex = 87;
            // 
            // txtfecha_envio
            // 
            this.txtfecha_envio.EditValue = null;
            this.txtfecha_envio.Enabled = false;
            this.txtfecha_envio.EnterMoveNextControl = true;
            this.txtfecha_envio.Location = new System.Drawing.Point(113, 60);
            this.txtfecha_envio.Name = "txtfecha_envio";
            this.txtfecha_envio.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecha_envio.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecha_envio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecha_envio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecha_envio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecha_envio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecha_envio.Size = new System.Drawing.Size(112, 20);
            this.txtfecha_envio.TabIndex = 86;
            // 
            // txtEmail_envio
            // 
            this.txtEmail_envio.EditValue = "";
            this.txtEmail_envio.Enabled = false;
            this.txtEmail_envio.EnterMoveNextControl = true;
            this.txtEmail_envio.Location = new System.Drawing.Point(113, 120);
            this.txtEmail_envio.Name = "txtEmail_envio";
            this.txtEmail_envio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtEmail_envio.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail_envio.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtEmail_envio.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEmail_envio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmail_envio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtEmail_envio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtEmail_envio.Properties.ValidateOnEnterKey = true;
            this.txtEmail_envio.Size = new System.Drawing.Size(316, 20);
            this.txtEmail_envio.TabIndex = 85;
            // 
            // txtCiclo_escolar
            // 
            this.txtCiclo_escolar.EditValue = "";
            this.txtCiclo_escolar.Enabled = false;
            this.txtCiclo_escolar.EnterMoveNextControl = true;
            this.txtCiclo_escolar.Location = new System.Drawing.Point(113, 89);
            this.txtCiclo_escolar.Name = "txtCiclo_escolar";
            this.txtCiclo_escolar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCiclo_escolar.Properties.Appearance.Options.UseBackColor = true;
            this.txtCiclo_escolar.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtCiclo_escolar.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCiclo_escolar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCiclo_escolar.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtCiclo_escolar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCiclo_escolar.Properties.ValidateOnEnterKey = true;
            this.txtCiclo_escolar.Size = new System.Drawing.Size(148, 20);
            this.txtCiclo_escolar.TabIndex = 84;
            // 
            // txtPoliza
            // 
            this.txtPoliza.EditValue = "";
            this.txtPoliza.Enabled = false;
            this.txtPoliza.EnterMoveNextControl = true;
            this.txtPoliza.Location = new System.Drawing.Point(664, 62);
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPoliza.Properties.Appearance.Options.UseBackColor = true;
            this.txtPoliza.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtPoliza.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPoliza.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPoliza.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtPoliza.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtPoliza.Properties.ValidateOnEnterKey = true;
            this.txtPoliza.Size = new System.Drawing.Size(88, 20);
            this.txtPoliza.TabIndex = 83;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(514, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 15);
            this.label9.TabIndex = 82;
            this.label9.Text = "Al :";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(415, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 15);
            this.label8.TabIndex = 81;
            this.label8.Text = "Vigencia Del :";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(542, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 15);
            this.label6.TabIndex = 80;
            this.label6.Text = "Número de Poliza :";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(5, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 15);
            this.label5.TabIndex = 79;
            this.label5.Text = "Email de Envio :";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(4, 471);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 15);
            this.label4.TabIndex = 78;
            this.label4.Text = "Total de Alumnos :";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(5, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 15);
            this.label3.TabIndex = 77;
            this.label3.Text = "Ciclo Escolar :";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 15);
            this.label2.TabIndex = 76;
            this.label2.Text = "Fecha de Envio :";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(339, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 15);
            this.label1.TabIndex = 75;
            this.label1.Text = "Archivo de Excel :";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(5, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 15);
            this.label7.TabIndex = 74;
            this.label7.Text = "Plantel :";
            // 
            // cmbArchivo
            // 
            this.cmbArchivo.EditValue = "";
            this.cmbArchivo.EnterMoveNextControl = true;
            this.cmbArchivo.Location = new System.Drawing.Point(457, 30);
            this.cmbArchivo.Name = "cmbArchivo";
            this.cmbArchivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbArchivo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbArchivo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbArchivo.Size = new System.Drawing.Size(297, 20);
            this.cmbArchivo.TabIndex = 73;
            this.cmbArchivo.SelectedIndexChanged += new System.EventHandler(this.cmbMes_SelectedIndexChanged);
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(62, 28);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(163, 20);
            this.cmbCentros.TabIndex = 12;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.DataSource = this.dataSet;
            this.grdAlumnos.Location = new System.Drawing.Point(9, 145);
            this.grdAlumnos.LookAndFeel.SkinName = "The Asphalt World";
            this.grdAlumnos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdAlumnos.MainView = this.gvAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new System.Drawing.Size(747, 305);
            this.grdAlumnos.TabIndex = 2;
            this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlumnos});
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("es-MX");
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
            this.col_alumno,
            this.col_movimiento,
            this.col_certificado,
            this.col_grupo,
            this.col_importe_seguro});
            this.gvAlumnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlumnos.GridControl = this.grdAlumnos;
            this.gvAlumnos.Name = "gvAlumnos";
            this.gvAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlumnos.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAlumnos.OptionsView.EnableAppearanceOddRow = true;
            this.gvAlumnos.OptionsView.ShowAutoFilterRow = true;
            this.gvAlumnos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvAlumnos.OptionsView.ShowGroupPanel = false;
            this.gvAlumnos.OptionsView.ShowIndicator = false;
            this.gvAlumnos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvAlumnos.PaintStyleName = "Skin";
            this.gvAlumnos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdAlumnos_CellValueChanged);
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
            this.col_clave.Width = 58;
            // 
            // col_alumno
            // 
            this.col_alumno.Caption = "Alumno";
            this.col_alumno.FieldName = "alumno";
            this.col_alumno.Name = "col_alumno";
            this.col_alumno.OptionsColumn.AllowEdit = false;
            this.col_alumno.OptionsFilter.AllowFilter = false;
            this.col_alumno.Visible = true;
            this.col_alumno.VisibleIndex = 1;
            this.col_alumno.Width = 236;
            // 
            // col_movimiento
            // 
            this.col_movimiento.Caption = "Tipo Mov.";
            this.col_movimiento.FieldName = "movimiento";
            this.col_movimiento.Name = "col_movimiento";
            this.col_movimiento.OptionsColumn.AllowEdit = false;
            this.col_movimiento.OptionsFilter.AllowFilter = false;
            this.col_movimiento.Visible = true;
            this.col_movimiento.VisibleIndex = 2;
            this.col_movimiento.Width = 66;
            // 
            // col_certificado
            // 
            this.col_certificado.Caption = "Certificado";
            this.col_certificado.FieldName = "certificado";
            this.col_certificado.Name = "col_certificado";
            this.col_certificado.Visible = true;
            this.col_certificado.VisibleIndex = 3;
            this.col_certificado.Width = 81;
            // 
            // col_grupo
            // 
            this.col_grupo.Caption = "Grupo";
            this.col_grupo.FieldName = "grupo";
            this.col_grupo.Name = "col_grupo";
            this.col_grupo.OptionsColumn.AllowEdit = false;
            this.col_grupo.OptionsFilter.AllowFilter = false;
            this.col_grupo.Visible = true;
            this.col_grupo.VisibleIndex = 4;
            this.col_grupo.Width = 146;
            // 
            // col_importe_seguro
            // 
            this.col_importe_seguro.Caption = "Importe";
            this.col_importe_seguro.FieldName = "importe_seguro";
            this.col_importe_seguro.Name = "col_importe_seguro";
            this.col_importe_seguro.OptionsColumn.AllowEdit = false;
            this.col_importe_seguro.OptionsFilter.AllowFilter = false;
            this.col_importe_seguro.Visible = true;
            this.col_importe_seguro.VisibleIndex = 5;
            this.col_importe_seguro.Width = 57;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(666, 462);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(89, 31);
            this.btnSalir.TabIndex = 0;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificar.Image = global::Ixraro.Properties.Resources.cancelar;
            this.btnModificar.Location = new System.Drawing.Point(592, 118);
            this.btnModificar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(80, 23);
            this.btnModificar.TabIndex = 0;
            this.btnModificar.Text = "Editar";
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // frmMtoseguro
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(766, 515);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMtoseguro";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMtoseguro";
            this.Closed += new System.EventHandler(this.frmMtoseguro_Closed);
            this.Load += new System.EventHandler(this.frmMtoseguro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAlumnos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigencia_al.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigencia_al.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigencia_del.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVigencia_del.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha_envio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha_envio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail_envio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiclo_escolar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
