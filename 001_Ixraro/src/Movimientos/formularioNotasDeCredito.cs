/*
 * Issues a credit note against an existing invoice of the current center, with MySQL queries run
 * through the main form's connection and DevExpress controls for input. Load calls Checafolio to
 * read the center's invoice series and credit-note series and folio. Leaving the folio box looks
 * up the invoice and stores its ids, client key, UUID and type in private fields. "Nota de
 * credito" opens the payment-method panel, and its Aceptar button sets the payment codes and calls
 * iniPagos, which reads those fields. So the folio lookup must succeed before Aceptar is pressed.
 * iniPagos checks folios and the certificate, builds the XML and PDF through GenerarCFDI, and ends
 * with Cancela, which resets the screen.
 */
#region *** USING ***

using System;
using System.Data;
using LibExpress;
using Ixraro.CfdiNomina;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

#endregion

namespace Ixraro.Movimientos
{
    public partial class formularioNotasDeCredito : DevExpress.XtraEditors.XtraForm
    {
        #region *** VARIABLES ***
        /// <summary>
        /// Main window that every query here depends on for its connection (varEntorno) and center
        /// id (nidtbCentros). Checafolio reads it during Load, so the caller must assign it before
        /// the form is shown.
        /// </summary>
        public frmPrincipalmenu objFrmmain;
        /// <summary>
        /// Shared result holder that each query overwrites, including those in GetRevoe and
        /// GetFileDB. A value read from it is only good until the next query runs.
        /// </summary>
        clsGlobal.SelectRM MySelect;

        /// <summary>
        /// Passed both to GeneraXML and to generar.RegimenFiscal before printing, so the XML and
        /// the PDF carry the same text.
        /// </summary>
        string regimenFiscal = "REGIMEN FISCAL : REGIMEN GENERAL DE LEY PERSONAS MORALES";

        private string query;
        /// <summary>
        /// Invoice series from tbCentros.serie_fac. It is used to find the invoice in the folio
        /// lookup and in the update that marks that invoice cancelled.
        /// </summary>
        private string serieFac;
        private string folioFac;
        private string nSerie;
        /// <summary>
        /// Client key taken from the invoice lookup. It selects the receiver row in alumnos when
        /// tipo_pago is "T" and is also passed to printing.
        /// </summary>
        private string nClave;
        /// <summary>
        /// Credit-note series, and nFolioNotas below is its current folio. Both come from tbCentros
        /// and are reread on every Cancela, and they go into the file name, the XML and the PDF.
        /// </summary>
        private string nSeriNotas;
        /// <summary>
        /// Payment id from the invoice's joined pagos row, concatenated into the concept query when
        /// tipo_pago is "T".
        /// </summary>
        private string idpagos;
        private string idfacturas;
        private string nFolio_ticket;
        private string curp_alumno;
        private string nUUID;
        /// <summary>
        /// Printable payment text built by the Aceptar handler, for example "03-TRANSFERENCIA
        /// Cuenta (1234)", and passed only to impimirFactura.
        /// </summary>
        private string formaDepago = "";
        private string tipoDePago = "";
        private string nombreAlumno = "";
        /// <summary>
        /// The invoice's tipo_fac. "T" makes iniPagos use the client's own data and service
        /// catalogue keys; any other value uses the fixed generic receiver and fixed concept keys.
        /// </summary>
        private string tipo_pago = "";
        /// <summary>
        /// Set to "S" for the "T" path and "N" otherwise, then handed to impimirFactura.
        /// </summary>
        private string enviar_email = "N";
        /// <summary>
        /// Payment code written into the XML. The Aceptar handler resets it to "01" on each press
        /// before the switch can overwrite it.
        /// </summary>
        private string CodigoformaDePago = "01";
        /// <summary>
        /// Only the four payment methods that require digits overwrite this. Cancela does not reset
        /// it, so it keeps the last digits entered until one of those methods replaces them.
        /// </summary>
        private string digitoscta = "NO ESPECIFICADO";
        private int nFolioNotas;
        private int idtipo_alumno;
        /// <summary>
        /// 30 when the trimmed RFC is longer than 12 characters and 31 when it is exactly 12. It
        /// filters the catalogue join in the concept query.
        /// </summary>
        private int nidtipo_cliente = 30;
        public int FoT;
        /// <summary>
        /// Set to true by Checafolio when tbCentros has a row for the center, and nothing shown
        /// here sets it back to false. Load reads it to decide whether to lock the form.
        /// </summary>
        private bool Factura = false;


        /// <summary>
        /// Holds the answer to the confirmation dialog in iniPagos.
        /// </summary>
        System.Windows.Forms.DialogResult nResul;

        #endregion

        #region VENTANA SINGLETON
        /// <summary>
        /// Single open instance. The Closing handler clears it so the next GetChildInstance builds
        /// a new form.
        /// </summary>
        private static formularioNotasDeCredito m_nfrmFacticket;
        /// <summary>
        /// Creates the form on the first call; later calls focus the existing instance and return
        /// it unchanged.
        /// </summary>
        public static formularioNotasDeCredito GetChildInstance()
        {
            if (m_nfrmFacticket == null) m_nfrmFacticket = new formularioNotasDeCredito();
            else m_nfrmFacticket.Focus();
            return m_nfrmFacticket;
        }
        #endregion

