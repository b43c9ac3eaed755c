/*
 * Builds and prints a payment receipt, finds and loads a student, and prepares the payment panel,
 * including the per-month fees held in the working table named by temporal. A student must first
 * be loaded into MyAlumnos, either by txtClave_Leave or by a double-click in the search grid,
 * because the receipt drawing, pago_efectivo and DateFecha_deposito_Leave all read
 * MyAlumnos.Table.Rows[0]. Concepts come from MyConceptos, whose row order matches the items of
 * cmbConceptos, and the charged lines live in temporal and are shown in gvFactura. The form fields
 * query, MySelect and MySel are reused by every handler, so each call overwrites what the previous
 * one left there. The payment type chosen in OpTipo_pago picks the folio series and deposit date,
 * and that date in turn decides which fee each pending month gets.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using MySql.Data.MySqlClient;

#endregion

namespace Ixraro.Movimientos
{
    public partial class frmPagosEsp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Draws the receipt detail at fixed coordinates on the print graph. Inscription payments
        /// (nTipopago "I" or "AI") print the single amount nMonto_total. Every other type walks
        /// MyTipo and sums importe from the temporal rows for concept types 21, 23, 54 and 65,
        /// skipping all other ids. The address lines are rebuilt from MyAlumnos row 0, so a student
        /// must be loaded before printing.
        /// </summary>
        private void link1_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            Rectangle rc;
            Color recColor = Color.Black;
            // The alignment set here stays on the graph, so every later DrawString in this method
            // is left-aligned and vertically centred in its rectangle.
            e.Graph.StringFormat =
                e.Graph.StringFormat.ChangeAlignment(StringAlignment.Near);
            e.Graph.StringFormat =
                e.Graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);

            e.Graph.BackColor = Color.White;
            string concepto = "";
            string address, colonia_CP, municipio_estado, valorNumero;
            string total;
            string montoPago;
            decimal total_pago = 0.00m;
            decimal montoEnviado = 0.00m;
            int linea = 000;
            string folioEfectivo;

            // The folio is padded to six digits, so serie "A" with folio 42 prints as "A 000042".
            folioEfectivo = nSerie + " " + nFolio.ToString().PadLeft(6,'0');

            rc = new Rectangle(500, 096, 080, 15);
            e.Graph.DrawString(folioEfectivo, Color.Black, rc, BorderSide.None);

            string fecha = lblFecha.Text;
            rc = new Rectangle(500, 111, 075, 15);
            e.Graph.DrawString(fecha, Color.Black, rc, BorderSide.None);

            // SelectedItem must not be null; both student lookups fill cmbClave with exactly one
            // item and select index 0 before a receipt can be printed.
            string NumCliente = "MIEMBRO No. " + cmbClave.SelectedItem.ToString();
            rc = new Rectangle(038, 155, 350, 15);
            e.Graph.DrawString(NumCliente, Color.Black, rc, BorderSide.None);
            // Without an invoice, the billing name, RFC and address are replaced with the student
            // data shown on the form. With EsFactura set, the values already stored in those
            // fields are printed unchanged.
            if (!EsFactura)
            {
                nNameFactura = lblNombre.Text;
                nRfcFactura = lblRfc.Text;
                nDomicilioFactura = lblDomicilio.Text;
            }

            // Inscription branch: the amount comes from nMonto_total instead of being summed from
            // temporal rows.
            if (nTipopago == "I" || nTipopago == "AI")
            {
                int ancho = 170;
                string cliente = nNameFactura;
                rc = new Rectangle(038, ancho, 400, 15);
                e.Graph.DrawString(cliente, Color.Black, rc, BorderSide.None);

                string rfc = nRfcFactura;
                rc = new Rectangle(038, 185, 300, 15);
                e.Graph.DrawString(rfc, Color.Black, rc, BorderSide.None);

                //INICIA CONCEPTO Y PAGO
                if (nTipopago == "I")
                {
                    concepto += "INSCRIPCION AL CICLO ESCOLAR";
                }
                else if (nTipopago == "AI")
                {
                    concepto += "PAGO PARCIAL DE INSCRIPCION";
                }
                rc = new Rectangle(350, 155, 250, 15);
                e.Graph.DrawString(concepto, Color.Black, rc, BorderSide.None);
                string cuotaColegiatura = "CICLO ESCOLAR ";
                rc = new Rectangle(350, ancho, 250, 15);
                e.Graph.DrawString(cuotaColegiatura, Color.Black, rc, BorderSide.None);
                // The total is shown with two decimals, so a value of 1500 is drawn as "$
                // 1500.00".
                total_pago = Convert.ToDecimal(nMonto_total);
                rc = new System.Drawing.Rectangle(670, 155, 75, 15);
                e.Graph.DrawString("$ " + string.Format("{0:0.00}", total_pago), Color.Black, rc, BorderSide.None);
                //	FIN DEL CONCEPTO Y PAGO
                address = nDomicilioFactura;
                rc = new Rectangle(038, 200, 300, 15);
                e.Graph.DrawString(address, Color.Black, rc, BorderSide.None);
                // Combines colonia and postal code on one line, for example "CENTRO, C.P. 12345".
                colonia_CP = MyAlumnos.Table.Rows[0]["colonia"].ToString() + ", C.P. " + MyAlumnos.Table.Rows[0]["codigo_postal"].ToString();
                rc = new Rectangle(038, 215, 300, 15);
                e.Graph.DrawString(colonia_CP, Color.Black, rc, BorderSide.None);
                municipio_estado = MyAlumnos.Table.Rows[0]["municipio"].ToString();
                rc = new Rectangle(038, 230, 300, 15);
                e.Graph.DrawString(municipio_estado, Color.Black, rc, BorderSide.None);

                //TOTAL Y NUMERO
                montoEnviado = total_pago;
                // DevuelveLetras receives the amount already formatted to two decimals, and its
                // result is drawn on the line at y 245.
                valorNumero = objFrmmain.varEntorno.DevuelveLetras(string.Format("{0:0.00}", montoEnviado));
                rc = new Rectangle(300, 245, 300, 15);
                e.Graph.DrawString(valorNumero, Color.Black, rc, BorderSide.None);

                total = "Total= $ " + string.Format("{0:0.00}", montoEnviado);
                rc = new System.Drawing.Rectangle(620, 245, 120, 15);
                e.Graph.DrawString(total, Color.Black, rc, BorderSide.None);
            }
            else
            {
                int ancho = 170;
                string cliente = nNameFactura;

                rc = new Rectangle(038, ancho, 400, 15);
                e.Graph.DrawString(cliente, Color.Black, rc, BorderSide.None);

                string rfc = nRfcFactura;
                rc = new Rectangle(038, 185, 300, 15);
                e.Graph.DrawString(rfc, Color.Black, rc, BorderSide.None);

                // total_pago is never reset inside this loop, so when MyTipo holds several handled
                // types, the amount drawn at (670,155) after each type is the running total so
                // far.
                for (int xx = 0; xx < MyTipo.Table.Rows.Count; xx++)
                {
                    if (MyTipo.Table.Rows[xx]["idtipo"].ToString() == "21")
                    {
                        concepto = "CUOTA POR COLEGIATURA";
                        rc = new Rectangle(350, 155, 250, 15);
                        e.Graph.DrawString(concepto, Color.Black, rc, BorderSide.None);
                        // Joins each temporal row to its monthly agenda entry (tipo_agenda 'm',
                        // number equal to cantidad, year nAnio), so descrip becomes the agenda
                        // description followed by the row's year.
                        query = "Select a.*,concat(b.descrip,' ',a.anio)as descrip from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero and b.tipo_agenda = 'm' where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyTipo.Table.Rows[xx]["idtipo"].ToString()+" and b.anio="+objFrmmain.nAnio;
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        // On a query error the handler returns at once, leaving a partly drawn
                        // page and no total.
                        if (Checar.Error_Query(MySelect))
                        {
                            return;
                        }
                        address = nDomicilioFactura;
                        rc = new Rectangle(038, 200, 300, 15);
                        e.Graph.DrawString(address, Color.Black, rc, BorderSide.None);
                        colonia_CP = MyAlumnos.Table.Rows[0]["colonia"].ToString() + ", C.P. " + MyAlumnos.Table.Rows[0]["codigo_postal"].ToString();
                        rc = new Rectangle(038, 215, 300, 15);
                        e.Graph.DrawString(colonia_CP, Color.Black, rc, BorderSide.None);
                        municipio_estado = MyAlumnos.Table.Rows[0]["municipio"].ToString();
                        rc = new Rectangle(038, 230, 300, 15);
                        e.Graph.DrawString(municipio_estado, Color.Black, rc, BorderSide.None);

                        // Month lines start at 170, below the concept header at 155, and move down
                        // 15 each, so three months land at 170, 185 and 200.
                        linea = 170;

                        for (int x = 0; x < MySelect.Table.Rows.Count; x++)
                        {
                            concepto = MySelect.Table.Rows[x]["descrip"].ToString();
                            // For plan type 13, the month whose number equals mes_doble_pago is
                            // labelled "DICIEMBRE" instead of its agenda description.
                            if (MySelect.Table.Rows[x]["cantidad"].ToString() == mes_doble_pago.ToString() && MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "13")
                            {
                                concepto = "DICIEMBRE";
                            }
                            rc = new Rectangle(350, linea, 250, 15);
                            e.Graph.DrawString(concepto, Color.Black, rc, BorderSide.None);
                            linea += 15;
                            // Each importe is converted from its string form with
                            // Convert.ToDecimal, which follows the current culture's number
                            // format.
                            total_pago = total_pago + Convert.ToDecimal(MySelect.Table.Rows[x]["importe"].ToString());
                        }

                        rc = new System.Drawing.Rectangle(670, 155, 75, 15);
                        // The amount uses decimal's default ToString, so its decimals follow the
                        // stored values instead of a fixed two-digit format.
                        e.Graph.DrawString("$ " + total_pago.ToString(), Color.Black, rc, BorderSide.None);
                        ancho += 10;
                    }
                    else if (MyTipo.Table.Rows[xx]["idtipo"].ToString() == "23" || MyTipo.Table.Rows[xx]["idtipo"].ToString() == "54")
                    {
                        // Types 23 and 54 read their temporal rows directly, with no agenda join,
                        // so only descripcion, cantidad and importe are available.
                        query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[xx]["idtipo"].ToString();
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect))
                        {
                            return;
                        }
                        address = nDomicilioFactura;
                        rc = new Rectangle(038, 200, 300, 15);
                        e.Graph.DrawString(address, Color.Black, rc, BorderSide.None);
                        colonia_CP = MyAlumnos.Table.Rows[0]["colonia"].ToString() + ", C.P. " + MyAlumnos.Table.Rows[0]["codigo_postal"].ToString();
                        rc = new Rectangle(038, 215, 300, 15);
                        e.Graph.DrawString(colonia_CP, Color.Black, rc, BorderSide.None);
                        municipio_estado = MyAlumnos.Table.Rows[0]["municipio"].ToString();
                        rc = new Rectangle(038, 230, 300, 15);
                        e.Graph.DrawString(municipio_estado, Color.Black, rc, BorderSide.None);

                        // No header is drawn for these types, so item lines start at 155, the
                        // header row itself.
                        linea = 155;

                        for (int x = 0; x < MySelect.Table.Rows.Count; x++)
                        {
                            // Only type 23 appends the quantity, for example "CUOTA POR UNIFORME -
                            // 2 pz"; type 54 shows just the description.
                            if (MyTipo.Table.Rows[xx]["idtipo"].ToString() == "23")
                            {
                                concepto = "CUOTA POR " + MySelect.Table.Rows[x]["descripcion"].ToString() + " - " + MySelect.Table.Rows[x]["cantidad"].ToString() + " pz";
                            }
                            else
                            {
                                concepto = "CUOTA POR " + MySelect.Table.Rows[x]["descripcion"].ToString();
                            }
                            rc = new Rectangle(350, linea, 250, 15);
                            e.Graph.DrawString(concepto, Color.Black, rc, BorderSide.None);
                            linea += 15;
                            total_pago += Convert.ToDecimal(MySelect.Table.Rows[x]["importe"].ToString());
                        }

                        rc = new System.Drawing.Rectangle(670, 155, 75, 15);
                        e.Graph.DrawString("$ " + total_pago.ToString(), Color.Black, rc, BorderSide.None);
                        ancho += 10;
                    }
                    else if (MyTipo.Table.Rows[xx]["idtipo"].ToString() == "65")
                    {
                        // Type 65 uses the same agenda join as type 21, so each row also carries
                        // its month description in descrip.
                        query = "Select a.*,concat(b.descrip,' ',a.anio)as descrip from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero and b.tipo_agenda = 'm' where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyTipo.Table.Rows[xx]["idtipo"].ToString()+" and b.anio="+objFrmmain.nAnio;
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect))
                        {
                            return;
                        }
                        address = nDomicilioFactura;
                        rc = new Rectangle(038, 200, 300, 15);
                        e.Graph.DrawString(address, Color.Black, rc, BorderSide.None);
                        colonia_CP = MyAlumnos.Table.Rows[0]["colonia"].ToString() + ", C.P. " + MyAlumnos.Table.Rows[0]["codigo_postal"].ToString();
                        rc = new Rectangle(038, 215, 300, 15);
                        e.Graph.DrawString(colonia_CP, Color.Black, rc, BorderSide.None);
                        municipio_estado = MyAlumnos.Table.Rows[0]["municipio"].ToString();
                        rc = new Rectangle(038, 230, 300, 15);
                        e.Graph.DrawString(municipio_estado, Color.Black, rc, BorderSide.None);
                        linea = 155;

                        // Each row takes two lines: the starred description with its own amount at
                        // x 670, then the month text 15 below. The next row begins 20 further
                        // down, so rows start at 155, 190, 225 and so on. No summed amount is
                        // drawn at (670,155) for this type.
                        for (int x = 0; x < MySelect.Table.Rows.Count; x++)
                        {
                            concepto = "* " + MySelect.Table.Rows[x]["descripcion"].ToString();
                            rc = new Rectangle(350, linea, 280, 15);
                            e.Graph.DrawString(concepto, Color.Black, rc, BorderSide.None);
                            rc = new Rectangle(670, linea, 75, 15);
                            e.Graph.DrawString("$ " + MySelect.Table.Rows[x]["importe"].ToString(), Color.Black, rc, BorderSide.None);
                            linea += 15;
                            concepto = MySelect.Table.Rows[x]["descrip"].ToString();
                            rc = new Rectangle(350, linea, 280, 15);
                            e.Graph.DrawString(concepto, Color.Black, rc, BorderSide.None);
                            linea += 20;
                            total_pago += Convert.ToDecimal(MySelect.Table.Rows[x]["importe"].ToString());
                        }
                    }
                }
                //TOTAL Y NUMERO
                montoEnviado = total_pago;
                // This branch places the amount in words and the total at y 250, while the
                // inscription branch uses y 245.
                valorNumero = objFrmmain.varEntorno.DevuelveLetras(string.Format("{0:0.00}", montoEnviado));
                rc = new Rectangle(300, 250, 300, 15);
                e.Graph.DrawString(valorNumero, Color.Black, rc, BorderSide.None);

                // The decimal is appended with its default ToString, unlike the two-decimal format
                // used for inscriptions.
                total = "Total= $ " + montoEnviado;
                rc = new System.Drawing.Rectangle(620, 250, 120, 15);
                e.Graph.DrawString(total, Color.Black, rc, BorderSide.None);
            }

            // The group and schedule line is drawn for both branches, at the same height as the
            // inscription total line.
            montoPago = "Grupo-Horario : " + lblGrupo.Text + "/" + lblHorario.Text;
            rc = new Rectangle(038, 245, 250, 15);
            e.Graph.DrawString(montoPago, Color.Black, rc, BorderSide.None);
        }

        /// <summary>
        /// Loads the student chosen in the search grid into MyAlumnos, copies its key into txtClave
        /// and cmbClave, runs iniAlumnos(0) and hides the search panel. A negative
        /// FocusedRowHandle, meaning no data row is focused, skips all of this.
        /// </summary>
        private void gvAlumnos_DoubleClick(object sender, EventArgs e)
        {
            if (gvAlumnos.FocusedRowHandle >= 0)
            {
                // When facturar is 'S', the location join uses idlocalidades_empresa instead of
                // idlocalidades. Unlike txtClave_Leave, this query neither joins agenda nor
                // returns idplanes or idagenda, so which columns MyAlumnos holds depends on the
                // path that loaded it.
                query = "select a.CLAVE,a.idtipo,a.idciclo_escolar,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio,b.colonia,concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal,a.domicilio_empresa,a.rfc_empresa, a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo, a.importe_atrazo, d.plan, d.idtipo as idtipo_plan, concat(d.pagos_totales,' PAGO(S) DE : ',d.monto) as plan_pago, d.ultimo_mes_pago as ultimo_mes_plan, a.adeudos from alumnos as a join localidades as b on if(a.facturar='S',a.idlocalidades_empresa,a.idlocalidades) = b.idlocalidades join planes as d on d.idplanes = a.idplanes where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + MySqlHelper.EscapeString(gvAlumnos.GetRowCellValue(gvAlumnos.FocusedRowHandle, "CLAVE").ToString()) + "' Order by CLAVE";
                MyAlumnos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                // Row 0 is read without a count check; the key comes from a grid row filled by
                // btnProcesar_Click from the same alumnos table.
                txtClave.Text = MyAlumnos.Table.Rows[0]["CLAVE"].ToString();
                cmbClave.Properties.Items.Clear();
                cmbClave.Properties.Items.Add(MyAlumnos.Table.Rows[0]["CLAVE"].ToString());
                cmbClave.SelectedIndex = 0;
                panelControl1.Enabled = true;
                iniAlumnos(0);
                buscaAlumno.Visible = false;
            }
            // Focus moves to the concept list even when no row was focused.
            cmbConceptos.Focus();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            buscaAlumno.Visible = false;
            panelControl1.Enabled = true;
            cmbClave.Focus();
        }

        /// <summary>
        /// Searches students of the current centre, adding one LIKE '%…%' filter for each name
        /// field that is not empty. With all three fields empty, every student of the centre is
        /// listed by CLAVE.
        /// </summary>
        private void btnProcesar_Click(object sender, EventArgs e)
        {
            query =
                "select CLAVE,nombre,apaterno,amaterno from alumnos where idtbCentros = " + objFrmmain.nidtbCentros;

            // The emptiness check uses the untrimmed text, so a field of only spaces still adds a
            // filter, and after trimming that filter is '%%', which matches every name.
            if (txtNombre.Text != "") query = query + " and nombre like '%" + MySqlHelper.EscapeString(txtNombre.Text.Trim()) + "%'";

            if (txtApaterno.Text != "") query = query + " and apaterno like '%" + MySqlHelper.EscapeString(txtApaterno.Text.Trim()) + "%'";

            if (txtAmaterno.Text != "") query = query + " and amaterno like '%" + MySqlHelper.EscapeString(txtAmaterno.Text.Trim()) + "%'";

            query += " Order by CLAVE";
            MyBusca = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            grdAlumnos.DataSource = MyBusca.Table;
        }

        /// <summary>
        /// Looks up the typed key after left-padding it with zeros to seven characters, so "123"
        /// becomes "0000123". On success the padded key is written back and becomes the only item
        /// in cmbClave.
        /// </summary>
        private void txtClave_Leave(object sender, EventArgs e)
        {
            if (txtClave.Text != "")
            {
                string strToPad = txtClave.Text;
                strToPad = strToPad.PadLeft(7, '0');

                // The inner join with agenda needs the student's last paid month and year to exist
                // as a monthly agenda entry. A student without one returns no row and is reported
                // as missing.
                query = "select a.CLAVE,a.idplanes, a.idtipo,a.idciclo_escolar,a.nombre,a.apaterno,a.amaterno,a.empresa,a.rfc,a.direccion as domicilio,b.colonia,concat(b.municipio,', ',b.estado) as municipio,b.codigo_postal,a.domicilio_empresa,a.rfc_empresa, a.facturar, a.mes_ultimo_pago, a.anio_ultimo_pago, a.pagos_pendientes, a.importe, a.importe_recargo, a.importe_atrazo, c.idagenda, d.plan, d.idtipo as idtipo_plan, concat(d.pagos_totales,' PAGO(S) DE : ',d.monto) as plan_pago, d.ultimo_mes_pago as ultimo_mes_plan, a.adeudos from alumnos as a join localidades as b on a.idlocalidades = b.idlocalidades join agenda as c on a.mes_ultimo_pago = c.numero and a.anio_ultimo_pago = c.anio and tipo_agenda = 'm' join planes as d on d.idplanes = a.idplanes where idtbCentros = " + objFrmmain.nidtbCentros + " and CLAVE = '" + MySqlHelper.EscapeString(strToPad) + "' Order by CLAVE";
                
                MyAlumnos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                // An unknown key shows the message and calls finCancela before leaving, so no
                // stale student stays selected in cmbClave.
                if (MyAlumnos.Table.Rows.Count == 0)
                {
                    MessageBox.Show("El alumno no se encuentra dentro de la base de datos.. Favor de verificar...",
                        "Error de alumno...");
                    finCancela();
                    return;
                }
                else
                {
                    txtClave.Text = strToPad;
                    cmbClave.Properties.Items.Clear();
                    cmbClave.Properties.Items.Add(MyAlumnos.Table.Rows[0]["CLAVE"].ToString());
                    cmbClave.SelectedIndex = 0;
                }
            }
        }

        private void btnReincancelar_Click(object sender, EventArgs e)
        {
            finCancela();
            panelControl1.Enabled = true;
            txtClave.Focus();
        }

        /// <summary>
        /// Reloads the concept list with type 21 only. cmbConceptos items are added in MyConceptos
        /// row order, and later handlers rely on that when they read
        /// MyConceptos.Table.Rows[cmbConceptos.SelectedIndex].
        /// </summary>
        private void btnReinaceptar_Click(object sender, EventArgs e)
        {
            query = "select * from tipo where idtipo = 21";
            MyConceptos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

            cmbConceptos.Properties.Items.Clear();
            for (int x = 0; x < MyConceptos.Table.Rows.Count; x++)
            {
                cmbConceptos.Properties.Items.Add(MyConceptos.Table.Rows[x]["descripcion"].ToString());
            }
            pnlDinero.Visible = false;
            panelControl1.Enabled = true;
        }

        /// <summary>
        /// Opens the payment panel only when gvFactura has at least one concept line. It then
        /// resets the deposit date, notes and authorisation fields and preselects the payment
        /// option. Finally it recomputes the month fees, clears descuento and applies
        /// pago_con_descuento.
        /// </summary>
        private void btnPagar1_Click(object sender, EventArgs e)
        {
            if (gvFactura.RowCount == 0)
            {
                MessageBox.Show("Debe seleccionar al menos un concepto de cobro", "Datos Requeridos...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DateFecha_deposito.Enabled = true;
                DateFecha_deposito.DateTime = DateTime.Now;
                txtobserv.Text = "";
                txtContra.Text = "";
                txtMotivo.Text = "";

                btnPagar.Enabled = false;
                txtContra.Enabled = false;
                txtMotivo.Enabled = false;
                pnlDinero.Visible = true;
                btnAplicar.Enabled = true;

                // nHay_trans is cleared each time the panel opens.
                nHay_trans = false;

                pnlDinero.Location = new Point(228, 73);
                spnEfectivo.Value = 0;
                // Concept type 57 forces payment option index 1 and locks the selector. Other
                // concepts check alumnos_efectivo for this key: a listed student gets option index
                // 2 and the note "EFECTIVO", any other student gets option 0.
                if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "57")
                {
                    OpTipo_pago.SelectedIndex = 1;
                    OpTipo_pago.Enabled = false;
                }
                else
                {
                    OpTipo_pago.SelectedIndex = 0;
                    OpTipo_pago.Enabled = true;
                    query = "Select * from alumnos_efectivo where clave='" + MySqlHelper.EscapeString(txtClave.Text.ToString()) + "'";
                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (MySelect.Table.Rows.Count>0)
                    {
                        label11.Text = "FORMA DE PAGO (EFECTIVO)";
                        OpTipo_pago.SelectedIndex = 2;
                        txtobserv.Text = "EFECTIVO";
                    }
                    else
                    {
                        label11.Text = "FORMA DE PAGO";
                        OpTipo_pago.SelectedIndex = 0;
                        txtobserv.Text = "";
                    }
                }
                // Runs after the option is set so that month fees are rebuilt first; the discount
                // is then applied to the refreshed lines with descuento at zero.
                pago_efectivo();
                descuento = 0.0m;
                pago_con_descuento();
            }
        }

        /// <summary>
        /// Maps 1 to 12 onto the Spanish month names in capitals; any other number returns null.
        /// </summary>
        private string Mes_a_string(int mes)
        {
            string cadena = null;

            switch (mes)
            {
                case 1:
                    cadena = "ENERO";
                    break;
                case 2:
                    cadena = "FEBRERO";
                    break;
                case 3:
                    cadena = "MARZO";
                    break;
                case 4:
                    cadena = "ABRIL";
                    break;
                case 5:
                    cadena = "MAYO";
                    break;
                case 6:
                    cadena = "JUNIO";
                    break;
                case 7:
                    cadena = "JULIO";
                    break;
                case 8:
                    cadena = "AGOSTO";
                    break;
                case 9:
                    cadena = "SEPTIEMBRE";
                    break;
                case 10:
                    cadena = "OCTUBRE";
                    break;
                case 11:
                    cadena = "NOVIEMBRE";
                    break;
                case 12:
                    cadena = "DICIEMBRE";
                    break;
            }

            return cadena;
        }

        /// <summary>
        /// Inverse of Mes_a_string. Matching is exact and case-sensitive, so "marzo" or an unknown
        /// text returns 0.
        /// </summary>
        private int Mes_a_num(string mes)
        {
            int mes_num = 0;

            switch (mes)
            {
                case "ENERO":
                    mes_num = 1;
                    break;
                case "FEBRERO":
                    mes_num = 2;
                    break;
                case "MARZO":
                    mes_num = 3;
                    break;
                case "ABRIL":
                    mes_num = 4;
                    break;
                case "MAYO":
                    mes_num = 5;
                    break;
                case "JUNIO":
                    mes_num = 6;
                    break;
                case "JULIO":
                    mes_num = 7;
                    break;
                case "AGOSTO":
                    mes_num = 8;
                    break;
                case "SEPTIEMBRE":
                    mes_num = 9;
                    break;
                case "OCTUBRE":
                    mes_num = 10;
                    break;
                case "NOVIEMBRE":
                    mes_num = 11;
                    break;
                case "DICIEMBRE":
                    mes_num = 12;
                    break;
            }

            return mes_num;
        }

        /// <summary>
        /// Compares the selected item's text in upper case. "EFECTIVO" switches folio and serie to
        /// the no-invoice series, and any other option calls folioExiste.
        /// </summary>
        private void OpTipo_pago_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "EFECTIVO")
            {
                // Without a no-invoice series, cash cannot be taken: the panel is hidden and the
                // date and fee handling below is skipped.
                if (nSerieNofact.Trim() == "")
                {
                    MessageBox.Show("Cobranza en EFECTIVO No disponible Por el Momento...", "Pagos",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlDinero.Visible = false;
                    return;
                }
                nFolio = nFolioNofact;
                nSerie = nSerieNofact;
                lblFolio.Text = nFolio.ToString();

                txtobserv.Text = "EFECTIVO";
            }
            else
            {
                txtobserv.Text = "";
                folioExiste();
            }

            // "FICHA DE DEPOSITO" shows the deposit date picker, and its fees are recomputed when
            // the picker loses focus (DateFecha_deposito_Leave). Every other option hides the
            // picker, sets Fecha_deposito to the fixed value 2001-01-01 and recomputes fees from
            // the current agenda right away.
            if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "FICHA DE DEPOSITO")
            {
                DateFecha_deposito.Visible = true;
                label12.Visible = true;
                label13.Visible = true;
                txtobserv.Visible = true;
                txtobserv.Text = "";
                DateFecha_deposito.DateTime = DateTime.Now;
                DateFecha_deposito.Focus();
            }
            else
            {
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
        /// Closing the panel restores the fees that pago_efectivo computes from the current agenda,
        /// undoing any rates set from a deposit date.
        /// </summary>
        private void btnCancelar_Tot_Click(object sender, EventArgs e)
        {
            txtContra.Enabled = false;
            txtMotivo.Enabled = false;
            pnlDinero.Visible = false;
            pago_efectivo();
        }

        /// <summary>
        /// For monthly tuition (nTipopago "C", concept 21), reprices every type-21 row of temporal
        /// from the deposit date, then refreshes the grid and reapplies the discount. Any other
        /// case only stores Fecha_deposito as yyyy-MM-dd.
        /// </summary>
        private void DateFecha_deposito_Leave(object sender, EventArgs e)
        {
            string importe_nuevo = "0";

            Fecha_deposito = DateFecha_deposito.DateTime.ToString("yyyy-MM-dd");

            if (nTipopago == "C" && MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21")
            {
                query = "select * from " +temporal+ " where idtipo=21 and idcentros=" + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }

                // As written, dia holds the deposit month number and mesl holds the day of the
                // month; the comparisons below use them in that sense.
                String dia = DateFecha_deposito.DateTime.Month.ToString();
                String mesl = DateFecha_deposito.DateTime.Day.ToString();
                String año = DateFecha_deposito.DateTime.Year.ToString();


                for (int x = 0; x < MySelect.Table.Rows.Count; x++)
                {
                    // Same year: a row month before the deposit month gets importe_atrazo. The
                    // deposit month itself gets importe_recargo when the day is past nDia_Recargo,
                    // else importe. Later months get importe. For example, a deposit in month 5 on
                    // day 12 with nDia_Recargo 10 gives month 4 atrazo, month 5 recargo and month
                    // 6 importe.
                    if (MySelect.Table.Rows[x]["anio"].ToString() == año)
                    {
                        if (int.Parse(MySelect.Table.Rows[x]["cantidad"].ToString()) < int.Parse(dia))
                        {
                            importe_nuevo = MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString();
                        }
                        else
                        {
                            if (MySelect.Table.Rows[x]["cantidad"].ToString() == dia)
                            {
                                if (int.Parse(mesl) > int.Parse(frmPrincipalmenu.nDia_Recargo.ToString()))
                                {
                                    importe_nuevo = MyAlumnos.Table.Rows[0]["importe_recargo"].ToString();
                                }
                                else
                                {
                                    importe_nuevo = MyAlumnos.Table.Rows[0]["importe"].ToString();
                                }
                            }
                            else
                            {
                                importe_nuevo = MyAlumnos.Table.Rows[0]["importe"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // Different year: rows in a later year than the deposit get importe, and
                        // rows in an earlier year get importe_atrazo.
                        if (int.Parse(MySelect.Table.Rows[x]["anio"].ToString()) > int.Parse(año))
                        {
                            importe_nuevo = MyAlumnos.Table.Rows[0]["importe"].ToString();
                        }
                        else
                        {
                            importe_nuevo = MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString();
                        }
                    }


                    // The update matches on month number (cantidad) and centre only, with no year
                    // or idcajas condition. The chosen amount goes into the SQL as a bare number.
                    query = "update " +temporal+ " set importe=" + importe_nuevo + " where idtipo=21 and idcentros=" + objFrmmain.nidtbCentros + " and cantidad =" + MySelect.Table.Rows[x]["cantidad"].ToString();
                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySel))
                    {
                        return;
                    }
                }
                // The grid is refreshed before pago_con_descuento so the discount works on the
                // repriced lines.
                iniGrdfact();
                pago_con_descuento();
            }
        }

        /// <summary>
        /// For monthly tuition (nTipopago "C", concept 21), reprices the pending months in temporal
        /// from the current agenda position and refreshes the grid; other concepts leave temporal
        /// untouched.
        /// </summary>
        private void pago_efectivo()
        {
            if (nTipopago == "C" && MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21")
            {
                String importe_nuevo = "0";

                // Takes the monthly agenda entries after the student's last paid month, in
                // idagenda order, limited to as many rows as gvFactura shows. Each gets
                // importe_atrazo before nIdagenda, or importe_recargo at nIdagenda when the
                // server's current day is past nDia_Recargo, else importe. For example, with 3
                // grid rows, last paid entry 40 and nIdagenda 42, entry 41 is atrazo, 42 recargo
                // or importe, and 43 importe.
                query = "select concat(a.fecha_inicio,' ',a.fecha_final) descripcion, a.numero, a.anio, if(a.idagenda < " + objFrmmain.nIdagenda + ",'" + MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString() + "',  if (a.idagenda = " + objFrmmain.nIdagenda + " and date_format(now(),'%d')>" + frmPrincipalmenu.nDia_Recargo + ",'" + MyAlumnos.Table.Rows[0]["importe_recargo"].ToString() + "','" + MyAlumnos.Table.Rows[0]["importe"].ToString() + "')) as importe from agenda as a where a.idagenda > (select idagenda from agenda as y join alumnos as z on y.numero = z.mes_ultimo_pago and y.anio = z.anio_ultimo_pago and y.tipo_agenda = 'm' where z.CLAVE = '" + MySqlHelper.EscapeString(txtClave.Text) + "') and a.tipo_agenda = 'm' order by idagenda LIMIT " + gvFactura.RowCount;

                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                {
                    return;
                }

                for (int x = 0; x < MySelect.Table.Rows.Count; x++)
                {
                    importe_nuevo = MySelect.Table.Rows[x]["importe"].ToString();
                    // This update also filters on idcajas, which the update in
                    // DateFecha_deposito_Leave does not.
                    query = "update " +temporal+ " set importe=" + importe_nuevo + " where idtipo=21 and cantidad=" + MySelect.Table.Rows[x]["numero"].ToString() + " and idcentros=" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySel))
                    {
                        return;
                    }
                }
                iniGrdfact();
            }
        }
    }
}
