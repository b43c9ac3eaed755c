/*
 * Part of a payment form that draws the detail area of a printed receipt at fixed page
 * coordinates, loads a student by search grid, double click or typed key, applies a bank transfer
 * balance, and sets the payment type, folio and observations. The handlers share form fields:
 * query, MySelect, MyAlumnos, MyConceptos, MyTransferencia, nFolio, nSerie and txtobserv. The
 * receipt drawing reads MyAlumnos.Table.Rows[0] and cmbClave.SelectedItem, so a student must
 * already be loaded by gvAlumnos_DoubleClick or txtClave_Leave before it runs. Changing
 * OpTipo_pago's selection reruns its handler, which rewrites folio, series and observations, so
 * callers set their own values after changing the index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Net.Sockets;
using MySql.Data;
using MySql.Data.MySqlClient;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace Ixraro.Movimientos
{
    public partial class frmPagos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the receipt's detail area with absolute rectangles (x, y, width, height). The
        /// header, customer block and group line are always drawn. The concept lines and total come
        /// either from nMonto_total for tipo "I"/"AI" or from per-type queries on the table named
        /// in temporal. cuota_deci accumulates every amount drawn, and the final total and the
        /// DevuelveLetras text are derived from it.
        /// </summary>
        private void link1_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            System.Drawing.Rectangle Rectangulo;
            System.Drawing.Color ColorPincel = System.Drawing.Color.Black;

            // Near alignment with centred line alignment makes every string start at the left edge
            // of its rectangle, vertically centred in its 15-unit height.
            e.Graph.StringFormat = e.Graph.StringFormat.ChangeAlignment(System.Drawing.StringAlignment.Near);
            e.Graph.StringFormat = e.Graph.StringFormat.ChangeLineAlignment(System.Drawing.StringAlignment.Center);
            e.Graph.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            e.Graph.BackColor = System.Drawing.Color.White;

            string tipo = "";
            string linea1, linea2, cuota, f, f2;

            decimal cuota_deci = 0.00M;
            int Yfact = 0;
            // Series and zero-padded folio, e.g. serie "A" and folio 42 give "A 000042".
            string folio = nSerie + " " + nFolio.ToString().PadLeft(6, '0');
            Rectangulo = new Rectangle(500, 96, 80, 15);
            e.Graph.DrawString(folio, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
            string fecha = lblFecha.Text;
            Rectangulo = new Rectangle(500, 111, 75, 15);
            e.Graph.DrawString(fecha, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
            // cmbClave holds the single key added by the student loaders, so SelectedItem is that
            // student's key.
            string cat_alum = "MIEMBRO No. " + cmbClave.SelectedItem.ToString();
            Rectangulo = new Rectangle(38, 155, 350, 15);
            e.Graph.DrawString(cat_alum, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
            // Without an invoice the billing name, RFC and address fall back to the student's own
            // labels, so the n*Factura fields are always filled before drawing.
            if (EsFactura == false)
            {
                nNameFactura = lblNombre.Text;
                nRfcFactura = lblRfc.Text;
                nDomicilioFactura = lblDomicilio.Text;
            }
            // Payment types "I" and "AI" print one concept with the amount from nMonto_total
            // instead of querying the detail table.
            if (nTipopago == "I" || nTipopago == "AI")  
            {
                int yfactura = 170;
                string r = nNameFactura;
                Rectangulo = new Rectangle(38, yfactura, 400, 15);
                e.Graph.DrawString(r, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                r = nRfcFactura;
                Rectangulo = new Rectangle(38, 185, 300, 15);
                e.Graph.DrawString(r, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                if (nTipopago == "I")
                    tipo = "SERV.EDUC. PAGO INICIAL AL CICLO ESCOLAR";
                else if (nTipopago == "AI")
                    tipo = "PAGO PARCIAL SERV.EDUC. PAGO INICIAL";

                Rectangulo = new Rectangle(350, 155, 250, 15);
                e.Graph.DrawString(tipo, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                string linea0 = "CICLO ESCOLAR " + cmbCiclo_esc.Text;
                Rectangulo = new Rectangle(350, 170, 250, 15);
                e.Graph.DrawString(linea0, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                // The single amount is both the line amount and the total. "{0:0.00}" prints 1500
                // as "1500.00".
                cuota_deci = System.Convert.ToDecimal(nMonto_total);
                Rectangulo = new Rectangle(670, 155, 75, 15);
                e.Graph.DrawString("$ " + string.Format("{0:0.00}",cuota_deci), System.Drawing.Color.Black, Rectangulo, BorderSide.None);

                r = nDomicilioFactura;
                Rectangulo = new Rectangle(38, 200, 300, 15);
                e.Graph.DrawString(r, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                // Colonia, postal code and municipio always come from the loaded student row, even
                // when the name and address come from the invoice fields.
                f = MyAlumnos.Table.Rows[0]["colonia"].ToString() + ", C.P. " + MyAlumnos.Table.Rows[0]["codigo_postal"].ToString();
                Rectangulo = new Rectangle(38, 215, 300, 15);
                e.Graph.DrawString(f, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                f2 = MyAlumnos.Table.Rows[0]["municipio"].ToString();
                Rectangulo = new Rectangle(38, 230, 300, 15);
                e.Graph.DrawString(f2, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                // The amount is passed as a two-decimal string, and the returned text is printed
                // left of the total.
                string La_Cantidad = objFrmmain.varEntorno.DevuelveLetras(string.Format("{0:0.00}", cuota_deci));             
                Rectangulo = new Rectangle(300, 245, 300, 15);
                e.Graph.DrawString(La_Cantidad, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                cuota = "Total= $ " + string.Format("{0:0.00}",cuota_deci);
                Rectangulo = new Rectangle(620, 245, 120, 15);
                e.Graph.DrawString(cuota, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
            }
            else
            {
                // Every other payment type walks the rows of MyTipo. Each recognised idtipo runs
                // its own query and adds its amounts to cuota_deci, which is never reset, so the
                // final total covers all types.
                int yfactura = 170;
                string r = nNameFactura;
                Rectangulo = new Rectangle(38, yfactura, 400, 15);
                e.Graph.DrawString(r, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                r = nRfcFactura;
                Rectangulo = new Rectangle(38, 185, 300, 15);
                e.Graph.DrawString(r, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                for (int i = 0; i < MyTipo.Table.Rows.Count; i++)
                {

                    // idtipo "21" prints a fixed header and one line per row of the temporal table
                    // joined to agenda month entries of the current year.
                    if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "21")
                    {
                        tipo = "CUOTA POR SERVICIOS EDUCATIVOS";
                        Rectangulo = new Rectangle(350, 155, 250, 15);
                        e.Graph.DrawString(tipo, System.Drawing.Color.Black, Rectangulo, BorderSide.None);

                        // Operaciones de pago de Colegiaturra //
                        query = "Select a.*,concat(b.descrip,' ',a.anio)as descrip from " + temporal +
                            " as a JOIN agenda as b on a.cantidad=b.numero and b.tipo_agenda = 'm' " +
                            "where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" +
                            MyTipo.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        // On a query error the method returns at once, so the totals and the
                        // group/schedule line are not drawn.
                        if (Checar.Error_Query(MySelect))
                            return;
                        r = nDomicilioFactura;
                        Rectangulo = new Rectangle(38, 200, 300, 15);
                        e.Graph.DrawString(r, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                        f = MyAlumnos.Table.Rows[0]["colonia"].ToString() + ", C.P. " + MyAlumnos.Table.Rows[0]["codigo_postal"].ToString();
                        Rectangulo = new Rectangle(38, 215, 300, 15);
                        e.Graph.DrawString(f, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                        f2 = MyAlumnos.Table.Rows[0]["municipio"].ToString();
                        Rectangulo = new Rectangle(38, 230, 300, 15);
                        e.Graph.DrawString(f2, System.Drawing.Color.Black, Rectangulo, BorderSide.None);


                        // Month lines start at y=170, one 15-unit step below the header at 155, so
                        // with three rows they land at 170, 185 and 200.
                        Yfact = 170;
                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                        {
                            linea1 = MySelect.Table.Rows[j]["descrip"].ToString();

                            // A row whose cantidad equals mes_doble_pago is relabelled "DICIEMBRE"
                            // only when the student's plan idtipo_plan is "13"; otherwise the
                            // agenda description stays.
                            if (MySelect.Table.Rows[j]["cantidad"].ToString() == mes_doble_pago.ToString())
                                if (MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "13")
                                    linea1 = "DICIEMBRE";


                            Rectangulo = new Rectangle(350, Yfact, 250, 15);
                            e.Graph.DrawString(linea1, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                            Yfact = Yfact + 15;
                            // importe goes through ToString and Convert.ToDecimal, so it must be a
                            // numeric text in the current culture.
                            cuota_deci = cuota_deci + System.Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());
                        }
                        Rectangulo = new Rectangle(670, 155, 75, 15);
                        // Printed in the amount column at y=155. This is the running cuota_deci,
                        // including amounts from any types processed earlier in the loop, and it
                        // uses decimal.ToString rather than the 0.00 format.
                        e.Graph.DrawString("$ " + cuota_deci.ToString(), System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                        yfactura = yfactura + 10;
                    }
                    else if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "23" || MyTipo.Table.Rows[i]["idtipo"].ToString() == "54" || MyTipo.Table.Rows[i]["idtipo"].ToString() == "24")
                    {
                        // Operaciones Libros y uniformes //  
                        query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i]["idtipo"].ToString();
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect))
                            return;
                        r = nDomicilioFactura;
                        Rectangulo = new Rectangle(38, 200, 300, 15);
                        e.Graph.DrawString(r, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                        f = MyAlumnos.Table.Rows[0]["colonia"].ToString() + ", C.P. " + MyAlumnos.Table.Rows[0]["codigo_postal"].ToString();
                        Rectangulo = new Rectangle(38, 215, 300, 15);
                        e.Graph.DrawString(f, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                        f2 = MyAlumnos.Table.Rows[0]["municipio"].ToString();
                        Rectangulo = new Rectangle(38, 230, 300, 15);
                        e.Graph.DrawString(f2, System.Drawing.Color.Black, Rectangulo, BorderSide.None);

                        // No header is drawn for these types, so the first concept line takes the
                        // header row at y=155.
                        Yfact = 155;
                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                        {
                            // For idtipo "23" the quantity is appended, e.g. descripcion "X" and
                            // cantidad 2 give "CUOTA POR X - 2 pz". Types 54 and 24 print only the
                            // description.
                            if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "23")
                                linea1 = "CUOTA POR " + MySelect.Table.Rows[j]["descripcion"].ToString() + " - " + MySelect.Table.Rows[j]["cantidad"].ToString() + " pz";
                            else
                                linea1 = "CUOTA POR " + MySelect.Table.Rows[j]["descripcion"].ToString();
                            Rectangulo = new Rectangle(350, Yfact, 250, 15);
                            e.Graph.DrawString(linea1, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                            Yfact = Yfact + 15;
                            cuota_deci = cuota_deci + System.Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());
                        }
                        Rectangulo = new Rectangle(670, 155, 75, 15);
                        e.Graph.DrawString("$ " + cuota_deci.ToString(), System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                        yfactura = yfactura + 10;
                    }
                    else if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "65")
                    {
                        // COBRANZA ADELANTADA
                        query = "Select a.*,concat(b.descrip,' ',a.anio)as descrip from " + temporal +
                            " as a JOIN agenda as b on a.cantidad=b.numero and b.tipo_agenda = 'm' " +
                            "where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" +
                            MyTipo.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect))
                            return;
                        r = nDomicilioFactura;
                        Rectangulo = new Rectangle(38, 200, 300, 15);
                        e.Graph.DrawString(r, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                        f = MyAlumnos.Table.Rows[0]["colonia"].ToString() + ", C.P. " + MyAlumnos.Table.Rows[0]["codigo_postal"].ToString();
                        Rectangulo = new Rectangle(38, 215, 300, 15);
                        e.Graph.DrawString(f, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                        f2 = MyAlumnos.Table.Rows[0]["municipio"].ToString();
                        Rectangulo = new Rectangle(38, 230, 300, 15);
                        e.Graph.DrawString(f2, System.Drawing.Color.Black, Rectangulo, BorderSide.None);


                        // Each row uses two lines: the bulleted description with its own amount in
                        // the right column, then the month text 15 below. The cursor then moves 20
                        // more, so rows start at 155, 190, 225. No combined subtotal is printed
                        // for this type.
                        Yfact = 155;
                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                        {
                            linea1 = "* " + MySelect.Table.Rows[j]["descripcion"].ToString();
                            Rectangulo = new Rectangle(350, Yfact, 280, 15);
                            e.Graph.DrawString(linea1, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                            Rectangulo = new Rectangle(670, Yfact, 75, 15);
                            e.Graph.DrawString("$ " + MySelect.Table.Rows[j]["importe"].ToString(), System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                            Yfact = Yfact + 15;
                            linea1 = MySelect.Table.Rows[j]["descrip"].ToString();
                            Rectangulo = new Rectangle(350, Yfact, 280, 15);
                            e.Graph.DrawString(linea1, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                            Yfact = Yfact + 20;
                            cuota_deci = cuota_deci + System.Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());
                        }
                    }
                }
                // The total uses decimal.ToString, so its decimals follow the stored values, while
                // the text from DevuelveLetras gets the two-decimal form, e.g. 1500.5 gives
                // "Total= $ 1500.5" but "1500.50" is passed to DevuelveLetras.
                cuota = cuota_deci.ToString();
                string La_Cantidad = objFrmmain.varEntorno.DevuelveLetras(string.Format("{0:0.00}", cuota_deci));
                // Here the amount text and total sit at y=250, five units lower than in the
                // "I"/"AI" branch, where they share y=245 with the group line.
                Rectangulo = new Rectangle(300, 250, 300, 15);
                e.Graph.DrawString(La_Cantidad, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
                cuota = "Total= $ " + cuota;
                Rectangulo = new Rectangle(620, 250, 120, 15);
                e.Graph.DrawString(cuota, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
            }
            // Drawn for every payment type at x=38, y=245, below the three address lines at 200,
            // 215 and 230.
            linea2 = "Grupo-Horario : " + lblGrupo.Text + "/" + lblHorario.Text;
            Rectangulo = new Rectangle(38, 245, 250, 15);
            e.Graph.DrawString(linea2, System.Drawing.Color.Black, Rectangulo, BorderSide.None);
        }
        /// <summary>
        /// Loads the student picked in the search grid into MyAlumnos, fills the key controls and
        /// closes the search panel.
        /// </summary>
        private void gvAlumnos_DoubleClick(object sender, EventArgs e)
        {
            // Negative row handles in the grid are not data rows, so nothing loads for them, but
            // focus still moves to the concepts box.
            if (gvAlumnos.FocusedRowHandle >= 0)
            {
                // Unlike txtClave_Leave, this query takes the locality from idlocalidades_empresa
                // when facturar is 'S', and has no agenda join, so a student with no matching
                // agenda month still loads. The key is escaped with MySqlHelper.EscapeString.
                query = "select a.CLAVE,a.idtipo,a.idciclo_escolar,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio,b.colonia,concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal," +
                    "a.domicilio_empresa,a.rfc_empresa, a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo, a.importe_atrazo, d.plan, d.idtipo as idtipo_plan," +
                    " concat(d.pagos_totales,' PAGO(S) DE : ',d.monto) as plan_pago,d.ultimo_mes_pago as ultimo_mes_plan, adeudos" +
                    " from alumnos as a join localidades as b on if(a.facturar='S',a.idlocalidades_empresa,a.idlocalidades) = b.idlocalidades" +
                    " join planes as d on d.idplanes = a.idplanes" +
                    " where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + MySqlHelper.EscapeString(gvAlumnos.GetRowCellValue(gvAlumnos.FocusedRowHandle, "CLAVE").ToString()) +
                    "' Order by CLAVE";
                MyAlumnos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                // Rows[0] is read directly, relying on the key coming from a row of the same
                // centre's student list.
                txtClave.Text = MyAlumnos.Table.Rows[0]["CLAVE"].ToString();
                // cmbClave is rebuilt with this single key and index 0 selected, which is what the
                // receipt drawing reads later.
                cmbClave.Properties.Items.Clear();
                cmbClave.Properties.Items.Add(MyAlumnos.Table.Rows[0]["CLAVE"].ToString());
                cmbClave.SelectedIndex = 0;

                // adeudos is kept as text in nAdeudo_ins.
                nAdeudo_ins = MyAlumnos.Table.Rows[0]["adeudos"].ToString();

                panelControl1.Enabled = true;
                iniAlumnos(0);
                buscaAlumno.Visible = false;
            }
            cmbConceptos.Focus();
        }
        /// <summary>
        /// Takes the transfer picked in the grid and uses it as the payment when its remaining
        /// saldo covers the cash amount entered.
        /// </summary>
        private void gvTransferencias_DoubleClick(object sender, EventArgs e)
        {
            if (gvTransferencias.FocusedRowHandle >= 0)
            {
                // Only transfers with saldo above zero for the current centre are selected, and
                // idtrans is appended as the grid's value.
                query = "select * from transferencias_import where saldo > 0 and idtbcentros= " + objFrmmain.nidtbCentros +
                    " and idtrans = " + gvTransferencias.GetRowCellValue(gvTransferencias.FocusedRowHandle, "idtrans").ToString();
                MyTransferencia = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                decimal deciTrans = System.Convert.ToDecimal(MyTransferencia.Table.Rows[0]["saldo"].ToString());
                decimal comprobar = spnEfectivo.Value;
                // The amount in spnEfectivo must not exceed the transfer saldo, e.g. saldo 1000
                // and amount 1200 are rejected and the cancel button's click handler runs. An
                // amount equal to saldo is accepted.
                if (comprobar > deciTrans)
                {
                    System.Windows.Forms.MessageBox.Show("Saldo Insificiente para este PAGO... Verificar",
                        "Referencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnCanTransferencia.PerformClick();
                }
                else
                {
                    AplicaTrans.Visible = false;
                    pnlDinero.Visible = true;

                    // Index 1 is forced and locked, and btnAplicar disabled, so the user cannot
                    // switch away. nHay_trans marks that a transfer backs this payment.
                    OpTipo_pago.SelectedIndex = 1;
                    OpTipo_pago.Enabled = false;
                    btnAplicar.Enabled = false;
                    nHay_trans = true;
                    // The deposit date and observations are written after the index change because
                    // OpTipo_pago_SelectedIndexChanged rewrites txtobserv and, for "FICHA DE
                    // DEPOSITO", resets the date to now.
                    System.DateTime dateTrans = System.Convert.ToDateTime(MyTransferencia.Table.Rows[0]["fecha"].ToString());
                    DateFecha_deposito.DateTime = dateTrans;

                    // The two transfer references, separated by a space, become the payment's
                    // observations.
                    txtobserv.Text = MyTransferencia.Table.Rows[0]["referencia1"].ToString() + " "
                        + MyTransferencia.Table.Rows[0]["referencia2"].ToString();
                    btnPagar.Focus();
                }
            }
        }
        /// <summary>
        /// Hides the search panel and gives control back to the main panel without loading a
        /// student.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            buscaAlumno.Visible = false;
            panelControl1.Enabled = true;
            cmbClave.Focus();
        }
        /// <summary>
        /// Lists the centre's students filtered by name parts typed into the search fields and
        /// binds the result to the grid.
        /// </summary>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            query = "select CLAVE,nombre,apaterno,amaterno from alumnos where idtbCentros = " + objFrmmain.nidtbCentros;
            // Each non-empty field adds a LIKE '%text%' filter on its column, trimmed and escaped.
            // With all fields empty every student of the centre is listed. A field holding only
            // spaces still adds a filter, trimmed to '%%'.
            if (txtNombre.Text != "")
                query = query + " and nombre like '%" + MySqlHelper.EscapeString(txtNombre.Text.Trim()) + "%'";
            if (txtApaterno.Text != "")
                query = query + " and apaterno like '%" + MySqlHelper.EscapeString(txtApaterno.Text.Trim()) + "%'";
            if (txtAmaterno.Text != "")
                query = query + " and amaterno like '%" + MySqlHelper.EscapeString(txtAmaterno.Text.Trim()) + "%'";
            query = query + " Order by CLAVE";
            MyBusca = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            grdAlumnos.DataSource = MyBusca.Table;            
        }
        /// <summary>
        /// When the key box loses focus with text in it, loads that student, or reports it missing
        /// and cancels.
        /// </summary>
        private void txtClave_Leave(object sender, EventArgs e)
        {
            if (txtClave.Text != "")
            {
                string m = txtClave.Text;
                // Keys are left-padded with zeros to seven characters, e.g. "123" becomes
                // "0000123", both for the lookup and for the text written back.
                m = m.PadLeft(7, '0');
                // The inner join to agenda on the last paid month and year with tipo_agenda 'm'
                // means a student without a matching agenda entry returns no rows and is reported
                // as missing. The locality here is always the student's own idlocalidades.
                query = "select a.CLAVE,a.idplanes, a.idtipo,a.idciclo_escolar,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio,b.colonia,concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal," +
                    "a.domicilio_empresa,a.rfc_empresa, a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo, a.importe_atrazo," +
                    " c.idagenda, d.plan, d.idtipo as idtipo_plan," +
                    " concat(d.pagos_totales,' PAGO(S) DE : ',d.monto) as plan_pago,d.ultimo_mes_pago as ultimo_mes_plan, a.adeudos" +
                    " from alumnos as a join localidades as b on a.idlocalidades = b.idlocalidades" +
                    " join agenda as c on a.mes_ultimo_pago = c.numero and a.anio_ultimo_pago = c.anio and tipo_agenda = 'm'" +
                    " join planes as d on d.idplanes = a.idplanes" +
                    " where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + MySqlHelper.EscapeString(m) + "' Order by CLAVE";
                MyAlumnos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                // With no match, finCancela runs and the method returns before cmbClave is
                // touched.
                if (MyAlumnos.Table.Rows.Count == 0)
                {
                    MessageBox.Show("El alumno no se encuentra dentro de la base de datos.. Favor de verificar...", "Error de alumno...");
                    finCancela();
                    return;
                }
                else
                {
                    // On success the padded key replaces the typed text, and cmbClave is rebuilt
                    // with one item, as in the grid double click.
                    txtClave.Text = m;
                    cmbClave.Properties.Items.Clear();
                    cmbClave.Properties.Items.Add(MyAlumnos.Table.Rows[0]["CLAVE"].ToString());
                    cmbClave.SelectedIndex = 0;

                    nAdeudo_ins = MyAlumnos.Table.Rows[0]["adeudos"].ToString();
                }
            }
        }
        /// <summary>
        /// Cancels through finCancela, re-enables the main panel and returns focus to the key box.
        /// </summary>
        private void btnReincancelar_Click(object sender, EventArgs e)
        {
            finCancela();
            panelControl1.Enabled = true;
            txtClave.Focus();
        }
        /// <summary>
        /// Loads the concept list with only the tipo row whose idtipo is 21.
        /// </summary>
        private void btnReinaceptar_Click(object sender, EventArgs e)
        {
            query = "select * from tipo where idtipo = 21";
            MyConceptos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            
            cmbConceptos.Properties.Items.Clear();
            // Items are added in row order, so a combo index equals the row index in MyConceptos,
            // which btnPagar1_Click relies on when it reads
            // MyConceptos.Table.Rows[cmbConceptos.SelectedIndex].
            for (int i = 0; i < MyConceptos.Table.Rows.Count; i++)
            {
                cmbConceptos.Properties.Items.Add(MyConceptos.Table.Rows[i]["descripcion"].ToString());
            }

            pnlDinero.Visible = false;
            panelControl1.Enabled = true;
        }
        /// <summary>
        /// Opens the money panel for the concepts in gvFactura, picks the default payment type and
        /// recalculates amounts.
        /// </summary>
        private void btnPagar1_Click(object sender, EventArgs e)
        {
            txtobserv.Text = "";
            // At least one row in gvFactura is required. Otherwise an error is shown and the panel
            // stays closed.
            if (gvFactura.RowCount == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un concepto de cobro", "Datos Requeridos...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                pnlDinero.Visible = true;
                // The panel is placed at a fixed point and the cash amount reset to zero before
                // the payment type is chosen.
                pnlDinero.Location = new Point(228, 73);
                spnEfectivo.Value = 0.00M;

                // Activar efectivo para ciertos conceptos y cuando los alumnos tengan No_fact //
                if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "57") // Inscripcion_2008 //
                {
                    OpTipo_pago.SelectedIndex = 1;
                    OpTipo_pago.Enabled = false;
                }
                else {
                    // Other concepts start at index 0 with the choice enabled. Students found in
                    // alumnos_efectivo are then switched to index 2 and the label and observations
                    // say EFECTIVO.
                    OpTipo_pago.SelectedIndex = 0; //Factura
                    OpTipo_pago.Enabled = true;

                    // Efectivo
                    query = "Select * from alumnos_efectivo where clave='" + MySqlHelper.EscapeString(txtClave.Text.ToString()) + "'";
                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (MySelect.Table.Rows.Count > 0)
                    {
                        label11.Text = "FORMA DE PAGO (EFECTIVO)";
                        // Setting the index raises OpTipo_pago_SelectedIndexChanged when the index
                        // changes, which switches folio and series. txtobserv is set afterwards so
                        // the text shown is this one.
                        OpTipo_pago.SelectedIndex = 2;  // Efectivo //
                        txtobserv.Text = "EFECTIVO";
                    }
                    else
                    {
                        label11.Text = "FORMA DE PAGO";
                        OpTipo_pago.SelectedIndex = 0;
                        txtobserv.Text = "";
                    }
                }
                // Amounts are recalculated after the payment type is settled. descuento is set to
                // 0.1 right before pago_con_descuento runs.
                pago_efectivo();

                descuento = 0.1M;
                pago_con_descuento();
            }
        }
        /// <summary>
        /// Maps 1 to 12 to the uppercase Spanish month names. Any other number returns null.
        /// </summary>
        private string Mes_a_string(int mes)
        {
            string m = null;
            switch (mes)
            {
                case 1:
                    m = "ENERO";
                    break;
                case 2:
                    m = "FEBRERO";
                    break;
                case 3:
                    m = "MARZO";
                    break;
                case 4:
                    m = "ABRIL";
                    break;
                case 5:
                    m = "MAYO";
                    break;
                case 6:
                    m = "JUNIO";
                    break;
                case 7:
                    m = "JULIO";
                    break;
                case 8:
                    m = "AGOSTO";
                    break;
                case 9:
                    m = "SEPTIEMBRE";
                    break;
                case 10:
                    m = "OCTUBRE";
                    break;
                case 11:
                    m = "NOVIEMBRE";
                    break;
                case 12:
                    m = "DICIEMBRE";
                    break;
            }
            return m;
        }
        /// <summary>
        /// Inverse of Mes_a_string. Only exact uppercase names match, so "Enero" or "ENERO "
        /// returns 0, as does any unknown text.
        /// </summary>
        private int Mes_a_num(string mes)
        {
            int m = 0;
            switch (mes)
            {
                case "ENERO":
                    m = 1;
                    break;
                case "FEBRERO":
                    m = 2;
                    break;
                case "MARZO":
                    m = 3;
                    break;
                case "ABRIL":
                    m = 4;
                    break;
                case "MAYO":
                    m = 5;
                    break;
                case "JUNIO":
                    m = 6;
                    break;
                case "JULIO":
                    m = 7;
                    break;
                case "AGOSTO":
                    m = 8;
                    break;
                case "SEPTIEMBRE":
                    m = 9;
                    break;
                case "OCTUBRE":
                    m = 10;
                    break;
                case "NOVIEMBRE":
                    m = 11;
                    break;
                case "DICIEMBRE":
                    m = 12;
                    break;
            }
            return m;
        }
        /// <summary>
        /// Reacts to every payment-type change: switches folio and series for cash, shows or hides
        /// the deposit fields, and recalculates the amounts.
        /// </summary>
        private void OpTipo_pago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item text is compared in uppercase, so the match ignores the case used in the
            // option list.
            if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "EFECTIVO")
            {

                // Cash needs a no-invoice series. When nSerieNofact is blank, an error is shown,
                // the money panel hidden and the method returns before the deposit section.
                if (nSerieNofact.Trim() == "")
                {
                    MessageBox.Show("Cobranza en EFECTIVO No disponible Por el Momento...", "Pagos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlDinero.Visible = false;
                    return;
                }
                // Cash receipts take their folio and series from the no-invoice counters, and the
                // shown folio follows.
                nFolio = nFolioNofact;
                nSerie = nSerieNofact;
                lblFolio.Text = nFolio.ToString();
                txtobserv.Text = "EFECTIVO";
            }
            else
            {
                txtobserv.Text = ""; 
                // Any non-cash type clears the observations and calls folioExiste.
                folioExiste();
            }
              
            // Checked independently of the cash test. Only "FICHA DE DEPOSITO" shows the date and
            // its label, enables btnAplicar and starts the date at now.
            if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "FICHA DE DEPOSITO")
            {
                DateFecha_deposito.Visible = true;
                label12.Visible = true;
                label13.Visible = true;
                txtobserv.Visible = true;
                txtobserv.Text = "";
                btnAplicar.Enabled = true;
                DateFecha_deposito.DateTime = System.DateTime.Now;
                DateFecha_deposito.Focus();
            }
            else
            {
                // Every other type, cash included, hides the deposit date, sets Fecha_deposito to
                // "2001-01-01" and reruns the amount calculations. Deposit selection does not
                // recalculate here.
                DateFecha_deposito.Visible = false;
                label12.Visible = false;
                label13.Visible = true;
                txtobserv.Visible = true;
                Fecha_deposito = "2001-01-01";
                pago_efectivo();
                pago_con_descuento();
            }
        }
        /// <summary>
        /// Closes the money panel and reruns pago_efectivo. For payment type "I" it also triggers
        /// btnCancelar's click handler.
        /// </summary>
        private void btnCancelar_Tot_Click(object sender, EventArgs e)
        {
            pnlDinero.Visible = false;
            pago_efectivo();
            if (nTipopago == "I")
            {
                btnCancelar.PerformClick();
            }
        }
    }
}