        #region MODO DISEÑO
        /// <summary>
        /// Only builds the controls. objFrmmain is still unset here, so no query can run until the
        /// caller assigns it.
        /// </summary>
        public formularioNotasDeCredito()
        {
            InitializeComponent();
        }
        #endregion

        #region *** FUNCIONES ***

        #region CHECAFOLIO
        /// <summary>
        /// Reads the center's series and folios into fields and labels. When no row is found it
        /// shows a message and returns with Factura unchanged and the labels untouched.
        /// </summary>
        private void Checafolio()
        {
            //Checa el Folio de Facturas
            query = "select serie,serie_notas,folio_notas,serie_fac,folio_fac from tbCentros where idtbCentros = " + objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("Imposible obtener la serie y el folio de la factura actual.\nFavor de comunicarse con su Administrador.",
                                "Serie y Folio no encontrados", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            else
            {
                Factura = true;
            }
            serieFac = MySelect.Table.Rows[0]["serie_fac"].ToString();
            nSeriNotas = MySelect.Table.Rows[0]["serie_notas"].ToString();
            // int.Parse throws FormatException when folio_notas is NULL, because DBNull prints as
            // an empty string, or when it is not an integer.
            nFolioNotas = int.Parse(MySelect.Table.Rows[0]["folio_notas"].ToString());
            nSerie = MySelect.Table.Rows[0]["serie"].ToString();
            // The header shows the credit-note series and folio, not serie_fac, so it shows the
            // number the new note will get.
            lblSerie.Text = this.nSeriNotas;
            lblFolio.Text = nFolioNotas.ToString();
            lblFecha.Text = objFrmmain.nFecha;
        }
        #endregion

        #region CANCELA
        /// <summary>
        /// Clears the input and display controls and unbinds the grid, then calls Checafolio so the
        /// series and folio labels show what tbCentros holds now. Invoice fields such as idpagos,
        /// nUUID and tipo_pago are not cleared; the next successful lookup overwrites them.
        /// </summary>
        public void Cancela()
        {
            conceptos.Text = "";
            importe.Text = "0.0";
            lblDomiciliofac.Text = "";
            lblNombrefac.Text = "";
            lblRfcfac.Text = "";
            txtFolio_ticket.Text = "";
            txtDigitos.Text = "";
            grdFactura.DataSource = null;
            txtFolio_ticket.Enabled = true;
            // Focus is requested before Checafolio, so when that shows its message box the focus
            // can move to the box.
            txtFolio_ticket.Focus();
            Checafolio();
            btnPagar.Enabled = false;
            groupControlFormaDePago.Visible = false;
            lblUUID.Text = "";
            lblImporteFactura.Text = "";
        }
        #endregion

        #region INICIA PAGOS
        /// <summary>
        /// Builds and stamps the credit note once the user confirms. It checks the folio range,
        /// loads issuer and receiver rows, checks the RFC, builds a one-row concept table, checks
        /// the certificate dates, then calls GeneraXML and, only if that succeeds, impimirFactura.
        /// Several checks return early without calling Cancela, which leaves the form as it was.
        /// </summary>
        private void iniPagos()
        {
            nResul = MessageBox.Show("Estas seguro de generar Nota de credito a la factura: " + serieFac + "-" + txtFolio_ticket.Text + " ???", "Reimpresión de facturas", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (nResul == DialogResult.Yes)
            {
                //Comprueba que los folios electronicos existan
                query = "select path_cfd,cast(decode(password_key,'" + Environment.GetEnvironmentVariable("IXRARO_LLAVE_CFD") + "') as char)password_key,folio_ini,folio_fin,noAprobacion,anio_aprobacion from cfd_notas where idtbcentros=" + objFrmmain.nidtbCentros;
                // password_key is decoded inside MySQL with a key read from the IXRARO_LLAVE_CFD
                // environment variable, so the plain password comes back as the password_key
                // column.
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                // When Checar.Error_Query returns true the method stops here, before any file or
                // XML work.
                if (Checar.Error_Query(MySelect))
                    return;

                // Example with folio_ini 1 and folio_fin 100: folio 0 stops here; 101 stops as
                // exhausted; 85 shows "RESTANTES : 15" and continues; 80 gives no warning, since
                // 80 > 80 is false.
                if (nFolioNotas < Convert.ToInt32(MySelect.Table.Rows[0]["folio_ini"]))
                {
                    MessageBox.Show("Folio electronico inicial es mayor al folio actual. verifique", "Verificacion de folios", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else if (nFolioNotas > Convert.ToInt32(MySelect.Table.Rows[0]["folio_fin"]))
                {
                    MessageBox.Show("Folios electronicos Agotados.", "Verificacion de folios", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else if (nFolioNotas > Convert.ToInt32(MySelect.Table.Rows[0]["folio_fin"]) - 20)
                {
                    MessageBox.Show("Folios electronicos escasos \n\n RESTANTES : " + (Convert.ToInt32(MySelect.Table.Rows[0]["folio_fin"]) - nFolioNotas),
                                     "Verificacion de folios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // These four values are copied to locals now because GetFileDB and the date query
                // later overwrite MySelect, which holds this cfd_notas row.
                string nPath_cfd;
                nPath_cfd = MySelect.Table.Rows[0]["path_cfd"].ToString();

                string nPass_key;
                nPass_key = MySelect.Table.Rows[0]["password_key"].ToString();

                string noAprobacion;
                noAprobacion = MySelect.Table.Rows[0]["noAprobacion"].ToString();

                string anioAprobacion;
                anioAprobacion = MySelect.Table.Rows[0]["anio_aprobacion"].ToString();

                #region DATOS MASTER

                //Facturatipocliente = 30
                nidtipo_cliente = 30;

                // centros is the issuer row and master the receiver row. Both are passed as whole
                // tables to GeneraXML and impimirFactura.
                clsGlobal.SelectRM centros;
                clsGlobal.SelectRM master;


                // For "T" the receiver comes from alumnos by clave. When facturar='S' the company
                // name, RFC, phone, address and company locality are used; otherwise the client's
                // personal ones are.
                if (tipo_pago == "T")
                {
                    //Información para el centro
                    query = "select upper(a.empresa) as nombre,upper(a.rfc_empresa) as rfc,a.telefono_empresa,upper(a.domicilio_empresa) as calle,upper(b.colonia)colonia,upper(b.municipio)municipio,upper(b.estado)estado,upper(b.pais)pais,b.codigo_postal,a.numeroexterior, c.c_RegimenFiscal from tbcentros a join localidades b on a.idlocalidades=b.idlocalidades  join nom_catalogos as c on a.idtbcentros=c.idtbcentros  where a.idtbcentros=" + objFrmmain.nidtbCentros;
                    centros = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                    if (Checar.Error_Query(centros))
                        return;

                    //Informacion para el Alumno
				 	query = "select upper(if(a.facturar='S',a.empresa,concat_ws(' ',a.nombre,a.apaterno,a.amaterno)))as nombre,if(a.facturar='S', a.telefono_empresa,a.madre_telefono_casa)as telefono_empresa," +
                            "upper(if(a.facturar='S', a.rfc_empresa,a.rfc))as rfc,upper(if(a.facturar='S', a.domicilio_empresa,direccion))as calle,a.padre_email as correo, " +
                            "upper(b.colonia)colonia,upper(b.municipio)municipio,upper(b.estado)estado,upper(b.pais)pais,b.codigo_postal,a.numeroexterior " +
                            "from alumnos a join localidades b on if(a.facturar='S',a.idlocalidades_empresa=b.idlocalidades,a.idlocalidades=b.idlocalidades) where clave='" + MySqlHelper.EscapeString(nClave ?? "") + "'";
                   
	               	// Flags the printed note to be sent by email. The receiver's correo comes from
	               	// padre_email and is checked just below.
	               	enviar_email = "S";

               		master = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                    if (Checar.Error_Query(master))
                        return;
                }
                else
                {
                    //Información para el centro
                    query = "select upper(a.empresa) as nombre,upper(a.rfc_empresa) as rfc,a.telefono_empresa,upper(a.domicilio_empresa) as calle,upper(b.colonia)colonia,upper(b.municipio)municipio,upper(b.estado)estado,upper(b.pais)pais,b.codigo_postal,a.numeroexterior, c.c_RegimenFiscal "+
                            "from tbcentros a join localidades b on a.idlocalidades=b.idlocalidades join nom_catalogos as c on a.idtbcentros=c.idtbcentros  where a.idtbcentros=" + objFrmmain.nidtbCentros;
                    centros = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                    if (Checar.Error_Query(centros))
                        return;

                    // The non-"T" receiver is a fixed generic row with placeholder email, RFC and
                    // street, and only the municipality, state, country and postal code come from
                    // the center's locality.
                    query = "select 'xxx@xxx.com' as correo,'PUBLICO GENERAL' as nombre,' ' telefono_empresa,'XAXX010101000'as rfc,'XXXX' as calle,'XXXX' colonia,upper(b.municipio)municipio,upper(b.estado)estado,upper(b.pais)pais,b.codigo_postal,a.numeroexterior from tbcentros a join localidades b on a.idlocalidades=b.idlocalidades where idtbcentros=" + objFrmmain.nidtbCentros;
                
					enviar_email = "N";

					master = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                    if (Checar.Error_Query(master))
                        return;
                }
            #endregion

                #region Validacion de RFC y se establece tipo_cliente
                // An empty email on the "T" path shows a message and stops without Cancela. A
                // trimmed RFC shorter than 12 characters shows a message and calls Cancela.
                // Anything else goes on: a 13-character RFC gives client type 30, a 12-character
                // one gives 31.
                if (master.Table.Rows[0]["correo"].ToString() == "" && tipo_pago == "T")
                {
                    MessageBox.Show("Correo Electronico no registrado, verifique datos de facturacion", "Error de Mail", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (master.Table.Rows[0]["rfc"].ToString().Trim().Length < 12)
                {
                    MessageBox.Show("El RFC no es correcto, verifique los datos de facturacion", "RFC", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Cancela();
                }
                else
                {
                    if (master.Table.Rows[0]["rfc"].ToString().Trim().Length > 12)
                    {
                        //Facturatipocliente = 30
                        nidtipo_cliente = 30;
                    }
                    else
                    {
                        //Facturatipocliente = 31 
                        nidtipo_cliente = 31;
                    }

                    #endregion

                    #region SECCCION CONCEPTO

                    // Only filled on the "T" path. The non-"T" path never reads it.
                    clsGlobal.SelectRM tipo = new clsGlobal.SelectRM();
                    string nIdTipo = "";

                    // The cfdi33_catsat join is filtered by nidtipo_cliente, so the RFC length
                    // chosen above decides which catalogue keys are found. The query is grouped by
                    // idtipo, and only the first row's idtipo and keys are used.
                    if (tipo_pago == "T")
                    {
                        //Validacion para servicios 
                        query = "select concat(a.serie,'-',a.folio) folio,b.idtipo,a.descripcion, if(b.idlibros=0,semana,concat('L',b.idlibros)) cantidad, b.anio, " +
                                "a.cancelado,a.importe_total as importe,clave_servicio,clave_unidad, clave_usocfdi, desc_usocfdi " +
                                "from pagos as a join detalle_pagos as b on a.idpagos = b.idpagos " +
                                "join tipo as c on b.idtipo = c.idtipo join cfdi33_catsat as d " +
                                "on ( d.idtipo = b.idtipo and d.idtipo_alumno = b.idtipoalumno " +
                                " and d.idtipo_cliente="+nidtipo_cliente+") where b.idpagos =" + idpagos + " group by b.idtipo";
                        tipo = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                        if (Checar.Error_Query(tipo))
                            return;

                        nIdTipo = tipo.Table.Rows[0]["idtipo"].ToString();
                    }
                    else
                    {
                        //Validacion  para Productos o generales
                        nIdTipo = "0";
                    }

                    // Columns are added without a type, so they hold strings. The decimal 1.0m is
                    // stored as text, and the amounts are stored as formatted text.
                    DataTable tbconceptos = new DataTable();

                    tbconceptos.Columns.Add("cantidad");
                    tbconceptos.Columns.Add("unidad");
                    tbconceptos.Columns.Add("descripcion");
                    tbconceptos.Columns.Add("valorUnitario");
                    tbconceptos.Columns.Add("importe");
                    tbconceptos.Columns.Add("idTipo");
                    tbconceptos.Columns.Add("clave_servicio");
                    tbconceptos.Columns.Add("clave_unidad");
                    tbconceptos.Columns.Add("clave_usocfdi");
                    tbconceptos.Columns.Add("desc_usocfdi");

                    DataRow row = tbconceptos.NewRow();
                    row["unidad"] = "Servicios";	
                    row["cantidad"] = 1.0m;
                    row["descripcion"] = conceptos.Text.Trim();
                    // importe.Text is parsed in the current culture and reformatted with "n2". In
                    // a culture with comma grouping, "1250.5" becomes "1,250.50". importe and
                    // valorUnitario get the same value because cantidad is 1.
                    row["importe"] = Convert.ToDouble(importe.Text).ToString("n2");
                    row["valorUnitario"] = Convert.ToDouble(importe.Text).ToString("n2");
                    row["idTipo"] = nIdTipo;

                    // Catalogue keys come from the concept query only for "T"; the other path
                    // writes fixed literals.
                    if(tipo_pago=="T")
                    {
                        row["clave_servicio"] = tipo.Table.Rows[0]["clave_servicio"].ToString();
                        row["clave_unidad"] = tipo.Table.Rows[0]["clave_unidad"].ToString();
                        row["clave_usocfdi"] = tipo.Table.Rows[0]["clave_usocfdi"].ToString();
                        row["desc_usocfdi"] = tipo.Table.Rows[0]["desc_usocfdi"].ToString();
                    }
                    else
                    {
                        row["clave_servicio"] = "01010101";
                        row["clave_unidad"] = "ACT";
                        row["clave_usocfdi"] = "P01";
                        row["desc_usocfdi"] = "POR DEFINIR";
                    }

                    tbconceptos.Rows.Add(row);



                #endregion

                    #region SECCION GENERACION XML NOTAS

                    //  INICIA GENERACION
                    string nRfc = master.Table.Rows[0]["rfc"].ToString().Replace("-", "").Replace(" ", "");
                    // The RFC has its hyphens and spaces removed. With series NC and folio 57 the
                    // name is the RFC, then "_NC_57_NOTA_", then today's date as yyyyMMdd, and it
                    // is shared by the .xml and the .pdf.
                    string nombreArchivo = nRfc + "_" + nSeriNotas + "_" + nFolioNotas + "_NOTA_" + DateTime.Now.ToString("yyyyMMdd");
                    // The XML's parent directory is path_cfd itself, which is created below when
                    // it does not exist.
                    string nomArchextXML = nPath_cfd + "\\" + nombreArchivo + ".xml";
                    string nomArchextPDF = nPath_cfd + "\\" + nombreArchivo + ".pdf";

                    // VALIDACION DE RUTA DIRECTORIO
                    if (!System.IO.Directory.Exists(System.IO.Directory.GetParent(nomArchextXML).ToString()))
                        System.IO.Directory.CreateDirectory(System.IO.Directory.GetParent(nomArchextXML).ToString());
                    //
                    string result = "";

                    // Reads the key_ blob from the cfd table. GetFileDB casts the value straight
                    // to byte[], so a NULL column throws InvalidCastException.
                    byte[] KEY = GetFileDB("key_");
                    // LLVES 
                    string llave = "";
                    //CHECAR QUE LA LLAVE SEA AA== O QUE EL ARCHIVO NO ESTE VACIO
                    if (llave == "AA==")
                    {
                        MessageBox.Show("Error al generar el sello Digital, verifique password de la llave digital", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        // CFD FILES

                        byte[] CER = GetFileDB("cer_");
                        // LibExpress parses the certificate bytes to get its validity range,
                        // fecha_ini and fecha_fin.
                        LibExpress.clsElectronica.clsCFD.Certificate cert = LibExpress.clsElectronica.clsCFD.Datos_Certificado(CER);

                        // The note is refused before the certificate's start date and after its
                        // end date, in both cases without Cancela.
                        if (DateTime.Now < cert.fecha_ini)
                        {
                            MessageBox.Show("El certificado es valido a partir de " + cert.fecha_ini, "Certificado Invalido", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }

                        if (DateTime.Now > cert.fecha_fin)
                        {
                            MessageBox.Show("El certificado fue valido hasta " + cert.fecha_fin, "Certificado Invalido", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }

                        // TimeSpan.Days truncates, so 5 days and 23 hours counts as 5 and triggers
                        // the warning; 6 days does not.
                        TimeSpan dias_restantes = cert.fecha_fin - DateTime.Now;
                        if (!(dias_restantes.Days > 5))
                            MessageBox.Show("DIAS RESTANTES :  " + dias_restantes.Days, "Certificado por Caducar", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The issue time is taken from the database server's clock, two minutes
                        // behind its current time, and used as fecha_actual for both the XML and
                        // the PDF.
                        query = "select date_sub(now(), interval 2 minute) as fecha";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                        if (Checar.Error_Query(MySelect))
                            return;

                        DateTime fecha_actual = Convert.ToDateTime(MySelect.Table.Rows[0]["fecha"]);

                        // LLAMAR LA CLASE GENERA NOMINA
                        CfdiNomina.clsGeneraNomina CfdiCFDI = new clsGeneraNomina(false);

                        // Se agregó para cuando sea TIMBRADO
                        long folioTFD = Convert.ToInt64(DateTime.Now.Ticks);

                        System.Globalization.TextInfo myTI = System.Globalization.CultureInfo.CurrentCulture.TextInfo;

                        // GENERAR CFDI
                        GenerarCFDI generar = new GenerarCFDI();
                        // GenerarCFDI needs the main form, and the empty user and password are set
                        // before either GeneraXML call.
                        generar.objFrmmain = objFrmmain;
                        //
                        bool CfdiGenerado = false;
                        //
                        generar.usuarioCFDI = "";
                        generar.contrasenaCFDI = "";

                        // Only the "T" path sets student fields. GetRevoe runs a separate query
                        // for each of the two fields, and both read the first revoe row for the
                        // client type and center.
                        if (tipo_pago == "T")
                        {
                            generar.IdTipoAlumno = this.idtipo_alumno;
                            generar.nombreAlumno = this.nombreAlumno;
                            generar.Revoe = GetRevoe(this.idtipo_alumno).Rows[0]["ClaveRevoe"].ToString().ToUpper();
                            generar.NivelEscolar = GetRevoe(this.idtipo_alumno).Rows[0]["Grado"].ToString();
                            generar.CURP = this.curp_alumno;
                            generar.UUID = nUUID;
                            generar.KEY = KEY;
                            generar.CER = CER;
                            // The document is generated as "egreso", with the payment code and
                            // account digits set by the Aceptar handler. The boolean result
                            // decides both the invoice update and the printing.
                            CfdiGenerado = generar.GeneraXML(master, centros, tbconceptos, this.nSeriNotas, this.nFolioNotas, fecha_actual, nomArchextXML, CodigoformaDePago, digitoscta, regimenFiscal, nPath_cfd, "egreso", nPass_key, true, folioTFD);
                            long folioCancelado;
                            // The original invoice is marked 'C' with the credit-note reason only
                            // when the XML was generated and the typed folio parses. The non-"T"
                            // branch never runs this update, and the update's result is not
                            // checked.
                            if (CfdiGenerado && long.TryParse(txtFolio_ticket.Text, out folioCancelado))
                            {
                                query = "update facturas set cancelado = 'C', motivo_cancelacion ='SE APLICA NOTA DE CREDITO', last_update=now() where idtbcentros=" + objFrmmain.nidtbCentros + " and serie_fac ='" + MySqlHelper.EscapeString(serieFac ?? "") + "' and folio_fac=" + folioCancelado;
                                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            }
                        }
                        else
                        {
                            generar.UUID = nUUID;
                            generar.KEY = KEY;
                            generar.CER = CER;
                            // The non-"T" path always passes "NO ESPECIFICADO" for the account
                            // digits, whatever was typed.
                            CfdiGenerado = generar.GeneraXML(master, centros, tbconceptos, this.nSeriNotas, this.nFolioNotas, fecha_actual, nomArchextXML, CodigoformaDePago, "NO ESPECIFICADO", regimenFiscal, nPath_cfd, "egreso", nPass_key, true, folioTFD);
                        }

                        // The PDF is built only when GeneraXML returned true.
                        if (CfdiGenerado)
                        {
                            // NECESARIO

                            string cadenaOriginal = generar.strCadenaOriginal;

                            // Elimina el objeto para liberar espacio
                            KEY = null;
                            // Dropping the references lets the key and certificate arrays be
                            // collected once nothing else holds them.
                            CER = null;

                            generar.RegimenFiscal = regimenFiscal;
                            // The PDF gets the same file base name, folio and date as the XML,
                            // together with the original invoice's series and folio and the title
                            // "NOTA DE CREDITO".
                            generar.impimirFactura(master, centros, tbconceptos, nomArchextPDF, nomArchextXML,
                                                   this.nSeriNotas, noAprobacion, anioAprobacion, this.nFolioNotas, fecha_actual,
                                                   "", "", "", this.formaDepago, 3, this.nSerie, this.nFolio_ticket,
                                                   nRfc, serieFac, folioFac, conceptos.Text, tipo_pago, enviar_email, nClave,
                                                   this.nombreAlumno, this.curp_alumno, this.idtipo_alumno,"NOTA DE CREDITO",nUUID);
                        }
                        // Runs whether or not generation succeeded, once the certificate checks
                        // have passed, so the form is reset and the folio labels are reread.
                        Cancela();
                    }
                    #endregion
                }

            }
        }
        #endregion


        /// <summary>
        /// Replaces MySelect with the revoe rows for the given client type and center and returns
        /// that table. Callers index Rows[0] directly.
        /// </summary>
        private DataTable GetRevoe(int IdTipoAlumno)
        {
            query = "select * from revoe where idtipo=" + IdTipoAlumno.ToString() + " and idtbcentros=" + objFrmmain.nidtbCentros;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            return MySelect.Table;
        }

        /// <summary>
        /// campo is concatenated as the column name ("key_" or "cer_" from iniPagos). The first
        /// row's value is returned as a byte array.
        /// </summary>
        private byte[] GetFileDB(string campo)
        // Consulta para obtener los archivos, rcf, cer, key
        {
            query = "select " + campo + " from cfd" +
                    " where idtbcentros=" + objFrmmain.nidtbCentros;

            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            return (byte[])MySelect.Table.Rows[0][campo];
        }

        #endregion
        #region Motherform Events
        /// <summary>
        /// When tbCentros has no row, Checafolio has already shown its own message, so the user
        /// sees two messages before the controls are locked. The caption changes below run in both
        /// cases.
        /// </summary>
        private void frmFacticket_Load(object sender, EventArgs e)
        {
            // Checa el Folio de Facturas
            Checafolio();
            if (!Factura)
            {
                MessageBox.Show("Imposible obtener la serie y el folio de la nota de credito actual.\nFavor de comunicarse con su Administrador.",
                                "Serie y Folio no encontrados", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                btnCancelar.Enabled = false;
                btnPagar.Enabled = false;
                txtFolio_ticket.Enabled = false;
                btnSalir.Focus();
            }
            lblT.Text = "Factura";
            groupControl1.Text = "Crear nota de credito";
        }

        /// <summary>
        /// Runs when focus leaves the folio box. A blank box resets the form; otherwise the invoice
        /// is looked up and its data is stored for iniPagos.
        /// </summary>
        private void txtFolio_ticket_Leave(object sender, EventArgs e)
        {
            if (txtFolio_ticket.Text != "")
            {
                // The button is enabled before validation. Every failure path below that calls
                // Cancela disables it again.
                btnPagar.Enabled = true;

                long folioNumerico;
                // A non-numeric folio is rejected before any query, so only a parsed long reaches
                // the SQL text.
                if (!long.TryParse(txtFolio_ticket.Text, out folioNumerico))
                {
                    MessageBox.Show("El folio debe ser numerico... intentelo de nuevo", "Folio de factura no valido", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Cancela();
                    return;
                }

                query = "select a.tipo_fac,c.CLAVE,c.curp,if(ISNULL(c.idtipo),0,c.idtipo) as idtipo,CONCAT(c.apaterno,' ',c.amaterno,' ',c.nombre) as alumno," +
                        "a.idfacturas,b.idpagos,a.serie,a.folio,a.serie_fac,a.folio_fac," +
                        "date_format(a.fecha_fac,'%Y-%m-%d')as fecha,a.importe_total,a.cancelado,c.CLAVE," +
                        "if(c.facturar = 'N',concat(c.nombre,' ',c.apaterno,' ',c.amaterno),c.empresa) as nombre," +
                        "if(c.facturar = 'N',c.rfc,c.rfc_empresa) as rfc," +
                        "if(c.facturar = 'N',concat(c.direccion,' ',d.colonia,' ',d.municipio),c.domicilio_empresa) as domicilio," +
                        "month(now()) as mesactual,month(a.fecha_fac) as mesfac, UUID " +
                        "from facturas as a " +
                        "LEFT JOIN pagos as b on a.serie = b.serie and a.folio = b.folio and a.idtbCentros = b.idtbCentros " +
                        "LEFT JOIN alumnos as c on b.CLAVE = c.CLAVE and b.idtbCentros = c.idtbCentros " +
                        "LEFT JOIN localidades as d on c.idlocalidades = d.idlocalidades " +
                        "LEFT JOIN facturacomplementocfdi as e on e.serie_fac = a.serie_fac and e.folio_fac = a.folio_fac " +
                        "where a.serie_fac = '" + MySqlHelper.EscapeString(serieFac ?? "") + "' and a.folio_fac = " + folioNumerico + " and a.idtbCentros = " + objFrmmain.nidtbCentros;
                // The LEFT JOINs keep the invoice row even when it has no matching payment,
                // client, locality or complement row; those columns then come back NULL.
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                //Información para el centro
                query = "select 'PUBLICO GENERAL' as nombre,' ' telefono_empresa,'XAXX010101000'as rfc,'XXXX' as calle,'XXXX' colonia,upper(b.municipio)municipio,upper(b.estado)estado,upper(b.pais)pais,' ' codigo_postal from tbcentros a join localidades b on a.idlocalidades=b.idlocalidades where idtbcentros=" + objFrmmain.nidtbCentros;
                clsGlobal.SelectRM centros = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                // The generic-receiver query is checked first, so its failure returns silently
                // before any result of the invoice lookup is examined.
                if (Checar.Error_Query(centros))
                    return;

                // Order of checks: a query error only shows a message, while a missing invoice or
                // one already marked 'C' also calls Cancela.
                if (MySelect.errors.Length != 0)
                {
                    MessageBox.Show(MySelect.errors[0], "Imposible obtener el folio...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (MySelect.Table.Rows.Count == 0)
                {
                    MessageBox.Show("El folio no se encontro dentro de la base de datos... intentelo de nuevo", "Folio de factura no encontrado", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Cancela();
                }
                else if (MySelect.Table.Rows[0]["cancelado"].ToString() == "C")
                {

                    MessageBox.Show("El folio ya fue cancelado... No es posible cancelarlo...", "Folio ya cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Cancela();
                }
                else
                {
                    // Stored for iniPagos, where it picks the receiver data, the concept keys, the
                    // email flag and whether the invoice gets marked cancelled.
                    tipo_pago = MySelect.Table.Rows[0]["tipo_fac"].ToString();
                    if (tipo_pago == "T")
                    {
                        lblNombrefac.Text = MySelect.Table.Rows[0]["nombre"].ToString();
                        lblDomiciliofac.Text = MySelect.Table.Rows[0]["domicilio"].ToString();
                        lblRfcfac.Text = MySelect.Table.Rows[0]["rfc"].ToString();
                    }
                    else
                    {
                        lblNombrefac.Text = centros.Table.Rows[0]["nombre"].ToString();
                        lblDomiciliofac.Text = centros.Table.Rows[0]["calle"].ToString() + " " +
                                               centros.Table.Rows[0]["colonia"].ToString() + "  C.P. " +
                                               centros.Table.Rows[0]["codigo_postal"].ToString() + " " +
                                               centros.Table.Rows[0]["municipio"].ToString() + " ," +
                                               centros.Table.Rows[0]["estado"].ToString() + " " +
                                               centros.Table.Rows[0]["telefono_empresa"].ToString();
                        lblRfcfac.Text = "XAXX010101000";
                    }
                    lblFecha.Text = MySelect.Table.Rows[0]["fecha"].ToString();
                    idpagos = MySelect.Table.Rows[0]["idpagos"].ToString();
                    idfacturas = MySelect.Table.Rows[0]["idfacturas"].ToString();
                    nFolio_ticket = MySelect.Table.Rows[0]["folio"].ToString();
                    // The query maps a NULL idtipo to 0, so an invoice without a joined client
                    // still converts cleanly here.
                    idtipo_alumno = Convert.ToInt32(MySelect.Table.Rows[0]["idtipo"].ToString());
                    nombreAlumno = MySelect.Table.Rows[0]["alumno"].ToString();
                    curp_alumno = MySelect.Table.Rows[0]["curp"].ToString();
                    nClave = MySelect.Table.Rows[0]["CLAVE"].ToString();
                    folioFac = MySelect.Table.Rows[0]["folio_fac"].ToString();
                    nUUID = MySelect.Table.Rows[0]["UUID"].ToString();
                    // Locks the folio so the stored fields match the displayed invoice until
                    // Cancela enables the box again.
                    txtFolio_ticket.Enabled = false;
                    lblUUID.Text = nUUID;
                    lblImporteFactura.Text = string.Format("{0:C}", MySelect.Table.Rows[0]["importe_total"].ToString());
                }
            }
            else
                Cancela();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cancela();
        }

        /// <summary>
        /// Shows the payment panel and moves it over the form. The digits box stays disabled until
        /// a method that needs digits is picked.
        /// </summary>
        private void btnPagar_Click(object sender, EventArgs e)
        {
            groupControlFormaDePago.Visible = true;
            groupControlFormaDePago.Location = new System.Drawing.Point(80, 161);
            txtDigitos.Enabled = false;
        }

        /// <summary>
        /// Close raises Closing, which clears the singleton before the form is disposed.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void frmFacticket_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            m_nfrmFacticket = null;
        }

        //EVENTOS DE LOS BOTONES PARA LAS FORMAS DE PAGO 

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //agregados avisos de aviso de advertencia para que no se quedan sin especificar los digitos de la cuenta de pago
            //validando que en caso de ser transferencia,tarjeta de credito o tarjeta de debito, o cheque, que se ponga el 
            //numero de cuenta que se uso para que inmediatamente al momento de facturar.
            CodigoformaDePago = "01";

            // SelectedItem is null when nothing is selected, and ToString then throws
            // NullReferenceException. The case labels must match the Designer's list items
            // exactly, including accents.
            switch (listaFormaDePago.SelectedItem.ToString())
            {
                // Each of the four cases that needs digits returns without calling iniPagos when
                // the digits box is empty. Otherwise it builds the text as code-method-Cuenta, for
                // example "03-TRANSFERENCIA Cuenta (1234)".
                case "Transferencia":
                    {
                        if (txtDigitos.Text != "")
                        {
                            tipoDePago = "Condiciones de pago: UNA SOLA EXHIBICION";
                            formaDepago = "03-" + listaFormaDePago.SelectedItem.ToString().ToUpper() + " Cuenta (" + txtDigitos.Text + ")";
                            digitoscta = txtDigitos.Text;
                            CodigoformaDePago = "03";
                        }
                        else
                        {
                            MessageBox.Show("Falta poner los 4 digitos del estado de cuenta del Cliente", "Error de captura");
                            return;
                        }
                        break;
                    }
                case "Tarjeta de Crédito":
                    {
                        if (txtDigitos.Text != "")
                        {
                            tipoDePago = "Condiciones de pago: UNA SOLA EXHIBICION";
                            formaDepago = "04-" + listaFormaDePago.SelectedItem.ToString().ToUpper() + " Cuenta (" + txtDigitos.Text + ")";
                            digitoscta = txtDigitos.Text;
                            CodigoformaDePago = "04";
                        }
                        else
                        {
                            MessageBox.Show("Falta poner los 4 digitos del estado de cuenta del Cliente", "Error de captura");
                            return;
                        }
                        break;
                    }
                case "Tarjeta de Débito":
                    {
                        if (txtDigitos.Text != "")
                        {
                            tipoDePago = "Condiciones de pago: UNA SOLA EXHIBICION";
                            formaDepago = "28-" + listaFormaDePago.SelectedItem.ToString().ToUpper() + " Cuenta (" + txtDigitos.Text + ")";
                            digitoscta = txtDigitos.Text;
                            CodigoformaDePago = "28";
                        }
                        else
                        {
                            MessageBox.Show("Falta poner los 4 digitos del estado de cuenta del Cliente", "Error de captura");
                            return;
                        }
                        break;
                    }
                case "Cheque Nominativo":
                    {
                        if (txtDigitos.Text != "")
                        {
                            tipoDePago = "Condiciones de pago: UNA SOLA EXHIBICION";
                            formaDepago = "02-" + listaFormaDePago.SelectedItem.ToString().ToUpper() + " Cuenta (" + txtDigitos.Text + ")";
                            digitoscta = txtDigitos.Text;
                            CodigoformaDePago = "02";
                        }
                        else
                        {
                            MessageBox.Show("Falta poner los 4 digitos del estado de cuenta del Cliente", "Error de captura");
                            return;
                        }
                        break;
                    }
                // Efectivo and Ficha de Depósito fall here with code "01". digitoscta is left as
                // it was.
                default:
                    {
                        tipoDePago = "Condiciones de pago: UNA SOLA EXHIBICION";
                        formaDepago = "01-" + listaFormaDePago.SelectedItem.ToString().ToUpper();
                        CodigoformaDePago = "01";
                        break;
                    }
            }

            // Reached only when the switch did not return early.
            iniPagos();
        }

        /// <summary>
        /// Hides the panel without touching the payment fields, so codes set by an earlier Aceptar
        /// stay in place.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            groupControlFormaDePago.Visible = false;
            txtDigitos.Enabled = false;
        }

        /// <summary>
        /// Enables the digits box only for the four methods that the Aceptar handler checks for
        /// digits. The strings must match the list items exactly.
        /// </summary>
        private void listaFormaDePago_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listaFormaDePago.SelectedItem.ToString() == "Tarjeta de Crédito" || listaFormaDePago.SelectedItem.ToString() == "Transferencia" ||
                listaFormaDePago.SelectedItem.ToString() == "Tarjeta de Débito" || listaFormaDePago.SelectedItem.ToString() == "Cheque Nominativo")
                txtDigitos.Enabled = true;
            else
                txtDigitos.Enabled = false;
        }
        #endregion
    }
}
