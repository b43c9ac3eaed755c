/*
 * Works out the charges for a payment screen by filling a working table named by `temporal` with
 * one row per concept, then rereading it to set prices, discounts and the total.
 * `btnAceptar_ins_Click` seeds that table according to `nTipopago`, using the cycle, level and
 * group combos that `llena_combos_insc` and `cmbNivel_SelectedIndexChanged` fill.
 * `DateFecha_deposito_Leave` and `pago_efectivo` reprice the seeded rows by month, year and the
 * `frmPrincipalmenu.nDia_Recargo` day, and `pago_con_descuento` then applies discounts and
 * authorized overrides and writes the sum into `lblTotal_cobrar` and `spnEfectivo`. After each
 * change to the table, `iniGrdfact` is called so the grid matches it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using MessagingToolkit.QRCode.Codec;

namespace Ixraro.Movimientos
{
    public partial class frmPagos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Doubles each backslash and each single quote so the text can sit inside a quoted SQL
        /// string literal; null becomes an empty string. Example: O'Brien\x becomes O''Brien\\x.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            if (valor == null) return "";
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Reprices the working rows when the deposit date loses focus, choosing one of three paths
        /// by payment kind and concept, and each path ends in `pago_con_descuento` so the total is
        /// rebuilt from the new prices.
        /// </summary>
        private void DateFecha_deposito_Leave(object sender, EventArgs e)
        {
            string importe = "0";
            // `Fecha_deposito` is set from the local clock as yyyy-MM-dd on every call, whichever
            // branch runs afterwards.
            Fecha_deposito = DateTime.Now.ToString("yyyy-MM-dd"); 
            // The concept row is found by the combo's SelectedIndex, so `MyConceptos` must list
            // its rows in the same order as `cmbConceptos` and an index of -1 would fail here.
            if (nTipopago == "C" && MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21")
            {
                // Every row of the working table is read here, with no filter on center or cash
                // box, unlike the update further down.
                query = "select * from " + temporal;
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;

                string mes = DateTime.Now.Month.ToString();
                string dia = DateTime.Now.Day.ToString();
                string anio = DateTime.Now.Year.ToString();

                int i = 0;
                for (i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    // Each row's year and month are compared with today's local date. Example with
                    // today 12 May and `nDia_Recargo` 10: same year and month 3 gets
                    // importe_atrazo; month 5 gets importe_recargo because 12 > 10; month 7 gets
                    // importe; a later year gets importe; an earlier year gets importe_atrazo.
                    if (MySelect.Table.Rows[i]["anio"].ToString() == anio)
                    {
                        if ((Int32.Parse(MySelect.Table.Rows[i]["cantidad"].ToString()) < Int32.Parse(mes)))
                        {
                            importe = MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString();
                        }
                        else
                        {
                            // This equality is a text comparison against the month without a
                            // leading zero, so a stored cantidad of "05" would not match "5" and
                            // would fall through to the plain importe.
                            if (MySelect.Table.Rows[i]["cantidad"].ToString() == mes)
                            {
                                if (Int32.Parse(dia) > Int32.Parse(frmPrincipalmenu.nDia_Recargo.ToString()))
                                {
                                    importe = MyAlumnos.Table.Rows[0]["importe_recargo"].ToString();
                                }
                                else
                                {
                                    importe = MyAlumnos.Table.Rows[0]["importe"].ToString();
                                }
                            }
                            else
                            {
                                importe = MyAlumnos.Table.Rows[0]["importe"].ToString();
                            }
                        }
                    }
                    else
                    {
                        if (Int32.Parse(MySelect.Table.Rows[i]["anio"].ToString()) > Int32.Parse(anio))
                        {
                            importe = MyAlumnos.Table.Rows[0]["importe"].ToString();
                        }
                        else
                        {
                            importe = MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString();
                        }
                    }
                    // The chosen amount is written back by type, center and month number, so every
                    // working row with that month gets the same price.
                    query = "update " + temporal + " set importe=" + importe + " where idtipo=21 and idcentros=" + objFrmmain.nidtbCentros + " and cantidad =" + MySelect.Table.Rows[i]["cantidad"].ToString();
                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySel)) return;
                }
                // The grid is reloaded before discounts are applied so that `pago_con_descuento`
                // and the grid both see the repriced table.
                iniGrdfact();

                pago_con_descuento();
            }
            else if (nTipopago == "I")
            {
                // The date goes in as a quoted SQL literal, while the accept button passes the SQL
                // expression now() to the same method.
                string fecha = "'" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
                iniPaginsc(fecha);

                pago_con_descuento();
            }
            else if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "65")
            {
                // Each grid row names an item through its idlibro cell, and every item is repriced
                // on its own from the student's record for that item.
                for (int i = 0; i < gvFactura.RowCount; i++)
                {
                    // Only Rows[0] of this result is used, so a student with no row for the item
                    // would make the next query fail.
                    query = "select costo, (costo) costo_recargo from academias a join academias_alumnos b on a.idacademias=b.idacademias where b.clave='"
                    + EscaparSql(txtClave.Text) + "' and b.idacademias=" + gvFactura.GetRowCellValue(i, "idlibro") + "";
                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) return;

                    // Picks the first monthly agenda entry after the one matching the student's
                    // last paid month and year for this item. Today is built as a yyyyMMdd number
                    // and compared with year, two-digit month and two-digit surcharge day.
                    // Example: today 20240312 against 2024, month 3, day 10 gives 20240310, so the
                    // first price column is used.
                    query = "select concat(a.fecha_inicio,' ',a.fecha_final) descripcion, a.numero, a.anio, if(" +
                    DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') +
                    DateTime.Now.Day.ToString().PadLeft(2, '0') + " > (concat(a.anio, if(a.numero<10,concat('0',a.numero),a.numero)," +
                    frmPrincipalmenu.nDia_Recargo.ToString().PadLeft(2, '0') + "))," + MySelect.Table.Rows[0]["costo_recargo"].ToString() +
                    "," + MySelect.Table.Rows[0]["costo"].ToString() + ") as importe from agenda as a where a.idagenda > (" +
                    "select idagenda from agenda as y join academias_alumnos as z on y.numero = z.mes_ultimo_pago and y.anio = z.anio_ultimo_pago and y.tipo_agenda = 'm' where z.CLAVE = '" + EscaparSql(txtClave.Text) + 
                    "' and z.idacademias=" + gvFactura.GetRowCellValue(i, "idlibro") + " and z.idciclo_escolar=" + objFrmmain.nidCiclo_esc + "" +
                    ") and a.tipo_agenda = 'm' order by idagenda LIMIT 1;";

                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) return;

                    // A single row is expected; if the student has no later agenda entry the
                    // result is empty and this read fails.
                    importe = MySelect.Table.Rows[0]["importe"].ToString();

                    // The update is narrowed to this item and cash box so that other items in the
                    // same table keep their own prices.
                    query = "update " + temporal + " set importe=" + importe + " where idtipo=65 and idcentros=" +
                        objFrmmain.nidtbCentros + " and idlibro=" + gvFactura.GetRowCellValue(i, "idlibro") + " and idcajas=" + idcajas;

                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySel)) return;
                }
                iniGrdfact();

                pago_con_descuento();
            } 
        }

        /// <summary>
        /// Reprices the monthly rows for the "C" kind with concept type 21 straight from the agenda
        /// table, with the price rule written inside SQL instead of in C#.
        /// </summary>
        private void pago_efectivo()
        {
            if (nTipopago == "C" && MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21")
            {
                string importe = "0";
                // Takes as many agenda months after the last paid one as there are grid rows.
                // Months before `objFrmmain.nIdagenda` get importe_atrazo. The month equal to it
                // gets importe_recargo when today's day of month is past `nDia_Recargo`, and
                // otherwise importe. Later months get importe.
                query = "select concat(a.fecha_inicio,' ',a.fecha_final) descripcion, a.numero, a.anio, if(a.idagenda < " + objFrmmain.nIdagenda + ",'" + MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString() +
                       "',  if (a.idagenda = " + objFrmmain.nIdagenda + " and date_format(now(),'%d')>" + frmPrincipalmenu.nDia_Recargo + ",'" + MyAlumnos.Table.Rows[0]["importe_recargo"].ToString() + "','" + MyAlumnos.Table.Rows[0]["importe"].ToString() + "')) as importe from agenda as a where a.idagenda > (" +
                       "select idagenda from agenda as y join alumnos as z on y.numero = z.mes_ultimo_pago and y.anio = z.anio_ultimo_pago and y.tipo_agenda = 'm' where z.CLAVE = '" + EscaparSql(txtClave.Text) + "') and a.tipo_agenda = 'm' order by idagenda LIMIT " + gvFactura.RowCount + ";";
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;

                int i = 0;
                // Each agenda month updates the working row whose cantidad equals that agenda
                // number, so grid rows must use the same numbering as the agenda.
                for (i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    importe = MySelect.Table.Rows[i]["importe"].ToString();

                    query = "update " + temporal + " set importe=" + importe + " where idtipo=21 and cantidad=" + MySelect.Table.Rows[i]["numero"].ToString() +
                        " and idcentros=" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;

                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySel)) return;
                }
                iniGrdfact();
            }
        }

        /// <summary>
        /// Returns the database server's current date as yyyyMMdd text, not the client clock, and
        /// an empty string when the query returns no row.
        /// </summary>
        public string fec_hor_ser()
        {
            string resp = "";
            string query = "select date_format(curdate(),'%Y%m%d') as fec";
            MyFecha = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (MyFecha.Table.Rows.Count > 0) resp = MyFecha.Table.Rows[0]["fec"].ToString();

            return resp;
        }

        /// <summary>
        /// Rebuilds the total from the working table, setting each row's final price in order: base
        /// price, then discount, then an authorized override for the "C" kind.
        /// </summary>
        private void pago_con_descuento()
        {
            string mes, dia, anio, cantidad, year;
            decimal importe = 0;
            decimal importe2,multa;
            // Both branches read the same local date, so the payment type chosen does not change
            // the dates compared below.
            if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "FICHA DE DEPOSITO")
            {
                mes = DateTime.Now.Month.ToString();
                dia = DateTime.Now.Day.ToString();
                anio = DateTime.Now.Year.ToString();
            }
            else
            {
                mes = DateTime.Now.Month.ToString();
                dia = DateTime.Now.Day.ToString();
                anio = DateTime.Now.Year.ToString();
            }

            // Rows are limited to the current center, and the total is the sum over exactly these
            // rows.
            query = "select *  from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros;

            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;

            if (MySelect.Table.Rows.Count > 0)
            {
                // For the "I" and "AI" kinds the discount comes from the cycle chosen in the
                // combo. For the other kinds, SQL if() uses `ciclo_esc_alumno`, or
                // `objFrmmain.nidCiclo_esc` when that value is 0. Rows with status 2 are excluded
                // in both cases.
                if (nTipopago == "I" || nTipopago == "AI")
                {
                    query = "select des_col, des_ins, importe_col,importe_ins, status from descuentos where idciclo_escolar=" +
                        cmbCiclo_esc.SelectedValue + " and clave='" + EscaparSql(txtClave.Text) + "' and status <> 2";
                }
                else
                {
                    query = "select des_col, des_ins, importe_col,importe_ins, status from descuentos where idciclo_escolar=if(" +
                        ciclo_esc_alumno + "=0," + objFrmmain.nidCiclo_esc + "," + ciclo_esc_alumno + ") and clave='" + EscaparSql(txtClave.Text) + "' and status <> 2";
                }
                Mydescuento = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                // Only the first discount row is read, so when several match, the first one
                // returned takes effect.
                for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                {
                    importe2 = Convert.ToDecimal(MySelect.Table.Rows[i]["importe"].ToString());
                    cantidad = MySelect.Table.Rows[i]["cantidad"].ToString();
                    year = MySelect.Table.Rows[i]["anio"].ToString();

                    // `importe_des` starts at -1, which means no discount. A discount of 0 still
                    // counts, because the check below is strictly greater than -1.
                    if (Mydescuento.Table.Rows.Count > 0 && nTipopago != "L")
                    {
                        decimal importe_des = -1;
                        if (nTipopago == "C")
                        {
                            // Same month rule as the repricing handler. importe_col applies to
                            // later months of this year, to this month only up to the surcharge
                            // day, and to later years. Overdue months get no discount. Example:
                            // today 12 May, surcharge day 10: May and March rows keep their price,
                            // and June gets importe_col.
                            if (MySelect.Table.Rows[i]["anio"].ToString() == anio && Mydescuento.Table.Rows[0]["des_col"].ToString() == "S")
                            {
                                importe_des = Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_col"].ToString());
                                if (Int32.Parse(MySelect.Table.Rows[i]["cantidad"].ToString()) < Int32.Parse(mes))
                                {
                                    importe_des = -1;
                                }
                                else
                                {
                                    if (MySelect.Table.Rows[i]["cantidad"].ToString() == mes)
                                    {
                                        if (Int32.Parse(dia) > Int32.Parse(frmPrincipalmenu.nDia_Recargo.ToString()))
                                        {
                                            importe_des = -1;
                                        }
                                        else
                                        {
                                            importe_des = Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_col"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        importe_des = Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_col"].ToString());
                                    }
                                }
                            }
                            else
                            {
                                if (Int32.Parse(MySelect.Table.Rows[i]["anio"].ToString()) > Int32.Parse(anio) && Mydescuento.Table.Rows[0]["des_col"].ToString() == "S")
                                {
                                    importe_des = Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_col"].ToString());
                                }
                                else
                                {
                                    importe_des = -1;
                                }
                            }
                        }
                        else if (nTipopago == "I")
                        {
                            // For the "I" kind, the enrollment discount applies to every row
                            // whenever des_ins is S, with no date check.
                            if (Mydescuento.Table.Rows[0]["des_ins"].ToString() == "S")
                            {
                                importe_des = Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_ins"].ToString());
                            }
                        }
                        // `descuento` keeps only the last discount applied in the loop, not a sum.
                        if (importe_des > -1)
                        {
                            importe2 = importe_des;
                            descuento = importe_des;
                        }

                    }
                    // An authorized refund record for the same week number, year, student and
                    // current cycle replaces the price. It runs after the discount step, so it
                    // wins over it.
                    if (nTipopago == "C")
                    {
                        query = "select * from pagos_devoluciones where clave='" + EscaparSql(txtClave.Text) + "' and idciclo_escolar= " + objFrmmain.nidCiclo_esc + " and semana= " + cantidad + " and anio = " + year + " and autorizado='S'";
                        MyDevolucion = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MyDevolucion)) return;

                        if (MyDevolucion.Table.Rows.Count > 0)
                        {
                            multa = Convert.ToDecimal(MyDevolucion.Table.Rows[0]["importe"].ToString());
                            importe2 = multa;
                        }
                    }
                    // For the "L" kind the table is left unchanged and the total adds up the
                    // stored prices as they are.
                    if (nTipopago != "L")
                    {
                        query = "update " + temporal + " set importe=" + importe2 + " where cantidad=" + MySelect.Table.Rows[i]["cantidad"].ToString() +
                            " and idcentros=" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;

                        MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySel)) return;
                        iniGrdfact();
                    }
                    // The running total is rounded to two decimals after each row. Example: rows
                    // of 150.00 and 150.00 with importe_col 120 on both give 240.00.
                    importe = Math.Round((importe + importe2),2);
                }
                lblTotal_cobrar.Text = string.Format("{0:c}", importe);
                spnEfectivo.Value = importe;
            }
            else
            {
                // An empty working table shows a zero total and clears the cash field.
                lblTotal_cobrar.Text = string.Format("{0:c}", 0);
                spnEfectivo.Value = 0;
            }
            lblTotal_cobrar.Refresh();
            spnEfectivo.Refresh();
        }

        /// <summary>
        /// The start-month controls are shown only when the chosen cycle is the current one and the
        /// kind is not "L".
        /// </summary>
        private void cmbCiclo_esc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCiclo_esc.SelectedValue == null)
                return;

            if (objFrmmain.nidCiclo_esc == cmbCiclo_esc.SelectedValue.ToString() && nTipopago != "L")
            {
                lblmes_inicio.Visible = true;
                cmbMes_inicio.Visible = true;
            }
            else
            {
                lblmes_inicio.Visible = false;
                cmbMes_inicio.Visible = false;
            }
        }
        /// <summary>
        /// Both combos are filled in the same loop, one item each per month, so matching indexes
        /// keep the year in step with the chosen month.
        /// </summary>
        private void cmbMes_inicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbAnio_inicio.SelectedIndex = cmbMes_inicio.SelectedIndex;
        }

        /// <summary>
        /// Validates the chosen cycle and any blocks, seeds the working table for the current
        /// payment kind, then hides the enrollment panels and re-enables the form. Early returns
        /// leave the panels as they are.
        /// </summary>
        private void btnAceptar_ins_Click(object sender, EventArgs e)
        {
            if (cmbCiclo_esc.SelectedIndex == -1)
            {
                MessageBox.Show("Seleccione el ciclo escolar al que inscribira el alumno", "Inscripcion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no earlier enrollment row for this student, the action counts as a first
            // enrollment, so `inscripcion` is set to true and the "inscripcion" block is checked;
            // otherwise the "reinscripcion" block is checked. The "AI" path uses this flag later
            // to pick the price column.
            if (nTipopago == "I" || nTipopago == "AI")
            {
                query = "select * from inscripciones where clave='" + EscaparSql(txtClave.Text) + "'";
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (MySelect.Table.Rows.Count == 0)
                {
                    inscripcion = true;
                    if (opcion_bloqueada(txtClave.Text, "inscripcion"))
                    {
                        MessageBox.Show("No puede realizar el cobro.\n\nComuniquese con el administrador", "Inscripcion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    inscripcion = false;
                    if (opcion_bloqueada(txtClave.Text, "reinscripcion"))
                    {
                        MessageBox.Show("No puede realizar el cobro.\n\nComuniquese con el administrador", "Reinscripcion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            if (nTipopago == "I")
            {
                query = "select if(restante>0,'true','false')abono,restante from inscripciones where clave='" + EscaparSql(txtClave.Text) + "' and idciclo_escolar=" + cmbCiclo_esc.SelectedValue + 
                    " and idtbcentros=" + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                if (MySelect.Table.Rows.Count > 0)
                {
                    // An enrollment with an outstanding balance must be settled through the
                    // installment kind, so the full charge is refused here.
                    if (Convert.ToBoolean(MySelect.Table.Rows[0]["abono"]))
                    {
                        MessageBox.Show("La inscripcion ya se comenzo a pagar en abonos, entre a la opcion CUOTA POR ABONO A INSCRIPCION", "Abonos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        activa_inscripcion();
                        return;
                    }
                }
                iniPaginsc("now()");
            }
            else if (nTipopago == "AI")
            {
                // `abonos` holds the amount still owed on an existing enrollment for this cycle
                // and center, and stays 0 when there is none.
                decimal abonos=0,inscripciones=0;
                
                query = "select importe,abono,restante from inscripciones where clave='" + EscaparSql(txtClave.Text) + "' and idciclo_escolar=" + cmbCiclo_esc.SelectedValue +
                    " and idtbcentros=" + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                if (MySelect.Table.Rows.Count>0)
                    abonos = Convert.ToDecimal(MySelect.Table.Rows[0]["restante"]);

                // Reads the scheduled installment price whose date window contains today.
                // `inscripcion` turns into True or False inside the SQL if(), which chooses the
                // inscripcion or reinscripcion column.
                query = "select if(" + inscripcion.ToString() + ",inscripcion,reinscripcion)monto_insc from centros_tipos where idtbcentros=" + objFrmmain.nidtbCentros +
                    " and idciclo_escolar=" + cmbCiclo_esc.SelectedValue + " and idgrupos=" + cmbGrupo.SelectedValue + " and idtipo=58 and DATE_FORMAT(now(),'%Y-%m-%d')>=fecha_inicio" +
                    " and DATE_FORMAT(now(),'%Y-%m-%d')<=fecha_fin";
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                // With no installment window open and nothing owed, the latest window end for the
                // student's group is shown and nothing is charged.
                if (MySelect.Table.Rows.Count == 0 && abonos == 0)
                {
                    query = "select date_format(max(fecha_fin),'%d-%m-%Y')fecha_fin from centros_tipos a join alumnos b on a.idgrupos=b.idgrupos and b.clave='"
                    + EscaparSql(txtClave.Text) + "' and a.idtipo=58 and a.idciclo_escolar=" + cmbCiclo_esc.SelectedValue + "";

                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    MessageBox.Show("No existen abonos programados para la fecha actual.\n\nLa ultima fecha para abonar fue " +
                        MySelect.Table.Rows[0]["fecha_fin"].ToString() + " ", "Inscripciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    activa_inscripcion();
                    return;
                }
                // Example with monto_insc 1000: owing 400 charges 400; owing 0 charges 1000; owing
                // 1200 charges 1000. With no open window, the amount owed is charged.
                if (MySelect.Table.Rows.Count > 0)
                {
                    inscripciones = Convert.ToDecimal(MySelect.Table.Rows[0]["monto_insc"]);
                    if (inscripciones > abonos && abonos > 0)
                    {
                        nColegia = abonos.ToString();
                    }
                    else
                    {
                        nColegia = inscripciones.ToString();
                    }  
                }
                else
                {
                    nColegia = abonos.ToString();
                }
           
                // `nColegia` is spliced into the SQL as a bare number, so the decimal must turn
                // into text the database reads as a number.
                query = "insert into " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas)" +
                       " select idtipo, descripcion," + nColegia + ",0,'0','" + objFrmmain.nidtbCentros + "','0'," + idcajas +
                       " from tipo where idtipo = 58";
                MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                if (Checar.Error_Query(MyInsert)) return;

                iniGrdfact();

            }
            else if (nTipopago == "C")
            {
                // This price is read by the clave in `cmbClave`, not `txtClave`, and Rows[0]
                // requires the student to exist.
                query = "select importe from alumnos where clave='" + EscaparSql(cmbClave.Text) + "'";
                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySel)) return;
                string colegiatura = MySel.Table.Rows[0]["importe"].ToString();
                // The working table is emptied first, so only the single opening row remains, with
                // the marker cantidad 999.
                query = "delete from "+temporal;
                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySel)) return;

                query = "replace " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas)" +
                       " values(21,'COLEGIATURA INICIAL','" + colegiatura + "',0," + objFrmmain.nAnio + "," + objFrmmain.nidtbCentros + ",999," + idcajas + ")";
                MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                if (Checar.Error_Query(MyInsert)) return;

                iniGrdfact();
            }
            else if (nTipopago == "L")
            {
                // The price comes from the monto column of the tipo row, not from the student.
                query = "insert into " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas)" +
                       " select idtipo, descripcion,monto,0,'0','" + objFrmmain.nidtbCentros + "','0'," + idcajas +
                       " from tipo where idtipo = 24";
                MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                if (Checar.Error_Query(MyInsert)) return;

                // The clave is copied from the combo into the text box, so later queries that read
                // `txtClave` use this student.
                txtClave.Text = cmbClave.Text;

                iniGrdfact();
            }

            PnlIncripcion.Visible = false;
            PnlAvisoIns.Visible = false;
            activa_inscripcion();
        }

        /// <summary>
        /// Locks the five controls that would let the user pay, cancel, leave, or switch concept or
        /// student while the enrollment panel is open; `activa_inscripcion` undoes this.
        /// </summary>
        private void desactiva_inscripcion()
        {
            btnPagar1.Enabled = false;
            btnCancelar.Enabled = false;
            btnSalir.Enabled = false;
            cmbConceptos.Enabled = false;
            txtClave.Enabled = false;
        }
        private void activa_inscripcion()
        {
            btnPagar1.Enabled = true;
            btnCancelar.Enabled = true;
            btnSalir.Enabled = true;
            cmbConceptos.Enabled = true;
            txtClave.Enabled = true;
        }
        /// <summary>
        /// Fills the cycle, start-month and level combos for the enrollment panel. It returns
        /// false, after resetting the panel, when the student has no cycle left to pay.
        /// </summary>
        private bool llena_combos_insc()
        {
            cmbCiclo_esc.DataSource = null;
            // The cycles offered are active ones after the highest cycle whose enrollment is fully
            // paid (restante=0). ifnull turns "none paid" into 0, so every active cycle is
            // offered.
            query = "select * from ciclo_escolar where idciclo_escolar > (" +
                "select ifnull(max(idciclo_escolar),0) from inscripciones where clave='" + EscaparSql(cmbClave.Text) + "' and restante=0) and status=1";

            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

            if (MySelect.Table.Rows.Count > 0)
            {
                cmbCiclo_esc.DataSource = MySelect.Table;
                cmbCiclo_esc.DisplayMember = "ciclo_escolar";
                cmbCiclo_esc.ValueMember = "idciclo_escolar";
                cmbCiclo_esc.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("El Alumno ya realizó este pago, Favor de Verificar...", "Error de cobro");
                activa_inscripcion();
                PnlIncripcion.Visible = false;
                PnlAvisoIns.Visible = false;
                return false;
            }

            // The month range starts at the current month and at the later of this year and the
            // cycle's start year. It ends at the current cycle's end, not the selected one's, and
            // Rows[0] requires that cycle to exist.
            query = "select if(date_format(now(),'%Y')>date_format(fecha_inicio,'%Y'),date_format(now(),'%Y'),date_format(fecha_inicio,'%Y'))anio_ini,date_format(now(),'%m')mes_ini,date_format(fecha_fin,'%Y')anio_fin,date_format(fecha_fin,'%m')mes_fin from ciclo_escolar where idciclo_escolar=" + objFrmmain.nidCiclo_esc;

            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            
            string anio_ini = MySelect.Table.Rows[0]["anio_ini"].ToString(), mes_ini = MySelect.Table.Rows[0]["mes_ini"].ToString();
            string anio_fin = MySelect.Table.Rows[0]["anio_fin"].ToString(), mes_fin = MySelect.Table.Rows[0]["mes_fin"].ToString();

            cmbMes_inicio.Items.Clear();
            cmbAnio_inicio.Items.Clear();
            // Year and two-digit month are joined into a yyyyMM number for comparison. Example:
            // start 2024/11 and end 2025/02 give November, December, January and February; after
            // month 12 the year goes up and the month resets to 01.
            while (Convert.ToInt32(anio_ini + mes_ini) <= Convert.ToInt32(anio_fin + mes_fin))
            {
                cmbMes_inicio.Items.Add(Mes_a_string(Convert.ToInt16(mes_ini)));
                cmbAnio_inicio.Items.Add(anio_ini);

                if (Convert.ToInt32(mes_ini) == 12)
                {
                    anio_ini = Convert.ToString(Convert.ToInt32(anio_ini) + 1);
                    mes_ini = "01";
                }
                else
                {
                    // The zero padding keeps the joined number six digits long; "2024"+"1" would
                    // give 20241 and wrongly compare as smaller than any yyyyMM value.
                    mes_ini = Convert.ToString(Convert.ToInt32(mes_ini) + 1).PadLeft(2, '0');
                }
            }
            cmbMes_inicio.SelectedIndex = 0;

            cmbNivel.DataSource = null;
            // Only levels from the student's current idcarreras upward, offered at this center and
            // current, are listed, and limit 0,2 keeps at most the current level and the next one.
            query = "select a.idcarreras,a.descripcion as nivel from carreras a join centros_carreras b on a.idcarreras=b.idcarreras where a.idcarreras" +
                        ">=(select idcarreras from alumnos where clave='" + EscaparSql(txtClave.Text) + "') and a.vigente=1 and b.idtbcentros=" +
                        objFrmmain.nidtbCentros + " order by a.idcarreras limit 0,2";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

            if (MySelect.Table.Rows.Count > 0)
            {
                cmbNivel.DataSource = MySelect.Table;
                cmbNivel.DisplayMember = "nivel";
                cmbNivel.ValueMember = "idcarreras";
                // Going from -1 to 0 forces a selection change, so `cmbNivel_SelectedIndexChanged`
                // runs and loads the groups for the first level.
                cmbNivel.SelectedIndex = -1;

                if (cmbNivel.Items.Count > 0)
                {
                    cmbNivel.SelectedIndex = 0;
                }
            }
            return true;
        }
        /// <summary>
        /// Reloads the groups for the chosen level at this center and preselects the student's
        /// current group.
        /// </summary>
        private void cmbNivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGrupo.DataSource = null;
            if (cmbNivel.DataSource != null)
            {
                // While the data source is being bound, SelectedValue can still be the row object,
                // whose text is System.Data.DataRowView, and using it in the SQL would break the
                // query.
                if (cmbNivel.SelectedValue!=null && cmbNivel.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    query = "select a.idgrupos,a.descripcion as grupo from grupos a join centros_grupos b on a.idgrupos=b.idgrupos where a.vigente=1 and b.idcarreras=" +
                            cmbNivel.SelectedValue + " and b.idtbcentros=" + objFrmmain.nidtbCentros + " order by a.grupo";
                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                    if (MySelect.Table.Rows.Count > 0)
                    {
                        cmbGrupo.DataSource = MySelect.Table;
                        cmbGrupo.DisplayMember = "grupo";
                        cmbGrupo.ValueMember = "idgrupos";
                        cmbGrupo.SelectedIndex = -1;

                        if (cmbGrupo.Items.Count > 0)
                        {
                            // Rows[0] requires the student to exist; if their group is not among
                            // those listed, the preselection does not match an item.
                            query = "select idgrupos from alumnos where clave='" + EscaparSql(txtClave.Text) + "'";
                            MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            cmbGrupo.SelectedValue = MySel.Table.Rows[0]["idgrupos"];
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reports whether an active block of the given kind exists for this student at this
        /// center.
        /// </summary>
        private bool opcion_bloqueada(string CLAVE, string bloqueo)
        {
            query = "select * from bloqueos where idtbcentros=" + objFrmmain.nidtbCentros + " and clave='" + EscaparSql(CLAVE) + "' and tipo='" + EscaparSql(bloqueo) + "' and status=1";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

            // A failed query counts as blocked, so the charge is refused instead of allowed.
            if (Checar.Error_Query(MySelect)) return true;
            if (MySelect.Table.Rows.Count > 0) return true;
            return false;
        }
    }
}
