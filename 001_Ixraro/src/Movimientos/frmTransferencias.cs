/*
 * Lists a plantel's imported bank transfers in a grid, filtered by how much of each has been
 * applied, and prints them as a report. On load the form reads the centers the user may access
 * into MyCentros and fills cmbCentros in the same order, so every later query takes the center id
 * from MyCentros using cmbCentros.SelectedIndex. Changing the center or the filter calls
 * iniGrdalumnos to requery the grid. Printing runs from cmdimp_Click for the current filter,
 * except for applied transfers, which first show pnlFechas; its print button runs
 * simpleButton1_Click over the chosen date range.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

using Ixraro.Reportes;
using LibExpress;
using static Ixraro.clsGlobal;
using Ixraro.Properties;
using System.Windows.Forms.VisualStyles;

#endregion
namespace Ixraro.Movimientos
{
    public partial class frmTransferencias : Form
    {
        #region Objetos
        /// <summary>
        /// Center rows loaded once in Load; row i matches combo item i, which every query relies
        /// on.
        /// </summary>
        private SelectRS MyCentros;
        /// <summary>
        /// Result of the latest grid query, bound as the grid's data source.
        /// </summary>
        private SelectRS MySelect;
        /// <summary>
        /// Result of the latest report query, shared by both print paths.
        /// </summary>
        private SelectRS MyTransferencias;
        /// <summary>
        /// Scratch SQL text; every method overwrites it before running it.
        /// </summary>
        private String query;

        #endregion
        #region Variables
        /// <summary>
        /// Position of herpad.nidtbCentros within MyCentros; it stays 0 when no row matches, so the
        /// first center is selected.
        /// </summary>
        private int nIndex;

        #endregion
        #region Propiedades
        /// <summary>
        /// Must be set before Load runs, because Load reads nLoadcombos, nIdUser, nidtbCentros,
        /// nFecha and varEntorno from it.
        /// </summary>
        public frmPrincipalmenu herpad{get; set;}
        #endregion
        #region Por Default
        private static frmTransferencias m_frmTransferencias = null;
        /// <summary>
        /// Keeps a single open instance: it creates the form only when none exists and otherwise
        /// focuses the existing one; the Closed handler clears the field so the next call builds a
        /// fresh form.
        /// </summary>
        public static frmTransferencias GetChildInstance()
        {
            if (m_frmTransferencias == null)
                m_frmTransferencias = new frmTransferencias();
            else
                m_frmTransferencias.Focus();
            return m_frmTransferencias;
        }

        public frmTransferencias() { InitializeComponent(); }
        
        #endregion
        #region Eventos

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void frmTransferencias_Closed(object sender, EventArgs e) { m_frmTransferencias = null; }

        /// <summary>
        /// Whether the user may switch centers comes from herpad.nLoadcombos.
        /// </summary>
        private void frmTransferencias_Load(object sender, EventArgs e) {
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            // Only centers linked to this user whose status row has Accesa = 1 are returned,
            // ordered by id.
            query = "SELECT a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos, a.nombre_escuela from tbCentros as a " + "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " + "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " + "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " + "WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            MyCentros = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            // On a query error the message is shown and the combos and grid stay empty.
            if (MyCentros.errors.Length != 0) { MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion...."); } else {
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                    {
                        nIndex = i;
                    }
                }
                // Assigning SelectedIndex here can itself fire the SelectedIndexChanged handlers,
                // which requery; the explicit call below makes sure the final grid shows filter 0
                // for the chosen center.
                cmbCentros.SelectedIndex = nIndex;
                cmbFiltro.SelectedIndex = 0;
                // Both range ends default to herpad.nFecha, so the applied-transfers report starts
                // as a single day.
                txtfecini.DateTime = Convert.ToDateTime(herpad.nFecha);
                txtfecfin.DateTime = Convert.ToDateTime(herpad.nFecha);
                iniGrdalumnos(0);
            }            
        }
        private void cmbFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            iniGrdalumnos(0);
        }
        #endregion
        #region Funciones
        /// <summary>
        /// Rebuilds the grid for the selected center and filter, then focuses row handle indice
        /// when there are rows. The filter maps to saldo against importe: with importe 500, saldo
        /// 500 matches index 0, saldo 0 matches index 1, and saldo 200 matches the last branch. Any
        /// index other than 0 or 1 takes that last branch.
        /// </summary>
        public void iniGrdalumnos(int indice)
        {
            Cursor.Current = Cursors.WaitCursor;
            if(cmbFiltro.SelectedIndex == 0)
            { query = "select idtrans, fecha, concepto, referencia1, referencia2, concat(referencia1,' ',referencia2) as referencia, importe, saldo from transferencias_import where saldo = importe and idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " order by fecha"; }
            else if(cmbFiltro.SelectedIndex == 1)            
            { query = "select idtrans, fecha, concepto, referencia1, referencia2, concat(referencia1,' ',referencia2) as referencia, importe, saldo from transferencias_import where saldo = 0 and idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " order by fecha"; }
            else
            { query = "select idtrans, fecha, concepto, referencia1, referencia2, concat(referencia1,' ',referencia2) as referencia, importe, saldo from transferencias_import where saldo > 0 and saldo < importe and idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " order by fecha"; }

            MySelect = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);
            // This replaces the designer-bound dataSet with the fresh table.
            grdAlumnos.DataSource = MySelect.Table;
            if (gvAlumnos.RowCount > 0)
            {
                gvAlumnos.FocusedRowHandle = indice;
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            iniGrdalumnos(0);
        }

        /// <summary>
        /// Prints the transfers for the current filter. Each report row comes from left joins, so a
        /// transfer linked to two payments gives two rows, and one with no payment still appears
        /// once with empty payment columns.
        /// </summary>
        private void cmdimp_Click(object sender, EventArgs e)
        {
            frmTransferencias_ rpt = new frmTransferencias_();
         
                switch (cmbFiltro.SelectedIndex)
                {
                    case 0:
                        query = "select  date_format(a.fecha,'%d/%m/%Y') as fecha_dep, a.concepto, concat_ws(' ', a.referencia1,a.referencia2) as referencia, " +
                        "a.importe as importe_dep, a.saldo, a.idtrans, c.idpagos, date_format(c.fecha,'%d/%m/%Y') as fecha_cobro, " +
                        "concat_ws(' ', d.apaterno,d.amaterno,d.nombre) as alumno, c.importe_total as importe_cobro " +
                        "from transferencias_import as a " +
                        " left join transferencias_detalle as b on (a.idtrans=b.idtrans and a.idtbcentros=b.idtbcentros) left join pagos as c on (b.idpagos=c.idpagos and b.idtbcentros=c.idtbcentros) " +
                        "left join alumnos as d on c.clave=d.clave " +
                        " where a.saldo = a.importe and a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " order by a.fecha";

                        MyTransferencias = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);

                        // When Checar.Error_Query reports an error the case ends with no report;
                        // an empty result also shows nothing, without a message.
                        if (Checar.Error_Query(MyTransferencias)) { break; }
                        if (MyTransferencias.Table.Rows.Count > 0)
                        {
                            // Header labels take the center name and school name from the same
                            // MyCentros row used in the WHERE clause.
                            rpt.lblpla.Text = "PLANTEL : " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                            rpt.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                            rpt.lblReporte.Text = "TIPO :" + cmbFiltro.SelectedItem;
                            
                            rpt.DataSource = MyTransferencias.Table;
                            rpt.ShowPreview();
                        }
                        break;
                    // Applied transfers need a date range, so this only shows and moves the panel;
                    // the report is built later by btnImprimir2.
                    case 1: //Aplicadas
                        
                        pnlFechas.Visible = true;
                        pnlFechas.Location = new Point(280, 180);
                        
                        break;
                    // Same report as case 0, but for transfers partly applied (0 < saldo <
                    // importe).
                    case 2:
                        query = "select  date_format(a.fecha,'%d/%m/%Y') as fecha_dep, a.concepto, concat_ws(' ', a.referencia1,a.referencia2) as referencia, " +
                        "a.importe as importe_dep, a.saldo, a.idtrans, c.idpagos, date_format(c.fecha,'%d/%m/%Y') as fecha_cobro, " +
                        "concat_ws(' ', d.apaterno,d.amaterno,d.nombre) as alumno, c.importe_total as importe_cobro " +
                        "from transferencias_import as a " +
                        " left join transferencias_detalle as b on (a.idtrans=b.idtrans and a.idtbcentros=b.idtbcentros) left join pagos as c on (b.idpagos=c.idpagos and b.idtbcentros=c.idtbcentros) " +
                        "left join alumnos as d on c.clave=d.clave " +
                        " where a.saldo > 0 and  a.saldo < a.importe and a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " order by a.fecha";

                        MyTransferencias = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);

                        if (Checar.Error_Query(MyTransferencias)) { break; }
                        if (MyTransferencias.Table.Rows.Count > 0)
                        {
                            rpt.lblpla.Text = "PLANTEL : " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                            rpt.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                            rpt.lblReporte.Text = "TIPO :" + cmbFiltro.SelectedItem;

                            rpt.DataSource = MyTransferencias.Table;
                            rpt.ShowPreview();
                        }
                        break;
                }
            }

        /// <summary>
        /// Prints fully applied transfers (saldo = 0) for the selected center between the two panel
        /// dates, both ends inclusive. The editor text is parsed with Convert.ToDateTime and then
        /// written as yyyy-MM-dd, so the SQL gets a fixed date layout whatever the display format.
        /// The panel stays open afterwards; only Regresar hides it.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmTransferencias_ rpt = new frmTransferencias_();
            DateTime nfecini = Convert.ToDateTime(txtfecini.Text); DateTime nfecfin = Convert.ToDateTime(txtfecfin.Text);

            query = "select  date_format(a.fecha,'%d/%m/%Y') as fecha_dep, a.concepto, concat_ws(' ', a.referencia1,a.referencia2) as referencia, " +

                "        a.importe as importe_dep, a.saldo, a.idtrans, c.idpagos, date_format(c.fecha,'%d/%m/%Y') as fecha_cobro, " +

                "        concat_ws(' ', d.apaterno,d.amaterno,d.nombre) as alumno, c.importe_total as importe_cobro " +

                "        from transferencias_import as a " +

                "         left join transferencias_detalle as b on (a.idtrans=b.idtrans and a.idtbcentros=b.idtbcentros) left join pagos as c on (b.idpagos=c.idpagos and b.idtbcentros=c.idtbcentros) " +

                "       left join alumnos as d on c.clave=d.clave " +

                " where a.saldo = 0  and a.fecha >= '" + nfecini.ToString("yyyy-MM-dd") + "' and a.fecha <= '" + nfecfin.ToString("yyyy-MM-dd") + "' and a.idtbcentros = " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() +

                " order by a.fecha";

            MyTransferencias = herpad.varEntorno.SelectRQ(query, herpad.varEntorno.conexion);

            // On a query error nothing is shown; otherwise a report opens only when rows came
            // back.
            if (Checar.Error_Query(MyTransferencias)) { } else                
            {
                if (MyTransferencias.Table.Rows.Count > 0)
                {
                    rpt.lblpla.Text = "PLANTEL : " + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                    rpt.lblEmpresa.Text = MyCentros.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                    rpt.lblReporte.Text = "TIPO :" + cmbFiltro.SelectedItem;

                    rpt.DataSource = MyTransferencias.Table;
                    rpt.ShowPreview();
                }
            }
        }

        /// <summary>
        /// Hides the date panel without printing and returns focus to the filter.
        /// </summary>
        private void btnCancelar_Tot_Click(object sender, EventArgs e)
        {
            pnlFechas.Visible = false;
            cmbFiltro.Focus();
        }
    }
}
