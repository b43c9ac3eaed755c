/*
 * Records a payment taken at the cash desk: `iniPagos` prints the receipt first and then writes
 * the payment to MySQL. The form's state drives the whole run. `nTipopago` chooses the inscription
 * path ("I" or "AI") or the general path, and `objFrmmain.nImprime` chooses form printing ("F") or
 * a text ticket ("T"). The rows staged in the table named by `temporal` supply the ticket lines,
 * the total and the detail rows. Every step builds SQL into the shared `query` field, runs it
 * through `objFrmmain.varEntorno` and reuses the shared `MySelect`, `MyInsert` and `MyUpdate`
 * results; most writes pass `MyTrans`. Printing has to come before the inserts because it sets
 * `procesado` and, for inscriptions, the stored description, and `nFolio` advances only after its
 * `pagos` row is written.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;


using MessagingToolkit.QRCode.Codec;
using System.Drawing.Printing;
using Stimulsoft.Report;
using System.Drawing.Imaging;
using DevExpress.XtraReports.Parameters;
using Stimulsoft.Report.Export;
using System.Linq.Expressions;
using MySql.Data.MySqlClient;

namespace Ixraro.Movimientos
{
    public partial class frmPagos : DevExpress.XtraEditors.XtraForm
    {

        // Funcion basica de los pagos
        private void iniPagos()
        {
            // Everything below runs inside this try. An exception from any step ends the method in
            // the catch at the bottom, after whatever writes already ran, and skips the success
            // message and the final `finCancela`. Such exceptions include a non-numeric
            // `nColegia`, a `Rows[0]` read on an empty result, or a missing logo file.
            try
            {


                // `descripcion` collects the text that the general path stores in `pagos`.
                // `idpago` keeps the new `pagos` id for the detail, transfer and cycle steps.
                // `adeudos` receives what `funcAdeudosAc` returns, and `updated` is the text of
                // the final success message.
                String idpago = "", descripcion = "", adeudos = "", updated = "";
                // Counts form-print attempts. It starts at 1 so that the first error message reads
                // attempt #1. Each call of the method uses at most one of the two print loops, so
                // the count is never shared between them.
                int intentos = 1;
                // These are used only when `nHay_trans` is set, to move the balance of the
                // transfer that pays for this receipt.
                decimal efectivo_trans, saldo, saldo_trans;
                int idtranss;

                /////////////  P A G O    E N   P R I M E R A   I N S T A N C I A      /////////////
                //################ verifica si se guardan los datos del cliente //
                if (nTipopago == "I" || nTipopago == "AI")
                { // guarda aunque seainscrip o abono                                       //
                    // Only the ticket branches below fill these two. The "I" and "AI" `pagos`
                    // inserts read `nombre_concepto_bd` as the stored `descripcion`. With form
                    // printing, or with an `nImprime` value other than F or T, both stay empty and
                    // the row is saved with an empty `descripcion`.
                    string nombre_concepto = "";
                    string nombre_concepto_bd = "";

                    // `nColegia` is a string and is parsed here; a value that is not a number
                    // throws into the outer catch. A positive amount takes the printed, numbered
                    // path, which uses up a folio from the caja. Zero or less skips printing and
                    // saves with folio 9999 without advancing any folio counter.
                    if (Decimal.Parse(nColegia) > 0)
                    {
                        // With `nImprime` "F" the DevExpress link on `impresion` is printed and
                        // the payment is marked `procesado` "S". With "T" a text ticket is printed
                        // and it is marked "N". Any other value prints nothing and leaves
                        // `procesado` at whatever value the field already had.
                        if (objFrmmain.nImprime == "F")
                        {
                            // Retries the print until it works or three attempts have failed.
                            // Trace: a failure at `intentos` 1 makes it 2, the next makes it 3,
                            // and the third makes it 4, which is above 3, so the method returns.
                            // That return comes before any insert, so a receipt that never printed
                            // is never saved.
                            while (true)
                            {
                                try
                                {
                                    // configuracion de impresoa 
                                    System.Drawing.Printing.PageSettings pageSettings = new System.Drawing.Printing.PageSettings();
                                    // `PaperSize` takes hundredths of an inch, so this page is 12
                                    // by 3.7 inches. The margins set below use the same unit,
                                    // giving 0.3 inch left, 0.4 right, 0.5 bottom and none at the
                                    // top.
                                    pageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom User", 1200, 370);
                                    pageSettings.Margins.Bottom = 50;
                                    pageSettings.Margins.Left = 30;
                                    pageSettings.Margins.Right = 40;
                                    pageSettings.Margins.Top = 0;
                                    // `CreateDocument` builds the printable document from the
                                    // link. The custom paper kind, page settings and paper name
                                    // are then applied to `impresion` before the link is sent to
                                    // `frmPrincipalmenu.nPrinter`.
                                    impresion.Links[0].CreateDocument();
                                    impresion.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                                    impresion.PageSettings.Assign(pageSettings);
                                    impresion.PageSettings.PaperName = "Custom User";
                                    (impresion.Links[0] as DevExpress.XtraPrinting.Link).Print(frmPrincipalmenu.nPrinter);
                                    // Leaves the retry loop on the first print that raises no
                                    // exception.
                                    break;
                                }
                                catch (Exception error)
                                {
                                    // The attempt number shown is the value before this failure is
                                    // counted.
                                    MessageBox.Show("Error al imprimir recibo..." + error.Message + "\nSe realizaran 3 intentos...\nIntento #" + intentos, "Error de impresion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    intentos++;
                                    if (intentos > 3)
                                    {
                                        MessageBox.Show("Se agotaron los intentos de impresion... favor de comunicarte al departamento de sistemas...", "Error de impresion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }

                            // Form-printed inscriptions are stored with `procesado` "S". The
                            // `pagos` insert further down reads this field.
                            procesado = "S";
                        }
                        else if (objFrmmain.nImprime == "T")
                        {

                            // A `nTipo_printer` of "MATRICIAL" uses the `Ticket` class; any other
                            // printer type uses `Ticket_nor`, which also carries a header logo.
                            // Both build the same header, items and total from the same queries
                            // and differ only in the blank lines of the footer.
                            if (frmPrincipalmenu.nTipo_printer == "MATRICIAL")
                            {
                                // impresion matricial
                                Ticket ticket = new Ticket();
                                // `pub` is used only at the end, where `decimales_pub` prepares
                                // the total before it is spelled out in the footer.
                                order pub = new order();

                                // Reads the center's company name, plantel, RFC, phone and
                                // address, plus "municipio, estado" as `localidad`, for the
                                // header. Only `Rows[0]` is read, so an unknown center throws into
                                // the outer catch before anything is saved.
                                query = "select a.empresa,a.centro,a.rfc_empresa,a.domicilio_empresa,a.telefono_empresa,concat(b.municipio,', ',b.estado)as localidad from tbcentros a,localidades b where a.idlocalidades=b.idlocalidades and  idtbcentros=" + objFrmmain.nidtbCentros;
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                ticket.AddHeaderLine(MySelect.Table.Rows[0]["empresa"].ToString());
                                ticket.AddHeaderLine("Plantel: " + MySelect.Table.Rows[0]["centro"].ToString());
                                ticket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc_empresa"].ToString() + "  TEL: " + MySelect.Table.Rows[0]["telefono_empresa"].ToString());
                                ticket.AddHeaderLine(MySelect.Table.Rows[0]["domicilio_empresa"].ToString());
                                ticket.AddHeaderLine(MySelect.Table.Rows[0]["localidad"].ToString());
                                ticket.AddHeaderLine("");

                                // For "AI" the student lines come from the `alumnos` table, looked
                                // up by `cmbClave`. For "I" they come from the form's `txtClave`
                                // and labels. A lookup that finds no row just leaves the student
                                // lines off the ticket.
                                if (nTipopago != "I")
                                {
                                    query = "select clave,concat(nombre,' ',apaterno,' ',amaterno)as nombre,direccion,rfc,municipio from alumnos a,localidades b where  a.idlocalidades=b.idlocalidades and  clave='" + cmbClave.Text + "'";
                                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                    if (MySelect.Table.Rows.Count > 0)
                                    {
                                        ticket.AddHeaderLine(MySelect.Table.Rows[0]["clave"].ToString() + " " + MySelect.Table.Rows[0]["nombre"].ToString());
                                        ticket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc"].ToString());
                                        ticket.AddHeaderLine(MySelect.Table.Rows[0]["direccion"].ToString() + " " + MySelect.Table.Rows[0]["municipio"].ToString());
                                    }
                                }
                                else
                                {
                                    ticket.AddHeaderLine(txtClave.Text + " " + lblNombre.Text);
                                    ticket.AddHeaderLine("RFC: " + lblRfc.Text);
                                    ticket.AddHeaderLine(lblDomicilio.Text);
                                }
                                ticket.AddSubHeaderLine("");
                                // The folio printed is the current `nFolio`, the same value the
                                // `pagos` insert uses before `nFolio` is incremented. The time is
                                // the local clock in day/month/year order.
                                ticket.AddSubHeaderLine("Folio " + nSerie + "-" + nFolio + " " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                                // `GROUP BY idtipo` yields one row per `idtipo` present in
                                // `temporal`. Each branch below then re-reads every row of that
                                // `idtipo`, so a type is visited once in the loop however many
                                // items it holds.
                                query = "select * from " + temporal + " group by idtipo order by idtipo,anio,cantidad";
                                MyProductos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                // A failure here returns before anything is printed or saved, so
                                // the payment leaves no trace.
                                if (Checar.Error_Query(MyProductos))
                                    return;
                                String concepto = null;
                                decimal importeP = 0.0M;
                                for (int i = 0; i < MyProductos.Table.Rows.Count; i++)
                                {
                                    // colegiatura
                                    if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "20" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "58")
                                    {
                                        if (nTipopago == "I")
                                        {
                                            // `re_incre` puts "RE" in front of the stored name
                                            // when `inscripcion` is false. Example: a `cmbNivel`
                                            // text containing PRIMARIA, `inscripcion` false and
                                            // cycle text C give the ticket line "SERVICIOS
                                            // EDUCATIVOS PAGO INICIAL PRIMARIA CICLO ESCOLAR C"
                                            // and the stored `descripcion` "REINSCRIPCION PRIMARIA
                                            // CICLO ESCOLAR C".
                                            string re_incre = "";
                                            if (!inscripcion)
                                            {
                                                re_incre = "RE";
                                            }
                                            // Levels are matched by substring in the order
                                            // MATERNAL, PREESCOLAR, PRIMARIA, SECUNDARIA, and the
                                            // first match wins. When none matches, both names keep
                                            // their earlier values, which are empty on the first
                                            // pass. The ticket line is then " CICLO ESCOLAR "
                                            // followed by the cycle text.
                                            if (cmbNivel.Text.IndexOf("MATERNAL") > -1)
                                            {
                                                nombre_concepto_bd = "INSCRIPCION";
                                                nombre_concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL";
                                            }
                                            else if (cmbNivel.Text.IndexOf("PREESCOLAR") > -1)
                                            {
                                                nombre_concepto_bd = "INSCRIPCION PREESCOLAR";
                                                nombre_concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL PREESCOLAR";
                                            }
                                            else if (cmbNivel.Text.IndexOf("PRIMARIA") > -1)
                                            {
                                                nombre_concepto_bd = "INSCRIPCION PRIMARIA";
                                                nombre_concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL PRIMARIA";
                                            }
                                            else if (cmbNivel.Text.IndexOf("SECUNDARIA") > -1)
                                            {
                                                nombre_concepto_bd = "INSCRIPCION SECUNDARIA";
                                                nombre_concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL SECUNDARIA";
                                            }
                                            // `concepto` is the ticket line, and `nombre_concepto`
                                            // is overwritten with it. `nombre_concepto_bd` is the
                                            // text that ends up in `pagos.descripcion`, which is
                                            // why it is rebuilt here with the cycle appended.
                                            concepto = nombre_concepto.Trim() + " CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                            nombre_concepto = concepto;
                                            nombre_concepto_bd = re_incre + nombre_concepto_bd.Trim() + " CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                        }
                                        else if (nTipopago == "AI")
                                        {
                                            // A partial inscription payment uses fixed wording
                                            // with no level and no "RE" prefix. The stored name
                                            // begins with a space.
                                            concepto = "PAGO PARCIAL SERVICIOS EDUCATIVOS PAGO INICIAL CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                            nombre_concepto_bd = " PAGO PARCIAL INSCRIPCION CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                            nombre_concepto = (concepto);
                                        }
                                        // The line amount is `nMonto_total` from the form, not the
                                        // `importe` of the staged row.
                                        importeP = Convert.ToDecimal(nMonto_total);
                                        ticket.AddItem("", concepto, importeP);

                                    }

                                    // colegiaturas
                                    if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "21")
                                    {
                                        // Each row's `cantidad` is joined to `agenda.numero` for
                                        // the year `objFrmmain.nAnio`, which labels the line
                                        // "SERVICIOS EDUCATIVOS <descrip> <anio>". Only rows with
                                        // an agenda entry for that year are listed. The total
                                        // further down sums `temporal` directly and does not
                                        // depend on this join.
                                        query = "select a.idtipo,a.importe,concat('SERVICIOS EDUCATIVOS ',b.descrip,' ',a.anio)as descripcion from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idcajas=" + idcajas + " and a.idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            concepto = MySelect.Table.Rows[j]["descripcion"].ToString();
                                            // The amount is parsed from the string form of
                                            // `importe`. `Convert.ToDecimal` on a string uses the
                                            // current culture's number format.
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());
                                            ticket.AddItem("", concepto, importeP);
                                        }
                                    }
                                    // productos
                                    else if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "23" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "54" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "24")
                                    {
                                        // These three `idtipo` values are read without any join,
                                        // and every matching row becomes one ticket line.
                                        query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString();
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "23")
                                            {

                                                // Only `idtipo` 23 shows the quantity. Example:
                                                // `descripcion` X with `cantidad` 2 prints "* X - 2
                                                // pz"; the other two types print just "* X".
                                                concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString() + " - " + MySelect.Table.Rows[j]["cantidad"].ToString() + " pz";
                                            }
                                            else
                                            {
                                                concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString();
                                            }
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());
                                            ticket.AddItem("", concepto, importeP);
                                        }

                                    }
                                    // academias
                                    else if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "65")
                                    {
                                        // Academy rows are labelled with agenda's `descrip` and
                                        // the row's `anio` as `mes_anio`, again only where agenda
                                        // has an entry for `nAnio`.
                                        query = "Select a.*,concat(b.descrip,' ',a.anio)as mes_anio from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString() + " " + MySelect.Table.Rows[j]["mes_anio"].ToString();
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());
                                            ticket.AddItem("", concepto, importeP);
                                        }
                                    }

                                }

                                // The total is the sum of every staged row for this center,
                                // whatever its `idtipo`, so types the loop above does not print
                                // still count toward it. With no rows, `SUM` returns NULL, which
                                // prints as an empty string, and `Convert.ToDecimal` throws into
                                // the outer catch.
                                query = "select sum(importe)as total from " + temporal + " where idcentros=" + objFrmmain.nidtbCentros;
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                ticket.AddTotal2("TOTAL     $", Convert.ToDecimal(MySelect.Table.Rows[0]["total"].ToString()));

                                // The same total text goes through `pub.decimales_pub` and then
                                // `DevuelveLetras` to make the written-out footer line.
                                ticket.AddFooterLine(objFrmmain.varEntorno.DevuelveLetras(pub.decimales_pub(MySelect.Table.Rows[0]["total"].ToString())));
                                ticket.AddFooterLine("");
                                ticket.AddFooterLine("");

                                // `frmPrincipalmenu.NO_REPECO` selects which of the two fiscal
                                // footers is printed.
                                if (frmPrincipalmenu.NO_REPECO)
                                {
                                    ticket.AddFooterLine("EL IMPORTE DE ESTA NOTA SE INCLUYE");
                                    ticket.AddFooterLine("EN LA FACTURA GLOBAL DEL DIA");
                                }
                                else
                                {
                                    ticket.AddFooterLine("REGIMEN DE PEQUENOS CONTRIBUYENTES");
                                    ticket.AddFooterLine("");
                                    ticket.AddFooterLine("");
                                    ticket.AddFooterLine("           NOTA DE COBRO");
                                }

                                // Print ticket...
                                try
                                {
                                    // Ticket printing has no retry. One failure shows the
                                    // exception and returns before the inscription rows are
                                    // inserted.
                                    ticket.PrintTicket(frmPrincipalmenu.nPrinter);
                                }
                                //Cuando el puerto esta bloqueado muestra un error
                                catch (Exception ex)
                                {
                                    // Only the exception message and its source are shown to the
                                    // user.
                                    MessageBox.Show(ex.Message, "Error Producido Por" + ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                            }
                            else
                            {
                                //impresion ticket
                                Ticket_nor nTicket = new Ticket_nor();
                                order pub = new order();

                                //cabecera del ticket
                                query = "select a.empresa,a.centro,a.rfc_empresa,a.domicilio_empresa,a.telefono_empresa,concat(b.municipio,', ',b.estado)as localidad from tbcentros a,localidades b where a.idlocalidades=b.idlocalidades and  idtbcentros=" + objFrmmain.nidtbCentros;
                                // Same center query as the matricial ticket. This printer type
                                // also gets a header image.
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                                //imagen de encabezado
                                System.Drawing.Image headerImage = System.Drawing.Image.FromFile((Application.StartupPath + "\\logoTick.JPG"));
                                // `Image.FromFile` throws if logoTick.JPG is not in the startup
                                // folder, and the outer catch then ends the method before anything
                                // is saved.
                                nTicket.HeaderImage = headerImage;

                                nTicket.AddHeaderLine(MySelect.Table.Rows[0]["empresa"].ToString());
                                nTicket.AddHeaderLine("Plantel: " + MySelect.Table.Rows[0]["centro"].ToString());
                                nTicket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc_empresa"].ToString() + "  TEL: " + MySelect.Table.Rows[0]["telefono_empresa"].ToString());
                                nTicket.AddHeaderLine(MySelect.Table.Rows[0]["domicilio_empresa"].ToString());
                                nTicket.AddHeaderLine(MySelect.Table.Rows[0]["localidad"].ToString());
                                nTicket.AddHeaderLine("");

                                //saca los datos del alumno
                                if (nTipopago != "I")
                                {
                                    // Same student lookup by `cmbClave` as the matricial ticket,
                                    // used for "AI" only.
                                    query = "select clave,concat(nombre,' ',apaterno,' ',amaterno)as nombre,direccion,rfc,municipio from alumnos a,localidades b where  a.idlocalidades=b.idlocalidades and  clave='" + cmbClave.Text + "'";
                                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                    if (MySelect.Table.Rows.Count > 0)
                                    {
                                        nTicket.AddHeaderLine(MySelect.Table.Rows[0]["clave"].ToString() + " " + MySelect.Table.Rows[0]["nombre"].ToString());
                                        nTicket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc"].ToString());
                                        nTicket.AddHeaderLine(MySelect.Table.Rows[0]["direccion"].ToString() + " " + MySelect.Table.Rows[0]["municipio"].ToString());
                                    }
                                }
                                else
                                {
                                    nTicket.AddHeaderLine(txtClave.Text + " " + lblNombre.Text);
                                    nTicket.AddHeaderLine("RFC: " + lblRfc.Text);
                                    nTicket.AddHeaderLine(lblDomicilio.Text);
                                }
                                nTicket.AddSubHeaderLine("");
                                nTicket.AddSubHeaderLine("Folio " + nSerie + "-" + nFolio + " " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                                //conceptos de pago
                                query = "select * from " + temporal + " group by idtipo order by idtipo,anio,cantidad";
                                MyProductos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                // As on the matricial ticket, a failed item query returns before
                                // anything is printed or saved.
                                if (Checar.Error_Query(MyProductos))
                                    return;
                                String concepto = null;
                                decimal importeP = 0.0M;
                                for (int i = 0; i < MyProductos.Table.Rows.Count; i++)
                                {
                                    // colegiatura
                                    if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "20" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "58")
                                    {
                                        if (nTipopago == "I")
                                        {
                                            string re_incre = "";
                                            if (!inscripcion)
                                            {
                                                re_incre = "RE";
                                            }
                                            if (cmbNivel.Text.IndexOf("MATERNAL") > -1)
                                            {
                                                nombre_concepto_bd = "INSCRIPCION";
                                                nombre_concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL";
                                            }
                                            else if (cmbNivel.Text.IndexOf("PREESCOLAR") > -1)
                                            {
                                                nombre_concepto_bd = "INSCRIPCION PREESCOLAR";
                                                nombre_concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL PREESCOLAR";
                                            }
                                            else if (cmbNivel.Text.IndexOf("PRIMARIA") > -1)
                                            {
                                                nombre_concepto_bd = "INSCRIPCION PRIMARIA";
                                                nombre_concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL PRIMARIA";
                                            }
                                            else if (cmbNivel.Text.IndexOf("SECUNDARIA") > -1)
                                            {
                                                nombre_concepto_bd = "INSCRIPCION SECUNDARIA";
                                                nombre_concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL SECUNDARIA";
                                            }
                                            // The level naming matches the matricial ticket, so
                                            // both printer types store the same `descripcion` for
                                            // "I" and "AI".
                                            concepto = nombre_concepto.Trim() + " CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                            nombre_concepto = concepto;
                                            nombre_concepto_bd = re_incre + nombre_concepto_bd.Trim() + " CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                        }
                                        else if (nTipopago == "AI")
                                        {
                                            concepto = "PAGO PARCIAL SERVICIOS EDUCATIVOS PAGO INICIAL CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                            nombre_concepto = concepto;
                                            nombre_concepto_bd = " PAGO PARCIAL INSCRIPCION CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                        }
                                        // The line amount is again the form's `nMonto_total`.
                                        importeP = Convert.ToDecimal(nMonto_total);
                                        nTicket.AddItem("", concepto, importeP);

                                    }
                                    // colegiaturas
                                    if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "21")
                                    {
                                        // Rows without an agenda entry for `nAnio` are left off
                                        // the ticket but still count in the total.
                                        query = "select a.idtipo,a.importe,concat('SERVICIOS EDUCATIVOS ',b.descrip,' ',a.anio)as descripcion from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            concepto = MySelect.Table.Rows[j]["descripcion"].ToString();
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            nTicket.AddItem("", concepto, importeP);
                                        }
                                    }
                                    // productos
                                    else if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "23" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "54" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "24")
                                    {
                                        // Only `idtipo` 23 lines carry the "pz" quantity.
                                        query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString();
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "23")
                                            {

                                                concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString() + " - " + MySelect.Table.Rows[j]["cantidad"].ToString() + " pz";
                                            }
                                            else
                                            {
                                                concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString();
                                            }
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            nTicket.AddItem("", concepto, importeP);
                                        }
                                    }
                                    // academias
                                    else if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "65")
                                    {
                                        // Academy lines are labelled with the month description
                                        // and year from the agenda join.
                                        query = "Select a.*,concat(b.descrip,' ',a.anio)as mes_anio from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString() + " " + MySelect.Table.Rows[j]["mes_anio"].ToString();
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            nTicket.AddItem("", concepto, importeP);
                                        }
                                    }

                                }

                                // Total for this center from `temporal`. An empty set gives NULL
                                // and makes the conversion below throw.
                                query = "select sum(importe)as total from " + temporal + " where idcentros=" + objFrmmain.nidtbCentros;
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                                nTicket.AddTotal2("TOTAL     $", Convert.ToDecimal(MySelect.Table.Rows[0]["total"].ToString()));

                                //cadena de totales
                                nTicket.AddFooterLine(objFrmmain.varEntorno.DevuelveLetras(pub.decimales_pub(MySelect.Table.Rows[0]["total"].ToString())));
                                nTicket.AddFooterLine("");
                                nTicket.AddFooterLine("");
                                nTicket.AddFooterLine("");
                                nTicket.AddFooterLine("");

                                if (frmPrincipalmenu.NO_REPECO)
                                {
                                    nTicket.AddFooterLine("EL IMPORTE DE ESTA NOTA SE INCLUYE");
                                    nTicket.AddFooterLine("EN LA FACTURA GLOBAL DEL DIA");
                                }
                                else
                                {
                                    nTicket.AddFooterLine("REGIMEN DE PEQUENOS CONTRIBUYENTES");
                                    nTicket.AddFooterLine("");
                                    nTicket.AddFooterLine("");
                                    nTicket.AddFooterLine("           NOTA DE COBRO");
                                }

                                // Print ticket...
                                try
                                {
                                    // A failed ticket print returns here, before `procesado` is
                                    // set and before any insert.
                                    nTicket.PrintTicket(frmPrincipalmenu.nPrinter);
                                }
                                //Cuando el puerto esta bloqueado muestra un error
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Error Producido Por" + ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // Ticket-printed payments are marked "N". The mark is set only after
                            // either printer type finished without an exception.
                            procesado = "N";
                        }

                        // Both insert pairs take the folio from `nFolio` and the `descripcion`
                        // from `nombre_concepto_bd` built during printing. The dates come from the
                        // server's `now()`, while `fecha_deposito` is the form's `Fecha_deposito`.
                        if (nTipopago == "I")
                        {
                            // `importe_total` and `importe_factura` are both set to
                            // `nMonto_total`. `cmbClave.Text` and `txtobserv.Text` go through
                            // `MySqlHelper.EscapeString` before being placed in quotes.
                            query = "Insert into pagos set " +
                                                        "clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "',idtbcentros=" + objFrmmain.nidtbCentros + "," +
                                                        "serie='" + nSerie + "',folio=" + nFolio + ",idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",fecha=now()," +
                                                        "fecha_deposito='" + Fecha_deposito + "'," +
                                                        "descripcion='" + nombre_concepto_bd + "'," +
                                                        "importe_total=" + nMonto_total + ",motivo_cancelacion='" + MySqlHelper.EscapeString(txtobserv.Text) + "',usuario='" + objFrmmain.nUser + "'," +
                                                        "tipo_alumno=" + nIdtipo + ",importe_factura=" + nMonto_total + ",procesado='" + procesado + "',last_update=now()";


                            // `InsertId` gives the new `pagos` id, which links the detail row and
                            // later the transfer detail and the cycle update at the end.
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                            idpago = MyInsert.InsertId;

                            // Positional insert. Lined up with the general path's INSERT … SELECT,
                            // the slots hold: center, folio, serie, `idlibro` '0', `idpago`,
                            // `idtipo` 20, `cantidad` and `anio` 0, `importe` `nMonto_total`, then
                            // `nMonto_total` again where that path writes '0', followed by
                            // `nIdtipo` and the timestamp.
                            query = "Insert into detalle_pagos values (" + objFrmmain.nidtbCentros + "," + nFolio + ",'" + nSerie + "','0'," + idpago + ",20,0,0," + nMonto_total + "," + nMonto_total + "," + nIdtipo + ",now())";
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        }
                        else if (nTipopago == "AI")
                        {
                            query = "Insert into pagos set " +
                                                       "clave='" + cmbClave.Text + "',idtbcentros=" + objFrmmain.nidtbCentros + "," +
                                                       "serie='" + nSerie + "',folio=" + nFolio + ",idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",fecha=now()," +
                                                       "fecha_deposito='" + Fecha_deposito + "'," +
                                                       "descripcion='" + nombre_concepto_bd + "'," +
                                                       "importe_total=" + nMonto_total + ",motivo_cancelacion='" + MySqlHelper.EscapeString(txtobserv.Text) + "',usuario='" + objFrmmain.nUser + "'," +
                                                       "tipo_alumno=" + nIdtipo + ",importe_factura=" + nMonto_total + ",procesado='" + procesado + "',last_update=now()";
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                            idpago = MyInsert.InsertId;

                            // Same shape as the "I" detail row, tagged with `idtipo` 58 instead of
                            // 20.
                            query = "Insert into detalle_pagos values (" + objFrmmain.nidtbCentros + "," + nFolio + ",'" + nSerie + "','0'," + idpago + ",58,0,0," + nMonto_total + "," + nMonto_total + "," + nIdtipo + ",now())";
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        }

                        // Actualizamos pago_ventas
                        query = "update pago_ventas set fecha_inscripcion=now() where CLAVE='" + cmbClave.Text + "' and idcarreras=" + nCarrera + " and idhorarios=" + MyDetalle.Table.Rows[0]["idhorarios"].ToString() + " and idgrupos=" + MyDetalle.Table.Rows[0]["idgrupos"].ToString();
                        MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                        // The folio is used up only on this numbered path. Example: a receipt
                        // saved as folio 120 leaves 121 in `nFolio`, and 121 is written back to
                        // the caja as its next folio.
                        nFolio += 1;

                        // Cash payments advance `cajas.folioNofact`; every other payment type
                        // advances `cajas.folio`. The two counters of one caja therefore move
                        // independently.
                        if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "EFECTIVO")
                        {
                            query = "Update cajas set folioNofact = " + nFolio + ",last_update = now() where idtbcentros =" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                        }
                        else
                        {
                            query = "Update cajas set folio = " + nFolio + ",last_update = now() where idtbcentros =" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                        }

                        // The update is scoped to this center and `idcajas`, so only the caja in
                        // use has its counter changed.
                        MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    }
                    else
                    {
                        // Zero-amount path: no receipt is printed and the folio is fixed at 9999.
                        // The `descripcion` is fixed text, and neither the caja folio nor
                        // `pago_ventas` is touched.
                        if (nTipopago == "I")
                        {
                            query = "Insert into pagos set " +
                                                         "clave='" + cmbClave.Text + "',idtbcentros=" + objFrmmain.nidtbCentros + "," +
                                                         "serie='" + nSerie + "',folio=9999,idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",fecha=now()," +
                                                         "fecha_deposito='" + Fecha_deposito + "'," +
                                                         "descripcion='INSCRIPCION'," +
                                                         "importe_total=" + nMonto_total + ",motivo_cancelacion='" + MySqlHelper.EscapeString(txtobserv.Text) + "',usuario='" + objFrmmain.nUser + "'," +
                                                         "tipo_alumno=" + nIdtipo + ",importe_factura=" + nMonto_total + ",procesado='" + procesado + "',last_update=now()";

                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                            idpago = MyInsert.InsertId;

                            // The `importe` slot gets `nColegia` here, where the numbered path
                            // writes `nMonto_total` in both amount slots.
                            query = "Insert into detalle_pagos values (" + objFrmmain.nidtbCentros + ",9999,'" + nSerie + "','0'," + idpago + ",20,0,0," + nColegia + "," + nMonto_total + "," + nIdtipo + ",now())";
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        }
                        else if (nTipopago == "AI")
                        {
                            query = "Insert into pagos set " +
                                                         "clave='" + cmbClave.Text + "',idtbcentros=" + objFrmmain.nidtbCentros + "," +
                                                         "serie='" + nSerie + "',folio=9999,idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",fecha=now()," +
                                                         "fecha_deposito='" + Fecha_deposito + "'," +
                                                         "descripcion='ABONO INSCRIPCION'," +
                                                         "importe_total=" + nMonto_total + ",motivo_cancelacion='" + MySqlHelper.EscapeString(txtobserv.Text) + "',usuario='" + objFrmmain.nUser + "'," +
                                                         "tipo_alumno=" + nIdtipo + ",importe_factura=" + nMonto_total + ",procesado='" + procesado + "',last_update=now()";
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                            idpago = MyInsert.InsertId;

                            query = "Insert into detalle_pagos values (" + objFrmmain.nidtbCentros + ",9999,'" + nSerie + "','0'," + idpago + ",58,0,0," + nColegia + "," + nMonto_total + "," + nIdtipo + ",now())";
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        }
                    }

                    // `folioExiste` runs after both the numbered path and the 9999 path.
                    folioExiste();

                    // Only "I" and "AI" reach this block, so `updated` always holds a message when
                    // the final message box shows it.
                    if (nTipopago == "I")
                    {
                        updated = "El PAGO de la Inscripcion se ha Realizado con Exito";
                    }
                    else if (nTipopago == "AI")
                    {
                        updated = "El ABONO de la Inscripcion se ha Realizado con Exito";
                    }

                }
                else
                {
                    ////// verifica el tipo de pago del alumno con respecto a lo que pago
                    if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "57") // el sistema de --recargo por grupo no comprobado--
                    {
                        // `diferencia` is the student's `importe_recargo` minus `importe`, and
                        // `Rows[0]` requires the student row to exist. Example: `importe_recargo`
                        // 1200 and `importe` 1000 store 200 on every incomplete row written below.
                        query = "select clave,importe_recargo-importe as diferencia from alumnos where clave='" + cmbClave.SelectedItem.ToString() + "'";
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect)) return;

                        // guardamos la diferencia que tiene el alumno
                        decimal difere = Convert.ToDecimal(MySelect.Table.Rows[0]["diferencia"]);

                        // Every staged row for this center becomes one `pagos_incompletos` row,
                        // whatever its `idtipo`, processed in `idtipo`, `anio`, `cantidad` order.
                        query = "select idtipo,descripcion,importe,anio,cantidad from " + temporal + " where idcentros=" + objFrmmain.nidtbCentros + " order by idtipo,anio,cantidad";
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect)) return;

                        for (int x = 0; x < MySelect.Table.Rows.Count; x++)
                        {
                            // Each row stores `semana` from `cantidad`, the `anio`, a
                            // `descripcion` of "COLE <cantidad>", the row's `importe`, the
                            // student's difference and the observation as `referencia`. No serie
                            // or folio is written. The regular path later looks for rows with
                            // `serie=''` for the same clave, `semana` and `anio` and stamps them
                            // with its receipt's serie and folio.
                            query = "insert into pagos_incompletos (clave,semana,anio,idtbcentros,fecha,fecha_deposito,descripcion,importe,diferencia,referencia,last_update) values('"
                                    + cmbClave.SelectedItem.ToString() + "'," + MySelect.Table.Rows[x]["cantidad"].ToString() + "," + MySelect.Table.Rows[x]["anio"].ToString() + "," + objFrmmain.nidtbCentros
                                    + ",now(),'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','COLE " + MySelect.Table.Rows[x]["cantidad"].ToString() + "','" + MySelect.Table.Rows[x]["importe"].ToString() + "'," + difere + ",'"
                                    + MySqlHelper.EscapeString(txtobserv.Text) + "',now())";
                            // These inserts run through `SelectMQ` with the connection alone,
                            // without `MyTrans`.
                            MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySel)) return;
                        }
                        updated = "Cobro INCOMPLETO realizado con exito...";
                        // `finCancela` is called here and again after the success message at the
                        // end of the method. `idpago` is still empty on this path when the later
                        // transfer and cycle steps read it.
                        finCancela();

                        // Termina el sistema de incompleto
                    }
                    else
                    {
                        // One row per `idtipo` staged for this center. These rows drive the
                        // `descripcion` built after printing, and they are read before printing so
                        // that a query failure stops before a receipt comes out.
                        query = "Select idtipo,descripcion from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " group by idtipo";
                        MyTipo = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MyTipo))
                            return;
                        // Same three-attempt form print as the inscription path. `intentos` has
                        // not been touched on this path, so it still starts at 1.
                        if (objFrmmain.nImprime == "F")
                        {
                            while (true)
                            {
                                try
                                {
                                    // Same 12 by 3.7 inch custom page and margins as the
                                    // inscription receipt.
                                    System.Drawing.Printing.PageSettings pageSettings = new System.Drawing.Printing.PageSettings();
                                    pageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom User", 1200, 370);
                                    pageSettings.Margins.Bottom = 50;
                                    pageSettings.Margins.Left = 30;
                                    pageSettings.Margins.Right = 40;
                                    pageSettings.Margins.Top = 0;
                                    impresion.Links[0].CreateDocument();
                                    impresion.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                                    impresion.PageSettings.Assign(pageSettings);
                                    impresion.PageSettings.PaperName = "Custom User";
                                    (impresion.Links[0] as DevExpress.XtraPrinting.Link).Print(frmPrincipalmenu.nPrinter);
                                    break;
                                }
                                catch (Exception error)
                                {
                                    MessageBox.Show("Error al imprimir recibo..." + error.Message + "\nSe realizaran 3 intentos...\nIntento #" + intentos, "Error de impresion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    intentos++;
                                    if (intentos > 3)
                                    {
                                        MessageBox.Show("Se agotaron los intentos de impresion... favor de comunicarte al departamento de sistemas...", "Error de impresion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }
                            // `procesado` "S" is what the general `pagos` insert stores for
                            // form-printed payments.
                            procesado = "S";
                        }
                        else if (objFrmmain.nImprime == "T")
                        {
                            if (frmPrincipalmenu.nTipo_printer == "MATRICIAL")
                            {
                                //impresion ticket
                                Ticket ticket = new Ticket();
                                order pub = new order();

                                // Same center header query as the inscription tickets; an unknown
                                // center throws on `Rows[0]`.
                                query = "select a.empresa,a.centro,a.rfc_empresa,a.domicilio_empresa,a.telefono_empresa,concat(b.municipio,', ',b.estado)as localidad from tbcentros a,localidades b where a.idlocalidades=b.idlocalidades and  idtbcentros=" + objFrmmain.nidtbCentros;
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                ticket.AddHeaderLine(MySelect.Table.Rows[0]["empresa"].ToString());
                                ticket.AddHeaderLine("Plantel: " + MySelect.Table.Rows[0]["centro"].ToString());
                                ticket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc_empresa"].ToString() + "  TEL: " + MySelect.Table.Rows[0]["telefono_empresa"].ToString());
                                ticket.AddHeaderLine(MySelect.Table.Rows[0]["domicilio_empresa"].ToString());
                                ticket.AddHeaderLine(MySelect.Table.Rows[0]["localidad"].ToString());
                                ticket.AddHeaderLine("");

                                // This branch runs only when `nTipopago` is neither "I" nor "AI",
                                // so the test is always true and the student lines always come
                                // from `alumnos`.
                                if (nTipopago != "I")
                                {
                                    query = "select clave,concat(nombre,' ',apaterno,' ',amaterno)as nombre,direccion,rfc,municipio from alumnos a,localidades b where  a.idlocalidades=b.idlocalidades and  clave='" + cmbClave.Text + "'";
                                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                    if (MySelect.Table.Rows.Count > 0)
                                    {
                                        ticket.AddHeaderLine(MySelect.Table.Rows[0]["clave"].ToString() + " " + MySelect.Table.Rows[0]["nombre"].ToString());
                                        ticket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc"].ToString());
                                        ticket.AddHeaderLine(MySelect.Table.Rows[0]["direccion"].ToString() + " " + MySelect.Table.Rows[0]["municipio"].ToString());
                                    }
                                }
                                else
                                {
                                    ticket.AddHeaderLine(txtClave.Text + " " + lblNombre.Text);
                                    ticket.AddHeaderLine("RFC: " + lblRfc.Text);
                                    ticket.AddHeaderLine(lblDomicilio.Text);
                                }
                                ticket.AddSubHeaderLine("");
                                ticket.AddSubHeaderLine("Folio " + nSerie + "-" + nFolio + " " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                                // One row per `idtipo` again; the items of each type are re-read
                                // below.
                                query = "select * from " + temporal + " group by idtipo order by idtipo,anio,cantidad";
                                MyProductos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MyProductos))
                                    return;
                                String concepto = null;
                                decimal importeP = 0.0M;

                                for (int i = 0; i < MyProductos.Table.Rows.Count; i++)
                                {
                                    // colegiatura
                                    if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "20" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "58")
                                    {
                                        if (nTipopago == "I")
                                        {
                                            concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                        }
                                        else if (nTipopago == "AI")
                                        {
                                            concepto = "PAGO PARCIAL SERVICIOS EDUCATIVOS PAGO INICIAL CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                        }
                                        importeP = Convert.ToDecimal(nMonto_total);
                                        ticket.AddItem("", concepto, importeP);
                                    }
                                    // colegiaturas
                                    if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "21")
                                    {
                                        // Same agenda join as the inscription tickets. Rows
                                        // without an agenda entry for `nAnio` are left off the
                                        // ticket.
                                        query = "select a.idtipo,a.importe,concat('SERVICIOS EDUCATIVOS ',b.descrip,' ',a.anio)as descripcion from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            concepto = MySelect.Table.Rows[j]["descripcion"].ToString();
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            ticket.AddItem("", concepto, importeP);
                                        }
                                    }
                                    // productos
                                    else if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "23" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "54" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "24")
                                    {
                                        // Product rows are read without a join, and only `idtipo`
                                        // 23 shows "pz" with the quantity.
                                        query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString();
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "23")
                                            {

                                                concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString() + " - " + MySelect.Table.Rows[j]["cantidad"].ToString() + " pz";
                                            }
                                            else
                                            {
                                                concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString();
                                            }
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            ticket.AddItem("", concepto, importeP);
                                        }

                                    }
                                    // academias
                                    else if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "65")
                                    {
                                        // Academy lines carry the month and year from agenda for
                                        // `nAnio`.
                                        query = "Select a.*,concat(b.descrip,' ',a.anio)as mes_anio from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString() + " " + MySelect.Table.Rows[j]["mes_anio"].ToString();
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            ticket.AddItem("", concepto, importeP);
                                        }
                                    }

                                }

                                // The total and its written-out text come from all staged rows of
                                // this center, as on the inscription tickets.
                                query = "select sum(importe)as total from " + temporal + " where idcentros=" + objFrmmain.nidtbCentros;
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                                ticket.AddTotal2("TOTAL     $", Convert.ToDecimal(MySelect.Table.Rows[0]["total"].ToString()));

                                ticket.AddFooterLine(objFrmmain.varEntorno.DevuelveLetras(pub.decimales_pub(MySelect.Table.Rows[0]["total"].ToString())));
                                ticket.AddFooterLine("");
                                ticket.AddFooterLine("");

                                if (frmPrincipalmenu.NO_REPECO)
                                {
                                    ticket.AddFooterLine("EL IMPORTE DE ESTA NOTA SE INCLUYE");
                                    ticket.AddFooterLine("EN LA FACTURA GLOBAL DEL DIA");
                                }
                                else
                                {
                                    ticket.AddFooterLine("REGIMEN DE PEQUENOS CONTRIBUYENTES");
                                    ticket.AddFooterLine("");
                                    ticket.AddFooterLine("");
                                    ticket.AddFooterLine("           NOTA DE COBRO");
                                }

                                // Print ticket...
                                try
                                {
                                    // A failed ticket print returns before the `pagos` insert, so
                                    // nothing of this payment is saved.
                                    ticket.PrintTicket(frmPrincipalmenu.nPrinter);
                                }
                                //Cuando el puerto esta bloqueado muestra un error
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Error Producido Por" + ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else
                            {
                                //impresion ticket
                                Ticket_nor nTicket = new Ticket_nor();
                                order pub = new order();

                                //cabecera del ticket
                                query = "select a.empresa,a.centro,a.rfc_empresa,a.domicilio_empresa,a.telefono_empresa,concat(b.municipio,', ',b.estado)as localidad from tbcentros a,localidades b where a.idlocalidades=b.idlocalidades and  idtbcentros=" + objFrmmain.nidtbCentros;
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                                //imagen de encabezado
                                System.Drawing.Image headerImage = System.Drawing.Image.FromFile((Application.StartupPath + "\\logoTick.JPG"));
                                // The logo is read from logoTick.JPG in the startup folder; a
                                // missing file throws into the outer catch before anything is
                                // saved.
                                nTicket.HeaderImage = headerImage;

                                nTicket.AddHeaderLine(MySelect.Table.Rows[0]["empresa"].ToString());
                                nTicket.AddHeaderLine("Plantel: " + MySelect.Table.Rows[0]["centro"].ToString());
                                nTicket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc_empresa"].ToString() + "  TEL: " + MySelect.Table.Rows[0]["telefono_empresa"].ToString());
                                nTicket.AddHeaderLine(MySelect.Table.Rows[0]["domicilio_empresa"].ToString());
                                nTicket.AddHeaderLine(MySelect.Table.Rows[0]["localidad"].ToString());
                                nTicket.AddHeaderLine("");

                                // Also always true here, since this branch excludes "I" and "AI".
                                if (nTipopago != "I")
                                {
                                    query = "select clave,concat(nombre,' ',apaterno,' ',amaterno)as nombre,direccion,rfc,municipio from alumnos a,localidades b where  a.idlocalidades=b.idlocalidades and  clave='" + cmbClave.Text + "'";
                                    MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                    if (MySelect.Table.Rows.Count > 0)
                                    {
                                        nTicket.AddHeaderLine(MySelect.Table.Rows[0]["clave"].ToString() + " " + MySelect.Table.Rows[0]["nombre"].ToString());
                                        nTicket.AddHeaderLine("RFC: " + MySelect.Table.Rows[0]["rfc"].ToString());
                                        nTicket.AddHeaderLine(MySelect.Table.Rows[0]["direccion"].ToString() + " " + MySelect.Table.Rows[0]["municipio"].ToString());
                                    }
                                }
                                else
                                {
                                    nTicket.AddHeaderLine(txtClave.Text + " " + lblNombre.Text);
                                    nTicket.AddHeaderLine("RFC: " + lblRfc.Text);
                                    nTicket.AddHeaderLine(lblDomicilio.Text);
                                }
                                nTicket.AddSubHeaderLine("");
                                nTicket.AddSubHeaderLine("Folio " + nSerie + "-" + nFolio + " " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                                query = "select * from " + temporal + " group by idtipo order by idtipo,anio,cantidad";
                                MyProductos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MyProductos))
                                    return;
                                String concepto = null;
                                decimal importeP = 0.0M;

                                for (int i = 0; i < MyProductos.Table.Rows.Count; i++)
                                {
                                    // colegiatura
                                    if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "20" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "58")
                                    {
                                        // As on the matricial ticket, neither condition matches in
                                        // this branch, so `concepto` keeps its previous value.
                                        if (nTipopago == "I")
                                        {
                                            concepto = "SERVICIOS EDUCATIVOS PAGO INICIAL CICLO ESCOLAR" + cmbCiclo_esc.Text;
                                        }
                                        else if (nTipopago == "AI")
                                        {
                                            concepto = "PAGO PARCIAL SERVICIOS EDUCATIVOS PAGO INICIAL CICLO ESCOLAR " + cmbCiclo_esc.Text;
                                        }
                                        importeP = Convert.ToDecimal(nMonto_total);
                                        nTicket.AddItem("", concepto, importeP);
                                    }
                                    // colegiaturas
                                    if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "21")
                                    {
                                        // Same agenda-labelled lines as the other tickets.
                                        query = "select a.idtipo,a.importe,concat('SERVICIOS EDUCATIVOS ',b.descrip,' ',a.anio)as descripcion from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            concepto = MySelect.Table.Rows[j]["descripcion"].ToString();
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            nTicket.AddItem("", concepto, importeP);
                                        }
                                    }
                                    // productos
                                    else if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "23" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "54" || MyProductos.Table.Rows[i]["idtipo"].ToString() == "24")
                                    {
                                        query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString();
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "23")
                                            {

                                                concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString() + " - " + MySelect.Table.Rows[j]["cantidad"].ToString() + " pz";
                                            }
                                            else
                                            {
                                                concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString();
                                            }
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            nTicket.AddItem("", concepto, importeP);
                                        }
                                    }
                                    // academias
                                    else if (MyProductos.Table.Rows[i]["idtipo"].ToString() == "65")
                                    {
                                        query = "Select a.*,concat(b.descrip,' ',a.anio)as mes_anio from " + temporal + " as a JOIN agenda as b on a.cantidad=b.numero where a.idcentros = " + objFrmmain.nidtbCentros + " and a.idtipo =" + MyProductos.Table.Rows[i]["idtipo"].ToString() + " and b.anio=" + objFrmmain.nAnio;
                                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                        if (Checar.Error_Query(MySelect)) return;

                                        for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                        {
                                            concepto = "* " + MySelect.Table.Rows[j]["descripcion"].ToString() + " " + MySelect.Table.Rows[j]["mes_anio"].ToString();
                                            importeP = Convert.ToDecimal(MySelect.Table.Rows[j]["importe"].ToString());

                                            nTicket.AddItem("", concepto, importeP);
                                        }
                                    }

                                }

                                // Sum of every staged row for this center, independent of which
                                // lines were printed.
                                query = "select sum(importe)as total from " + temporal + " where idcentros=" + objFrmmain.nidtbCentros;
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                                nTicket.AddTotal2("TOTAL     $", Convert.ToDecimal(MySelect.Table.Rows[0]["total"].ToString()));

                                // The written-out total is followed by one blank line on this
                                // printer type, where the inscription ticket adds four.
                                nTicket.AddFooterLine(objFrmmain.varEntorno.DevuelveLetras(pub.decimales_pub(MySelect.Table.Rows[0]["total"].ToString())));
                                nTicket.AddFooterLine("");

                                if (frmPrincipalmenu.NO_REPECO)
                                {
                                    nTicket.AddFooterLine("EL IMPORTE DE ESTA NOTA SE INCLUYE");
                                    nTicket.AddFooterLine("EN LA FACTURA GLOBAL DEL DIA");
                                }
                                else
                                {
                                    nTicket.AddFooterLine("REGIMEN DE PEQUENOS CONTRIBUYENTES");
                                    nTicket.AddFooterLine("");
                                    nTicket.AddFooterLine("");
                                    nTicket.AddFooterLine("           NOTA DE COBRO");
                                }

                                // Print ticket...
                                try
                                {
                                    // A failure returns here with nothing written to the database.
                                    nTicket.PrintTicket(frmPrincipalmenu.nPrinter);
                                }
                                //Cuando el puerto esta bloqueado muestra un error
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Error Producido Por" + ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // Ticket-printed payments are stored with `procesado` "N".
                            procesado = "N";
                        }

                        // INICIA EL PROCESO DE PAGO CUANDO NO HAY NECESIDAD DE IMPRIMIR PORQUE YA SE HIZO TODO           
                        for (int i = 0; i < MyTipo.Table.Rows.Count; i++)
                        {

                            // para colegiaturas
                            if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "21")
                            {
                                // `descripcion` is built from every `idtipo` group in `MyTipo`,
                                // and each item is followed by a comma. Example: `idtipo` 21 rows
                                // with `cantidad` 3 and 4 add "COLE 3,4,", and a product group
                                // read next adds "PRODUCTOS X,".
                                descripcion += "COLE ";
                                query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i]["idtipo"].ToString() + " order by anio,cantidad";
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySelect)) return;

                                for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                {
                                    descripcion = descripcion + MySelect.Table.Rows[j]["cantidad"].ToString() + ",";
                                }
                            }

                            // para productos
                            else if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "23" || MyTipo.Table.Rows[i]["idtipo"].ToString() == "54")
                            {
                                // `idtipo` 23 and 54 add their item names. `idtipo` 24 is handled
                                // in its own branch below, and `idtipo` 20 and 58 add nothing
                                // here.
                                descripcion += "PRODUCTOS ";
                                query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i]["idtipo"].ToString() + " order by anio,cantidad";
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySelect)) return;

                                for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                {
                                    descripcion = descripcion + MySelect.Table.Rows[j]["descripcion"].ToString() + ",";
                                }
                            }

                            //EL DE ABONO SOLO SE AGREGA EL IMPORTE
                            else if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "22")
                            {
                                // "ABONO" is followed directly by the `cantidad` values with no
                                // space; a single row with `cantidad` 1 adds "ABONO1,".
                                descripcion += "ABONO";
                                query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i]["idtipo"].ToString() + " order by anio,cantidad";
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySelect)) return;

                                for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                {
                                    descripcion = descripcion + MySelect.Table.Rows[j]["cantidad"].ToString() + ",";
                                }
                            }

                            //para el recargo
                            else if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "24")
                            {
                                // `idtipo` 24 clears `descripcion` first. Anything added by groups
                                // read before it is dropped, and the text restarts with its items,
                                // each followed by the cycle text and a comma.
                                descripcion = "";
                                query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i]["idtipo"].ToString() + " order by anio,cantidad";
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySelect)) return;

                                for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                {
                                    descripcion = descripcion + MySelect.Table.Rows[j]["descripcion"].ToString() + " " + cmbCiclo_esc.Text + ",";
                                }
                            }
                            // para academias
                            else if (MyTipo.Table.Rows[i]["idtipo"].ToString() == "65")
                            {
                                // `descripcion` starts as "" and is never set to null, so this
                                // line keeps its current value; academy item names are appended
                                // after it.
                                descripcion = descripcion != null ? descripcion : "";
                                query = "Select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo =" + MyTipo.Table.Rows[i]["idtipo"].ToString() + " order by anio,cantidad";
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySelect)) return;

                                for (int j = 0; j < MySelect.Table.Rows.Count; j++)
                                {
                                    descripcion = descripcion + MySelect.Table.Rows[j]["descripcion"].ToString() + ",";
                                }
                            }

                        }
                        // Removes the trailing comma, so "COLE 3,4," becomes "COLE 3,4". If no
                        // group added any text, `descripcion` is empty and `Substring` gets a
                        // length of -1 and throws. The outer catch then ends the method before any
                        // `pagos` row is written.
                        descripcion = descripcion.Substring(0, descripcion.Length - 1);

                        // guaradamos los productos pagados
                        query = "Insert into pagos set " +
                                                "clave='" + cmbClave.SelectedItem.ToString() + "',idtbcentros=" + objFrmmain.nidtbCentros + "," +
                                                "serie='" + nSerie + "',folio=" + nFolio + ",idciclo_escolar=" + ciclo_esc_alumno + ",fecha=now()," +
                                                "fecha_deposito='" + Fecha_deposito + "'," +
                                                "descripcion='" + MySqlHelper.EscapeString(descripcion) + "'," +
                                                "importe_total=" + nMonto_total + ",motivo_cancelacion='" + MySqlHelper.EscapeString(txtobserv.Text) + "',usuario='" + objFrmmain.nUser + "'," +
                                                "tipo_alumno=" + nIdtipo + ",importe_factura=0,procesado='" + procesado + "',last_update=now()";

                        MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        // On an insert error the method shows the third entry of `MyInsert.errors`
                        // and returns, so no detail rows or later updates are written.
                        if (MyInsert.errors.Length != 0)
                        {
                            MessageBox.Show("Ha ocurrido el siguiente error: " + MyInsert.errors[2], "Error de proceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // This id ties the detail rows, the transfer detail and the cycle update
                        // to this `pagos` row.
                        idpago = MyInsert.InsertId;

                        // guaradamos el detalle de pagos
                        query = "Insert into detalle_pagos Select " + objFrmmain.nidtbCentros + "," + nFolio + ",'" + nSerie + "',idlibro,'" + idpago + "',idtipo,cantidad,anio,importe,'0','" + nIdtipo + "',now() from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " order by idtipo,anio,cantidad";

                        MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        // A failure here returns after the `pagos` insert has already run.
                        if (Checar.Error_Query(MyInsert))
                            return;

                        // guardamos el detalle de las colegiaturas pagadas
                        query = "select cantidad,anio from " + temporal + " where idtipo = 21 and idcentros = " + objFrmmain.nidtbCentros + " order by anio,cantidad";
                        // Reads the paid `idtipo` 21 periods in ascending `anio`, `cantidad`
                        // order, so the last row is the latest period paid. That row supplies the
                        // student's new last paid month and year.
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect)) return;

                        // The student's last period, payment counters and `adeudos` are updated
                        // only when at least one `idtipo` 21 item was paid.
                        if (MySelect.Table.Rows.Count > 0)
                        {
                            // `adeudos` is computed by `funcAdeudosAc` from the latest paid
                            // `cantidad` and `anio` together with `nIdtipo_plan`.
                            adeudos = objFrmmain.varEntorno.funcAdeudosAc(MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["cantidad"].ToString(), MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["anio"].ToString(), nIdtipo_plan);

                            // When `idtipo_plan` on `MyAlumnos`' first row is "11", the latest
                            // period comes from the plan instead of the paid rows, and both
                            // payment counters are reset to 0.
                            if (MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "11")
                            {
                                // `DATE_FORMAT` with '%Y' gives the four-digit year of the
                                // student's cycle `fecha_fin` as `ultimo_anio_pago`; the month is
                                // the plan's `ultimo_mes_pago`.
                                query = "SELECT clave,CONCAT(apaterno,' ',amaterno,' ',nombre) as nombreCompleto, planes.pagos_totales, DATE_FORMAT(ciclo_escolar.fecha_fin,'%Y') as ultimo_anio_pago,planes.idplanes,planes.ultimo_mes_pago from alumnos " +
                                        "JOIN planes on(planes.idplanes=alumnos.idplanes) " +
                                        "JOIN ciclo_escolar on(alumnos.idciclo_escolar=ciclo_escolar.idciclo_escolar) " +
                                        "where clave='" + cmbClave.SelectedItem.ToString() + "' and idtbCentros=" + objFrmmain.nidtbCentros;

                                MySelTipoPlan = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                // A failed plan query shows a short message and returns, after the
                                // payment and its detail rows were inserted.
                                if (MySelTipoPlan.errors.Length != 0)
                                {
                                    MessageBox.Show("Erro de consulta de planes", "Error");
                                    return;
                                }

                                // This result replaces the `adeudos` computed above from the paid
                                // rows.
                                adeudos = objFrmmain.varEntorno.funcAdeudosAc(MySelTipoPlan.Table.Rows[0]["ultimo_mes_pago"].ToString(), MySelTipoPlan.Table.Rows[0]["ultimo_anio_pago"].ToString(), nIdtipo_plan);

                                query = "Update alumnos set mes_ultimo_pago = " + MySelTipoPlan.Table.Rows[0]["ultimo_mes_pago"].ToString() + ", anio_ultimo_pago = " + MySelTipoPlan.Table.Rows[0]["ultimo_anio_pago"].ToString() + ", pagos_realizados = 0, pagos_pendientes = 0, adeudos = " + adeudos + ",last_update = now() where CLAVE = '" + cmbClave.SelectedItem.ToString() + "'";
                                MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                            }
                            else
                            {
                                // MySQL applies single-table SET assignments left to right, so
                                // `pagos_pendientes` uses the already increased
                                // `pagos_realizados`. Example: `pagos_realizados` 5, two periods
                                // paid and `pagos_totales` 10 give 7 done and 3 pending.
                                query = "Update alumnos set mes_ultimo_pago = " + MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["cantidad"].ToString() + ", anio_ultimo_pago = " + MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["anio"].ToString() + ", pagos_realizados = (pagos_realizados+" + MySelect.Table.Rows.Count + "), pagos_pendientes = (pagos_totales-pagos_realizados), adeudos = " + adeudos + ",last_update = now() where CLAVE = '" + cmbClave.SelectedItem.ToString() + "'";
                                MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                            }

                            // guardamos los movimiento del pago incompleto sino se hara al final
                            for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                            {
                                // For each paid period, this looks up a `pagos_incompletos` row
                                // left by the incomplete path with `serie=''`, matching clave,
                                // `semana` (the period's `cantidad`) and `anio`. A found row is
                                // stamped below with this receipt's serie and folio, which links
                                // the earlier partial payment to it.
                                query = "select * from pagos_incompletos where clave='" + cmbClave.SelectedItem.ToString() + "' and semana=" + MySelect.Table.Rows[i]["cantidad"].ToString() + " and anio=" + MySelect.Table.Rows[i]["anio"].ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros + " and serie=''";
                                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySel)) return;

                                if (MySel.Table.Rows.Count > 0)
                                {
                                    query = "update pagos_incompletos set serie='" + nSerie + "',folio=" + nFolio + ",last_update=now() where clave='" + cmbClave.SelectedItem.ToString() + "' and semana=" + MySelect.Table.Rows[i]["cantidad"].ToString() + " and anio=" + MySelect.Table.Rows[i]["anio"].ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros;
                                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                    if (Checar.Error_Query(MySel)) return;
                                }
                            }

                        }

                        // buscamos si hay libros para descontar del inventario
                        query = "Select idlibro,cantidad from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idtipo = 23 group by idlibro";
                        // The `GROUP BY` yields one row per `idlibro` among the `idtipo` 23 items,
                        // with the `cantidad` taken from a row of that group rather than summed.
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect)) return;

                        if (MySelect.Table.Rows.Count > 0)
                        {
                            for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                            {
                                // Lowers the book's `existencia` at this center by the quantity
                                // sold. Example: `existencia` 10 and `cantidad` 2 leave 8.
                                query = "Update libros_centros set existencia=(existencia-" + MySelect.Table.Rows[i]["cantidad"].ToString() + "),last_update = now() where idlibros = " + MySelect.Table.Rows[i]["idlibro"].ToString() + " and idtbCentros = " + objFrmmain.nidtbCentros;

                                MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);

                                // Logs the stock movement in `movimiento_libros` with the book,
                                // the student's clave, the quantity and the current user.
                                query = "Insert into movimiento_libros values('',"
                                        + objFrmmain.nidtbCentros + ",8,0," + MySelect.Table.Rows[i]["idlibro"].ToString() + ",0,'" + cmbClave.SelectedItem.ToString() + "',now(),"
                                        + MySelect.Table.Rows[i]["cantidad"].ToString() + ",'" + objFrmmain.nUser + "','',now())";
                                MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                            }
                        }

                        // buscamos si hay academias y actualizamos la misma
                        query = "select idlibro as idacademias,cantidad as mes_ultimo_pago,anio as anio_ultimo_pago from " + temporal + " where idtipo = 65 and idcentros =" + objFrmmain.nidtbCentros + " order by idacademias";
                        // Academy items (`idtipo` 65) keep the academy id in `temporal`'s
                        // `idlibro` column and the month and year in `cantidad` and `anio`. The
                        // aliases rename them for the update below.
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect)) return;

                        if (MySelect.Table.Rows.Count > 0)
                        {
                            for (int i = 0; i < MySelect.Table.Rows.Count; i++)
                            {
                                // Each academy row gets its own `adeudos` from `funcAdeudosAc` for
                                // its month and year.
                                adeudos = objFrmmain.varEntorno.funcAdeudosAc(MySelect.Table.Rows[i]["mes_ultimo_pago"].ToString(), MySelect.Table.Rows[i]["anio_ultimo_pago"].ToString(), nIdtipo_plan);

                                // Updates the `academias_alumnos` row for this clave and academy
                                // with the paid month, year and `adeudos`. An error returns at
                                // once, leaving any academies after it unchanged.
                                query = "update academias_alumnos set mes_ultimo_pago=" + MySelect.Table.Rows[i]["mes_ultimo_pago"].ToString() + ",anio_ultimo_pago=" + MySelect.Table.Rows[i]["anio_ultimo_pago"].ToString() + ",adeudos=" + adeudos + ",last_update=now() where clave='" + cmbClave.SelectedItem.ToString() + "' and idacademias=" + MySelect.Table.Rows[i]["idacademias"].ToString();
                                MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                                if (Checar.Error_Query(MyUpdate)) return;

                            }
                        }

                        // Same folio rule as the inscription path: `nFolio` advances only after
                        // the rows carrying it are written.
                        nFolio += 1; // se aumenta el folio

                        // Cash advances `folioNofact` and every other payment type advances
                        // `folio`, each for this caja and center only.
                        if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "EFECTIVO")
                        {
                            query = "Update cajas set folioNofact = " + nFolio + ",last_update = now() where idtbcentros =" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                        }
                        else
                        {
                            query = "Update cajas set folio = " + nFolio + ",last_update = now() where idtbcentros =" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                        }

                        MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                        // A failure here returns after the payment rows and stock changes are
                        // written, but before `folioExiste` and the success message.
                        if (Checar.Error_Query(MyUpdate))
                            return;

                        folioExiste(); // funcion de existencia de folio

                        // On the general path `updated` is set only here, once every write before
                        // it has succeeded.
                        updated = "Cobro realizado con exito...";
                    }
                }

                ///////// ENCARGADO DE BUSCAR TRANSFERENCIAS Y PAGAR POR DEPOSITO      //////////
                //##################################        ACTUALIZADOR DE TRANSFERENCIAS       //    
                // determinamos si hay transferencias y quienes son para hacer el update         //
                efectivo_trans = 0;
                // This block runs after every path, including the incomplete and the 9999 ones.
                idtranss = 0;
                // Only the first row of `MyTransferencia` is used.
                if (nHay_trans == true) // si hay transferencia la siguiente lista busca el id de la transferencia 
                {
                    // The amount in `spnEfectivo` is taken out of the transfer's balance. Example:
                    // a `saldo` of 1500 and `efectivo` of 1000 leave 500 in
                    // `transferencias_import`.
                    efectivo_trans = spnEfectivo.Value;
                    // `idtrans` and `saldo` are parsed from their string forms; an empty
                    // `MyTransferencia` throws into the outer catch.
                    idtranss = Convert.ToInt32(MyTransferencia.Table.Rows[0]["idtrans"].ToString());
                    saldo = Convert.ToDecimal(MyTransferencia.Table.Rows[0]["saldo"].ToString());
                    saldo_trans = saldo - efectivo_trans;

                    //actuzalizamos la transferencia
                    query = "update transferencias_import set saldo = " + saldo_trans + ", last_update=now() where idtrans=" + idtranss;
                    MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    if (Checar.Error_Query(MyUpdate))
                        return;

                    // registramos el movimiento del pago realizado
                    query = "insert transferencias_detalle set idtrans = " + idtranss + ", idpagos = " + idpago + ", idtbcentros= " + objFrmmain.nidtbCentros + ", importe =" + saldo + ", saldo =" + saldo_trans + ", last_update=now()";
                    // The detail row links the transfer to `idpago` and records `importe` as the
                    // balance before this payment and `saldo` as the balance after it.
                    MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    if (Checar.Error_Query(MyInsert))
                        return;

                    // FIN ACTUALIZADOR DE TRANSFERENCIA
                }

                // AQUI ACTUALIZA EL CICLO ESCOLAR SI GUARDA PAGO O ABONO EN UN CICLO QUE NO SE FUE
                if (actualiza_pagos)
                {
                    // The flag is cleared before the update runs, so the move is not repeated for
                    // a later payment even if this update fails.
                    actualiza_pagos = false;
                    // Moves the just-saved `pagos` row to the cycle chosen in `cmbCiclo_esc`,
                    // matched by `idpago`, center and clave. It runs through `SelectMQ` without
                    // `MyTrans`.
                    query = "update pagos set idciclo_escolar=" + cmbCiclo_esc.SelectedValue + " where idpagos=" + idpago + " and idtbcentros=" + objFrmmain.nidtbCentros + " and clave='" + cmbClave.Text + "'";
                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySel)) return;
                }

                // Reached only when no step returned early; `updated` holds the message for the
                // path taken.
                MessageBox.Show(updated, "Proceso exitoso...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // `finCancela` is the last call on every successful path.
                finCancela();
            }
            catch (Exception error)
            {
                // Shows the exception text only; the method then ends without the success message
                // or `finCancela`.
                MessageBox.Show("Este es el error de ejecucion" + error.Message, "Error de ejecucion");
            }

        }
    }
}
