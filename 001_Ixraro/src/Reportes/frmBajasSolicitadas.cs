/*
 * Builds a report of student withdrawal requests for one work center and a range of request dates.
 * Load fills the center combo from a query over the current user's centers and selects the
 * parent's current center. Changing the combo looks up that center's last update and colors a
 * label by whether it matches the parent's date. Print picks one of five queries from the radio
 * group and copies the rows into a local DataTable, replacing the authorization and processing
 * dates with markers when their flag is not "S", then previews the report. Rows in MyCentros are
 * read by the combo's SelectedIndex, so combo items and table rows must stay in the same order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace Ixraro.Reportes
{
    public partial class frmBajasSolicitadas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be assigned before the form loads, because Load and every handler read the user id,
        /// center id, current date, connection and query helper through it.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// MyCentros holds the center rows loaded once in Load, and row r matches combo item r.
        /// MySelect is reused for the last-update lookup and then for the report rows.
        /// </summary>
        private clsGlobal.SelectRM MySelect, MyCentros;
        string query;
        /// <summary>
        /// Row index of the parent's current center; if no row matches, it stays 0 and the first
        /// center is selected.
        /// </summary>
        int nIndex;

        /// <summary>
        /// Keeps a single open instance: an existing form is focused and returned, otherwise a new
        /// one is created. The Closed handler clears the static field, so the next call after
        /// closing builds a fresh form.
        /// </summary>
        public static frmBajasSolicitadas GetChildInstance()
        {
            if (m_frmBajasSolicitadas == null)
                m_frmBajasSolicitadas = new frmBajasSolicitadas();
            else
                m_frmBajasSolicitadas.Focus();
            return m_frmBajasSolicitadas;
        }

        public frmBajasSolicitadas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close raises Closed, which clears the static instance before Dispose releases the form's
        /// resources.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private static frmBajasSolicitadas m_frmBajasSolicitadas;

        /// <summary>
        /// Clearing the static reference lets GetChildInstance create a new form next time instead
        /// of returning a closed one.
        /// </summary>
        private void frmBajasSolicitadas_Closed(object sender, EventArgs e)
        {
            m_frmBajasSolicitadas = null;
        }

        private void frmBajasSolicitadas_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // When the parent's flag converts to false, the user cannot switch centers and every
            // report uses the preselected one.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);

            // Lists only centers linked to this user whose status row has Accesa = 1, ordered by
            // center id, which fixes the order of the combo items.
            query = "SELECT a.nombre_escuela,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
                "from tbCentros as a " +
                "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                "WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";

            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            // On a query error the method returns early, leaving the combo empty and both dates
            // unset.
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
                return;
            }

            // Each row adds its Centro name as a combo item at the same index, so SelectedIndex
            // later maps straight back to this row.
            for (int r = 0; r < MyCentros.Table.Rows.Count; r++)
            {
                cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[r]["Centro"].ToString());

                if (MyCentros.Table.Rows[r]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    nIndex = r;
                }
            }

            // Moving the combo from its empty start to a valid index fires SelectedIndexChanged,
            // so the last-update label is filled during load.
            cmbCentros.SelectedIndex = nIndex;

            // Both ends default to today, so an immediate print covers only requests made today.
            txtfecini.DateTime = DateTime.Now;
            txtfecfin.DateTime = DateTime.Now;

            Cursor.Current = Cursors.Default;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the center id from the MyCentros row at the combo's index and reads that
            // center's ultima_actualizacion.
            query = "select ultima_actualizacion as fact from tbCentros where idtbCentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString();
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);


            // Only the first returned row is shown, and the label, hidden by the designer, becomes
            // visible.
            lblfact2.Text = MySelect.Table.Rows[0]["fact"].ToString();
            lblfact2.Visible = true;

            // Only the date part, the first 10 characters, is compared with the parent's date; a
            // value shorter than 10 characters skips Substring and is shown in Tomato.
            if (lblfact2.Text.Length >= 10 && lblfact2.Text.Substring(0, 10).ToString() == herpad.nFecha)
                lblfact2.ForeColor = Color.Green;

            else
                lblfact2.ForeColor = Color.Tomato;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string fechaini2, fechafin2;

            DataTable dtBJ = new DataTable();
            DataRow rBJ = null;

            // The yyyy-MM-dd form lets these strings compare correctly against
            // date_format(...,'%Y-%m-%d') in the query; both ends are inclusive and the time of
            // day is ignored.
            fechaini2 = txtfecini.DateTime.ToString("yyyy-MM-dd");
            fechafin2 = txtfecfin.DateTime.ToString("yyyy-MM-dd");

            // Columns added by name alone are string columns, matching the ToString values copied
            // in below.
            dtBJ.Columns.Add("clave");
            dtBJ.Columns.Add("alumno");
            dtBJ.Columns.Add("grupo");
            dtBJ.Columns.Add("padre");
            dtBJ.Columns.Add("madre");
            dtBJ.Columns.Add("fecha_baja");
            dtBJ.Columns.Add("fecha_solicitud");
            dtBJ.Columns.Add("autorizado");
            dtBJ.Columns.Add("procesado");
            dtBJ.Columns.Add("fecha_autorizado");
            dtBJ.Columns.Add("fecha_procesado");
            dtBJ.Columns.Add("motivo");
            dtBJ.Columns.Add("adeudos");

            // Radio values 1 to 5 come from the designer items. Case 1 takes every request, 2 and
            // 3 filter autorizado to 'S' or 'N', and 4 and 5 filter procesado to 'S' or 'N'. All
            // cases filter by center and request date and sort by request date.
            switch (gbrTipo.EditValue.ToString())
            {
                case "1":
                    // Names are joined with concat_ws, so a NULL name part is skipped, and dates
                    // come back as dd/mm/yyyy strings ready for display.
                    query = "select a.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre) alumno,concat_ws(' ',b.madre_apaterno,b.madre_amaterno,b.madre_nombre) madre,concat_ws(' ',b.padre_apaterno,b.padre_amaterno,b.padre_nombre) padre, d.descripcion grupo, date_format(a.fecha_baja,'%d/%m/%Y')as fecha_baja,date_format(a.fecha_solicitud,'%d/%m/%Y') as fecha_solicitud,a.autorizado,a.procesado,date_format(a.fecha_autorizado,'%d/%m/%Y') as fecha_autorizado,date_format(a.fecha_procesado,'%d/%m/%Y') as fecha_procesado, a.motivo, a.adeudos from bajas_autorizadas as a join alumnos as b on a.clave=b.clave  join grupos as d on a.idgrupos=d.idgrupos where a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_solicitud,'%Y-%m-%d') >= '" + fechaini2 + "' and date_format(a.fecha_solicitud,'%Y-%m-%d') <= '" + fechafin2 + "' order by a.fecha_solicitud";
                    break;

                case "2":
                    query = "select a.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre) alumno,concat_ws(' ',b.madre_apaterno,b.madre_amaterno,b.madre_nombre) madre,concat_ws(' ',b.padre_apaterno,b.padre_amaterno,b.padre_nombre) padre, d.descripcion grupo, date_format(a.fecha_baja,'%d/%m/%Y')as fecha_baja,date_format(a.fecha_solicitud,'%d/%m/%Y') as fecha_solicitud,a.autorizado,a.procesado,date_format(a.fecha_autorizado,'%d/%m/%Y') as fecha_autorizado,date_format(a.fecha_procesado,'%d/%m/%Y') as fecha_procesado, a.motivo, a.adeudos from bajas_autorizadas as a join alumnos as b on a.clave=b.clave  join grupos as d on a.idgrupos=d.idgrupos where a.autorizado = 'S' and a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_solicitud,'%Y-%m-%d') >= '" + fechaini2 + "' and date_format(a.fecha_solicitud,'%Y-%m-%d') <= '" + fechafin2 + "' order by a.fecha_solicitud";
                    break;

                case "3":
                    query = "select a.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre) alumno,concat_ws(' ',b.madre_apaterno,b.madre_amaterno,b.madre_nombre) madre,concat_ws(' ',b.padre_apaterno,b.padre_amaterno,b.padre_nombre) padre, d.descripcion grupo, date_format(a.fecha_baja,'%d/%m/%Y')as fecha_baja,date_format(a.fecha_solicitud,'%d/%m/%Y') as fecha_solicitud,a.autorizado,a.procesado,date_format(a.fecha_autorizado,'%d/%m/%Y') as fecha_autorizado,date_format(a.fecha_procesado,'%d/%m/%Y') as fecha_procesado, a.motivo, a.adeudos from bajas_autorizadas as a join alumnos as b on a.clave=b.clave  join grupos as d on a.idgrupos=d.idgrupos where a.autorizado = 'N' and a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_solicitud,'%Y-%m-%d') >= '" + fechaini2 + "' and date_format(a.fecha_solicitud,'%Y-%m-%d') <= '" + fechafin2 + "' order by a.fecha_solicitud";
                    break; 

                case "4":
                    query = "select a.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre) alumno,concat_ws(' ',b.madre_apaterno,b.madre_amaterno,b.madre_nombre) madre,concat_ws(' ',b.padre_apaterno,b.padre_amaterno,b.padre_nombre) padre, d.descripcion grupo, date_format(a.fecha_baja,'%d/%m/%Y')as fecha_baja,date_format(a.fecha_solicitud,'%d/%m/%Y') as fecha_solicitud,a.autorizado,a.procesado,date_format(a.fecha_autorizado,'%d/%m/%Y') as fecha_autorizado,date_format(a.fecha_procesado,'%d/%m/%Y') as fecha_procesado, a.motivo, a.adeudos from bajas_autorizadas as a join alumnos as b on a.clave=b.clave  join grupos as d on a.idgrupos=d.idgrupos where a.procesado = 'S' and a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_solicitud,'%Y-%m-%d') >= '" + fechaini2 + "' and date_format(a.fecha_solicitud,'%Y-%m-%d') <= '" + fechafin2 + "' order by a.fecha_solicitud";
                    break;

                case "5":
                    query = "select a.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre) alumno,concat_ws(' ',b.madre_apaterno,b.madre_amaterno,b.madre_nombre) madre,concat_ws(' ',b.padre_apaterno,b.padre_amaterno,b.padre_nombre) padre, d.descripcion grupo, date_format(a.fecha_baja,'%d/%m/%Y')as fecha_baja,date_format(a.fecha_solicitud,'%d/%m/%Y') as fecha_solicitud,a.autorizado,a.procesado,date_format(a.fecha_autorizado,'%d/%m/%Y') as fecha_autorizado,date_format(a.fecha_procesado,'%d/%m/%Y') as fecha_procesado, a.motivo, a.adeudos from bajas_autorizadas as a join alumnos as b on a.clave=b.clave  join grupos as d on a.idgrupos=d.idgrupos where a.procesado = 'N' and a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString() + " and date_format(a.fecha_solicitud,'%Y-%m-%d') >= '" + fechaini2 + "' and date_format(a.fecha_solicitud,'%Y-%m-%d') <= '" + fechafin2 + "' order by a.fecha_solicitud";
                    break;  
            }

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            // An empty result only shows a message; no report is built.
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen registros en las fechas especificadas", "Baja de Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Each result row is copied field by field, because the two date columns are
                // rewritten before they reach the report.
                for (int m = 0; m < MySelect.Table.Rows.Count; m++)
                {
                    rBJ = dtBJ.NewRow();
                    rBJ["clave"] = MySelect.Table.Rows[m]["clave"].ToString();
                    rBJ["alumno"] = MySelect.Table.Rows[m]["alumno"].ToString();
                    rBJ["grupo"] = MySelect.Table.Rows[m]["grupo"].ToString();
                    rBJ["padre"] = MySelect.Table.Rows[m]["padre"].ToString();
                    rBJ["madre"] = MySelect.Table.Rows[m]["madre"].ToString();
                    rBJ["fecha_baja"] = MySelect.Table.Rows[m]["fecha_baja"].ToString();
                    rBJ["fecha_solicitud"] = MySelect.Table.Rows[m]["fecha_solicitud"].ToString();
                    rBJ["motivo"] = MySelect.Table.Rows[m]["motivo"].ToString();
                    rBJ["adeudos"] = MySelect.Table.Rows[m]["adeudos"].ToString();
                    
                    // A row that is not authorized shows "NO AUT." instead of its date; any flag
                    // other than "S", including an empty or NULL value, gets the marker.
                    // Processing works the same way with "NO PROC.".
                    if (MySelect.Table.Rows[m]["autorizado"].ToString() == "S")
                        rBJ["fecha_autorizado"] = MySelect.Table.Rows[m]["fecha_autorizado"].ToString();
                    else
                        rBJ["fecha_autorizado"] = "NO AUT.";

                    if (MySelect.Table.Rows[m]["procesado"].ToString() == "S")
                        rBJ["fecha_procesado"] = MySelect.Table.Rows[m]["fecha_procesado"].ToString();
                    else
                        rBJ["fecha_procesado"] = "NO PROC.";

                    dtBJ.Rows.Add(rBJ);
                }

                // The header labels take the center name and school name from the selected
                // MyCentros row, plus today's date and the chosen range. The report binds to dtBJ
                // and opens in a preview window.
                rfmBajasSolicitadas_ rp = new rfmBajasSolicitadas_();
                rp.lblplantel.Text = "PLANTEL :  " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                rp.lblfecha.Text = "FECHA :  " + DateTime.Now.ToShortDateString();
                rp.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                rp.lblFechas.Text = "DEL  " + txtfecini.DateTime.ToShortDateString() + "  Al  " + txtfecfin.DateTime.ToShortDateString();
                rp.xrLabel3.Text = "REPORTE DETALLADO DE BAJAS";              
                rp.DataSource = dtBJ;

                rp.ShowPreviewMarginLines = false;
                rp.ShowPreview();
            }
        }
    }
}
