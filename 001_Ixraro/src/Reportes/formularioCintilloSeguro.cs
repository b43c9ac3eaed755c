/*
 * Builds a report of active students in one plantel who have no insurance payment in the current
 * school cycle, and shows it with the seguro00.mrt template. On load, car_cen fills the plantel
 * combo from tbcen, so combo item index i matches tbcen row i; the print handler relies on this to
 * read the chosen idtbCentros. Printing empties and refills the seguro_escolar table, left-joins
 * active students against it and keeps those with no payment. The rows go into a DataTable that is
 * registered with the report. objFrmmain must be assigned before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Management;


namespace Ixraro.Reportes
{
    public partial class formularioCintilloSeguro : Form
    {
        /// <summary>
        /// One row per plantel linked to the user; row order matches the combo items.
        /// </summary>
        private clsGlobal.SelectRM tbcen;
        private clsGlobal.SelectRM MySelect;
        private clsGlobal.SelectRM MyTemp;

        /// <summary>
        /// Static, so each print or design click replaces the report held by every instance.
        /// </summary>
        public static Stimulsoft.Report.StiReport repo;
        public frmPrincipalmenu objFrmmain;

        /// <summary>
        /// i is a field and serves as the loop counter in car_cen.
        /// </summary>
        int i, numero = 0;
        string query;
        private static formularioCintilloSeguro m_frmRepCintillas;

        public formularioCintilloSeguro()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Implementación del patron singletom
        /// </summary>
        public static formularioCintilloSeguro GetChildInstance()
        {
            //Pregunta por la instancia única del formulario
            if (m_frmRepCintillas == null || m_frmRepCintillas.IsDisposed)
                m_frmRepCintillas = new formularioCintilloSeguro();
            else
                m_frmRepCintillas.Focus();

            return m_frmRepCintillas;
        }
        /// <summary>
        /// Adds only planteles whose status row has Accesa = 1 and preselects the user's current
        /// one by comparing ids as strings. Example: ids 3, 5, 7 with nidtbCentros "5" give k = 1,
        /// the second item; with no match k stays 0.
        /// </summary>
        public void car_cen()
        {
            int k = 0;
            query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a " +
                    "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                    "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                    "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";
            tbcen = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (i = 0; i < tbcen.Table.Rows.Count; i++)
            {
                txtcen.Properties.Items.Add(tbcen.Table.Rows[i]["Centro"].ToString());
                if (tbcen.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                {
                    k = i;
                }
            }
            txtcen.SelectedIndex = k;
        }

        private void formularioCintilloSeguro_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // When this is false the combo is locked to the plantel that car_cen preselects.
            txtcen.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);
            car_cen();
            lblProgreso.Visible = false;
            Random aleatorio = new Random();
            //Generar un número con aleatoriedad (del 0 al 3).
            numero = aleatorio.Next(0, 4);
            Cursor.Current = Cursors.Default;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lblProgreso.Visible = true;
            DevExpress.XtraPrinting.ProgressReflector.RegisterReflector(reflectorBar);

            // Clears the whole table, rows from other planteles included, so earlier runs leave
            // nothing behind; each step below stops the handler if Error_Query returns true.
            query = "truncate table seguro_escolar";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect) == true)
                {
                    return;
                }
                // Copies payments of active students in the chosen plantel, for the current cycle,
                // whose description contains SEGURO and that are not marked 'C'; values fill the
                // table's columns by position.
                query = "insert seguro_escolar (select " +
                           "a.clave, b.idciclo_escolar, " +
                           "concat(a.apaterno,' ',a.amaterno,' ',a.nombre), " +
                           "b.descripcion as pago, b.fecha, b.importe_total from alumnos as a join pagos as b on a.clave=b.clave " +
                           "where a.status=1 and a.idtbcentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + " and b.idciclo_escolar = " + objFrmmain.nidCiclo_esc + " and b.descripcion like('%SEGURO%') and b.cancelado <> 'C')";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect) == true)
                {
                    return;
                }
                // The left join keeps every active student even with no insurance row, turning the
                // missing values into ''. The inner join to grupos drops students whose group is
                // not found.
                query = "select a.clave, concat(a.apaterno,' ',a.amaterno,' ',a.nombre) as nombre , ifnull(b.pago,'') as pago, " +
                        "ifnull(b.fecha,'') as fecha, ifnull(b.importe,'') as importe, c.descripcion as grupo " +
                        "from alumnos as a left join seguro_escolar as b on (a.clave=b.clave and b.idciclo_escolar = " + objFrmmain.nidCiclo_esc + ") join grupos as c on a.idgrupos=c.idgrupos where a.status=1 and " +
                        "a.idtbcentros=" + tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() + "  " +
                        "order by c.descripcion, a.apaterno, a.amaterno, a.nombre ";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect) == true)
                {
                    return;
                }
                // Zero rows here means the plantel has no active students with a group, not that
                // all of them paid.
                if (MySelect.Table.Rows.Count == 0)
                {
                    MessageBox.Show("No existen adeudos que procesar", "Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataTable datos = new DataTable();
                DataRow drow = null;

                datos.Columns.Add("nombre");
                datos.Columns.Add("meses");
                datos.Columns.Add("fecha");

                // Keeps only students whose pago is empty, that is, those without an insurance
                // payment. Example: three students, one with a SEGURO payment, give two rows.
                for (int r = 0; r < MySelect.Table.Rows.Count; r++)
                {
                    string admonto = MySelect.Table.Rows[r]["pago"].ToString();

                    if (admonto == "")
                    {
                        drow = datos.NewRow();
                        drow["nombre"] = MySelect.Table.Rows[r]["nombre"].ToString() + ", " + MySelect.Table.Rows[r]["grupo"].ToString();

                        // The day is padded to two digits (5 becomes "05"); the month text comes
                        // from mes_letras.
                        drow["fecha"] = "FECHA : " + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/" + objFrmmain.varEntorno.mes_letras(DateTime.Now.Month) + "/" + DateTime.Now.Year.ToString();

                        datos.Rows.Add(drow);
                    }
                }
                
                // Same template file the Diseño button opens, read from the application folder.
                string archivo = Application.StartupPath.ToString() + @"\seguro00.mrt";
                repo = new Stimulsoft.Report.StiReport();

                repo.Load(archivo);
                // The DataTable becomes the report's data source; its column names must match what
                // the template expects.
                repo.RegData(datos);

            Stimulsoft.Report.Render.StiPreviewForm wind = new Stimulsoft.Report.Render.StiPreviewForm();
            Stimulsoft.Controls.StiButtonEditBase btn = new Stimulsoft.Controls.StiButtonEditBase();
            btn.Dock = DockStyle.Top;

                wind.ViewerControl.ShowCloseButton = false;
                wind.ViewerControl.ShowDotMatrixModeButton = false;
                wind.ViewerControl.ShowEditorTool = false;
                wind.ViewerControl.ShowSave = false;
                wind.ViewerControl.ShowOpen = false;

                wind.ViewerControl.ShowPageControl = false;
                wind.ViewerControl.ShowPageDelete = false;
                wind.ViewerControl.ShowPageDesign = false;
                wind.ViewerControl.ShowPageNew = false;
                wind.ViewerControl.ShowSave = false;

                wind.ViewerControl.ShowSendEMail = false;
                wind.ViewerControl.ShowStatusBar = true;

                wind.RightToLeft = RightToLeft.Yes;
                wind.MinimizeBox = false;
                wind.Text = "Cintillo de Adeudos";

                // Renders before showing; Show is non-modal, so the progress reset below runs
                // while the preview is still open.
                wind.ViewerControl.Report = repo;
                repo.Render();
                wind.Show();

            datos = null;
            Cursor.Current = Cursors.Default;
            progresoReporte.EditValue = 0;
            lblProgreso.Visible = false;

            DevExpress.XtraPrinting.ProgressReflector.UnregisterReflector(reflectorBar);
        }

        /// <summary>
        /// Opens the template in the Stimulsoft designer; unlike printing, no data is registered
        /// here.
        /// </summary>
        private void btnDiseño_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            lblProgreso.Visible = true;
            DevExpress.XtraPrinting.ProgressReflector.RegisterReflector(reflectorBar);
            string archivo = Application.StartupPath.ToString() + @"\seguro00.mrt";
            repo = new Stimulsoft.Report.StiReport();
            repo.Load(archivo);
            repo.Design();

            Cursor.Current = Cursors.Default;
            progresoReporte.EditValue = 0;
            lblProgreso.Visible = false;
            DevExpress.XtraPrinting.ProgressReflector.UnregisterReflector(reflectorBar);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
            // Clearing the static reference makes GetChildInstance create a fresh form next time.
            m_frmRepCintillas = null;
        }
    }
}
