/*
 * Closes one day's cash takings for the current center. It adds up the payments for a chosen
 * series, payment kind and date, subtracts what tickets of that day already invoiced, and, after
 * the user confirms, builds and signs a single electronic invoice for the rest, issued to the
 * general public. cmdimp_Click drives the whole run through a chain of queries on
 * objFrmmain.varEntorno, reusing the MySelect and MySelect2 fields, and hands the tables it builds
 * to GenerarCFDI to write the XML and print the PDF. GetChildInstance and frmCierre_Closed keep
 * one open instance through the static m_frmCierre. link1_CreateDetailArea draws a printed layout
 * from the folio, series and Total2 that cmdimp_Click fills in.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using DevExpress.XtraPrinting;
using LibExpress.clsElectronica;

namespace Ixraro.Movimientos
{
    public partial class frmCierre : Form
    {
        /// <summary>
        /// Must be assigned before the form loads, because frmCierre_Load and every query read the
        /// working date, the center id and the connection from it.
        /// </summary>
        public frmPrincipalmenu objFrmmain;

        /// <summary>
        /// Shared result holders. Each SelectMQ call overwrites the one it is assigned to, so a
        /// result must be read before the next query reuses that field. GetFileDB also overwrites
        /// MySelect.
        /// </summary>
        clsGlobal.SelectRM MySelect;
        clsGlobal.SelectRM MySelect2;
        clsGlobal.UpdateRS MyUpdate;
        private string query;
        /// <summary>
        /// Half-open day range. fech_ini is the chosen date and fech_fin the next day, computed by
        /// the database. Queries use &gt;= fech_ini and &lt; fech_fin, so records at any time of
        /// the chosen day are included.
        /// </summary>
        string fech_ini, fech_fin;
        /// <summary>
        /// Total is the amount collected, Total1 the amount already invoiced from tickets, and
        /// Total2 their difference. link1_CreateDetailArea reads Total2, nSerie_fac and nFolio_fac,
        /// so they only hold meaningful values after cmdimp_Click has run far enough to set them.
        /// </summary>
        string nSerie_fac, Total, Total1,Total2, nSerie, nSerieCaja, nSerieCie;
        int nFolio_fac;
        /// <summary>
        /// Passed to GenerarCFDI.GeneraXML as the regime text of the invoice.
        /// </summary>
        private string regimenFiscal = "REGIMEN FISCAL : REGIMEN GENERAL DE LEY PERSONAS MORALES";
        private string formaDepago = "Condiciones de pago: UNA SOLA EXHIBICION Forma de Pago: EFECTIVO";
        /// <summary>
        /// Payment-method code passed to GeneraXML alongside the text description.
        /// </summary>
        private string CodigoformaDePago = "01";
        /// <summary>
        /// Holds the single open instance handed out by GetChildInstance. It is reset to null when
        /// the form closes.
        /// </summary>
        private static frmCierre m_frmCierre = null;

        private void cmbSerie_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the existing form, focusing it, instead of creating a second one. Because
        /// frmCierre_Closed clears the field, the next call after closing builds a new form.
        /// </summary>
        public static frmCierre GetChildInstance()
        {
            if (m_frmCierre == null) m_frmCierre = new frmCierre();
            else m_frmCierre.Focus();
            return m_frmCierre;
        }

        #region **************************** INICIO **************************************

        // *********************************************
        public frmCierre()
        { /* constructor de la clase */
            // Creates the controls and wires the Load, Closed, button, combo and print-link
            // events.
            InitializeComponent();

        }// fin frmCierre

        #endregion

        private void frmCierre_Load(object sender, EventArgs e)
        {/* evento LOAD de la forma frmCierre */

            // Defaults the date editor to the main form's working date. objFrmmain is dereferenced
            // here, so it must be set before the form is shown.
            txtfecini.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
        }// fin frmCierre_Load

        /// <summary>
        /// Normalizes a decimal string to two places. It decides by how many characters follow the
        /// first dot; nPos1 is the index just after the dot, or 0 when there is no dot.
        /// </summary>
        public static string dos_decimales(string nom1)
        {/* funcion para sacar dos decimales */
            int nPos1 = nom1.IndexOf(".") + 1; /* capturo el numero inicial */

            // One digit after the dot: "12.5" gives nPos1 3 and length 4, leaving one digit, so a
            // "0" is appended to make "12.50".
            if ((nom1.Length - nPos1) == 1 && nPos1 != 0)
            {
                nom1 += "0";
            }
            else if ((nom1.Length - nPos1) > 2 && nPos1 != 0)
            {
                // More than two digits after the dot: "12.345" is parsed with the invariant
                // culture and rounded half away from zero to "12.35".
                nom1 = Math.Round(decimal.Parse(nom1, CultureInfo.InvariantCulture), 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
            }
            else if (nPos1 == 0 && nom1 != "0")
            {
                // No dot: "150" becomes "150.00".
                nom1 += ".00";
            }
            else if ((nPos1 == 0) && (nom1 == "0"))
            {
                nom1 += "0.00";
            }
            // With exactly two digits after the dot, as in "7.25", no branch matches and the
            // string is returned unchanged.
            return nom1;
        }

        /// <summary>
        /// Runs the whole close in order. It resolves the series, checks that the day is not
        /// already closed, computes collected minus invoiced, and asks for confirmation. It then
        /// lists the uninvoiced tickets, validates the folio range, key and certificate, and
        /// generates and prints the invoice. Every failed query or check shows a message or returns
        /// before any file is written.
        /// </summary>
        private void cmdimp_Click(object sender, EventArgs e)
        {/* realizo una consulta del cierre al codigo para facturar */

            // Reads the cash box configuration of the current center. Only the first row is used.
            query = "select ifnull(folio,0) as folio,serie,ifnull(folioNofact,0) as folioNofact,serieNofact, ifnull(folio_cie,0) as folio_cie,serie_cie  from cajas where idtbcentros = " + objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
                return;

            nSerieCaja = MySelect.Table.Rows[0]["serie"].ToString();
            nSerieCie = MySelect.Table.Rows[0]["serie_cie"].ToString();
            // Index 0 of the combo selects the cash series and index 1 the CIE series. Any other
            // index leaves nSerie empty.
            nSerie = "";
            if (cmbSerie.SelectedIndex == 0)
                nSerie = nSerieCaja;
            else if (cmbSerie.SelectedIndex == 1)
                nSerie = nSerieCie;

            
            decimal nTemporal;
            String tipo_comprobante = "C", wherequery = "", concepto = "";
            string tiponota = "";
            // This payment description is what impimirFactura receives further down.
            formaDepago = "EFECTIVO";

            fech_ini = txtfecini.DateTime.ToString("yyyy-MM-dd");
            // The next day is computed by the database with DATE_ADD, and its text result becomes
            // the exclusive upper bound.
            query = "select DATE_ADD('"+fech_ini + "', INTERVAL 1 DAY) as fech_fin";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            fech_fin = MySelect.Table.Rows[0]["fech_fin"].ToString();

            // The radio group stores 1, 2 and 3.0; all three give "1", "2" and "3" from ToString,
            // which pick the invoice type letter, the idtipo filter on payment details and the
            // concept text.
            switch (GbRadioButtom.EditValue.ToString())
            {
                case "1":
                    tipo_comprobante = "C";
                    wherequery = "(b.idtipo=21)";
                    concepto = "(SERVICIOS EDUCATIVOS)";
                    break;
                case "2":
                    tipo_comprobante = "I";
                    wherequery = "(b.idtipo=20 or b.idtipo=58)";
                    concepto = "(SERVICIOS EDUCATIVOS PAGO INICIAL)";
                    break;
                case "3":
                    tipo_comprobante = "O";
                    wherequery = "(b.idtipo=23 or b.idtipo=24 or b.idtipo=54 or b.idtipo=65 )";
                    concepto = "(SERVICIOS EDUCATIVOS OTROS INGRESOS)";
                    break;
            }

            // An invoice that is not cancelled, with the same type, series and day, means the
            // close was already done. Any such row stops the run with a message.
            query = "select * from facturas where tipo_fac= '" + tipo_comprobante + "' and fecha_fac >= '" + fech_ini + "' and fecha_fac <'" + fech_fin + "' and cancelado!='C' and serie ='" + nSerie + "'";
            MySelect2 = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            if (Checar.Error_Query(MySelect2))
                return;

            if (MySelect2.Table.Rows.Count > 0)
            {
                MessageBox.Show("En la fecha seleccionada ya fue Realizado el Cierre de Caja Diario... Verifique", "Cierre de Caja Diario", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Sum of detail amounts for payments that are not cancelled (empty cancelado) on
                // that day, of the selected kinds and series. ifnull turns "no rows" into 0.
                query = "select ifnull(sum(b.importe),0) as total from pagos as a join detalle_pagos as b on a.idpagos=b.idpagos where a.cancelado='' and a.fecha >= '" + fech_ini + "' and a.fecha <'" + fech_fin + "' and " + wherequery + " and a.serie ='" + nSerie + "'";
                MySelect2 = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                if (Checar.Error_Query(MySelect2))
                    return;

                Total = MySelect2.Table.Rows[0]["total"].ToString();

                if (Total == "")
                    MessageBox.Show("No se encuentran resultados para esta Consulta... Verifique la fecha de Cierre", "Cierre de Caja Diario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    Total = dos_decimales(Total);

                    // Sum of detail amounts already covered by ticket invoices (tipo_fac 'T') of
                    // the same day, kind and series, joined on series and folio. There is no
                    // ifnull, so when nothing matches the result comes back as empty text.
                    query = "select sum(b.importe) as total1 from facturas as a join detalle_pagos as b on (a.serie=b.serie and a.folio=b.folio) where a.tipo_fac='T' and a.cancelado!='C' and a.fecha_fac>='" + fech_ini + "' and a.fecha_fac<'" + fech_fin + "' and " + wherequery + " and a.serie ='" + nSerie + "'";
                    MySelect2 = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                    if (Checar.Error_Query(MySelect2))
                        return;

                    Total1 = MySelect2.Table.Rows[0]["total1"].ToString();
                    // Empty means no ticket was invoiced, so zero is used.
                    if (Total1 == "")
                        Total1 = "        0.00";
                    else
                    {
                        Total1 = dos_decimales(Total1);
                    }
                    // Example: a Total of "1500.00" and a Total1 of "300.00" give nTemporal
                    // 1200.00, and Total2 becomes "1200.00".
                    nTemporal = (Convert.ToDecimal(Total) - Convert.ToDecimal(Total1));

                    Total2 = dos_decimales(nTemporal.ToString());

                    // A zero or negative difference means nothing is left to invoice, so the close
                    // is refused.
                    if (nTemporal <= 0)
                        MessageBox.Show("El Monto a Facturar es igual a Cero, No se Debe realizar el Cierre...", "Cierre de Caja Diario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {

                        // The confirmation shows the three totals. Answering No ends the run
                        // before any invoice work starts.
                        if (MessageBox.Show("Cierre de Caja del Dia " + txtfecini.Text + "\n\n"
                                    + "TOTAL COBRADO       " + Total + "\n"
                                    + "TOTAL FACTURADO   " + Total1 + "\n"
                                    + "CIERRE DE CAJA        " + Total2 + "\n\n"
                                    + "Todos los Datos son Correctos???", "Cierre de Caja Diario", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;

                        /***************************************/
                        query = "select a.idtbcentros, a.serie, a.folio, a.importe_total, a.cancelado from pagos as a join detalle_pagos as b on a.idpagos=b.idpagos where a.fecha >= '" + fech_ini + "' and a.fecha <'" + fech_fin + "'" +
                                    "and " + wherequery + " and a.serie = '" + nSerie + "' group by a.folio";
                        // One row per payment folio of that day, kind and series, including
                        // cancelled payments. These rows are used only to list tickets in the
                        // concept description. Rows exist here, because the positive total came
                        // from payments matching the same day, kind and series.
                        MySelect2 = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                        if (Checar.Error_Query(MySelect2))
                            return;

                        string tickets;
                        tickets = "TICKETS DE LA SERIE " + MySelect2.Table.Rows[0]["serie"].ToString() + " FOLIOS : ";
                        for (int k = 0; k < MySelect2.Table.Rows.Count; k++)
                        {
                            // Only payments with no invoice of the same series and folio are
                            // listed. Cancelled ones show 0.00 and the others their importe_total.
                            // For example, an uninvoiced folio 57 of 250 appends "57 (250), ".
                            query = "select * from facturas where serie='" + MySelect2.Table.Rows[k]["serie"].ToString() + "' and folio=" + MySelect2.Table.Rows[k]["folio"].ToString() + "";
                            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect))
                                return;
                            if (MySelect.Table.Rows.Count == 0)
                                if (MySelect2.Table.Rows[k]["cancelado"].ToString() == "C")
                                    tickets = tickets + MySelect2.Table.Rows[k]["folio"].ToString() + " (0.00), ";
                                else
                                    tickets = tickets + MySelect2.Table.Rows[k]["folio"].ToString() + " (" + MySelect2.Table.Rows[k]["importe_total"].ToString() + "), ";
                        }

                        /***************************************/

                        query = "select serie_fac,folio_fac,empresa,domicilio_empresa,rfc_empresa from tbcentros where idtbCentros=" + objFrmmain.nidtbCentros;
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                        // Invoice series and current electronic folio of the center. They are used
                        // for the file name, the XML and the printed layout.
                        nSerie_fac = MySelect.Table.Rows[0]["serie_fac"].ToString();
                        nFolio_fac = Convert.ToInt32(MySelect.Table.Rows[0]["folio_fac"]);

                        // Certificate settings of the center. The key password column is decoded
                        // inside the query with a value read from an environment variable.
                        query = "select path_cfd,cast(decode(password_key,'" + Environment.GetEnvironmentVariable("IXRARO_LLAVE_CFD") + "') as char)password_key,folio_ini,folio_fin,noAprobacion,anio_aprobacion from cfd where idtbcentros=" + objFrmmain.nidtbCentros;
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                        if (Checar.Error_Query(MySelect))
                            return;

                        // The folio must lie within folio_ini..folio_fin, otherwise nothing is
                        // generated.
                        if (nFolio_fac < Convert.ToInt32(MySelect.Table.Rows[0]["folio_ini"]))
                        {
                            MessageBox.Show("Folio electronico inicial es mayor al folio actual. verifique", "Verificacion de folios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (nFolio_fac > Convert.ToInt32(MySelect.Table.Rows[0]["folio_fin"]))
                        {
                            MessageBox.Show("Folios electronicos Agotados.", "Verificacion de folios", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Warns when within 20 folios of the end but keeps going. For example,
                        // folio_fin 1000 with folio 985 shows RESTANTES 15.
                        if (nFolio_fac > Convert.ToInt32(MySelect.Table.Rows[0]["folio_fin"]) - 20) { 
                            MessageBox.Show("Folios electronicos escasos \n\n RESTANTES : " + (Convert.ToInt32(MySelect.Table.Rows[0]["folio_fin"]) - nFolio_fac), "Verificacion de folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        string path_cfd, passwordKey, noaprobacion, anio_aprobacion;

                        path_cfd = MySelect.Table.Rows[0]["path_cfd"].ToString();

                        passwordKey = MySelect.Table.Rows[0]["password_key"].ToString();
                        noaprobacion = MySelect.Table.Rows[0]["noaprobacion"].ToString();
                        anio_aprobacion = MySelect.Table.Rows[0]["anio_aprobacion"].ToString();

                        /*****************************************************/
                        clsGlobal.SelectRM TablaClientes_sat = null;
                        clsGlobal.SelectRM TablaCentro;
                        DataTable TablaConceptos;
                        
                        query = "select upper(a.empresa) as nombre,upper(a.rfc_empresa) as rfc,a.telefono_empresa,upper(a.domicilio_empresa) as calle,upper(b.colonia)colonia,upper(b.municipio)municipio,upper(b.estado)estado,upper(b.pais)pais,b.codigo_postal,a.numeroexterior, c.c_RegimenFiscal from tbcentros a join localidades b on a.idlocalidades=b.idlocalidades join nom_catalogos as c on a.idtbcentros=c.idtbcentros where a.idtbcentros=" + objFrmmain.nidtbCentros;
                        TablaCentro = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(TablaCentro))
                            return;

                        // Fixed general-public receiver data. Only the location columns come from
                        // the center's own locality.
                        query = "select 'PUBLICO GENERAL' as nombre,' ' telefono_empresa,'XAXX010101000'as rfc,'XXXX' as calle,'XXXX' colonia,upper(b.municipio)municipio,upper(b.estado)estado,upper(b.pais)pais,b.codigo_postal,a.numeroexterior from tbcentros a join localidades b on a.idlocalidades=b.idlocalidades where idtbcentros=" + objFrmmain.nidtbCentros;
                        TablaClientes_sat = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(TablaClientes_sat))
                            return;

                        // A single concept row carries the whole day's amount, Total2, as both
                        // unit value and import. The ticket list is appended to the description.
                        TablaConceptos = new DataTable();
                        TablaConceptos.Columns.Add("cantidad");
                        TablaConceptos.Columns.Add("unidad");
                        TablaConceptos.Columns.Add("descripcion");
                        TablaConceptos.Columns.Add("valorUnitario");
                        TablaConceptos.Columns.Add("importe");
                        TablaConceptos.Columns.Add("idTipo");
                        TablaConceptos.Columns.Add("clave_servicio");
                        TablaConceptos.Columns.Add("clave_unidad");
                        TablaConceptos.Columns.Add("clave_usocfdi");
                        TablaConceptos.Columns.Add("desc_usocfdi");

                        DataRow row_concepto;

                        row_concepto = TablaConceptos.NewRow();
                        row_concepto["cantidad"] = 1.0m;
                        row_concepto["unidad"] = "Servicios";
                        row_concepto["descripcion"] = "INGRESO GLOBAL DEL DIA " + txtfecini.Text + " " + concepto + " " + tickets;
                        row_concepto["importe"] = Total2;
                        row_concepto["valorUnitario"] = Total2;
                        row_concepto["idTipo"] = Total2;
                        row_concepto["clave_servicio"] = "01010101";
                        row_concepto["clave_unidad"] = "ACT";
                        row_concepto["clave_usocfdi"] = "P01";
                        row_concepto["desc_usocfdi"] = "POR DEFINIR";
                        TablaConceptos.Rows.Add(row_concepto);
                        /*****************************************************/
                        string rfc;
                        string file, file2;
                        // The receiver RFC with dashes and spaces removed starts the file name.
                        rfc = TablaClientes_sat.Table.Rows[0]["rfc"].ToString().Replace("-", "").Replace(" ", "");
                        // Base name is rfc_series_folio_FAC plus today's date as yyyyMMdd. The XML
                        // and PDF share it and only differ in extension.
                        file = rfc + "_" + nSerie_fac + "_" + nFolio_fac + "_" + "FAC" + "_" + DateTime.Now.ToString("yyyyMMdd");
                        file2 = path_cfd + "\\" + file;
                        file = path_cfd + "\\" + file + ".xml";
                        file2 = file2 + ".pdf";

                        string Cadena_Original;

                        DateTime fecha;

                        // Creates the path_cfd folder when it does not exist yet, so writing the
                        // files does not fail.
                        if (!System.IO.Directory.Exists(System.IO.Directory.GetParent(file).ToString()))
                            System.IO.Directory.CreateDirectory(System.IO.Directory.GetParent(file).ToString());

                        Cadena_Original = "";

                        byte[] key;
                        string usuarioCFDI = "";
                        string contrasenaCFDI = "";
                        string cadena;
                        GenerarCFDI generarCFDI;
                        bool bGeneraXML;

                        // The private key bytes come from the key_ column of the center's cfd row.
                        key = GetFileDB("key_");

                        // Signs an empty string only to test that the key and password work
                        // together. A result equal to "AA==" is treated as a wrong password.
                        cadena = clsCFD.SelloDigital(key, passwordKey, Cadena_Original);
                        if (cadena == "AA==")
                        {
                            MessageBox.Show("Error al generar el sello Digital, verifique password de la llave digital", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        byte[] cert;

                        // The certificate bytes are read the same way, from the cer_ column.
                        cert = GetFileDB("cer_");

                        clsCFD.Certificate Cer;
                        Cer = clsCFD.Datos_Certificado(cert);

                        // The current time must fall within the certificate's validity window,
                        // otherwise the run stops.
                        if (DateTime.Now < Cer.fecha_ini)
                        {
                            MessageBox.Show("El certificado es valido a partir de " + Cer.fecha_ini, "Certificado Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (DateTime.Now > Cer.fecha_fin)
                        {
                            MessageBox.Show("El certificado fue valido hasta " + Cer.fecha_fin, "Certificado Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Five days or fewer before expiry only shows a warning; generation still
                        // continues.
                        TimeSpan Ts = Cer.fecha_fin - DateTime.Now;
                        if (Ts.Days <= 5)
                            MessageBox.Show("DIAS RESTANTES :  " + Ts.Days, "Certificado por Caducar", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The invoice date is the database's current time minus two minutes.
                        query = "select date_sub(now(), interval 2 minute) as fecha";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect))
                            return;
                        fecha = Convert.ToDateTime(MySelect.Table.Rows[0]["fecha"]);

                        Ixraro.CfdiNomina.clsGeneraNomina OBJNomina = new CfdiNomina.clsGeneraNomina(false);
                        Random al = new Random();

                        // Current tick count passed to GeneraXML as its last argument.
                        long noserie = Convert.ToInt64(noserie = DateTime.Now.Ticks);

                        // The generator receives the main form, the key and certificate bytes, and
                        // empty CFDI user and password strings.
                        generarCFDI = new GenerarCFDI();
                        generarCFDI.objFrmmain = objFrmmain;
                        generarCFDI.usuarioCFDI = usuarioCFDI;
                        generarCFDI.contrasenaCFDI = contrasenaCFDI;
                        generarCFDI.KEY = key;
                        generarCFDI.CER = cert;

                        tiponota = "ingreso";

                        // GeneraXML writes the XML to file. Only when it reports success is the
                        // original string read back and the PDF printed to file2.
                        bGeneraXML = generarCFDI.GeneraXML(TablaClientes_sat, TablaCentro, TablaConceptos, nSerie_fac, nFolio_fac, fecha, file, CodigoformaDePago, "NO ESPECIFICADO", regimenFiscal, path_cfd, tiponota, passwordKey, true, noserie);
                        if (bGeneraXML)
                        {
                            Cadena_Original = generarCFDI.strCadenaOriginal;
                            // Drops this method's references to the key and certificate bytes once
                            // the XML is signed.
                            key = null; cert = null;//para eliminar la llave
                            generarCFDI.impimirFactura(TablaClientes_sat, TablaCentro, TablaConceptos, file2, file, nSerie_fac, noaprobacion, anio_aprobacion, nFolio_fac, fecha, fech_ini, fech_fin, Total2, formaDepago, 1, nSerie, "", rfc, "", "", "", tipo_comprobante, "", "", "", "", 0, "FACTURA", "");
                        }

                    }
                }
            }
                
        }

        /// <summary>
        /// Reads one binary column, named by campo, from the center's cfd row. The name is placed
        /// directly into the select. Row 0 is cast to byte[], and query and MySelect are
        /// overwritten.
        /// </summary>
        private byte[] GetFileDB(string campo) {
            query = "select "+campo+" from cfd where idtbcentros=" + objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            return (System.Byte[])MySelect.Table.Rows[0][campo];
            }

        
        /// <summary>
        /// Closing raises frmCierre_Closed, which clears m_frmCierre before the form is disposed.
        /// </summary>
        private void cmdsal_Click(object sender, EventArgs e)
        {/* evento del boton **** SALIR **** de la forma frmCierre */
            this.Close();
            this.Dispose();

        }// fin cmdsal_Click


        private void frmCierre_Closed(object sender, EventArgs e)
        {/* evento del cuando la forma es CERRADA */

            // Lets GetChildInstance create a fresh form on its next call.
            m_frmCierre = null;

        }// fin frmCierre_Closed

        /// <summary>
        /// Draws the invoice detail at fixed page coordinates. It reads nFolio_fac, nSerie_fac and
        /// Total2 from the fields, so it relies on cmdimp_Click having set them.
        /// </summary>
        private void link1_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {/* evento de cuando se pasa por el detalle del REPORTE */
            Rectangle reporte_rect;
            Color color = Color.Black;

            // Every string below is drawn left-aligned and vertically centred, in 7-point Tahoma
            // on white.
            e.Graph.StringFormat = e.Graph.StringFormat.ChangeAlignment(StringAlignment.Near);
            e.Graph.StringFormat = e.Graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 7, FontStyle.Regular);
            e.Graph.BackColor = Color.White;

            decimal nTemporal;
            string responsable, importeletra, texto, codigo, ano;

            /* FOLIO DE LA TABLA FACTURAS */
            int nfactura = nFolio_fac;
            // The folio is padded to six digits after the series, so 42 prints as "000042".
            string sfactura = nSerie_fac +" "+ nfactura.ToString().PadLeft(6,'0');
            reporte_rect = new Rectangle(490, 0, 100, 10);
            e.Graph.DrawString(sfactura, Color.Black, reporte_rect, BorderSide.None);

            /* FECHA DE FACTURA */
            string nfecha = txtfecini.Text.ToString();
            reporte_rect = new Rectangle(490, 10, 100, 10);
            e.Graph.DrawString(nfecha, Color.Black, reporte_rect, BorderSide.None);

            /* CLIENTE FACTURADO RECIBO DE PAGO id*/
            string cliente;
            cliente = "";
            reporte_rect = new Rectangle(0, 40, 150, 10);
            e.Graph.DrawString(cliente, Color.Black, reporte_rect, BorderSide.None);

            /* NOMBRE D ELA PERSONA Q SE FACTURA */
            string nombre = "PUBLICO EN GENERAL";
            reporte_rect = new Rectangle(0, 50, 200, 10);
            e.Graph.DrawString(nombre, Color.Black, reporte_rect, BorderSide.None);

            /* NOMBRE DEL ALUMNO*/
            string matricula = "";
            reporte_rect = new Rectangle(150, 50, 150, 10);
            e.Graph.DrawString(matricula, Color.Black, reporte_rect, BorderSide.None);

            /***********************************************************************/

            /* CONCEPTO COBRADO CONCEPTO */
            codigo = "INGRESO GLOBAL DEL DIA";
            reporte_rect = new Rectangle(285, 50, 150, 10);
            e.Graph.DrawString(codigo, Color.Black, reporte_rect, BorderSide.None);

            /* SUBTOTAL */
            nTemporal = Convert.ToDecimal(Total2);
            reporte_rect = new Rectangle(490, 50, 50, 10);
            // The subtotal and the amount to pay print the same Total2 value.
            e.Graph.DrawString(nTemporal.ToString(), Color.Black, reporte_rect, BorderSide.None);

            /* NUMERO DE MATRICULA */
            responsable = "";
            reporte_rect = new Rectangle(0, 60, 150, 20);
            e.Graph.DrawString(responsable, Color.Black, reporte_rect, BorderSide.None);

            /* CANTIDAD DE DECUENTO */
            nTemporal = Convert.ToDecimal(nTemporal) + 0 + 0;

            /* IMPORTE A PAGAR EN LETRA */
            importeletra = objFrmmain.varEntorno.DevuelveLetras(Total2.ToString().Trim());
            // The amount in words comes from the main environment's DevuelveLetras, applied to the
            // trimmed Total2.
            reporte_rect = new Rectangle(0, 110, 350, 10);
            e.Graph.DrawString(importeletra, Color.Black, reporte_rect, BorderSide.None);

            /* IMPORTE A PAGAR */
            texto = nTemporal.ToString();
            reporte_rect = new Rectangle(490, 110, 100, 10);
            e.Graph.DrawString(texto, Color.Black, reporte_rect, BorderSide.None);

            /* OBSERVACIONES DE LA FACTURA */
            ano = "";
            reporte_rect = new Rectangle(0, 120, 400, 10);
            e.Graph.DrawString(ano, Color.Black, reporte_rect, BorderSide.None);

        }// fin link1_CreateDetailArea

    }// fin clase
}
