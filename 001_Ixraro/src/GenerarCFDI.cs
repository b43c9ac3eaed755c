/*
 * Builds a CFDI 3.3 invoice or credit note from receptor, emisor and concept rows and sends it to
 * a stamping service through clsCfdServices. When stamping succeeds it writes the returned XML to
 * disk, keeps the UUID, seals and certificate numbers in public fields, and renders a verification
 * QR image into CBB. impimirFactura then reads those same fields to fill a DevExpress report,
 * export it as a PDF, pack the PDF with the XML, and record the document in the MySQL tables
 * chosen by tipoFactura. So GeneraXML must run on the same instance before impimirFactura. The
 * student fields, the certificate bytes and objFrmmain must be set by the caller beforehand.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DPFP;
using System.IO;
using MessagingToolkit.QRCode.Codec;
using System.Xml;



using System.Windows.Forms;
using System.Net.Mail;

using MessagingToolkit.QRCode;
using MessagingToolkit.QRCode.Codec.Util;
using Ixraro.Reportes;
using System.Web.Services;

using LibExpress.clsElectronica;
using LibExpress.clsElectronica.cfd33;
using LibExpress.clsElectronica.Complementos.Iedu.ver10;
using System.Xml.Serialization;

namespace Ixraro
{
    /// <summary>
    /// Holds the input data and the stamping results shared between GeneraXML and impimirFactura,
    /// so one instance is meant to carry a single document from building through printing and
    /// recording.
    /// </summary>
    public class GenerarCFDI
    {
        public long idTimbrado;
        /// <summary>
        /// QR image produced by generarCBBC33 after a successful stamp and placed on the printed
        /// report; it stays null if GeneraXML never succeeded on this instance.
        /// </summary>
        public Image CBB;
        /// <summary>
        /// Main form that supplies the database environment (varEntorno and its connection), the
        /// centre id nidtbCentros, the user nUser and the amount-in-words routine; impimirFactura
        /// needs it set, or it throws on first use.
        /// </summary>
        public frmPrincipalmenu objFrmmain;
        
        /// <summary>
        /// Receives the result of each query run by impimirFactura, so only the result of the
        /// latest statement is kept.
        /// </summary>
        private clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Holds the temp_facturas rows read when tipoFactura is 2 and the ticket folio is "-1".
        /// </summary>
        private clsGlobal.SelectRM MyFolios;

        /// <summary>
        /// Private key and certificate bytes; GeneraXML validates them with the certificate
        /// password and passes them on to the stamping call, so both must be loaded first.
        /// </summary>
        public byte[] KEY;
        public byte[] CER;
        /// <summary>
        /// Account credentials passed unchanged to the stamping service.
        /// </summary>
        public string usuarioCFDI = "";
        public string contrasenaCFDI = "";

        /// <summary>
        /// Has two roles: for an egreso it must already hold the UUID of the related CFDI before
        /// GeneraXML runs, and after a successful stamp it is overwritten with the new document's
        /// UUID.
        /// </summary>
        public string UUID = "";
        /// <summary>
        /// These stamp results stay empty until GeneraXML succeeds; impimirFactura prints them and
        /// stores them in facturacomplementoCFDI.
        /// </summary>
        public string FechaTimbrado = "";
        public string selloCFD = "";
        public string selloSAT = "";
        public string noCertificadoSAT = "";
        public string stringXML = "";
        public string strCadenaOriginal = "";
        /// <summary>
        /// Number of the emisor's own certificate, as opposed to noCertificadoSAT, which comes from
        /// the stamp.
        /// </summary>
        public  string NoCertificado = "";

        /// <summary>
        /// Label printed as the document type; GeneraXML replaces it with "[I] Ingreso" or "[E]
        /// Egreso", so this default only shows if the report is printed without generating.
        /// </summary>
        public string nTipoDeComprobante = "(I) Ingreso";

        public int IdTipoAlumno = 0;
        /// <summary>
        /// Student data for the iedu complement that CreateIedu builds for each concept;
        /// NivelEscolar and Revoe are also printed on the report when tipo_pago is not "C".
        /// </summary>
        public string nombreAlumno = "";
        public string CURP = "";
        public string Revoe = "";
        public string NivelEscolar = "";
        public string RfcPago = "";
        public string RegimenFiscal = "";

        public string Path_CFD="";

        public GenerarCFDI() { }

        /// <summary>
        /// Returns true only when the stamping service reports the document as valid; it returns
        /// false after showing the service's error in a message box, and also returns false
        /// silently when any exception occurs, including a bad enum code, an empty table or a
        /// failed file write. On success the stamp fields, the XML file at Path_XML and CBB are all
        /// filled.
        /// </summary>
        public bool GeneraXML(
            clsGlobal.SelectRM MyReceptor
            , clsGlobal.SelectRM MyEmisor
            , DataTable MyConceptos
            , String serie
            , int folio
            , DateTime fecha
            , string Path_XML
            , string CodigoformaDePago
            , string digitoscta
            , string reg
            , string ruta
            , string tipoDeComprobante
            , string ContraseñaCertificado
            , bool cierreCaja
            , long idTimbrado)
        {


            try
            {

                // Validates the certificate against the key and password; the certificate number
                // it yields goes on the comprobante and later into NoCertificado. A failure throws
                // and ends in the catch below.
                LibExpress.clsElectronica.DataCertificados objDatacertificado = clsCfdUtilerias.ValidateCertificado(CER, KEY, ContraseñaCertificado, "");

                //Creación de objetos necesarios para el comprobante
                Comprobante MyComprobante = new Comprobante();
             
                //Añadimos SERIE y FOLIO para el Comprobante
                MyComprobante.Serie = serie.Trim();
                MyComprobante.Folio = folio.ToString().Trim();
                // Round-trips the date through a seconds-only text format to drop sub-second
                // precision, e.g. 10:15:30.789 becomes 10:15:30, which is what the format keeps.
                MyComprobante.Fecha = DateTime.ParseExact(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:dd/MM/yyyy HH:mm:ss}", fecha), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
      
                // Catalog codes map to enum members by prefixing "Item", so a code of "03" becomes
                // the name "Item03"; a code with no matching member makes Enum.Parse throw, which
                // turns into a false return.
                c_FormaPago e_MyFormaPago = (c_FormaPago)Enum.Parse(typeof(c_FormaPago), "Item" + CodigoformaDePago);
                MyComprobante.FormaPagoSpecified = true;
                MyComprobante.FormaPago = e_MyFormaPago;
                
                // Exchange rate is fixed at 1 because the currency is always set to MXN below.
                MyComprobante.TipoCambio = 1;

                //Añadimos el numero de certificado para el Comprobante
                MyComprobante.NoCertificado = objDatacertificado.nNumeroCertificado;
              
                // Only the exact lowercase string "ingreso" produces type I; any other value,
                // including "Ingreso" or an empty string, produces an egreso linked to the UUID
                // field.
                if (tipoDeComprobante == "ingreso")
                {
                    nTipoDeComprobante = "[I] Ingreso";
                    MyComprobante.TipoDeComprobante = c_TipoDeComprobante.I;
                }
                else
                {
                    nTipoDeComprobante = "[E] Egreso";
                    MyComprobante.TipoDeComprobante = c_TipoDeComprobante.E;
                    // One related CFDI is attached with relation type Item01, taking its UUID from
                    // the field, which is why the caller must set UUID before generating an
                    // egreso.
                    ComprobanteCfdiRelacionadosCfdiRelacionado[] cfdsRelacionados = new ComprobanteCfdiRelacionadosCfdiRelacionado[1];
                    cfdsRelacionados[0] = new ComprobanteCfdiRelacionadosCfdiRelacionado();
                    cfdsRelacionados[0].UUID = UUID;
                    MyComprobante.CfdiRelacionados = new ComprobanteCfdiRelacionados(); ;
                    MyComprobante.CfdiRelacionados.TipoRelacion = c_TipoRelacion.Item01;
                    MyComprobante.CfdiRelacionados.CfdiRelacionado = cfdsRelacionados;
                }



                // Payment method is always PUE, matching the fixed "(PUE) UNA SOLA EXHIBICION"
                // text printed by impimirFactura.
                MyComprobante.MetodoPagoSpecified = true;
                MyComprobante.MetodoPago = c_MetodoPago.PUE;
              
                // Only the first emisor row is read here and below; an empty emisor table throws
                // and the method returns false.
                MyComprobante.LugarExpedicion = MyEmisor.Table.Rows[0]["codigo_postal"].ToString().Trim();

                

                // The emisor's fiscal regime uses the same "Item" prefix rule as the payment form.
                c_RegimenFiscal regFiscalEmisor = (c_RegimenFiscal)Enum.Parse(typeof(c_RegimenFiscal), "Item" + MyEmisor.Table.Rows[0]["c_RegimenFiscal"].ToString());

                //Emisor del cfdi
                MyComprobante.Emisor = new ComprobanteEmisor()
                {
                    Rfc = MyEmisor.Table.Rows[0]["rfc"].ToString().Replace("-", "").Trim().ToUpper(),
                    Nombre = MyEmisor.Table.Rows[0]["nombre"].ToString().Trim(),
                    RegimenFiscal = regFiscalEmisor
                };

                //Receptor del cfdi
                c_UsoCFDI usoCFDI = (c_UsoCFDI)Enum.Parse(typeof(c_UsoCFDI), MyConceptos.Rows[0]["clave_usocfdi"].ToString());


                // UsoCFDI, parsed just above, is read from the first concept row without any
                // prefix, so that column must already hold an enum member name. The receptor RFC
                // is normalised by removing dashes and spaces and upper-casing it.
                MyComprobante.Receptor = new ComprobanteReceptor()
                {
                    Rfc = MyReceptor.Table.Rows[0]["rfc"].ToString().Replace("-", "").Replace(" ", "").ToUpper().Trim(),
                    Nombre = MyReceptor.Table.Rows[0]["nombre"].ToString().Trim(),
                    UsoCFDI = usoCFDI
                };


                //Comenzamos añadir los conceptos del cfdi
                decimal importeSubTotal = 0;
                // The array is sized to the concept rows; with zero rows the Rows[0] read above
                // has already thrown, so an empty table ends in a false return.
                MyComprobante.Conceptos = new ComprobanteConcepto[MyConceptos.Rows.Count];
                //Añadimos cada uno de los conceptos
                for (int i = 0; i < MyConceptos.Rows.Count; i++)
                {
                    // Unit keys are parsed directly as enum names, with no prefix.
                    c_ClaveUnidad unidadmedida = (c_ClaveUnidad)Enum.Parse(typeof(c_ClaveUnidad), MyConceptos.Rows[i]["clave_unidad"].ToString());


                    // Importe is copied from the row rather than computed as Cantidad times
                    // ValorUnitario, so the row values must already agree; the numeric parsing
                    // uses the current culture.
                    MyComprobante.Conceptos[i] = new ComprobanteConcepto()
                    {
                        Descripcion = MyConceptos.Rows[i]["descripcion"].ToString().Trim(),
                        Cantidad = Convert.ToDecimal(MyConceptos.Rows[i]["cantidad"].ToString().Trim()),
                        ClaveProdServ = MyConceptos.Rows[i]["clave_servicio"].ToString(),
                        NoIdentificacion = MyConceptos.Rows[i]["idTipo"].ToString(),
                        ClaveUnidad = unidadmedida,
                        ValorUnitario = decimal.Parse(MyConceptos.Rows[i]["valorUnitario"].ToString().Trim()),
                        Importe = decimal.Parse(MyConceptos.Rows[i]["importe"].ToString().Trim())
                    };

                    //Si no es la facturación del cierre le metemos el complemento iedu
                    if (!cierreCaja)
                    {

                        // Every concept gets exactly one iedu element, built from the same
                        // instance-wide student fields; the cash-close invoice (cierreCaja true)
                        // gets none.
                        MyComprobante.Conceptos[i].ComplementoConcepto = new ComprobanteConceptoComplementoConcepto();
                        MyComprobante.Conceptos[i].ComplementoConcepto.Any = new XmlElement[1];

                        // The payer RFC in the complement is the receptor RFC, normalised the same
                        // way as above.
                        MyComprobante.Conceptos[i].ComplementoConcepto.Any[0] = CreateIedu(MyReceptor.Table.Rows[0]["rfc"].ToString().Replace("-", "").Replace(" ", "").ToUpper().Trim());
                    }

                    // Running sum of the row importes, e.g. 1500.00 plus 250.50 gives 1750.50.
                    importeSubTotal += decimal.Parse(MyConceptos.Rows[i]["importe"].ToString().Trim());
                }

                // No taxes or discounts are added, so SubTotal and Total are the same sum; with
                // the example above both are 1750.50.
                MyComprobante.SubTotal = importeSubTotal;

                MyComprobante.Moneda = c_Moneda.MXN;
               
                MyComprobante.Total = importeSubTotal;

                // Schema locations pair the CFDI 3.3 namespace with the iedu namespace used by the
                // concept complements.
                MyComprobante.schemaLocation = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd";

                // The file name passed to the service is emisor RFC, receptor RFC, the date as
                // yyyy-MM-dd and the folio, joined with underscores.
                string nomArchivoXml = MyComprobante.Emisor.Rfc + "_" + MyComprobante.Receptor.Rfc + "_"
                       + string.Format("{0:yyyy-MM-dd}", fecha) + "_" + folio.ToString();


                // The service signs and stamps the comprobante; its response carries the validity
                // flag, the stamped XML and the stamp data read below.
                DataResponseEfactura Datatimbrado = clsCfdServices.GenerarEfacturaV33(MyComprobante, Convert.ToInt64(idTimbrado), CER, KEY, ContraseñaCertificado, string.Empty, usuarioCFDI, contrasenaCFDI, nomArchivoXml);
                if (Datatimbrado.nResponseValidate)
                {


                    // The stamped XML is kept in stringXML for the database and reformatted with
                    // indentation into a UTF-8 file at Path_XML; any existing file there is
                    // overwritten.
                    stringXML = Datatimbrado.nResponseXml;
                    System.Xml.XmlDocument miDocumentoXML = new System.Xml.XmlDocument();
                    miDocumentoXML.LoadXml(stringXML.Trim());
                    XmlTextWriter escritorArchivo_XML = new XmlTextWriter(Path_XML,
                        Encoding.UTF8);
                    escritorArchivo_XML.Formatting = Formatting.Indented;
                    miDocumentoXML.Save(escritorArchivo_XML);
                    escritorArchivo_XML.Close();


                    // The new UUID replaces any related UUID held for an egreso; the stamp date is
                    // formatted as yyyy-MM-ddTHH:mm:ss.
                    UUID = Datatimbrado.nResponseUUID;
                    FechaTimbrado = String.Format("{0:yyyy-MM-ddTHH:mm:ss}", Datatimbrado.nResponseFechaTimbrado);
                    selloCFD = Datatimbrado.nResponseSelloCDF;
                    selloSAT = Datatimbrado.nResponseSelloSat;
                    noCertificadoSAT = Datatimbrado.nResponseNumeroCertificado;
                    NoCertificado = objDatacertificado.nNumeroCertificado;
                    
                    strCadenaOriginal = Datatimbrado.nResponseCadena;
                    // Must run after UUID is assigned, because the QR content embeds the new UUID
                    // and the last characters of the CFD seal.
                    generarCBBC33(MyComprobante.Total.ToString(), MyComprobante.Emisor.Rfc, MyComprobante.Receptor.Rfc, selloCFD);

                    return Datatimbrado.nResponseValidate;
                }
                else
                {
                    // Shows the account code, the error and the detailed error from the service,
                    // then returns the false validity flag.
                    MessageBox.Show("Error: Codigo: "+Datatimbrado.responseCodigoCuenta+" Mensaje:"+Datatimbrado.nResponseError + " Detalle de Error: " + Datatimbrado.nResponseErrorDetallado);
                    return Datatimbrado.nResponseValidate;
                }


            }
            catch (Exception ex)
            {
                
                // Any exception, including those thrown during the XML save or the QR build after
                // a successful stamp, ends here with false and no message.
                return false;
            }

        }



        /// <summary>
        /// Builds one iedu complement element from the student fields and the payer RFC. It
        /// serialises the object with the "iedu" prefix, parses the text into an XmlDocument and
        /// returns its root element, which is the XmlElement form the concept's Any array expects.
        /// </summary>
        private XmlElement CreateIedu(string rfcReceptor)
        {

            instEducativasNivelEducativo nivelEducativo = instEducativasNivelEducativo.Item02;
         
            // Matching is exact and case-sensitive; any other text, e.g. "secundaria" in
            // lowercase, keeps the Item02 default, the same value "Primaria" gives.
            switch (NivelEscolar)
            {
                case "Primaria":
                    nivelEducativo = instEducativasNivelEducativo.Item02;
                    break;
                case "Secundaria":
                    nivelEducativo = instEducativasNivelEducativo.Item03;
                    break;
                case "Preescolar":
                    nivelEducativo = instEducativasNivelEducativo.Item01;
                    break;
                case "Bachilleratoosuequivalente":
                    nivelEducativo = instEducativasNivelEducativo.Item05;
                    break;
            }

            //Se esta generando solo un alumno por concepto.

            instEducativas educativo = new instEducativas
            {
                nombreAlumno = nombreAlumno.Trim()
                ,CURP = CURP.Trim()
                ,nivelEducativo = nivelEducativo
                ,autRVOE = Revoe
                ,rfcPago = rfcReceptor,
            };

            // Registers the "iedu" prefix so the serialised element uses it instead of a generated
            // one.
            XmlSerializerNamespaces xmlEducativas = new XmlSerializerNamespaces();
            xmlEducativas.Add("iedu", "http://www.sat.gob.mx/iedu");

            string xmlEducativasString = clsCfdUtilerias.SerializeToString(educativo, xmlEducativas);

            System.Xml.XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlEducativasString);
            
            // Only the root element is returned; it still belongs to the temporary document
            // created above.
            return doc.DocumentElement;

        }


        /// <summary>
        /// Builds the verification query string with the UUID, both RFCs, the total and the last
        /// eight characters of the CFD seal, then encodes it as a QR bitmap stored in CBB.
        /// </summary>
        private void generarCBBC33(String importe, string rfcEmisor, string rfcReceptor, string selloDigital)
        {
            // The total is padded to 18 integer digits and 6 decimals: "1750.50" becomes
            // 000000000000001750.500000, and "1750" with no dot becomes 000000000000001750.000000.
            string[] importeNumeros = importe.Split('.');
            if (importeNumeros.Length > 1)
            {
                importe = importeNumeros[0].PadLeft(18, '0') + "." + (importeNumeros[1]).PadRight(6, '0'); ;
            }
            else
            {
                string decimales = "0";
                importe = importeNumeros[0].PadLeft(18, '0') + "." + (decimales).PadLeft(6, '0');
            }
            // The fe value is the last eight characters of the seal; a seal shorter than eight
            // characters throws, which GeneraXML turns into false.
            string contenidoQR = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=" + UUID + "&re=" + rfcEmisor + "&rr=" + rfcReceptor + "&tt=" + importe + "&fe=" + selloDigital.Substring(selloDigital.Length - 8, 8);

            // Byte mode, scale 4 and error correction level M set the encoding and the size of
            // each module in the resulting bitmap.
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            qrCodeEncoder.QRCodeScale = 4;
            qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            qrCodeEncoder.QRCodeVersion = 0;
            qrCodeEncoder.QRCodeBackgroundColor = Color.White;
            qrCodeEncoder.QRCodeForegroundColor = Color.Black;
            Bitmap imagenCBB = qrCodeEncoder.Encode(contenidoQR, Encoding.UTF8);
            CBB = imagenCBB;
        }

        /// <summary>
        /// Joins the stamp fields in the version 1.1 order between double pipes; for example UUID
        /// "A", date "F", RFC "R", seal "S" and certificate "N" give ||1.1|A|F|R|S|N||.
        /// </summary>
        private string GenerarCadenaOriginalCDFI(string UUID, string FechaTimbrado, string rfcPAC, string selloCFD, string noCertificadoSAT)
        {
            return "||1.1|" + UUID + "|" + FechaTimbrado + "|" + rfcPAC + "|" + selloCFD + "|" + noCertificadoSAT + "||";
        }

        /// <summary>
        /// Fills the frmRepCFD report from the emisor, receptor and concept rows plus the stamp
        /// fields left by GeneraXML, exports it to Path_pfd and packs it with the XML. It then
        /// records the document according to tipoFactura (1 payments in a date range, 2 specific
        /// tickets, 3 credit note) and finally shows a preview. A failed query returns at once
        /// without the preview, and the statements already run stay applied.
        /// </summary>
        public void impimirFactura(
            clsGlobal.SelectRM MyReceptor
            , clsGlobal.SelectRM MyEmisor
            , DataTable tabla
            , string Path_pfd
            , string Path_XML
            , string nSerie_fac
            , string noaprobacion
            , string anioaprobacion
            , int nFolio_fac
            , DateTime fecha
            , String fech_ini
            , String fech_fin
            , string Total2
            , string formaDepago
            , int tipoFactura
            , string nSerie
            , string nFolio_ticket
            , string RFC_RECEPTOR
            , string serieFac
            , string folioFac
            , string conceptos
            , string tipo_pago
            , string enviar_email
            , string nClave
            , string lblNombre
            , string curp_alumno
            , int idtipo_alumno
            , string TipoDocumento
            , string nUUID
            )
        {

          


            Ixraro.Reportes.frmRepCFD obj = new Ixraro.Reportes.frmRepCFD();

            //Ajustes propios de la impresión
            obj.lblRegimen.Text = "REGIMEN FISCAL : REGIMEN GENERAL DE LEY PERSONAS MORALES";
            // Logo loaded from a file name relative to the process, stretched to fit the picture
            // box.
            obj.xrPictureBox1.ImageUrl = "logofac.JPG";
            obj.Size = new Size(159, 67);
            obj.Location = new Point(8, 26);
            obj.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;


            // Emisor labels read row 0 and need the calle, colonia, codigo_postal, municipio,
            // estado and telefono_empresa columns.
            obj.lblNombre_prov.Text = MyEmisor.Table.Rows[0]["nombre"].ToString();
            obj.lblRfc_prov.Text = MyEmisor.Table.Rows[0]["rfc"].ToString();
            obj.lblCalle_prov.Text = MyEmisor.Table.Rows[0]["calle"].ToString();
            obj.lblColonia_prov.Text = MyEmisor.Table.Rows[0]["colonia"].ToString() + "  C.P. " + MyEmisor.Table.Rows[0]["codigo_postal"].ToString();
            obj.lblCiudad_prov.Text = MyEmisor.Table.Rows[0]["municipio"].ToString() + " ," + MyEmisor.Table.Rows[0]["estado"].ToString();
            obj.lblTel_prov.Text = MyEmisor.Table.Rows[0]["telefono_empresa"].ToString();


            // Receptor labels read row 0 and also need numeroexterior; a missing column throws.
            obj.lblnombre_cli.Text = MyReceptor.Table.Rows[0]["nombre"].ToString();
            obj.lblrfc_cli.Text = MyReceptor.Table.Rows[0]["rfc"].ToString();
            obj.lblCalle_cli.Text = MyReceptor.Table.Rows[0]["calle"].ToString() + " No " + MyReceptor.Table.Rows[0]["numeroexterior"].ToString();
            obj.lblColonia_cli.Text = MyReceptor.Table.Rows[0]["colonia"].ToString() + "  C.P. " + MyReceptor.Table.Rows[0]["codigo_postal"].ToString();
            obj.lblCiudad_cli.Text = MyReceptor.Table.Rows[0]["municipio"].ToString() + " ," + MyReceptor.Table.Rows[0]["estado"].ToString();
            obj.lblTel_cli.Text = MyReceptor.Table.Rows[0]["telefono_empresa"].ToString();


            // The student section starts hidden; the tipo_pago check below decides its final
            // visibility.
            obj.lblClave.Text = "";

            obj.lblAlumno.Visible = false;
            obj.lblAlumno2.Visible = false;
            obj.lblCurp.Visible = false;
            obj.lblCurp2.Visible = false;
            obj.lblNivel_escolar.Visible = false;
            obj.lblNivel_escolar2.Visible = false;

            // Shows the type chosen by GeneraXML for this instance.
            obj.lblTipoDeComprobante.Text = nTipoDeComprobante;

            // Use of CFDI label comes from the first concept row, so an empty table throws here.
            obj.lblUsocfdi.Text = "USO CFDI: ["+tabla.Rows[0]["clave_usocfdi"].ToString() + "] " + tabla.Rows[0]["desc_usocfdi"].ToString();



            obj.lblserie.Text = nSerie_fac;
            obj.lblfolio.Text = nFolio_fac.ToString();
            obj.xrLabel2.Text = TipoDocumento;

            // Only the exact text "NOTA DE CREDITO" reveals the referenced UUID passed in nUUID;
            // any other value leaves those labels as the report defines them.
            if(TipoDocumento == "NOTA DE CREDITO")
            {
                obj.lblUUIDRef.Visible = true;
                obj.lblUUIDrefDato.Visible = true;
                obj.lblUUIDrefDato.Text = nUUID;
            }
           


            // Tipo "C" hides all student data, including RVOE; any other value shows it. The name
            // shown comes from the lblNombre parameter and the level and RVOE from the fields, so
            // they can differ from the data placed in the XML.
            if (tipo_pago == "C")
            {
                obj.lblClave.Text = "";

                obj.lblAlumno.Visible = false;
                obj.lblAlumno2.Visible = false;
                obj.lblCurp.Visible = false;
                obj.lblCurp2.Visible = false;
                obj.lblNivel_escolar.Visible = false;
                obj.lblNivel_escolar2.Visible = false;
                obj.lblRevoe2.Visible = false;
                obj.lblRevoe.Visible = false;
            }
            else
            {
                obj.lblAlumno.Visible = true;
                obj.lblAlumno2.Visible = true;
                obj.lblCurp.Visible = true;
                obj.lblCurp2.Visible = true;
                obj.lblNivel_escolar.Visible = true;
                obj.lblNivel_escolar2.Visible = true;
                obj.lblRevoe2.Visible = true;
                obj.lblRevoe.Visible = true;

                obj.lblClave.Text = nClave;
                obj.lblAlumno.Text = lblNombre;
                obj.lblCurp.Text = curp_alumno;
                obj.lblNivel_escolar.Text = NivelEscolar;
                obj.lblRevoe.Text = Revoe;
            }

            
            

            // totalgeneral is recomputed from the rows for printing and for cases 2 and 3;
            // conceptog gathers the printed descriptions for the facturas rows.
            decimal totalgeneral = .0m;
            string conceptog = "";

            // The report has twelve fixed line slots; rows after index 11 are not printed and
            // their descriptions are not added to conceptog, yet their importe is still summed, so
            // 14 rows print 12 lines with a total over all 14.
            for (int i = 0; i < tabla.Rows.Count; i++)
            {

                if (i == 0)
                {
                    // Each unit label shows the row's unit key followed by the fixed word
                    // "Servicios".
                    obj.unidadDeMedida1.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan1.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc1.Text = "["+tabla.Rows[i]["clave_servicio"].ToString()+"] "+ tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni1.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte1.Text = tabla.Rows[i]["importe"].ToString();
                    // Descriptions are appended with a leading space, so rows "A" and "B" give " A
                    // B".
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 1)
                {
                    obj.unidadDeMedida2.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan2.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc2.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni2.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte2.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 2)
                {
                    obj.unidadDeMedida3.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan3.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc3.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni3.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte3.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 3)
                {
                    obj.unidadDeMedida4.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan4.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc4.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni4.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte4.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 4)
                {
                    obj.unidadDeMedida5.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan5.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc5.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni5.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte5.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 5)
                {
                    obj.unidadDeMedida6.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan6.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc6.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni6.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte6.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 6)
                {
                    obj.unidadDeMedida7.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan7.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc7.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni7.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte7.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 7)
                {
                    obj.unidadDeMedida8.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan8.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc8.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni8.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte8.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 8)
                {
                    obj.unidadDeMedida9.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan9.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc9.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni9.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte9.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 9)
                {
                    obj.unidadDeMedida10.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan10.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc10.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni10.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte10.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 10)
                {
                    obj.unidadDeMedida11.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan11.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc11.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni11.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte11.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                else if (i == 11)
                {
                    obj.unidadDeMedida12.Text = "[" + tabla.Rows[i]["clave_unidad"].ToString() + "] Servicios";
                    obj.lblcan12.Text = tabla.Rows[i]["cantidad"].ToString();
                    obj.lbldesc12.Text = "[" + tabla.Rows[i]["clave_servicio"].ToString() + "] " + tabla.Rows[i]["descripcion"].ToString();
                    obj.lblPuni12.Text = tabla.Rows[i]["valorUnitario"].ToString();
                    obj.lblimporte12.Text = tabla.Rows[i]["importe"].ToString();
                    conceptog = conceptog + " " + tabla.Rows[i]["descripcion"].ToString();
                }
                // Summing parses each importe with the current culture.
                totalgeneral = Convert.ToDecimal(totalgeneral) + Convert.ToDecimal(tabla.Rows[i]["importe"].ToString());
            }





            // IVA is printed as 0.00 and the total equals the subtotal, matching the Total =
            // SubTotal rule in GeneraXML.
            obj.lblsubtotal.Text = totalgeneral.ToString();
            obj.lbliva.Text = "0.00";
            obj.lblTotal.Text = totalgeneral.ToString();

            // The amount in words is built from the total trimmed or padded to two decimals by
            // dos_decimales.
            obj.lblCantidad_letra.Text = objFrmmain.varEntorno.DevuelveLetras(dos_decimales(totalgeneral.ToString()));
            obj.lblFechaTimbrado.Text = FechaTimbrado;
            obj.lblNo_certificado.Text = noCertificadoSAT;
            obj.lblSelloSat.Text = selloSAT;
            obj.lblSelloCfd.Text = selloCFD;
            // Overwrites the original chain returned by the service with one rebuilt from the
            // stamp fields and a fixed PAC RFC; this rebuilt value is the one printed and stored
            // in the database.
            strCadenaOriginal = GenerarCadenaOriginalCDFI(UUID, FechaTimbrado, "FLI081010EK2", selloCFD, noCertificadoSAT);
            obj.lblCadena.Text = strCadenaOriginal;
            obj.lblUUID.Text = UUID;
            obj.lblCsdEmisorTexto.Text = "No. de serie CSD emisor : ";
            obj.lblCSD.Text = NoCertificado;
            obj.formaDePago.Text = "Condiciones de pago: (PUE) UNA SOLA EXHIBICION,  Forma de pago : " + formaDepago;

            // actualizar la imagen para el codigo de validacion
            obj.xrPictureBox2.Image = CBB;


            // The PDF must exist before FileCompres packs it together with the XML file.
            obj.ExportToPdf(Path_pfd);
            LibExpress.clsElectronica.clsCFD.FileCompres(Path_pfd, Path_XML, "");

            string sql = "";


            // Any tipoFactura other than 1, 2 or 3 writes nothing to the database and only shows
            // the preview.
            switch (tipoFactura)
            {
                case 1:

                    // Marks as processed every unprocessed payment of the serie whose date falls
                    // from fech_ini inclusive up to fech_fin exclusive.
                    sql = "update pagos set procesado='S', last_update=now() where procesado='N' and fecha >= '" + EscaparSql(fech_ini) + "' and fecha <'" + EscaparSql(fech_fin) + "' and serie ='" + EscaparSql(nSerie) + "'";

                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }

                  

                    // One facturas row for the whole range; importe_total comes from the Total2
                    // text supplied by the caller rather than from totalgeneral, and iva is stored
                    // as an empty string.
                    sql = "insert into facturas " +
                        "(idtbCentros,serie,serie_fac,folio_fac,noaprobacion,anioaprobacion,rfc,fecha_fac,fecha_cierre,descripcion,importe_total,iva,usuario,tipo_fac,formadepago,last_update) values (" +
                        objFrmmain.nidtbCentros + ",'" + EscaparSql(nSerie) + "','" + EscaparSql(nSerie_fac) + "','" + nFolio_fac + "','" + EscaparSql(noaprobacion) + "','" + EscaparSql(anioaprobacion) + "','" + EscaparSql(MyReceptor.Table.Rows[0]["rfc"].ToString()) + "','" + EscaparSql(fech_ini) + "','" +
                        fecha.ToString("yyyy-MM-dd HH:mm:ss") + "','" + EscaparSql(conceptog) + "','" + EscaparSql(Total2) + "','" + "" + "','" + EscaparSql(objFrmmain.nUser) + "','" + EscaparSql(tipo_pago) + "','" + EscaparSql(formaDepago) + "',now())";

                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);


                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }


                    // Links the stamp data to the invoice serie and folio; it must run before the
                    // folio is incremented below so both rows carry the same folio.
                    sql = "insert into facturacomplementoCFDI (idtbCentros,serie_fac,folio_fac,UUID,FechaTimbrado,selloCFD,selloSAT,stringXML,cadenaOriginal,noCertificadoSAT) values ("
                        + objFrmmain.nidtbCentros + ",'" + EscaparSql(nSerie_fac) + "','" + nFolio_fac + "','" + EscaparSql(UUID) + "','" + EscaparSql(FechaTimbrado) + "','" + EscaparSql(selloCFD) + "','" + EscaparSql(selloSAT) + "','" + EscaparSql(stringXML) + "','" + EscaparSql(strCadenaOriginal) + "','" + EscaparSql(noCertificadoSAT) + "')";
                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }






                    // The next folio is written back to tbcentros as an absolute value; the
                    // increment is local, so the caller's own folio variable is unchanged.
                    nFolio_fac = nFolio_fac + 1;
                    sql = "update tbcentros set folio_fac=" + nFolio_fac + ", last_update=now() where idtbCentros=" + objFrmmain.nidtbCentros + "";
                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }


                    break;
                case 2:

                    //Se recibe el -1 cuando va a venir un solo folio no en un rango, el que se de dentro de temp_facturas.
                    if (nFolio_ticket == "-1")
                    {
                        // Holds each ticket's own amount, used as importe_total instead of the
                        // report total.
                        decimal totalticket = 0;

                        // Every temp_facturas row becomes a ticket: its payment is marked
                        // processed and it gets its own facturas row, all sharing the same
                        // folio_fac. With no rows, no facturas row is written, but the complement
                        // is still stored and the folio still advances.
                        sql = "select * from temp_facturas";
                        MyFolios = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MyFolios))
                        {
                            return;
                        }

                        for (int i = 0; i < MyFolios.Table.Rows.Count; i++)
                        {
                            // The serie and folio parameters are reused to carry the values of the
                            // current temp_facturas row.
                            nSerie = MyFolios.Table.Rows[i]["serie"].ToString();
                            nFolio_ticket = MyFolios.Table.Rows[i]["folio"].ToString();
                            totalticket = Convert.ToDecimal(MyFolios.Table.Rows[i]["importe_total"].ToString());


                            // Only a payment still marked 'N' with that exact serie and folio is
                            // updated; a missing match updates nothing and is not treated as a
                            // failure.
                            sql = "update pagos set procesado='S', last_update=now() where procesado='N' and serie ='" + EscaparSql(nSerie) + "' and folio ='" + EscaparSql(nFolio_ticket) + "'";
                            MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect))
                            {
                                return;
                            }

                            // Ticket invoices are stored with tipo_fac 'T' and the ticket's own
                            // serie and folio.
                            sql = "insert into facturas (idtbCentros,serie,folio,serie_fac,folio_fac,noaprobacion,anioaprobacion,rfc,fecha_fac,fecha_cierre,descripcion,importe_total,iva,usuario,tipo_fac,last_update,formaDePago) values (" +
                            objFrmmain.nidtbCentros + ",'" + EscaparSql(nSerie) + "','" + EscaparSql(nFolio_ticket) + "','" + EscaparSql(nSerie_fac) + "','" + nFolio_fac + "','" + EscaparSql(noaprobacion) + "','" + EscaparSql(anioaprobacion) + "','" + EscaparSql(RFC_RECEPTOR) + "','" + EscaparSql(fech_ini) + "','" +
                            fecha.ToString("yyyy-MM-dd HH:mm:ss") + "','" + EscaparSql(conceptog) + "','" + totalticket + "','" + "" + "','" + EscaparSql(objFrmmain.nUser) + "','" + "T',now(),'" + EscaparSql(formaDepago) + "')";

                            MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect))
                            {
                                return;
                            }


                        }

                    }
                    else // Cuando relaciona directamente el folio de pago.
                    {

                        // Direct case: a single ticket identified by the serie and folio
                        // parameters.
                        sql = "update pagos set procesado='S', last_update=now() where procesado='N' and serie ='" + EscaparSql(nSerie) + "' and folio ='" + EscaparSql(nFolio_ticket) + "'";
                        MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect))
                        {
                            return;
                        }
                    

                        // Here importe_total is the total summed from the report rows.
                        sql = "insert into facturas (idtbCentros,serie,folio,serie_fac,folio_fac,noaprobacion,anioaprobacion,rfc,fecha_fac,fecha_cierre,descripcion,importe_total,iva,usuario,tipo_fac,last_update,formaDePago) values (" +
                        objFrmmain.nidtbCentros + ",'" + EscaparSql(nSerie) + "','" + EscaparSql(nFolio_ticket) + "','" + EscaparSql(nSerie_fac) + "','" + nFolio_fac + "','" + EscaparSql(noaprobacion) + "','" + EscaparSql(anioaprobacion) + "','" + EscaparSql(RFC_RECEPTOR) + "','" + EscaparSql(fech_ini) + "','" +
                        fecha.ToString("yyyy-MM-dd HH:mm:ss") + "','" + EscaparSql(conceptog) + "','" + totalgeneral + "','" + "" + "','" + EscaparSql(objFrmmain.nUser) + "','" + "T',now(),'" + EscaparSql(formaDepago) + "')";

                        MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect))
                        {
                            return;
                        }

                    }

                    // One complement row is stored per invoice, after either branch, keyed by the
                    // invoice serie and folio.
                    sql = "insert into facturacomplementoCFDI (idtbCentros,serie_fac,folio_fac,UUID,FechaTimbrado,selloCFD,selloSAT,stringXML,cadenaOriginal,noCertificadoSAT) values ("
                        + objFrmmain.nidtbCentros + ",'" + EscaparSql(nSerie_fac) + "','" + nFolio_fac + "','" + EscaparSql(UUID) + "','" + EscaparSql(FechaTimbrado) + "','" + EscaparSql(selloCFD) + "','" + EscaparSql(selloSAT) + "','" + EscaparSql(stringXML) + "','" + EscaparSql(strCadenaOriginal) + "','" + EscaparSql(noCertificadoSAT) + "')";
                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);                    
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }


                  

                    // Advances the invoice folio in tbcentros the same way as case 1.
                    nFolio_fac = nFolio_fac + 1;                    
                    sql = "update tbcentros set folio_fac=" + nFolio_fac + ", last_update=now() where idtbCentros=" + objFrmmain.nidtbCentros + "";
                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }


                    break;
                case 3:


                    // The credit note takes its own serie and folio from nSerie_fac and nFolio_fac
                    // and references the original invoice through serieFac and folioFac. Its
                    // description comes from the conceptos parameter rather than conceptog, and
                    // enviado_ftp is set to 'S'.
                    sql = "insert into notas_credito (" +
                        "idtbCentros,serie_nota,folio_nota,serie_fac,folio_fac,noaprobacion,anioaprobacion,rfc,fecha_nota,fecha_cierre,descripcion,importe_total,iva,usuario,tipo_fac,last_update,formaDePago,enviado_mail,enviado_ftp) values (" +
                        objFrmmain.nidtbCentros + ",'" + EscaparSql(nSerie_fac) + "'," + nFolio_fac + ",'" + EscaparSql(serieFac) + "','" + EscaparSql(folioFac) + "','" + EscaparSql(noaprobacion) + "','" + EscaparSql(anioaprobacion) + "','" +
                        EscaparSql(RFC_RECEPTOR) + "',now(),'" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "','" + EscaparSql(conceptos) + "','" + totalgeneral + "','" + "" + "','" + EscaparSql(objFrmmain.nUser) +
                        "','" + EscaparSql(tipo_pago) + "',now(),'" + EscaparSql(formaDepago) + "','" + EscaparSql(enviar_email) + "','S')";
                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }
                    

                    // Credit note stamp data goes into the same facturacomplementoCFDI table,
                    // keyed by the note's serie and folio.
                    sql = "insert into facturacomplementoCFDI (idtbCentros,serie_fac,folio_fac,UUID,FechaTimbrado,selloCFD,selloSAT,stringXML,cadenaOriginal,noCertificadoSAT) values ("
                        + objFrmmain.nidtbCentros + ",'" + EscaparSql(nSerie_fac) + "','" + nFolio_fac + "','" + EscaparSql(UUID) + "','" + EscaparSql(FechaTimbrado) + "','" + EscaparSql(selloCFD) + "','" + EscaparSql(selloSAT) + "','" + EscaparSql(stringXML) + "','" + EscaparSql(strCadenaOriginal) + "','" + EscaparSql(noCertificadoSAT) + "')";
                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }

                    // The credit note counter is incremented relative to its stored value, unlike
                    // folio_fac, which is overwritten with a value computed here.
                    sql = "update tbCentros set folio_notas = folio_notas + 1,last_update = now() where idtbCentros = " + objFrmmain.nidtbCentros;
                    MySelect = objFrmmain.varEntorno.SelectMQ(sql, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect))
                    {
                        return;
                    }

                    break;
            }

            // Reached only when every statement of the chosen case succeeded, or when no case
            // matched.
            obj.ShowPreview();
        }


       
        /// <summary>
        /// Deletes the file if it exists; an IOException during deletion is ignored, while other
        /// exceptions such as a permission error still propagate.
        /// </summary>
        public void EliminarArchivos(string ruta)
        {
            if (File.Exists(ruta))
            {
                try
                {
                    File.Delete(ruta);
                }
                catch (IOException ioExp)
                {
                }
            }
        }

        /// <summary>
        /// Normalises a number string to two decimals using the position after the dot (0 when
        /// there is none): "12.5" becomes "12.50", "12.3456" is truncated without rounding to
        /// "12.34", "12" becomes "12.00", and "12.50" is returned unchanged.
        /// </summary>
        public static string dos_decimales(string nom1)
        {
            //asegurarnos que el numero tiene el formato con enteros y dos decimales
            int cuantos = (nom1.IndexOf(".")) + 1;

            if (nom1.Length - cuantos == 1 && nom1 != "0")
                nom1 = nom1 + "0";
            else if (nom1.Length - cuantos > 2 && cuantos != 0)
                nom1 = nom1.Substring(0, cuantos + 2);
            else if (cuantos == 0 && nom1 != "0")
                nom1 = nom1 + ".00";
            else if (cuantos == 0 && nom1 == "0")
                nom1 = nom1 + "0.00";

            return nom1;
        }

        /// <summary>
        /// A null value becomes an empty string, and anything else is converted with ToString and
        /// escaped by MySqlHelper, so it can be placed inside the single-quoted literals of the
        /// statements above.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            return valor == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
