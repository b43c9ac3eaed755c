/*
 * Takes a special payment from the charges staged in the table named by `temporal`, and holds two
 * small handlers for the student search and the student-key combo box. For payment types other
 * than "I" and "AI", `iniPagos` first prints the receipt, either as a full page through the
 * `impresion` link or as a ticket. Only after printing succeeds does it write, under
 * `objFrmmain.varEntorno.MyTrans`, the `pagos` header, the special-payment reason, the detail
 * lines, the student's paid period and debts, the book stock, the academy enrollments and the next
 * cash-box folio. It then moves a transfer balance when one is in use. The steps share form fields
 * such as `query`, `temporal`, `nSerie`, `nFolio` and the `My*` result holders, and each step
 * overwrites what the one before it stored there. Any failed query ends the method early with a
 * plain `return`.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;

namespace Ixraro.Movimientos
{
    public partial class frmPagosEsp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the whole charge: print, persist, then update the transfer. Every early `return`
        /// skips the success message and `finCancela()`. Exceptions raised anywhere, such as a
        /// missing header image or an empty result read at `Rows[0]`, land in the outer catch. That
        /// catch only shows the message.
        /// </summary>
        private void iniPagos()
        {
            try
            {
                // Stays empty until the `pagos` insert supplies its generated id. That id later
                // links `pagos_especiales`, `detalle_pagos` and `transferencias_detalle`.
                String nIdpagos = "";
                String descripcion = "";
                String adeudos_ped = "";
                String nError = "";
                // Print attempt counter for the full-page retry loop. It starts at 1 so the first
                // error message reads "Intento #1".
                int i;
                i = 1;

                decimal nImporteT;//importe de la transferencia del alumno
                
                decimal nImporte_saldo;//saldo de la transferencia del alumno
                decimal nSaldo;//saldo de la transferencia del alumno
                int nTidtrans;

                if (nTipopago == "I" || nTipopago == "AI")
                {
                }
                else
                {
                    // Groups the staged rows by `idtipo` to get one row per charge type for this
                    // center. The loop that builds the text stored in `pagos.descripcion` walks
                    // these rows.
                    query = "Select idtipo,descripcion from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " group by idtipo";
                    MyTipo = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MyTipo))
                    {
                        return;
                    }

                    // Printing comes before any database write, so a receipt that cannot be
                    // printed leaves no payment recorded. "F" selects the full-page report, "T"
                    // the ticket printer.
                    if (objFrmmain.nImprime == "F")
                    {
                        // Retries until the print succeeds or three attempts fail. Trace: a
                        // failure at i=1 makes it 2, at i=2 makes it 3, and at i=3 makes it 4.
                        // Because 4 > 3, the method returns without saving anything.
                        while (true)
                        {
                            try
                            {
                                PageSettings objPS = new PageSettings();
                                // `PaperSize` and `Margins` are in hundredths of an inch, so this
                                // page is 12 by 3.7 inches.
                                objPS.PaperSize = new PaperSize("Custom User", 1200, 370);
                                objPS.Margins.Bottom = 50;
                                objPS.Margins.Left = 30;
                                objPS.Margins.Right = 40;
                                objPS.Margins.Top = 0;

                                // The document is generated before the custom page settings are
                                // assigned and before `Print` sends it to
                                // `frmPrincipalmenu.nPrinter`.
                                impresion.Links[0].CreateDocument();

                                impresion.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                                impresion.PageSettings.Assign(objPS);
                                impresion.PageSettings.PaperName = "Custom User";
                                (impresion.Links[0] as Link).Print(frmPrincipalmenu.nPrinter);
                                break;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error al imprimir recibo..." + ex.Message + "\nSe realizaran 3 intentos...\nIntento #" + i, "Error de impresion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                i++;
                                if (i > 3)
                                {
                                    MessageBox.Show("Se agotaron los intentos de impresion... favor de comunicarte al departamento de sistemas...", "Error de impresion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                        // Marks the payment as printed on a full page. The value is written into
                        // `pagos.procesado` by the insert below.
                        procesado = "S";//si se imprime correctamente es porque no hubo ningun error
                    }
                    else if (objFrmmain.nImprime == "T")//impresora de tickets
                    {
                        // "MATRICIAL" printers use `Ticket`. Any other ticket printer goes to
                        // `Ticket_nor`, which also prints a logo image. Both branches build the
                        // same lines in the same order.
                        if (frmPrincipalmenu.nTipo_printer == "MATRICIAL")
                        {
                            Ticket objTicket = new Ticket();
                            order objorder = new order();

                            // Header data for the center comes from `tbcentros` joined to
                            // `localidades`. Row 0 is read without a count check, so an empty
                            // result throws and is caught by the outer handler.
                            query = "select a.empresa,a.centro,a.rfc_empresa,a.domicilio_empresa,a.telefono_empresa,concat(b.municipio,', ',b.estado)as localidad from tbcentros a,localidades b where a.idlocalidades=b.idlocalidades and  idtbcentros=" + objFrmmain.nidtbCentros;
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                            objTicket.AddHeaderLine(MySelect.Table.Rows[0]["empresa"].ToString());
                            objTicket.AddHeaderLine("Plantel: " + MySelect.Table.Rows[0]["centro"].ToString());
                            objTicket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc_empresa"].ToString() + "  TEL: " + MySelect.Table.Rows[0]["telefono_empresa"].ToString());
                            objTicket.AddHeaderLine(MySelect.Table.Rows[0]["domicilio_empresa"].ToString());
                            objTicket.AddHeaderLine(MySelect.Table.Rows[0]["localidad"].ToString());
                            objTicket.AddHeaderLine("");

                            if (nTipopago != "I")
                            {
                                // The typed key is escaped before being embedded. If no student
                                // matches, the customer block is simply left out of the ticket.
                                query = "select clave,concat(nombre,' ',apaterno,' ',amaterno)as nombre,direccion,rfc,municipio from alumnos a,localidades b where  a.idlocalidades=b.idlocalidades and  clave='" + MySqlHelper.EscapeString(this.cmbClave.Text) + "'";
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (MySelect.Table.Rows.Count > 0)
                                {
                                    objTicket.AddHeaderLine(MySelect.Table.Rows[0]["clave"].ToString() + " " + MySelect.Table.Rows[0]["nombre"].ToString());
                                    objTicket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc"].ToString());
                                    objTicket.AddHeaderLine(MySelect.Table.Rows[0]["direccion"].ToString() + " " + MySelect.Table.Rows[0]["municipio"].ToString());
                                }
                            }
                            else
                            {
                                objTicket.AddHeaderLine(this.txtClave.Text + " " + this.lblNombre.Text);
                                objTicket.AddHeaderLine("RFC: " + this.lblRfc.Text);
                                objTicket.AddHeaderLine(this.lblDomicilio.Text);
                            }

                            objTicket.AddSubHeaderLine("");
                            // Shows serie and folio joined by a hyphen, followed by the current
                            // local date and time, e.g. "Folio A-1234 05/03/2024 14:07:09".
                            objTicket.AddSubHeaderLine("Folio " + nSerie + "-" + nFolio + " " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                            // Returns one row per `idtipo`, and only type "21" produces item lines
                            // below. Other staged types do not appear as lines but still count in
                            // the TOTAL, which sums every staged row for the center.
                            query = "select * from " + temporal + " group by idtipo order by idtipo,anio,cantidad";
                            MyProductos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MyProductos))
                            {
                                return;
                            }
                            String xDescrip = null;
                            decimal xTotal = 0.0m;

                            for (int x = 0; x < MyProductos.Table.Rows.Count; x++)
                            {
                                if (MyProductos.Table.Rows[x]["idtipo"].ToString() == "21")
                                {
                                    // Joins each staged type-21 row to `agenda` on `cantidad =
                                    // numero` for the working year `objFrmmain.nAnio`. This turns
                                    // the stored period number into a readable description. A
                                    // staged row with no matching agenda entry produces no ticket
                                    // line.
                                    query = "select a.idtipo,a.importe,concat('SERVICIOS EDUCATIVOS ',b.descrip,' ',a.anio)as descripcion from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros +
                                        " and a.idtipo =" + MyProductos.Table.Rows[x]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                    if (Checar.Error_Query(MySelect))
                                    {
                                        return;
                                    }

                                    for (int y = 0; y < MySelect.Table.Rows.Count; y++)
                                    {
                                        xDescrip = MySelect.Table.Rows[y]["descripcion"].ToString();
                                        // `Convert.ToDecimal` of a string parses with the current
                                        // culture, so the importe text must match its decimal
                                        // separator.
                                        xTotal = System.Convert.ToDecimal(MySelect.Table.Rows[y]["importe"].ToString());

                                        objTicket.AddItem("", xDescrip, xTotal);
                                    }
                                }
                            }
                            //apartir de aqui los datos dependeran del tipo de cobro que se realizo
                            query = "select sum(importe)as total from " + temporal + " where idcentros=" + objFrmmain.nidtbCentros;
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                            // A null sum, when no rows are staged, becomes an empty string here,
                            // which `Convert.ToDecimal` rejects with an exception.
                            objTicket.AddTotal2("TOTAL     $", System.Convert.ToDecimal(MySelect.Table.Rows[0]["total"].ToString()));

                            // Passes the same total through `objorder.decimales_pub` and then
                            // `DevuelveLetras`, and prints the resulting text as the first footer
                            // line.
                            objTicket.AddFooterLine(objFrmmain.varEntorno.DevuelveLetras(objorder.decimales_pub(MySelect.Table.Rows[0]["total"].ToString())));

                            objTicket.AddFooterLine("");
                            objTicket.AddFooterLine("");
                            // `frmPrincipalmenu.NO_REPECO` picks between the global-invoice footer
                            // and the small-taxpayer "NOTA DE COBRO" footer.
                            if (frmPrincipalmenu.NO_REPECO)
                            {
                                objTicket.AddFooterLine("EL IMPORTE DE ESTA NOTA SE INCLUYE");
                                objTicket.AddFooterLine("EN LA FACTURA GLOBAL DEL DIA");
                            }
                            else
                            {
                                objTicket.AddFooterLine("REGIMEN DE PEQUENOS CONTRIBUYENTES");
                                objTicket.AddFooterLine("");
                                objTicket.AddFooterLine("");
                                objTicket.AddFooterLine("           NOTA DE COBRO");
                            }


                            // A ticket print error ends the method before anything is saved, the
                            // same as the full-page retry loop. There is no second attempt here.
                            try
                            {
                                objTicket.PrintTicket(frmPrincipalmenu.nPrinter);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Error Producido Por" + ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            Ticket_nor objTicket = new Ticket_nor();
                            order objorder = new order();

                            query = "select a.empresa,a.centro,a.rfc_empresa,a.domicilio_empresa,a.telefono_empresa,concat(b.municipio,', ',b.estado)as localidad from tbcentros a,localidades b where a.idlocalidades=b.idlocalidades and  idtbcentros=" + objFrmmain.nidtbCentros;
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            // `Image.FromFile` throws when `logoTick.JPG` is missing from the
                            // application folder. That exception ends the method through the outer
                            // catch, before any insert.
                            System.Drawing.Image encabezado = System.Drawing.Image.FromFile(Application.StartupPath + "\\logoTick.JPG");
                            objTicket.HeaderImage = encabezado;

                            objTicket.AddHeaderLine(MySelect.Table.Rows[0]["empresa"].ToString());
                            objTicket.AddHeaderLine("Plantel: " + MySelect.Table.Rows[0]["centro"].ToString());
                            objTicket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc_empresa"].ToString() + "  TEL: " + MySelect.Table.Rows[0]["telefono_empresa"].ToString());
                            objTicket.AddHeaderLine(MySelect.Table.Rows[0]["domicilio_empresa"].ToString());
                            objTicket.AddHeaderLine(MySelect.Table.Rows[0]["localidad"].ToString());
                            objTicket.AddHeaderLine("");

                            if (nTipopago != "I")
                            {
                                query = "select clave,concat(nombre,' ',apaterno,' ',amaterno)as nombre,direccion,rfc,municipio from alumnos a,localidades b where  a.idlocalidades=b.idlocalidades and  clave='" + MySqlHelper.EscapeString(this.cmbClave.Text) + "'";
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (MySelect.Table.Rows.Count > 0)
                                {
                                    objTicket.AddHeaderLine(MySelect.Table.Rows[0]["clave"].ToString() + " " + MySelect.Table.Rows[0]["nombre"].ToString());
                                    objTicket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc"].ToString());
                                    objTicket.AddHeaderLine(MySelect.Table.Rows[0]["direccion"].ToString() + " " + MySelect.Table.Rows[0]["municipio"].ToString());
                                }
                            }
                            else
                            {
                                objTicket.AddHeaderLine(this.txtClave.Text + " " + this.lblNombre.Text);
                                objTicket.AddHeaderLine("RFC: " + this.lblRfc.Text);
                                objTicket.AddHeaderLine(this.lblDomicilio.Text);
                            }

                            objTicket.AddSubHeaderLine("");
                            objTicket.AddSubHeaderLine("Folio " + nSerie + "-" + nFolio + " " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                            query = "select * from " + temporal + " group by idtipo order by idtipo,anio,cantidad";
                            MyProductos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MyProductos))
                            {
                                return;
                            }
                            String xDescrip = null;
                            decimal xTotal = 0.0m;

                            for (int x = 0; x < MyProductos.Table.Rows.Count; x++)
                            {
                                if (MyProductos.Table.Rows[x]["idtipo"].ToString() == "21")
                                {
                                    query = "select a.idtipo,a.importe,concat('SERVICIOS EDUCATIVOS ',b.descrip,' ',a.anio)as descripcion from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros +
                                        " and a.idtipo =" + MyProductos.Table.Rows[x]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                    if (Checar.Error_Query(MySelect))
                                    {
                                        return;
                                    }

                                    for (int y = 0; y < MySelect.Table.Rows.Count; y++)
                                    {
                                        xDescrip = MySelect.Table.Rows[y]["descripcion"].ToString();
                                        xTotal = System.Convert.ToDecimal(MySelect.Table.Rows[y]["importe"].ToString());

                                        objTicket.AddItem("", xDescrip, xTotal);
                                    }
                                }
                            }
                            //apartir de aqui los datos dependeran del tipo de cobro que se realizo
                            query = "select sum(importe)as total from " + temporal + " where idcentros=" + objFrmmain.nidtbCentros;
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                            objTicket.AddTotal2("TOTAL     $", System.Convert.ToDecimal(MySelect.Table.Rows[0]["total"].ToString()));

                            objTicket.AddFooterLine(objFrmmain.varEntorno.DevuelveLetras(objorder.decimales_pub(MySelect.Table.Rows[0]["total"].ToString())));

                            objTicket.AddFooterLine("");
                            if (frmPrincipalmenu.NO_REPECO)
                            {
                                objTicket.AddFooterLine("EL IMPORTE DE ESTA NOTA SE INCLUYE");
                                objTicket.AddFooterLine("EN LA FACTURA GLOBAL DEL DIA");
                            }
                            else
                            {
                                objTicket.AddFooterLine("REGIMEN DE PEQUENOS CONTRIBUYENTES");
                                objTicket.AddFooterLine("");
                                objTicket.AddFooterLine("");
                                objTicket.AddFooterLine("           NOTA DE COBRO");
                            }

                            try
                            {
                                objTicket.PrintTicket(frmPrincipalmenu.nPrinter);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Error Producido Por" + ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // Marks the payment as ticket-printed. When `nImprime` is neither "F" nor
                        // "T", nothing is printed and `procesado` keeps whatever value the field
                        // already held.
                        procesado = "N";
                    }

                    // Builds the text stored in `pagos.descripcion` by appending a label and then
                    // each matching value followed by a comma. Types 21 and 22 contribute their
                    // period numbers, types 23 and 54 their product descriptions, and type 65 its
                    // descriptions with no label. Types not listed add nothing.
                    for (int i1 = 0; i1 < MyTipo.Table.Rows.Count; i1++)
                    {
                        if (MyTipo.Table.Rows[i1]["idtipo"].ToString() == "21")
                        {
                            descripcion += "COLE ";
                            query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i1]["idtipo"].ToString() + " order by anio,cantidad";
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect))
                            {
                                return;
                            }

                            for (int i2 = 0; i2 < MySelect.Table.Rows.Count; i2++)
                            {
                                // Each period number ends with a comma, e.g. periods 12 and 13
                                // give "COLE 12,13,".
                                descripcion = descripcion + MySelect.Table.Rows[i2]["cantidad"].ToString() + ",";
                            }
                        }
                        else if (MyTipo.Table.Rows[i1]["idtipo"].ToString() == "23" || MyTipo.Table.Rows[i1]["idtipo"].ToString() == "54")
                        {
                            descripcion += "PRODUCTOS ";
                            query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i1]["idtipo"].ToString() + " order by anio,cantidad";
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect))
                            {
                                return;
                            }

                            for (int i2 = 0; i2 < MySelect.Table.Rows.Count; i2++)
                            {
                                descripcion = descripcion + MySelect.Table.Rows[i2]["descripcion"].ToString() + ",";
                            }
                        }
                        else if (MyTipo.Table.Rows[i1]["idtipo"].ToString() == "22")
                        {
                            descripcion += "ABONO";
                            query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i1]["idtipo"].ToString() + " order by anio,cantidad";
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect))
                            {
                                return;
                            }

                            for (int i2 = 0; i2 < MySelect.Table.Rows.Count; i2++)
                            {
                                descripcion = descripcion + MySelect.Table.Rows[i2]["cantidad"].ToString() + ",";
                            }
                        }
                        else if (MyTipo.Table.Rows[i1]["idtipo"].ToString() == "65")
                        {
                            descripcion = descripcion ?? "";
                            query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i1]["idtipo"].ToString() + " order by anio,cantidad";
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect))
                            {
                                return;
                            }

                            for (int i2 = 0; i2 < MySelect.Table.Rows.Count; i2++)
                            {
                                descripcion = descripcion + MySelect.Table.Rows[i2]["descripcion"].ToString() + ",";
                            }
                        }
                    }
                    // Drops the last character, which is the trailing comma left by the loops
                    // above, turning "COLE 12,13," into "COLE 12,13". An empty string here throws,
                    // and the outer catch handles it.
                    descripcion = descripcion.Substring(0, descripcion.Length - 1);

                    // Writes the payment header inside `MyTrans`. It uses the current serie and
                    // folio before they are advanced, and the `procesado` value set by the print
                    // branch. `importe_factura` starts at 0.
                    query = "Insert into pagos set clave='" + (this.cmbClave.SelectedItem) + "',idtbcentros=" + objFrmmain.nidtbCentros + ",serie='" + nSerie +
                        "',folio=" + nFolio + ",idciclo_escolar=" + ciclo_esc_alumno + ",fecha=now(),fecha_deposito='" + Fecha_deposito + "',descripcion='" + MySqlHelper.EscapeString(descripcion) +
                        "',importe_total=" + nMonto_total +
                        ",motivo_cancelacion='" + MySqlHelper.EscapeString(txtobserv.Text) +
                        "',usuario='" + objFrmmain.nUser + "',tipo_alumno=" + nIdtipo + ",importe_factura=0,procesado='" + procesado + "',last_update=now()";
                    MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    // `InsertRQ` reports failure through a non-empty `errors` array, and the
                    // message shows its third element. On failure the method stops before any
                    // dependent row is written.
                    if (MyInsert.errors.Length != 0)
                    {
                        MessageBox.Show("Ha ocurrido el siguiente error: " + MyInsert.errors[2], "Error de proceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The generated id of the new `pagos` row. Every later insert keyed on
                    // `idpagos` relies on it.
                    nIdpagos = MyInsert.InsertId;

                    // Stores the free-text reason entered for this special payment, escaped, under
                    // the new payment id.
                    query = "Insert into pagos_especiales set idpagos= " + nIdpagos + ", idtbcentros = " + objFrmmain.nidtbCentros + ", motivo='" + MySqlHelper.EscapeString(this.txtMotivo.Text) + "', last_update=now()";
                    MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    if (Checar.Error_Query(MyInsert))
                    {
                        return;
                    }

                    // Copies every staged row for this center into `detalle_pagos` in one INSERT
                    // ... SELECT. Serie, folio, payment id and `nIdtipo` are added as constants,
                    // so the column order here must match the `detalle_pagos` table exactly.
                    query = "Insert into detalle_pagos Select " + objFrmmain.nidtbCentros + "," + nFolio + ",'" + nSerie + "',idlibro,'" + nIdpagos + "',idtipo,cantidad,anio,importe,'0','" + nIdtipo + "',now() from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " order by idtipo,anio,cantidad";
                    MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    if (Checar.Error_Query(MyInsert))
                    {
                        return;
                    }

                    // The type-21 rows are ordered by year and then period, so the last row is the
                    // latest period paid. For example, rows (2023,51), (2023,52) and (2024,1) give
                    // period 1 of 2024.
                    query = "select cantidad,anio from " + temporal + " where idtipo = 21 and idcentros = " + objFrmmain.nidtbCentros + " order by anio,cantidad";
                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }

                    if (MySelect.Table.Rows.Count > 0)
                    {
                        // Computes the remaining debts from the latest paid period and
                        // `nIdtipo_plan`. For plan types 11 and 14 this value is replaced just
                        // below.
                        adeudos_ped = objFrmmain.varEntorno.funcAdeudosAc(MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["cantidad"].ToString(), MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["anio"].ToString(), nIdtipo_plan);

                        // Plans "11" and "14" do not advance by the periods paid. The student is
                        // set to the plan's own last payment month and to the year of the cycle's
                        // end date, and the payment counters are reset to 0.
                        if (MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "11" || MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "14")
                        {
                            query = "SELECT clave,CONCAT(apaterno,' ',amaterno,' ',nombre) as nombreCompleto, planes.pagos_totales, DATE_FORMAT(ciclo_escolar.fecha_fin,'%Y') as ultimo_anio_pago,planes.idplanes,planes.ultimo_mes_pago from alumnos JOIN planes on(planes.idplanes=alumnos.idplanes) JOIN ciclo_escolar on(alumnos.idciclo_escolar=ciclo_escolar.idciclo_escolar) where clave='" + (this.cmbClave.SelectedItem) + "' and idtbCentros=" + objFrmmain.nidtbCentros;
                            MySelTipoPlan = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (MySelTipoPlan.errors.Length != 0)
                            {
                                MessageBox.Show("Erro de consulta de planes", "Error");
                                return;
                            }
                            adeudos_ped = objFrmmain.varEntorno.funcAdeudosAc(MySelTipoPlan.Table.Rows[0]["ultimo_mes_pago"].ToString(), MySelTipoPlan.Table.Rows[0]["ultimo_anio_pago"].ToString(), nIdtipo_plan);

                            query = "Update alumnos set mes_ultimo_pago = " + MySelTipoPlan.Table.Rows[0]["ultimo_mes_pago"].ToString() + ", anio_ultimo_pago = " + MySelTipoPlan.Table.Rows[0]["ultimo_anio_pago"].ToString() + ", pagos_realizados = 0, pagos_pendientes = 0, adeudos = " + adeudos_ped + ",last_update = now() where CLAVE = '" + (this.cmbClave.SelectedItem) + "'";
                            MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        }
                        else
                        {
                            // MySQL applies single-table UPDATE assignments from left to right, so
                            // `pagos_pendientes` uses the already increased `pagos_realizados`.
                            // For example, with 10 done, 3 paid now and 52 in total, this gives 13
                            // done and 39 pending.
                            query = "Update alumnos set mes_ultimo_pago = " + MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["cantidad"].ToString() + ", anio_ultimo_pago = " + MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["anio"].ToString() + ", pagos_realizados = (pagos_realizados+" + MySelect.Table.Rows.Count + "), pagos_pendientes = (pagos_totales-pagos_realizados), adeudos = " + adeudos_ped + ",last_update = now() where CLAVE = '" + (this.cmbClave.SelectedItem) + "'";
                            MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        }

                        // For each period just paid, any pending `pagos_incompletos` row with an
                        // empty serie is stamped with this receipt's serie and folio. This ties
                        // the pending row to the payment that covered it.
                        for (int x = 0; x < MySelect.Table.Rows.Count; x++)
                        {
                            query = "select * from pagos_incompletos where clave='" + (this.cmbClave.SelectedItem) + "' and semana=" + MySelect.Table.Rows[x]["cantidad"].ToString() + " and anio=" + MySelect.Table.Rows[x]["anio"].ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros + " and serie=''";
                            MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySel))
                            {
                                return;
                            }

                            if (MySel.Table.Rows.Count > 0)
                            {
                                query = "update pagos_incompletos set serie='" + nSerie + "',folio=" + nFolio + ",last_update=now() where clave='" + (this.cmbClave.SelectedItem) + "' and semana=" + MySelect.Table.Rows[x]["cantidad"].ToString() + " and anio=" + MySelect.Table.Rows[x]["anio"].ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros;
                                // This UPDATE is run through `SelectMQ` instead of `UpdateRQ`, and
                                // its result is checked with the same `Error_Query` call.
                                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySel))
                                {
                                    return;
                                }
                            }
                        }
                    }

                    // Only type-23 rows change book stock; type-54 products appear in the
                    // description but not here. Grouping by `idlibro` gives one stock update and
                    // one movement row per book.
                    query = "Select idlibro,cantidad from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo = 23 group by idlibro";
                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }

                    if (MySelect.Table.Rows.Count > 0)
                    {
                        for (int x = 0; x < MySelect.Table.Rows.Count; x++)
                        {
                            // Subtracts the staged quantity from the center's stock for that book.
                            // The update result is not checked before the movement row is
                            // inserted.
                            query = "Update libros_centros set existencia=(existencia-" + MySelect.Table.Rows[x]["cantidad"].ToString() + "),last_update = now() where idlibros = " + MySelect.Table.Rows[x]["idlibro"].ToString() + " and idtbCentros = " + objFrmmain.nidtbCentros;
                            MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                            // Positional insert into `movimiento_libros`, which records the
                            // student key, the quantity and the current user. The column order
                            // must match the table definition.
                            query = "Insert into movimiento_libros values(''," + objFrmmain.nidtbCentros + ",8,0," + MySelect.Table.Rows[x]["idlibro"].ToString() + ",0,'" + this.cmbClave.SelectedItem + "',now()," + MySelect.Table.Rows[x]["cantidad"].ToString() + ",'" + objFrmmain.nUser + "','',now())";
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        }
                    }

                    // Type-65 rows reuse the staged columns with different meanings: `idlibro`
                    // holds the academy id, and `cantidad` and `anio` hold the month and year paid
                    // up to. The aliases rename them to match `academias_alumnos`.
                    query = "select idlibro as idacademias,cantidad as mes_ultimo_pago,anio as anio_ultimo_pago from " + temporal + " where idtipo = 65 and idcentros =" + objFrmmain.nidtbCentros + " order by idacademias";
                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }

                    if (MySelect.Table.Rows.Count > 0)
                    {
                        for (int i2 = 0; i2 < MySelect.Table.Rows.Count; i2++)
                        {
                            // Debts are recomputed per academy from that academy's own last paid
                            // month and year, then written together with them. Any update error
                            // stops the loop.
                            adeudos_ped = objFrmmain.varEntorno.funcAdeudosAc(MySelect.Table.Rows[i2]["mes_ultimo_pago"].ToString(), MySelect.Table.Rows[i2]["anio_ultimo_pago"].ToString(), nIdtipo_plan);
                            query = "update academias_alumnos set mes_ultimo_pago=" + MySelect.Table.Rows[i2]["mes_ultimo_pago"].ToString() + ",anio_ultimo_pago=" + MySelect.Table.Rows[i2]["anio_ultimo_pago"].ToString() + ",adeudos=" + adeudos_ped + ",last_update=now() where clave='" + (this.cmbClave.SelectedItem) + "' and idacademias=" + MySelect.Table.Rows[i2]["idacademias"].ToString();
                            MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                            if (Checar.Error_Query(MyUpdate))
                            {
                                return;
                            }
                        }
                    }

                    // The folio is advanced only after every row for this receipt has used the
                    // current value, and the next number is then saved on the cash box.
                    nFolio++;

                    // Cash payments ("EFECTIVO") advance `folioNofact`, and any other payment
                    // method advances `folio`. The check below covers whichever update ran.
                    if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "EFECTIVO")
                    {
                        query = "Update cajas set folioNofact = " + nFolio + ",last_update = now() where idtbcentros =" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                        MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    }
                    else
                    {
                        query = "Update cajas set folio = " + nFolio + ",last_update = now() where idtbcentros =" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                        MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    }

                    if (Checar.Error_Query(MyUpdate))
                    {
                        return;
                    }

                    // Called once the new folio has been stored on `cajas`.
                    folioExiste();

                    nError = "Cobro realizado con exito...";
                }

                // This block runs for every payment type, including "I" and "AI", which skip the
                // section above.
                nImporteT = 0.0m;
                nSaldo = 0.0m;
                nImporte_saldo = 0.0m;
                nTidtrans = 0;
                
                // `nHay_trans` and `MyTransferencia` must already be set, with the transfer row at
                // index 0, before this method runs.
                if (nHay_trans)//validacion si existe algun deposito de lo contrario no se hace esto
                {
                    nImporteT = this.spnEfectivo.Value;
                    nTidtrans = System.Convert.ToInt32(MyTransferencia.Table.Rows[0]["idtrans"].ToString());
                    nSaldo = System.Convert.ToDecimal(MyTransferencia.Table.Rows[0]["saldo"].ToString());
                    // For example, a transfer balance of 1000 and a cash amount of 750 leave 250
                    // as the new balance.
                    nImporte_saldo = nSaldo - nImporteT;//aqui se ve lo que va quedando del saldo de la tranferencia

                    //Actualiza la tabla de transferencias
                    query = "update transferencias_import set saldo = " + nImporte_saldo + ", last_update=now() where idtrans=" + nTidtrans;
                    MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    if (Checar.Error_Query(MyUpdate))
                    {
                        return;
                    }

                    //Inserta la relacion de la transferencia con los pagos
                    query = "insert transferencias_detalle set idtrans = " + nTidtrans + ", idpagos = " + nIdpagos + ", idtbcentros= " + objFrmmain.nidtbCentros + ", importe =" + nSaldo + ", saldo =" + nImporte_saldo + ", last_update=now()";
                    MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    if (Checar.Error_Query(MyInsert))
                    {
                        return;
                    }
                }

                // The title always reads as a success, and the message body is `nError`, which is
                // set only when the payment section ran.
                MessageBox.Show(nError, "Proceso exitoso...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                finCancela();
            }
            catch (Exception ex)
            {
                // Catches anything thrown in the steps above and shows its message. The method
                // then ends without calling `finCancela()`.
                MessageBox.Show("Este es el error de ejecucion"+ex.Message, "Error de ejecucion"); 
            }
        }

        /// <summary>
        /// Places the student search control at the top-left corner and disables the main panel, so
        /// the search control is the only part that accepts input.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            this.buscaAlumno.Visible = true;
            this.buscaAlumno.Location = new System.Drawing.Point(19, 7);
            this.panelControl1.Enabled = false;
        }

        private void cmbClave_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box reports -1 when no item is selected. Only a real selection loads that
            // student's data through `iniAlumnos`.
            if (cmbClave.SelectedIndex >= 0)
            {
                iniAlumnos(cmbClave.SelectedIndex);
            }
        }

        
    }
}
