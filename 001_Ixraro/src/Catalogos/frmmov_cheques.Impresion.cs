/*
 * Implements several actions of the cheque-movement form: saving a transfer after field checks,
 * zero-padding folios, a print panel that builds a date-ranged ledger report with a running
 * balance, a read-only view of the cheque focused in the grid, and a server clock lookup. The
 * handlers share the form's query string and the result holders MySelect, MyMovimientos and
 * MyTempo, so each query overwrites the previous one. They also all resolve the current plant
 * through MyCentros.Table.Rows[cmbplantel.SelectedIndex]. btnImprimir_Click must run before
 * btnImprime_Click, because it fills the filter combos and resets nConcep and nProve.
 */
using DPFP;
using DPFP.Capture;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using MySql.Data.MySqlClient;
namespace Ixraro.Catalogos
{
    public partial class frmmov_cheques : DevExpress.XtraEditors.XtraForm
    {
        private void btnguardartpositivo_Click(object sender, EventArgs e)
        {
            // Both conditions are plain string comparisons. Only TipoMovi "2" together with nSaldo
            // exactly "0" blocks the save. Checks then run in order (balance, folio, amount,
            // reason), and the first failure shows a message and returns.
            if (TipoMovi == "2" & nSaldo == "0")
            {
                MessageBox.Show("Tu saldo se ha agotado, No se puede realizar un Transpaso negativo...", "Saldo Insuficiente", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                if (ctnfoliotpositivo.Text == "")
                {
                    MessageBox.Show("Falta escribir el Número de Folio...", "Datos incompletos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else
                {
                    // The comparison is on the spinner's text, so only the literal text "0" counts
                    // as a zero amount.
                    if (spnimportetpositivo.Text == "0")
                    {
                        MessageBox.Show("No se puede realizar un Transpaso por cero", "Cantidad erronea", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else
                    {
                        if (ctobstpositivo.Text == "")
                        {
                            MessageBox.Show("Falta escribir la razón del Transpaso...", "Datos incompletos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        else
                        {
                            // Builds a "yyyy-MM-dd" date from the picker and appends the server
                            // time. Month 3 and day 5 become "03" and "05", so the value looks
                            // like "2024-03-05 13:45:10". If hora_server finds no row, the value
                            // ends in a bare space.
                            fecha_hoy = Convert.ToDateTime(datefectpositivo.Text).Year.ToString() + "-" + Convert.ToDateTime(datefectpositivo.Text).Month.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(datefectpositivo.Text).Day.ToString().PadLeft(2, '0') + " " + hora_server();

                            // Only a true result from insertcheque reloads the movement grid and
                            // resets the panel. On false this handler does nothing more, and the
                            // entered data stays on screen.
                            if (insertcheque(spnimportetpositivo.Text, ctnfoliotpositivo.Text, iconcepto, "0", ctobstpositivo.Text) == true)
                            {
                                inigrcmovcheques();
                                btnnuevomov.Enabled = true;
                                pnltpositivo.Visible = false;
                                lbltipomov.Visible = false;
                                cmbtipomov.Visible = false;
                                grcmov_cheques.Enabled = true;
                                btncancelarmov.Enabled = true;
                                // The movement-type list is emptied, so whatever opens the type
                                // selector next has to refill it.
                                cmbtipomov.Properties.Items.Clear();
                                btncancelartpositivo_Click(sender, e);
                                // TipoMovi is read after the reset steps above, so the success
                                // message depends on its value at that point: "1" reports a
                                // positive transfer and anything else a negative one.
                                if (TipoMovi == "1")
                                    MessageBox.Show("Transpaso Positivo Efectuado...", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    MessageBox.Show("Transpaso Negativo Efectuado...", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
            }
        }

        private void ctnfoliotpositivo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the key from reaching the editor, so any character
            // CaracterCorrecto rejects is never typed into the folio.
            if (CaracterCorrecto(e.KeyChar) == false) { e.Handled = true; }
        }

        private void ctnfoliotpositivo_Leave(object sender, EventArgs e)
        {
            // Pads the folio to seven digits, so "123" becomes "0000123". Text already seven or
            // more characters long is unchanged, and an empty field stays empty so the save check
            // still catches it.
            if (ctnfoliotpositivo.Text != "")
                ctnfoliotpositivo.Text = ctnfoliotpositivo.Text.PadLeft(7, '0');
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            nConcep = "";
            nProve = "";

            // Row lookup by SelectedIndex relies on the plant combo listing centres in the same
            // order as MyCentros rows.
            Franki = MyCentros.Table.Rows[cmbplantel.SelectedIndex]["franquicia"].ToString();

            pnlImprimir.Location = new Point(82, 333);
            pnlImprimir.Visible = true;
            btnnuevomov.Enabled = false;
            btnImprimir.Enabled = false;
            cmbplantel.Enabled = false;
            grcmov_cheques.Enabled = false;
            // Both range ends start at the main form's working date, so the default report covers
            // a single day.
            dateFechaini.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
            dateFechafin.DateTime = Convert.ToDateTime(objFrmmain.nFecha);

            cmbConimprime.Properties.Items.Clear();

            query = "select descripcion from conceptos_cheques order by clave";
            MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MyMovimientos.Table.Rows.Count > 0)
            {
                cmbConimprime.Properties.Items.Add("TODOS");
                for (int i = 0; i < MyMovimientos.Table.Rows.Count; i++)
                {
                    cmbConimprime.Properties.Items.Add(MyMovimientos.Table.Rows[i]["descripcion"].ToString());
                }
                cmbConimprime.SelectedIndex = 0;
            }
            else
            {
                cmbConimprime.Properties.Items.Add("No existen conceptos en la tabla");
                cmbConimprime.Enabled = false;
                cmbConimprime.SelectedIndex = 0;
                nConcep = "TODOS";
            }

            cmbProvimprime.Properties.Items.Clear();
            // Only providers with status_prov 1 that belong to the selected plant are offered. The
            // report later matches on nombre alone.
            query = "select idprov,nombre,razon_social from prov_cheques where status_prov = 1 and idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString();
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows.Count > 0)
            {
                cmbProvimprime.Properties.Items.Add("TODOS");
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    cmbProvimprime.Properties.Items.Add(MySelect.Table.Rows[i]["nombre"].ToString());
                }
                cmbProvimprime.SelectedIndex = 0;
            }
            else
            {
                cmbProvimprime.Properties.Items.Add("No existen proveedores en la tabla");
                cmbProvimprime.Enabled = false;
                cmbProvimprime.SelectedIndex = 0;
                nProve = "TODOS";
            }
        }

        private void btnCancelimp_Click(object sender, EventArgs e)
        {
            pnlImprimir.Visible = false;
            btncancelarmov.Enabled = true;
        }

        private void btnImprime_Click(object sender, EventArgs e)
        {
            frmmov_cheques_ ChequesMovRX = new frmmov_cheques_();
            Franki = MyCentros.Table.Rows[cmbplantel.SelectedIndex]["franquicia"].ToString();

            string nFecEscol3 = dateFechaini.DateTime.Year.ToString() + "-" + dateFechaini.DateTime.Month.ToString().PadLeft(2, '0') + "-" + dateFechaini.DateTime.Day.ToString().PadLeft(2, '0');
            dateFechafin.DateTime = dateFechafin.DateTime.AddDays(1);
            string nFecEscol4 = dateFechafin.DateTime.Year.ToString() + "-" + dateFechafin.DateTime.Month.ToString().PadLeft(2, '0') + "-" + dateFechafin.DateTime.Day.ToString().PadLeft(2, '0');

            if (nConcep != "TODOS")
            {
                nConcep = cmbConimprime.Text.ToString();
            }
            if (nProve != "TODOS")
            {
                nProve = cmbProvimprime.Text.ToString();
            }
            // Four query variants share the same columns: both filters, concept only, provider
            // only, or none. Inside the else branch at most one filter is set, so at most one of
            // the next two ifs runs, and the last one covers the case with no filter.
            if (nConcep != "TODOS" && nProve != "TODOS")
            {
                query = "select date_format(a.fechamov,'%d-%m-%Y') as fechamov,a.folio,d.descripcion as concepto,ifnull(c.nombre,'') as proveedor,a.observaciones,concat(b.descripcion,' (',a.folio,')') descripcion,if(b.signo='+',importe,0) as debe,if(b.signo='-',importe,0) as haber, b.signo,a.importe from movimientos_cheques as a join catmov_cheques as b on a.idcatmov = b.idcatmov left join prov_cheques as c on a.idprov = c.idprov and a.idtbCentros = c.idtbCentros join conceptos_cheques as d on a.idconcepto = d.idconcepto  where a.idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + " and fechamov between '" + nFecEscol3 + "' and '" + nFecEscol4 + "' and d.descripcion = '" + MySqlHelper.EscapeString(nConcep) + "' and c.nombre = '" + MySqlHelper.EscapeString(nProve) + "' order by left(a.fechamov,10),cast(a.folio AS UNSIGNED)";
            }
            else
            {
                if (nConcep != "TODOS")
                {
                    query = "select date_format(a.fechamov,'%d-%m-%Y') as fechamov,a.folio,d.descripcion as concepto,ifnull(c.nombre,'') as proveedor,a.observaciones,concat(b.descripcion,' (',a.folio,')') descripcion,if(b.signo='+',importe,0) as debe,if(b.signo='-',importe,0) as haber, b.signo,a.importe from movimientos_cheques as a join catmov_cheques as b on a.idcatmov = b.idcatmov left join prov_cheques as c on a.idprov = c.idprov and a.idtbCentros = c.idtbCentros join conceptos_cheques as d on a.idconcepto = d.idconcepto  where a.idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + " and fechamov between '" + nFecEscol3 + "' and '" + nFecEscol4 + "' and d.descripcion = '" + MySqlHelper.EscapeString(nConcep) + "' order by left(a.fechamov,10),cast(a.folio AS UNSIGNED)";
                }
                if (nProve != "TODOS")
                {
                    query = "select date_format(a.fechamov,'%d-%m-%Y') as fechamov,a.folio,d.descripcion as concepto,ifnull(c.nombre,'') as proveedor,a.observaciones,concat(b.descripcion,' (',a.folio,')') descripcion,if(b.signo='+',importe,0) as debe,if(b.signo='-',importe,0) as haber, b.signo,a.importe from movimientos_cheques as a join catmov_cheques as b on a.idcatmov = b.idcatmov left join prov_cheques as c on a.idprov = c.idprov and a.idtbCentros = c.idtbCentros join conceptos_cheques as d on a.idconcepto = d.idconcepto  where a.idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + " and fechamov between '" + nFecEscol3 + "' and '" + nFecEscol4 + "' and c.nombre = '" + MySqlHelper.EscapeString(nProve) + "' order by left(a.fechamov,10),cast(a.folio AS UNSIGNED)";
                }
                if (nConcep == "TODOS" && nProve == "TODOS")
                {
                    // The unfiltered variant left-joins conceptos_cheques, so movements without a
                    // matching concept still appear. The filtered variants use an inner join and
                    // drop them.
                    query = "select date_format(a.fechamov,'%d-%m-%Y') as fechamov,a.folio,d.descripcion as concepto,ifnull(c.nombre,'') as proveedor,a.observaciones,concat(b.descripcion,' (',a.folio,')') descripcion,if(b.signo='+',importe,0) as debe,if(b.signo='-',importe,0) as haber, b.signo,a.importe from movimientos_cheques as a join catmov_cheques as b on a.idcatmov = b.idcatmov left join prov_cheques as c on a.idprov = c.idprov and a.idtbCentros = c.idtbCentros left join conceptos_cheques as d on a.idconcepto = d.idconcepto  where a.idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + " and fechamov between '" + nFecEscol3 + "' and '" + nFecEscol4 + "' order by left(a.fechamov,10),cast(a.folio AS UNSIGNED)";
                }
            }
            MyTempo = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            // Counts this plant's movements dated before the range start, ignoring the concept and
            // provider filters. That count is used to locate the opening balance.
            query = "select count(*) from movimientos_cheques where idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + " and fechamov<'" + nFecEscol3 + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            int k;
            int j = Convert.ToInt32(MySelect.Table.Rows[0][0].ToString());
            // The opening balance is the "saldo" of row j-1 of MyTemporal. With 12 earlier
            // movements it reads Rows[11], and with none it starts at 0.
            decimal nSaldorep = j > 0 ? Convert.ToDecimal(MyTemporal.Rows[j - 1]["saldo"]) : 0;

            for (k = 0; k < MyTempo.Table.Rows.Count; k++)
            {

                DataRow row = ChequesMovRX.datarxtmovch.Tables["mov_cheques"].NewRow();
                // Columns are copied by position from the query. Indexes 0–5 are text (date,
                // folio, concept, provider, notes, description), 6 and 7 are the debe and haber
                // amounts, and every column from 8 on gets the running balance instead of query
                // data.
                for (int i = 0; i < ChequesMovRX.datarxtmovch.Tables["mov_cheques"].Columns.Count; i++)
                {
                    if (i < 8)
                    {
                        if (i < 6)
                        {
                            row[i] = MyTempo.Table.Rows[k][i].ToString();
                        }
                        else
                        {
                            row[i] = Convert.ToDecimal(MyTempo.Table.Rows[k][i].ToString());
                        }
                    }
                    else
                    {
                        // debe holds importe for '+' movements and haber for '-' ones, so the
                        // balance moves by one of them per row. With an opening balance of 100, a
                        // debe of 50 gives 150, and a following haber of 30 gives 120.
                        nSaldorep = nSaldorep + (decimal)row[6] - (decimal)row[7];
                        row[i] = nSaldorep;
                    }
                }
                ChequesMovRX.datarxtmovch.Tables["mov_cheques"].Rows.Add(row);
            }
            dateFechafin.DateTime = dateFechafin.DateTime.AddDays(-1);
            // The labels take the first ten characters of the current-culture DateTime text, which
            // only gives the date alone when the culture prints the date in ten characters first.
            ChequesMovRX.lblsemini.Text = dateFechaini.DateTime.ToString().Substring(0, 10);
            ChequesMovRX.lblsemfin.Text = dateFechafin.DateTime.ToString().Substring(0, 10);
            ChequesMovRX.lblfecharepor.Text = objFrmmain.nFecha;
            ChequesMovRX.lblpla.Text = cmbplantel.Text.ToUpper();
            ChequesMovRX.lblEmpresa.Text = objFrmmain.nTitulo;

            // Opens the report's preview window. The panel is then hidden and the cancel button
            // re-enabled.
            ChequesMovRX.ShowPreview();
            pnlImprimir.Visible = false;
            btncancelarmov.Enabled = true;
        }

        private void grcmov_cheques_DoubleClick(object sender, EventArgs e)
        {
            // Looks up the cheque by the focused row's "ncheque" value as folio within the current
            // plant. The inner joins on concepts and providers mean a movement without a matching
            // provider is reported as not found.
            query = "select a.folio,b.descripcion,a.importe,c.nombre,a.observaciones from movimientos_cheques as a join conceptos_cheques as b on a.idconcepto = b.idconcepto join prov_cheques as c on a.idprov = c.idprov and a.idtbCentros = c.idtbCentros where a.idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + " and a.folio = '" + MySqlHelper.EscapeString(grdvmov_cheques.GetRowCellValue(grdvmov_cheques.FocusedRowHandle, "ncheque").ToString()) + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows.Count > 0)
            {
                // Editing controls are disabled so the capture panel acts as a read-only view
                // until btnsalircon_Click re-enables them.
                cmbtipomov.Enabled = false;
                btnnuevomov.Enabled = false;
                btnImprimir.Enabled = false;
                cmbcon.Enabled = false;
                spnimporte.Enabled = false;
                ctobs.Enabled = false;
                btnguardarcap.Enabled = false;
                btnprov.Enabled = false;
                pnlcapturach.Visible = true;
                btnsalircon.Visible = true;
                lblconsulta.Visible = true;
                btnsalircon.Visible = true;
                lblconsulta.Visible = true;
                lblnumcheque.Text = MySelect.Table.Rows[0]["folio"].ToString();
                lblsaldo.Text = nSaldo;
                cmbcon.Text = MySelect.Table.Rows[0]["descripcion"].ToString();
                // The stored amount is parsed and reprinted in the current culture so the spinner
                // receives plain decimal text.
                spnimporte.Text = decimal.Parse(MySelect.Table.Rows[0]["importe"].ToString()).ToString();
                lblprov.Text = MySelect.Table.Rows[0]["nombre"].ToString();
                ctobs.Text = MySelect.Table.Rows[0]["observaciones"].ToString();
            }
            else
            {
                MessageBox.Show("No se encontró información sobre el cheque con ése Número", "Cheque no encontrado", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Re-enables the capture controls disabled by the double-click view and blanks its fields,
        /// setting the amount to "0" so it matches the zero checks used elsewhere.
        /// </summary>
        private void btnsalircon_Click(object sender, EventArgs e)
        {
            btncancelarmov.Enabled = true;
            cmbcon.Enabled = true;
            spnimporte.Enabled = true;
            ctobs.Enabled = true;
            btnguardarcap.Enabled = true;
            btnprov.Enabled = true;
            pnlcapturach.Visible = false;
            btnsalircon.Visible = false;
            lblconsulta.Visible = false;
            lblconsulta.Visible = false;
            lblnumcheque.Text = "";
            lblsaldo.Text = "";
            cmbcon.Text = "";
            spnimporte.Text = "0";
            lblprov.Text = "";
            ctobs.Text = "";
        }

        private void cmbcondep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resolves the chosen concept description to its id and stores it in iconcepto, which
            // btnguardartpositivo_Click passes to insertcheque. If no concept matches, Rows[0]
            // throws.
            query = "select idconcepto from conceptos_cheques where descripcion = '" + MySqlHelper.EscapeString(cmbcondep.SelectedItem.ToString()) + "'";
            MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            iconcepto = MyMovimientos.Table.Rows[0]["idconcepto"].ToString();
        }

        private void txtFolio_Dep_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CaracterCorrecto(e.KeyChar) == false) { e.Handled = true; }
        }

        private void mostrar()
        {
            // Shows and enables the date pickers of the positive transfer, deposit, capture and
            // cancel panels, together with their labels.
            datefectpositivo.Visible = true;
            datefecdepcta.Visible = true;
            datefeccapch.Visible = true;
            datefeccanch.Visible = true;
            label30.Visible = true;
            label26.Visible = true;
            label29.Visible = true;
            lblfechoy.Visible = true;
            datefectpositivo.Enabled = true;
            datefecdepcta.Enabled = true;
            datefeccapch.Enabled = true;
            datefeccanch.Enabled = true;
        }

        public string hora_server()
        {
            string Hora = "";

            // Queries the database server for its current date and time, so timestamps follow the
            // server clock rather than the workstation's. Only the time part is returned, and the
            // caller supplies the date. If no row comes back, the result is an empty string.
            query = "select date_format(now(),'%Y-%m-%d') as dia,curtime() as hor";
            tbhora = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (tbhora.Table.Rows.Count > 0)
            {
                Hora = tbhora.Table.Rows[0]["hor"].ToString();
            }

            return Hora;
        }

    }
}
