using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Data;
using DevExpress.XtraPrinting.BarCode;
using System.Xml.Xsl;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Text;
using MessagingToolkit.QRCode.Codec;


namespace Ixraro.Reportes
{
    public partial class frmRepCFD : DevExpress.XtraReports.UI.XtraReport
    {

        #region Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepCFD));
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblimporte12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc10 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida12 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida11 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan10 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida9 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida5 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida6 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida7 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida8 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida4 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida3 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida2 = new DevExpress.XtraReports.UI.XRLabel();
            this.unidadDeMedida1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan9 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcan1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldesc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPuni1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblimporte1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblUUIDrefDato = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUUIDRef = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUsocfdi = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRevoe2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRevoe = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCSD = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCsdEmisorTexto = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTipoDeComprobante = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFechaTimbrado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRegimen = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNivel_escolar2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCurp2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAlumno2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNivel_escolar = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCurp = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAlumno = new DevExpress.XtraReports.UI.XRLabel();
            this.lblColonia_cli = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCiudad_cli = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCiudad_prov = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClave = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTel_prov = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNombre_prov = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRfc_prov = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCalle_prov = new DevExpress.XtraReports.UI.XRLabel();
            this.lblColonia_prov = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTel_cli = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCalle_cli = new DevExpress.XtraReports.UI.XRLabel();
            this.lblrfc_cli = new DevExpress.XtraReports.UI.XRLabel();
            this.lblnombre_cli = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblfolio = new DevExpress.XtraReports.UI.XRLabel();
            this.lblserie = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUUID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSelloSat = new DevExpress.XtraReports.UI.XRLabel();
            this.formaDePago = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.lbliva = new DevExpress.XtraReports.UI.XRLabel();
            this.lblsubtotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNo_certificado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCantidad_letra = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCadena = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSelloCfd = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblimporte12,
            this.lblimporte11,
            this.lblimporte10,
            this.lblPuni12,
            this.lblPuni11,
            this.lblPuni10,
            this.lbldesc12,
            this.lbldesc11,
            this.lbldesc10,
            this.unidadDeMedida12,
            this.unidadDeMedida11,
            this.unidadDeMedida10,
            this.lblcan12,
            this.lblcan11,
            this.lblcan10,
            this.unidadDeMedida9,
            this.unidadDeMedida5,
            this.unidadDeMedida6,
            this.unidadDeMedida7,
            this.unidadDeMedida8,
            this.unidadDeMedida4,
            this.unidadDeMedida3,
            this.unidadDeMedida2,
            this.unidadDeMedida1,
            this.lblimporte7,
            this.lblPuni7,
            this.lbldesc7,
            this.lblcan7,
            this.lblcan8,
            this.lbldesc9,
            this.lblimporte8,
            this.lblPuni8,
            this.lblPuni9,
            this.lblimporte9,
            this.lblcan9,
            this.lbldesc8,
            this.lbldesc5,
            this.lblcan6,
            this.lblimporte6,
            this.lblPuni6,
            this.lblPuni5,
            this.lblimporte5,
            this.lbldesc6,
            this.lblcan5,
            this.lblimporte3,
            this.lblPuni3,
            this.lbldesc3,
            this.lblcan3,
            this.lblcan4,
            this.lbldesc4,
            this.lblPuni4,
            this.lblimporte4,
            this.lblimporte2,
            this.lblPuni2,
            this.lbldesc2,
            this.lblcan2,
            this.lblcan1,
            this.lbldesc1,
            this.lblPuni1,
            this.lblimporte1,
            this.xrLabel28,
            this.xrLabel13,
            this.xrLabel11,
            this.xrLabel31,
            this.xrLabel16});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 544.0233F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblimporte12
            // 
            this.lblimporte12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte12.BorderWidth = 1F;
            this.lblimporte12.Dpi = 254F;
            this.lblimporte12.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte12.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 471.5117F);
            this.lblimporte12.Name = "lblimporte12";
            this.lblimporte12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte12.SizeF = new System.Drawing.SizeF(174.7793F, 27.69F);
            this.lblimporte12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblimporte11
            // 
            this.lblimporte11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte11.BorderWidth = 1F;
            this.lblimporte11.Dpi = 254F;
            this.lblimporte11.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte11.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 430.9203F);
            this.lblimporte11.Name = "lblimporte11";
            this.lblimporte11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte11.SizeF = new System.Drawing.SizeF(174.7793F, 27.69F);
            this.lblimporte11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblimporte10
            // 
            this.lblimporte10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte10.BorderWidth = 1F;
            this.lblimporte10.Dpi = 254F;
            this.lblimporte10.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte10.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 392.2304F);
            this.lblimporte10.Name = "lblimporte10";
            this.lblimporte10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte10.SizeF = new System.Drawing.SizeF(174.7793F, 27.69F);
            this.lblimporte10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni12
            // 
            this.lblPuni12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni12.BorderWidth = 1F;
            this.lblPuni12.Dpi = 254F;
            this.lblPuni12.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni12.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 471.5117F);
            this.lblPuni12.Name = "lblPuni12";
            this.lblPuni12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni12.SizeF = new System.Drawing.SizeF(211F, 27.69F);
            this.lblPuni12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni11
            // 
            this.lblPuni11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni11.BorderWidth = 1F;
            this.lblPuni11.Dpi = 254F;
            this.lblPuni11.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni11.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 430.9203F);
            this.lblPuni11.Name = "lblPuni11";
            this.lblPuni11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni11.SizeF = new System.Drawing.SizeF(211F, 27.69F);
            this.lblPuni11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni10
            // 
            this.lblPuni10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni10.BorderWidth = 1F;
            this.lblPuni10.Dpi = 254F;
            this.lblPuni10.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni10.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 392.2304F);
            this.lblPuni10.Name = "lblPuni10";
            this.lblPuni10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni10.SizeF = new System.Drawing.SizeF(211F, 27.69F);
            this.lblPuni10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbldesc12
            // 
            this.lbldesc12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc12.BorderWidth = 1F;
            this.lbldesc12.Dpi = 254F;
            this.lbldesc12.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc12.LocationFloat = new DevExpress.Utils.PointFloat(417.9572F, 471.5117F);
            this.lbldesc12.Name = "lbldesc12";
            this.lbldesc12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc12.SizeF = new System.Drawing.SizeF(1006.129F, 27.69F);
            this.lbldesc12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbldesc11
            // 
            this.lbldesc11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc11.BorderWidth = 1F;
            this.lbldesc11.Dpi = 254F;
            this.lbldesc11.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc11.LocationFloat = new DevExpress.Utils.PointFloat(417.9572F, 430.9203F);
            this.lbldesc11.Name = "lbldesc11";
            this.lbldesc11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc11.SizeF = new System.Drawing.SizeF(1006.129F, 27.69F);
            this.lbldesc11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbldesc10
            // 
            this.lbldesc10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc10.BorderWidth = 1F;
            this.lbldesc10.Dpi = 254F;
            this.lbldesc10.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc10.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 392.2304F);
            this.lbldesc10.Name = "lbldesc10";
            this.lbldesc10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc10.SizeF = new System.Drawing.SizeF(1006.129F, 27.69F);
            this.lbldesc10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida12
            // 
            this.unidadDeMedida12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida12.BorderWidth = 1F;
            this.unidadDeMedida12.Dpi = 254F;
            this.unidadDeMedida12.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida12.LocationFloat = new DevExpress.Utils.PointFloat(196.6951F, 471.5117F);
            this.unidadDeMedida12.Name = "unidadDeMedida12";
            this.unidadDeMedida12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida12.SizeF = new System.Drawing.SizeF(197.7922F, 27.69F);
            this.unidadDeMedida12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida11
            // 
            this.unidadDeMedida11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida11.BorderWidth = 1F;
            this.unidadDeMedida11.Dpi = 254F;
            this.unidadDeMedida11.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida11.LocationFloat = new DevExpress.Utils.PointFloat(196.695F, 430.9203F);
            this.unidadDeMedida11.Name = "unidadDeMedida11";
            this.unidadDeMedida11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida11.SizeF = new System.Drawing.SizeF(197.7922F, 27.69F);
            this.unidadDeMedida11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida10
            // 
            this.unidadDeMedida10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida10.BorderWidth = 1F;
            this.unidadDeMedida10.Dpi = 254F;
            this.unidadDeMedida10.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida10.LocationFloat = new DevExpress.Utils.PointFloat(196.6951F, 392.2304F);
            this.unidadDeMedida10.Name = "unidadDeMedida10";
            this.unidadDeMedida10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida10.SizeF = new System.Drawing.SizeF(197.7922F, 27.69F);
            this.unidadDeMedida10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblcan12
            // 
            this.lblcan12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan12.BorderWidth = 1F;
            this.lblcan12.Dpi = 254F;
            this.lblcan12.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan12.LocationFloat = new DevExpress.Utils.PointFloat(42.00002F, 471.5117F);
            this.lblcan12.Name = "lblcan12";
            this.lblcan12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan12.SizeF = new System.Drawing.SizeF(121.605F, 27.69F);
            this.lblcan12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcan11
            // 
            this.lblcan11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan11.BorderWidth = 1F;
            this.lblcan11.Dpi = 254F;
            this.lblcan11.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan11.LocationFloat = new DevExpress.Utils.PointFloat(42F, 430.9203F);
            this.lblcan11.Name = "lblcan11";
            this.lblcan11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan11.SizeF = new System.Drawing.SizeF(121.605F, 27.69F);
            this.lblcan11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcan10
            // 
            this.lblcan10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan10.BorderWidth = 1F;
            this.lblcan10.Dpi = 254F;
            this.lblcan10.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan10.LocationFloat = new DevExpress.Utils.PointFloat(42.00002F, 392.2303F);
            this.lblcan10.Name = "lblcan10";
            this.lblcan10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan10.SizeF = new System.Drawing.SizeF(121.605F, 27.69F);
            this.lblcan10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // unidadDeMedida9
            // 
            this.unidadDeMedida9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida9.BorderWidth = 1F;
            this.unidadDeMedida9.Dpi = 254F;
            this.unidadDeMedida9.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida9.LocationFloat = new DevExpress.Utils.PointFloat(196.6951F, 355.3322F);
            this.unidadDeMedida9.Name = "unidadDeMedida9";
            this.unidadDeMedida9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida9.SizeF = new System.Drawing.SizeF(197.7922F, 27.69F);
            this.unidadDeMedida9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida5
            // 
            this.unidadDeMedida5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida5.BorderWidth = 1F;
            this.unidadDeMedida5.Dpi = 254F;
            this.unidadDeMedida5.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida5.LocationFloat = new DevExpress.Utils.PointFloat(193F, 184.2953F);
            this.unidadDeMedida5.Name = "unidadDeMedida5";
            this.unidadDeMedida5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida5.SizeF = new System.Drawing.SizeF(201.4872F, 32.58304F);
            this.unidadDeMedida5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida6
            // 
            this.unidadDeMedida6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida6.BorderWidth = 1F;
            this.unidadDeMedida6.Dpi = 254F;
            this.unidadDeMedida6.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida6.LocationFloat = new DevExpress.Utils.PointFloat(193F, 227.0926F);
            this.unidadDeMedida6.Name = "unidadDeMedida6";
            this.unidadDeMedida6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida6.SizeF = new System.Drawing.SizeF(201.4872F, 31.58305F);
            this.unidadDeMedida6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida7
            // 
            this.unidadDeMedida7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida7.BorderWidth = 1F;
            this.unidadDeMedida7.Dpi = 254F;
            this.unidadDeMedida7.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida7.LocationFloat = new DevExpress.Utils.PointFloat(196.695F, 270.5206F);
            this.unidadDeMedida7.Name = "unidadDeMedida7";
            this.unidadDeMedida7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida7.SizeF = new System.Drawing.SizeF(197.7922F, 29.95206F);
            this.unidadDeMedida7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida8
            // 
            this.unidadDeMedida8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida8.BorderWidth = 1F;
            this.unidadDeMedida8.Dpi = 254F;
            this.unidadDeMedida8.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida8.LocationFloat = new DevExpress.Utils.PointFloat(196.695F, 313.3176F);
            this.unidadDeMedida8.Name = "unidadDeMedida8";
            this.unidadDeMedida8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida8.SizeF = new System.Drawing.SizeF(197.7922F, 31.58307F);
            this.unidadDeMedida8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida4
            // 
            this.unidadDeMedida4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida4.BorderWidth = 1F;
            this.unidadDeMedida4.Dpi = 254F;
            this.unidadDeMedida4.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida4.LocationFloat = new DevExpress.Utils.PointFloat(193F, 139.6053F);
            this.unidadDeMedida4.Name = "unidadDeMedida4";
            this.unidadDeMedida4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida4.SizeF = new System.Drawing.SizeF(201.4872F, 29.58302F);
            this.unidadDeMedida4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida3
            // 
            this.unidadDeMedida3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida3.BorderWidth = 1F;
            this.unidadDeMedida3.Dpi = 254F;
            this.unidadDeMedida3.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida3.LocationFloat = new DevExpress.Utils.PointFloat(193F, 94.80824F);
            this.unidadDeMedida3.Name = "unidadDeMedida3";
            this.unidadDeMedida3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida3.SizeF = new System.Drawing.SizeF(201.4872F, 31.58306F);
            this.unidadDeMedida3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida2
            // 
            this.unidadDeMedida2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida2.BorderWidth = 1F;
            this.unidadDeMedida2.Dpi = 254F;
            this.unidadDeMedida2.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida2.LocationFloat = new DevExpress.Utils.PointFloat(193F, 56.27314F);
            this.unidadDeMedida2.Name = "unidadDeMedida2";
            this.unidadDeMedida2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida2.SizeF = new System.Drawing.SizeF(201.4872F, 26.69008F);
            this.unidadDeMedida2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // unidadDeMedida1
            // 
            this.unidadDeMedida1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.unidadDeMedida1.BorderWidth = 1F;
            this.unidadDeMedida1.Dpi = 254F;
            this.unidadDeMedida1.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.unidadDeMedida1.LocationFloat = new DevExpress.Utils.PointFloat(193F, 14.00002F);
            this.unidadDeMedida1.Name = "unidadDeMedida1";
            this.unidadDeMedida1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.unidadDeMedida1.SizeF = new System.Drawing.SizeF(201.4872F, 29.32103F);
            this.unidadDeMedida1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblimporte7
            // 
            this.lblimporte7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte7.BorderWidth = 1F;
            this.lblimporte7.Dpi = 254F;
            this.lblimporte7.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte7.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 270.5206F);
            this.lblimporte7.Name = "lblimporte7";
            this.lblimporte7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte7.SizeF = new System.Drawing.SizeF(174.7793F, 29.95206F);
            this.lblimporte7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni7
            // 
            this.lblPuni7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni7.BorderWidth = 1F;
            this.lblPuni7.Dpi = 254F;
            this.lblPuni7.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni7.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 270.5206F);
            this.lblPuni7.Name = "lblPuni7";
            this.lblPuni7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni7.SizeF = new System.Drawing.SizeF(211F, 29.95206F);
            this.lblPuni7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbldesc7
            // 
            this.lbldesc7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc7.BorderWidth = 1F;
            this.lbldesc7.Dpi = 254F;
            this.lbldesc7.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc7.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 270.5205F);
            this.lbldesc7.Name = "lbldesc7";
            this.lbldesc7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc7.SizeF = new System.Drawing.SizeF(1006.129F, 29.95209F);
            this.lbldesc7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblcan7
            // 
            this.lblcan7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan7.BorderWidth = 1F;
            this.lblcan7.Dpi = 254F;
            this.lblcan7.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan7.LocationFloat = new DevExpress.Utils.PointFloat(42F, 270.5206F);
            this.lblcan7.Name = "lblcan7";
            this.lblcan7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan7.SizeF = new System.Drawing.SizeF(121.605F, 29.95206F);
            this.lblcan7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcan8
            // 
            this.lblcan8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan8.BorderWidth = 1F;
            this.lblcan8.Dpi = 254F;
            this.lblcan8.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan8.LocationFloat = new DevExpress.Utils.PointFloat(42F, 313.3176F);
            this.lblcan8.Name = "lblcan8";
            this.lblcan8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan8.SizeF = new System.Drawing.SizeF(121.605F, 31.58307F);
            this.lblcan8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbldesc9
            // 
            this.lbldesc9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc9.BorderWidth = 1F;
            this.lbldesc9.Dpi = 254F;
            this.lbldesc9.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc9.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 355.3322F);
            this.lbldesc9.Name = "lbldesc9";
            this.lbldesc9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc9.SizeF = new System.Drawing.SizeF(1006.129F, 27.69F);
            this.lbldesc9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblimporte8
            // 
            this.lblimporte8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte8.BorderWidth = 1F;
            this.lblimporte8.Dpi = 254F;
            this.lblimporte8.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte8.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 313.3176F);
            this.lblimporte8.Name = "lblimporte8";
            this.lblimporte8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte8.SizeF = new System.Drawing.SizeF(174.7793F, 31.58307F);
            this.lblimporte8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni8
            // 
            this.lblPuni8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni8.BorderWidth = 1F;
            this.lblPuni8.Dpi = 254F;
            this.lblPuni8.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni8.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 313.3176F);
            this.lblPuni8.Name = "lblPuni8";
            this.lblPuni8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni8.SizeF = new System.Drawing.SizeF(211F, 31.58307F);
            this.lblPuni8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni9
            // 
            this.lblPuni9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni9.BorderWidth = 1F;
            this.lblPuni9.Dpi = 254F;
            this.lblPuni9.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni9.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 355.3322F);
            this.lblPuni9.Name = "lblPuni9";
            this.lblPuni9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni9.SizeF = new System.Drawing.SizeF(211F, 27.69F);
            this.lblPuni9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblimporte9
            // 
            this.lblimporte9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte9.BorderWidth = 1F;
            this.lblimporte9.Dpi = 254F;
            this.lblimporte9.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte9.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 355.3322F);
            this.lblimporte9.Name = "lblimporte9";
            this.lblimporte9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte9.SizeF = new System.Drawing.SizeF(174.7793F, 27.69F);
            this.lblimporte9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblcan9
            // 
            this.lblcan9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan9.BorderWidth = 1F;
            this.lblcan9.Dpi = 254F;
            this.lblcan9.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan9.LocationFloat = new DevExpress.Utils.PointFloat(42.00002F, 355.3322F);
            this.lblcan9.Name = "lblcan9";
            this.lblcan9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan9.SizeF = new System.Drawing.SizeF(121.605F, 27.69F);
            this.lblcan9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbldesc8
            // 
            this.lbldesc8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc8.BorderWidth = 1F;
            this.lbldesc8.Dpi = 254F;
            this.lbldesc8.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc8.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 313.3176F);
            this.lbldesc8.Name = "lbldesc8";
            this.lbldesc8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc8.SizeF = new System.Drawing.SizeF(1006.129F, 31.58307F);
            this.lbldesc8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lbldesc5
            // 
            this.lbldesc5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc5.BorderWidth = 1F;
            this.lbldesc5.Dpi = 254F;
            this.lbldesc5.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc5.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 184.2954F);
            this.lbldesc5.Name = "lbldesc5";
            this.lbldesc5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc5.SizeF = new System.Drawing.SizeF(1006.129F, 32.58299F);
            this.lbldesc5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblcan6
            // 
            this.lblcan6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan6.BorderWidth = 1F;
            this.lblcan6.Dpi = 254F;
            this.lblcan6.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan6.LocationFloat = new DevExpress.Utils.PointFloat(42F, 227.0925F);
            this.lblcan6.Name = "lblcan6";
            this.lblcan6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan6.SizeF = new System.Drawing.SizeF(121.605F, 31.58304F);
            this.lblcan6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblimporte6
            // 
            this.lblimporte6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte6.BorderWidth = 1F;
            this.lblimporte6.Dpi = 254F;
            this.lblimporte6.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte6.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 227.0925F);
            this.lblimporte6.Name = "lblimporte6";
            this.lblimporte6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte6.SizeF = new System.Drawing.SizeF(174.7793F, 31.58307F);
            this.lblimporte6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni6
            // 
            this.lblPuni6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni6.BorderWidth = 1F;
            this.lblPuni6.Dpi = 254F;
            this.lblPuni6.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni6.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 227.0925F);
            this.lblPuni6.Name = "lblPuni6";
            this.lblPuni6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni6.SizeF = new System.Drawing.SizeF(211F, 31.58307F);
            this.lblPuni6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni5
            // 
            this.lblPuni5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni5.BorderWidth = 1F;
            this.lblPuni5.Dpi = 254F;
            this.lblPuni5.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni5.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 184.2953F);
            this.lblPuni5.Name = "lblPuni5";
            this.lblPuni5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni5.SizeF = new System.Drawing.SizeF(211F, 32.58307F);
            this.lblPuni5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblimporte5
            // 
            this.lblimporte5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte5.BorderWidth = 1F;
            this.lblimporte5.Dpi = 254F;
            this.lblimporte5.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte5.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 184.2953F);
            this.lblimporte5.Name = "lblimporte5";
            this.lblimporte5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte5.SizeF = new System.Drawing.SizeF(174.7793F, 32.58307F);
            this.lblimporte5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbldesc6
            // 
            this.lbldesc6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc6.BorderWidth = 1F;
            this.lbldesc6.Dpi = 254F;
            this.lbldesc6.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc6.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 227.0925F);
            this.lbldesc6.Name = "lbldesc6";
            this.lbldesc6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc6.SizeF = new System.Drawing.SizeF(1006.129F, 31.58305F);
            this.lbldesc6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblcan5
            // 
            this.lblcan5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan5.BorderWidth = 1F;
            this.lblcan5.Dpi = 254F;
            this.lblcan5.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan5.LocationFloat = new DevExpress.Utils.PointFloat(42F, 184.2953F);
            this.lblcan5.Name = "lblcan5";
            this.lblcan5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan5.SizeF = new System.Drawing.SizeF(121.605F, 32.58307F);
            this.lblcan5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblimporte3
            // 
            this.lblimporte3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte3.BorderWidth = 1F;
            this.lblimporte3.Dpi = 254F;
            this.lblimporte3.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte3.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 94.80824F);
            this.lblimporte3.Name = "lblimporte3";
            this.lblimporte3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte3.SizeF = new System.Drawing.SizeF(174.7793F, 31.58307F);
            this.lblimporte3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni3
            // 
            this.lblPuni3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni3.BorderWidth = 1F;
            this.lblPuni3.Dpi = 254F;
            this.lblPuni3.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni3.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 94.80824F);
            this.lblPuni3.Name = "lblPuni3";
            this.lblPuni3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni3.SizeF = new System.Drawing.SizeF(211F, 31.58307F);
            this.lblPuni3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbldesc3
            // 
            this.lbldesc3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc3.BorderWidth = 1F;
            this.lbldesc3.Dpi = 254F;
            this.lbldesc3.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc3.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 94.80826F);
            this.lbldesc3.Name = "lbldesc3";
            this.lbldesc3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc3.SizeF = new System.Drawing.SizeF(1006.129F, 31.58305F);
            this.lbldesc3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblcan3
            // 
            this.lblcan3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan3.BorderWidth = 1F;
            this.lblcan3.Dpi = 254F;
            this.lblcan3.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan3.LocationFloat = new DevExpress.Utils.PointFloat(42F, 94.80824F);
            this.lblcan3.Name = "lblcan3";
            this.lblcan3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan3.SizeF = new System.Drawing.SizeF(121.605F, 31.58304F);
            this.lblcan3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcan4
            // 
            this.lblcan4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan4.BorderWidth = 1F;
            this.lblcan4.Dpi = 254F;
            this.lblcan4.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan4.LocationFloat = new DevExpress.Utils.PointFloat(42F, 137.6053F);
            this.lblcan4.Name = "lblcan4";
            this.lblcan4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan4.SizeF = new System.Drawing.SizeF(121.605F, 31.58304F);
            this.lblcan4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbldesc4
            // 
            this.lbldesc4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc4.BorderWidth = 1F;
            this.lbldesc4.Dpi = 254F;
            this.lbldesc4.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc4.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 139.6053F);
            this.lbldesc4.Name = "lbldesc4";
            this.lbldesc4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc4.SizeF = new System.Drawing.SizeF(1006.129F, 31.58301F);
            this.lbldesc4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPuni4
            // 
            this.lblPuni4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni4.BorderWidth = 1F;
            this.lblPuni4.Dpi = 254F;
            this.lblPuni4.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni4.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 139.6053F);
            this.lblPuni4.Name = "lblPuni4";
            this.lblPuni4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni4.SizeF = new System.Drawing.SizeF(211F, 31.58301F);
            this.lblPuni4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblimporte4
            // 
            this.lblimporte4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte4.BorderWidth = 1F;
            this.lblimporte4.Dpi = 254F;
            this.lblimporte4.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte4.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 139.6053F);
            this.lblimporte4.Name = "lblimporte4";
            this.lblimporte4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte4.SizeF = new System.Drawing.SizeF(174.7793F, 31.58301F);
            this.lblimporte4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblimporte2
            // 
            this.lblimporte2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte2.BorderWidth = 1F;
            this.lblimporte2.Dpi = 254F;
            this.lblimporte2.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte2.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 56.27324F);
            this.lblimporte2.Name = "lblimporte2";
            this.lblimporte2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte2.SizeF = new System.Drawing.SizeF(174.7793F, 26.69008F);
            this.lblimporte2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblPuni2
            // 
            this.lblPuni2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni2.BorderWidth = 1F;
            this.lblPuni2.Dpi = 254F;
            this.lblPuni2.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni2.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 56.27304F);
            this.lblPuni2.Name = "lblPuni2";
            this.lblPuni2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni2.SizeF = new System.Drawing.SizeF(211F, 26.69015F);
            this.lblPuni2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbldesc2
            // 
            this.lbldesc2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc2.BorderWidth = 1F;
            this.lbldesc2.Dpi = 254F;
            this.lbldesc2.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc2.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 56.27318F);
            this.lbldesc2.Name = "lbldesc2";
            this.lbldesc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc2.SizeF = new System.Drawing.SizeF(1006.129F, 26.69013F);
            this.lbldesc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblcan2
            // 
            this.lblcan2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan2.BorderWidth = 1F;
            this.lblcan2.Dpi = 254F;
            this.lblcan2.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan2.LocationFloat = new DevExpress.Utils.PointFloat(42F, 56.27314F);
            this.lblcan2.Name = "lblcan2";
            this.lblcan2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan2.SizeF = new System.Drawing.SizeF(121.605F, 26.69006F);
            this.lblcan2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcan1
            // 
            this.lblcan1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblcan1.BorderWidth = 1F;
            this.lblcan1.Dpi = 254F;
            this.lblcan1.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblcan1.LocationFloat = new DevExpress.Utils.PointFloat(42F, 14F);
            this.lblcan1.Name = "lblcan1";
            this.lblcan1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblcan1.SizeF = new System.Drawing.SizeF(121.605F, 29.32106F);
            this.lblcan1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbldesc1
            // 
            this.lbldesc1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lbldesc1.BorderWidth = 1F;
            this.lbldesc1.Dpi = 254F;
            this.lbldesc1.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbldesc1.LocationFloat = new DevExpress.Utils.PointFloat(417.9571F, 14.00005F);
            this.lbldesc1.Name = "lbldesc1";
            this.lbldesc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbldesc1.SizeF = new System.Drawing.SizeF(1006.129F, 29.32105F);
            this.lbldesc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblPuni1
            // 
            this.lblPuni1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPuni1.BorderWidth = 1F;
            this.lblPuni1.Dpi = 254F;
            this.lblPuni1.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblPuni1.LocationFloat = new DevExpress.Utils.PointFloat(1451.922F, 14.00002F);
            this.lblPuni1.Name = "lblPuni1";
            this.lblPuni1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPuni1.SizeF = new System.Drawing.SizeF(211F, 29.321F);
            this.lblPuni1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblimporte1
            // 
            this.lblimporte1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblimporte1.BorderWidth = 1F;
            this.lblimporte1.Dpi = 254F;
            this.lblimporte1.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblimporte1.LocationFloat = new DevExpress.Utils.PointFloat(1698.804F, 14.00002F);
            this.lblimporte1.Name = "lblimporte1";
            this.lblimporte1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblimporte1.SizeF = new System.Drawing.SizeF(174.7793F, 29.32098F);
            this.lblimporte1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel28
            // 
            this.xrLabel28.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel28.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel28.BorderWidth = 2F;
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(1680.863F, 0F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(204.1373F, 519.0232F);
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel13.BorderWidth = 2F;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(407.7383F, 9.468899F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(1028.822F, 509.5544F);
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel11.BorderWidth = 2F;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(162.695F, 519.0232F);
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel31
            // 
            this.xrLabel31.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel31.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel31.BorderWidth = 2F;
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(172.91F, 0F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(234.8284F, 519.0233F);
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel16.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrLabel16.BorderWidth = 2F;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(1436.56F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(247.4398F, 519.0233F);
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUUIDrefDato,
            this.lblUUIDRef,
            this.lblUsocfdi,
            this.lblRevoe2,
            this.lblRevoe,
            this.lblCSD,
            this.lblCsdEmisorTexto,
            this.lblTipoDeComprobante,
            this.xrLabel12,
            this.lblFechaTimbrado,
            this.xrLabel32,
            this.xrLabel30,
            this.lblRegimen,
            this.lblNivel_escolar2,
            this.lblCurp2,
            this.lblAlumno2,
            this.lblNivel_escolar,
            this.lblCurp,
            this.lblAlumno,
            this.lblColonia_cli,
            this.lblCiudad_cli,
            this.lblCiudad_prov,
            this.xrLabel24,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLabel21,
            this.xrLabel7,
            this.lblClave,
            this.lblTel_prov,
            this.xrLabel15,
            this.lblNombre_prov,
            this.lblRfc_prov,
            this.lblCalle_prov,
            this.lblColonia_prov,
            this.lblTel_cli,
            this.lblCalle_cli,
            this.lblrfc_cli,
            this.lblnombre_cli,
            this.xrLabel3,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel6,
            this.lblfolio,
            this.lblserie,
            this.xrLabel1,
            this.xrLabel2,
            this.xrPictureBox1,
            this.xrShape1});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.PageHeader.HeightF = 858.125F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblUUIDrefDato
            // 
            this.lblUUIDrefDato.Dpi = 254F;
            this.lblUUIDrefDato.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblUUIDrefDato.LocationFloat = new DevExpress.Utils.PointFloat(1230F, 765F);
            this.lblUUIDrefDato.Name = "lblUUIDrefDato";
            this.lblUUIDrefDato.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUUIDrefDato.SizeF = new System.Drawing.SizeF(614F, 37F);
            this.lblUUIDrefDato.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblUUIDRef
            // 
            this.lblUUIDRef.Dpi = 254F;
            this.lblUUIDRef.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUUIDRef.LocationFloat = new DevExpress.Utils.PointFloat(923.0001F, 765F);
            this.lblUUIDRef.Name = "lblUUIDRef";
            this.lblUUIDRef.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUUIDRef.SizeF = new System.Drawing.SizeF(306.9999F, 37F);
            this.lblUUIDRef.Text = "UUID REFERENCIA :";
            this.lblUUIDRef.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblUUIDRef.Visible = false;
            // 
            // lblUsocfdi
            // 
            this.lblUsocfdi.Dpi = 254F;
            this.lblUsocfdi.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblUsocfdi.LocationFloat = new DevExpress.Utils.PointFloat(1371.479F, 433.5833F);
            this.lblUsocfdi.Name = "lblUsocfdi";
            this.lblUsocfdi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUsocfdi.SizeF = new System.Drawing.SizeF(473.521F, 93.41666F);
            this.lblUsocfdi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblRevoe2
            // 
            this.lblRevoe2.Dpi = 254F;
            this.lblRevoe2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblRevoe2.LocationFloat = new DevExpress.Utils.PointFloat(1104F, 706F);
            this.lblRevoe2.Name = "lblRevoe2";
            this.lblRevoe2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRevoe2.SizeF = new System.Drawing.SizeF(148.0001F, 43F);
            this.lblRevoe2.Text = "REVOE:";
            this.lblRevoe2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblRevoe
            // 
            this.lblRevoe.Dpi = 254F;
            this.lblRevoe.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRevoe.LocationFloat = new DevExpress.Utils.PointFloat(1252F, 706F);
            this.lblRevoe.Name = "lblRevoe";
            this.lblRevoe.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRevoe.SizeF = new System.Drawing.SizeF(593F, 40F);
            this.lblRevoe.Text = "lblRevoe";
            this.lblRevoe.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCSD
            // 
            this.lblCSD.Dpi = 254F;
            this.lblCSD.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCSD.LocationFloat = new DevExpress.Utils.PointFloat(502F, 765F);
            this.lblCSD.Name = "lblCSD";
            this.lblCSD.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCSD.SizeF = new System.Drawing.SizeF(388.9375F, 37F);
            this.lblCSD.Text = "lblCSD";
            this.lblCSD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCsdEmisorTexto
            // 
            this.lblCsdEmisorTexto.Dpi = 254F;
            this.lblCsdEmisorTexto.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCsdEmisorTexto.LocationFloat = new DevExpress.Utils.PointFloat(28F, 765F);
            this.lblCsdEmisorTexto.Name = "lblCsdEmisorTexto";
            this.lblCsdEmisorTexto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCsdEmisorTexto.SizeF = new System.Drawing.SizeF(474F, 37F);
            this.lblCsdEmisorTexto.Text = "Número de serie del CSD del emisor:";
            this.lblCsdEmisorTexto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblTipoDeComprobante
            // 
            this.lblTipoDeComprobante.Dpi = 254F;
            this.lblTipoDeComprobante.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTipoDeComprobante.LocationFloat = new DevExpress.Utils.PointFloat(1647.479F, 378F);
            this.lblTipoDeComprobante.Name = "lblTipoDeComprobante";
            this.lblTipoDeComprobante.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTipoDeComprobante.SizeF = new System.Drawing.SizeF(197.521F, 44.99994F);
            this.lblTipoDeComprobante.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1371.479F, 378F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(275.9999F, 44.99994F);
            this.xrLabel12.Text = "Tipo de Compobante:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFechaTimbrado
            // 
            this.lblFechaTimbrado.BorderColor = System.Drawing.Color.Black;
            this.lblFechaTimbrado.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblFechaTimbrado.BorderWidth = 1F;
            this.lblFechaTimbrado.Dpi = 254F;
            this.lblFechaTimbrado.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblFechaTimbrado.LocationFloat = new DevExpress.Utils.PointFloat(1548F, 192F);
            this.lblFechaTimbrado.Name = "lblFechaTimbrado";
            this.lblFechaTimbrado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblFechaTimbrado.SizeF = new System.Drawing.SizeF(294F, 78.99998F);
            this.lblFechaTimbrado.StylePriority.UseBorderColor = false;
            this.lblFechaTimbrado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.BorderColor = System.Drawing.Color.Black;
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel32.BorderWidth = 1F;
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(1393F, 192F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(151F, 78.99998F);
            this.xrLabel32.StylePriority.UseBorderColor = false;
            this.xrLabel32.Text = "FECHA TIMBRADO";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel30
            // 
            this.xrLabel30.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel30.BorderWidth = 2F;
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(181.695F, 812.0001F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(226.0434F, 42.99988F);
            this.xrLabel30.StylePriority.UseBackColor = false;
            this.xrLabel30.Text = "UNIDAD";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblRegimen
            // 
            this.lblRegimen.Dpi = 254F;
            this.lblRegimen.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblRegimen.LocationFloat = new DevExpress.Utils.PointFloat(476.0001F, 302F);
            this.lblRegimen.Name = "lblRegimen";
            this.lblRegimen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRegimen.SizeF = new System.Drawing.SizeF(973F, 41F);
            this.lblRegimen.Text = "RÉGIMEN FISCAL: REGIMEN GENERAL DE LEY PERSONAS MORALES";
            this.lblRegimen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblNivel_escolar2
            // 
            this.lblNivel_escolar2.Dpi = 254F;
            this.lblNivel_escolar2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblNivel_escolar2.LocationFloat = new DevExpress.Utils.PointFloat(1103F, 663F);
            this.lblNivel_escolar2.Name = "lblNivel_escolar2";
            this.lblNivel_escolar2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNivel_escolar2.SizeF = new System.Drawing.SizeF(292F, 43F);
            this.lblNivel_escolar2.Text = "NIVEL ESCOLAR:";
            this.lblNivel_escolar2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCurp2
            // 
            this.lblCurp2.Dpi = 254F;
            this.lblCurp2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblCurp2.LocationFloat = new DevExpress.Utils.PointFloat(1103F, 617F);
            this.lblCurp2.Name = "lblCurp2";
            this.lblCurp2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCurp2.SizeF = new System.Drawing.SizeF(125F, 43F);
            this.lblCurp2.Text = "CURP :";
            this.lblCurp2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblAlumno2
            // 
            this.lblAlumno2.Dpi = 254F;
            this.lblAlumno2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblAlumno2.LocationFloat = new DevExpress.Utils.PointFloat(1103F, 487F);
            this.lblAlumno2.Name = "lblAlumno2";
            this.lblAlumno2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAlumno2.SizeF = new System.Drawing.SizeF(191F, 43F);
            this.lblAlumno2.Text = "ALUMNO :";
            this.lblAlumno2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblNivel_escolar
            // 
            this.lblNivel_escolar.Dpi = 254F;
            this.lblNivel_escolar.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNivel_escolar.LocationFloat = new DevExpress.Utils.PointFloat(1400F, 663F);
            this.lblNivel_escolar.Name = "lblNivel_escolar";
            this.lblNivel_escolar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNivel_escolar.SizeF = new System.Drawing.SizeF(445F, 41F);
            this.lblNivel_escolar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCurp
            // 
            this.lblCurp.Dpi = 254F;
            this.lblCurp.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCurp.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 617F);
            this.lblCurp.Name = "lblCurp";
            this.lblCurp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCurp.SizeF = new System.Drawing.SizeF(617F, 40F);
            this.lblCurp.Text = "lblCurp";
            this.lblCurp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblAlumno
            // 
            this.lblAlumno.Dpi = 254F;
            this.lblAlumno.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlumno.LocationFloat = new DevExpress.Utils.PointFloat(1103F, 532.0001F);
            this.lblAlumno.Name = "lblAlumno";
            this.lblAlumno.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblAlumno.SizeF = new System.Drawing.SizeF(742F, 83.99994F);
            this.lblAlumno.Text = "lblAlumno";
            this.lblAlumno.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblColonia_cli
            // 
            this.lblColonia_cli.Dpi = 254F;
            this.lblColonia_cli.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblColonia_cli.LocationFloat = new DevExpress.Utils.PointFloat(254F, 622F);
            this.lblColonia_cli.Name = "lblColonia_cli";
            this.lblColonia_cli.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblColonia_cli.SizeF = new System.Drawing.SizeF(805F, 41F);
            this.lblColonia_cli.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCiudad_cli
            // 
            this.lblCiudad_cli.Dpi = 254F;
            this.lblCiudad_cli.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblCiudad_cli.LocationFloat = new DevExpress.Utils.PointFloat(254F, 664F);
            this.lblCiudad_cli.Name = "lblCiudad_cli";
            this.lblCiudad_cli.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCiudad_cli.SizeF = new System.Drawing.SizeF(805F, 40F);
            this.lblCiudad_cli.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCiudad_prov
            // 
            this.lblCiudad_prov.Dpi = 254F;
            this.lblCiudad_prov.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCiudad_prov.LocationFloat = new DevExpress.Utils.PointFloat(475F, 223F);
            this.lblCiudad_prov.Name = "lblCiudad_prov";
            this.lblCiudad_prov.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCiudad_prov.SizeF = new System.Drawing.SizeF(579.9999F, 41F);
            this.lblCiudad_prov.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel24
            // 
            this.xrLabel24.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel24.BorderWidth = 2F;
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1680.863F, 812.0001F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(204.1372F, 42.99988F);
            this.xrLabel24.StylePriority.UseBackColor = false;
            this.xrLabel24.Text = "IMPORTE";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel23
            // 
            this.xrLabel23.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel23.BorderWidth = 2F;
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(1436.56F, 812.0001F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(244.3029F, 42.99988F);
            this.xrLabel23.StylePriority.UseBackColor = false;
            this.xrLabel23.Text = "PRECIO UNITARIO";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel22
            // 
            this.xrLabel22.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel22.BorderWidth = 2F;
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(407.7383F, 812.0001F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(1028.822F, 42.99988F);
            this.xrLabel22.StylePriority.UseBackColor = false;
            this.xrLabel22.Text = "DESCRIPCION";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel21
            // 
            this.xrLabel21.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel21.BorderWidth = 2F;
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(20F, 812.0001F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(162.695F, 42.99988F);
            this.xrLabel21.StylePriority.UseBackColor = false;
            this.xrLabel21.Text = "CANTIDAD";
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel7.BorderWidth = 2F;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.ForeColor = System.Drawing.Color.Brown;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1101F, 378F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(257F, 45F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.Text = "MATRICULA";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblClave
            // 
            this.lblClave.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblClave.BorderWidth = 1F;
            this.lblClave.Dpi = 254F;
            this.lblClave.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblClave.LocationFloat = new DevExpress.Utils.PointFloat(1103F, 433.5833F);
            this.lblClave.Name = "lblClave";
            this.lblClave.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblClave.SizeF = new System.Drawing.SizeF(255.0001F, 53.41669F);
            this.lblClave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTel_prov
            // 
            this.lblTel_prov.Dpi = 254F;
            this.lblTel_prov.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTel_prov.LocationFloat = new DevExpress.Utils.PointFloat(1071.313F, 223F);
            this.lblTel_prov.Name = "lblTel_prov";
            this.lblTel_prov.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTel_prov.SizeF = new System.Drawing.SizeF(294.6875F, 41F);
            this.lblTel_prov.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(475F, 84F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(105F, 40F);
            this.xrLabel15.Text = "R.F.C.";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblNombre_prov
            // 
            this.lblNombre_prov.Dpi = 254F;
            this.lblNombre_prov.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lblNombre_prov.LocationFloat = new DevExpress.Utils.PointFloat(476.0001F, 28F);
            this.lblNombre_prov.Name = "lblNombre_prov";
            this.lblNombre_prov.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNombre_prov.SizeF = new System.Drawing.SizeF(890F, 51F);
            this.lblNombre_prov.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblRfc_prov
            // 
            this.lblRfc_prov.Dpi = 254F;
            this.lblRfc_prov.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblRfc_prov.LocationFloat = new DevExpress.Utils.PointFloat(583.0001F, 84F);
            this.lblRfc_prov.Name = "lblRfc_prov";
            this.lblRfc_prov.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblRfc_prov.SizeF = new System.Drawing.SizeF(783F, 40F);
            this.lblRfc_prov.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCalle_prov
            // 
            this.lblCalle_prov.Dpi = 254F;
            this.lblCalle_prov.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblCalle_prov.LocationFloat = new DevExpress.Utils.PointFloat(476.0001F, 127F);
            this.lblCalle_prov.Name = "lblCalle_prov";
            this.lblCalle_prov.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCalle_prov.SizeF = new System.Drawing.SizeF(890F, 43F);
            this.lblCalle_prov.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblColonia_prov
            // 
            this.lblColonia_prov.Dpi = 254F;
            this.lblColonia_prov.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblColonia_prov.LocationFloat = new DevExpress.Utils.PointFloat(476.0001F, 174F);
            this.lblColonia_prov.Name = "lblColonia_prov";
            this.lblColonia_prov.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblColonia_prov.SizeF = new System.Drawing.SizeF(890F, 41F);
            this.lblColonia_prov.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblTel_cli
            // 
            this.lblTel_cli.Dpi = 254F;
            this.lblTel_cli.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblTel_cli.LocationFloat = new DevExpress.Utils.PointFloat(254F, 706F);
            this.lblTel_cli.Name = "lblTel_cli";
            this.lblTel_cli.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTel_cli.SizeF = new System.Drawing.SizeF(805F, 41F);
            this.lblTel_cli.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblCalle_cli
            // 
            this.lblCalle_cli.Dpi = 254F;
            this.lblCalle_cli.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblCalle_cli.LocationFloat = new DevExpress.Utils.PointFloat(254F, 534F);
            this.lblCalle_cli.Name = "lblCalle_cli";
            this.lblCalle_cli.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCalle_cli.SizeF = new System.Drawing.SizeF(805F, 84F);
            this.lblCalle_cli.Text = "calle ejemplo no. 1 entre av. primera y av. segunda";
            this.lblCalle_cli.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblrfc_cli
            // 
            this.lblrfc_cli.Dpi = 254F;
            this.lblrfc_cli.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblrfc_cli.LocationFloat = new DevExpress.Utils.PointFloat(254F, 487F);
            this.lblrfc_cli.Name = "lblrfc_cli";
            this.lblrfc_cli.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblrfc_cli.SizeF = new System.Drawing.SizeF(805F, 40F);
            this.lblrfc_cli.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblnombre_cli
            // 
            this.lblnombre_cli.Dpi = 254F;
            this.lblnombre_cli.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lblnombre_cli.LocationFloat = new DevExpress.Utils.PointFloat(251F, 384F);
            this.lblnombre_cli.Name = "lblnombre_cli";
            this.lblnombre_cli.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblnombre_cli.SizeF = new System.Drawing.SizeF(805F, 84F);
            this.lblnombre_cli.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(42F, 706F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(191F, 43F);
            this.xrLabel3.Text = "TELEFONO :";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(42F, 534F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(191F, 43F);
            this.xrLabel10.Text = "DIRECCION :";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(42F, 487F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(191F, 43F);
            this.xrLabel9.Text = "RFC :";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(42F, 384F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(191F, 43F);
            this.xrLabel8.Text = "CLIENTE :";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BorderColor = System.Drawing.Color.Black;
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel6.BorderWidth = 1F;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1393F, 144F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(151F, 43F);
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.Text = "FOLIO";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblfolio
            // 
            this.lblfolio.BorderColor = System.Drawing.Color.Black;
            this.lblfolio.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblfolio.BorderWidth = 1F;
            this.lblfolio.Dpi = 254F;
            this.lblfolio.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblfolio.LocationFloat = new DevExpress.Utils.PointFloat(1547F, 144F);
            this.lblfolio.Name = "lblfolio";
            this.lblfolio.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblfolio.SizeF = new System.Drawing.SizeF(297F, 43F);
            this.lblfolio.StylePriority.UseBorderColor = false;
            this.lblfolio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblserie
            // 
            this.lblserie.BorderColor = System.Drawing.Color.Black;
            this.lblserie.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblserie.BorderWidth = 1F;
            this.lblserie.Dpi = 254F;
            this.lblserie.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblserie.LocationFloat = new DevExpress.Utils.PointFloat(1548F, 95.99999F);
            this.lblserie.Name = "lblserie";
            this.lblserie.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblserie.SizeF = new System.Drawing.SizeF(294F, 43.00001F);
            this.lblserie.StylePriority.UseBorderColor = false;
            this.lblserie.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BorderColor = System.Drawing.Color.Black;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1.BorderWidth = 1F;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 6.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1393F, 97F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(151F, 42F);
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.Text = "SERIE";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel2.BorderColor = System.Drawing.Color.Black;
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel2.BorderWidth = 2F;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.Brown;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1391F, 28F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(453F, 63F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.Text = "FACTURA";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(20F, 41F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(404F, 170F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrShape1
            // 
            this.xrShape1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape1.Dpi = 254F;
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(21F, 378F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrShape1.Shape = shapeRectangle1;
            this.xrShape1.SizeF = new System.Drawing.SizeF(1061F, 381F);
            this.xrShape1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel20,
            this.xrLabel19,
            this.xrPictureBox2,
            this.xrLabel34,
            this.lblUUID,
            this.xrLabel33,
            this.lblSelloSat,
            this.formaDePago,
            this.xrLabel5,
            this.lblTotal,
            this.lbliva,
            this.lblsubtotal,
            this.xrLabel27,
            this.xrLabel26,
            this.xrLabel25,
            this.lblNo_certificado,
            this.xrLabel18,
            this.xrLabel17,
            this.lblCantidad_letra,
            this.xrLabel14,
            this.lblCadena,
            this.lblSelloCfd,
            this.xrLabel4});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.PageFooter.HeightF = 909.979F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.BorderWidth = 1F;
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1662.922F, 211.8957F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(202.0776F, 43F);
            this.xrLabel20.Text = "DCD090706E42";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.BorderWidth = 1F;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1273.422F, 211.8957F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(389.5001F, 39.99998F);
            this.xrLabel19.Text = "RFC del PAC que Certifica :";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(21F, 270.8959F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(315.9747F, 281.9999F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel34.BorderWidth = 1F;
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(21F, 156.0001F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(172F, 40F);
            this.xrLabel34.Text = "Folio Fiscal:";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblUUID
            // 
            this.lblUUID.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUUID.BorderWidth = 1F;
            this.lblUUID.Dpi = 254F;
            this.lblUUID.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblUUID.LocationFloat = new DevExpress.Utils.PointFloat(193F, 156.0002F);
            this.lblUUID.Multiline = true;
            this.lblUUID.Name = "lblUUID";
            this.lblUUID.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUUID.SizeF = new System.Drawing.SizeF(806.2162F, 42.00002F);
            this.lblUUID.Text = "33683973-7E57-7E57-7E57-4ED80EC18297";
            this.lblUUID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel33
            // 
            this.xrLabel33.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel33.BorderWidth = 2F;
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(361F, 414.8959F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(1504F, 49F);
            this.xrLabel33.StylePriority.UseBackColor = false;
            this.xrLabel33.Text = "SELLO DIGITAL DEL SAT";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSelloSat
            // 
            this.lblSelloSat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblSelloSat.BorderWidth = 1F;
            this.lblSelloSat.Dpi = 254F;
            this.lblSelloSat.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblSelloSat.LocationFloat = new DevExpress.Utils.PointFloat(361F, 465.8958F);
            this.lblSelloSat.Name = "lblSelloSat";
            this.lblSelloSat.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSelloSat.SizeF = new System.Drawing.SizeF(1504F, 87F);
            this.lblSelloSat.Text = "Zg6wLGHUMXBfGsxZ+lJOPuZa94K3+GL9ktwJLdASzTwe5lkTQVBj+Y8qEQKf5dquuQnMvIc/bBQBwAsD" +
    "KxXx2Cee9McMoe09lNe0uRypZIm8nPZzsCe0dhvX+Itv/q28sOOPCJXUYsUvnXawWJznssF+NyFJIlPlj" +
    "WyKYVDsKqg=";
            this.lblSelloSat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // formaDePago
            // 
            this.formaDePago.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.formaDePago.BorderWidth = 1F;
            this.formaDePago.Dpi = 254F;
            this.formaDePago.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.formaDePago.LocationFloat = new DevExpress.Utils.PointFloat(20.00002F, 85.99998F);
            this.formaDePago.Name = "formaDePago";
            this.formaDePago.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.formaDePago.SizeF = new System.Drawing.SizeF(1338F, 42.99998F);
            this.formaDePago.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.BorderWidth = 1F;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(254F, 35F);
            this.xrLabel5.Text = "Cantidad en letra";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblTotal
            // 
            this.lblTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblTotal.BorderWidth = 1F;
            this.lblTotal.Dpi = 254F;
            this.lblTotal.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblTotal.LocationFloat = new DevExpress.Utils.PointFloat(1608F, 97F);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotal.SizeF = new System.Drawing.SizeF(234F, 43F);
            this.lblTotal.StylePriority.UseBorders = false;
            this.lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbliva
            // 
            this.lbliva.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lbliva.BorderWidth = 1F;
            this.lbliva.Dpi = 254F;
            this.lbliva.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lbliva.LocationFloat = new DevExpress.Utils.PointFloat(1608F, 48F);
            this.lbliva.Name = "lbliva";
            this.lbliva.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lbliva.SizeF = new System.Drawing.SizeF(234F, 43F);
            this.lbliva.StylePriority.UseBorders = false;
            this.lbliva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblsubtotal
            // 
            this.lblsubtotal.BorderColor = System.Drawing.Color.Black;
            this.lblsubtotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblsubtotal.BorderWidth = 1F;
            this.lblsubtotal.Dpi = 254F;
            this.lblsubtotal.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblsubtotal.LocationFloat = new DevExpress.Utils.PointFloat(1608F, 0F);
            this.lblsubtotal.Name = "lblsubtotal";
            this.lblsubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblsubtotal.SizeF = new System.Drawing.SizeF(234F, 43F);
            this.lblsubtotal.StylePriority.UseBorderColor = false;
            this.lblsubtotal.StylePriority.UseBorders = false;
            this.lblsubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel27.BorderWidth = 1F;
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1420.25F, 97.00005F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(179.75F, 43.00001F);
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.Text = "TOTAL :";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel26.BorderWidth = 1F;
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(1420.25F, 47.99998F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(179.75F, 43F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.Text = "IVA :";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel25.BorderWidth = 1F;
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(1420.25F, 0F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(179.75F, 43F);
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.Text = "SUBTOTAL :";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblNo_certificado
            // 
            this.lblNo_certificado.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNo_certificado.BorderWidth = 1F;
            this.lblNo_certificado.Dpi = 254F;
            this.lblNo_certificado.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblNo_certificado.LocationFloat = new DevExpress.Utils.PointFloat(508F, 211.8958F);
            this.lblNo_certificado.Name = "lblNo_certificado";
            this.lblNo_certificado.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNo_certificado.SizeF = new System.Drawing.SizeF(491.2161F, 43F);
            this.lblNo_certificado.Text = "00001000000103082037";
            this.lblNo_certificado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel18.BorderWidth = 1F;
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(21F, 212.8958F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(487F, 42F);
            this.xrLabel18.Text = "No. de Serie del Certificado  del SAT:";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel17.BorderWidth = 1F;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(190F, 818.729F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(1502F, 41F);
            this.xrLabel17.Text = "ESTE DOCUMENTO ES UNA IMPRESION DE UN COMPROBANTE FISCAL DIGITAL CFDI";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCantidad_letra
            // 
            this.lblCantidad_letra.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblCantidad_letra.BorderWidth = 1F;
            this.lblCantidad_letra.Dpi = 254F;
            this.lblCantidad_letra.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblCantidad_letra.LocationFloat = new DevExpress.Utils.PointFloat(20.00002F, 34.99996F);
            this.lblCantidad_letra.Name = "lblCantidad_letra";
            this.lblCantidad_letra.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCantidad_letra.SizeF = new System.Drawing.SizeF(1080F, 38.56998F);
            this.lblCantidad_letra.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel14.BorderWidth = 2F;
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(21.99999F, 577.8333F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(1843F, 49F);
            this.xrLabel14.StylePriority.UseBackColor = false;
            this.xrLabel14.Text = "CADENA ORIGINAL";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCadena
            // 
            this.lblCadena.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblCadena.BorderWidth = 1F;
            this.lblCadena.Dpi = 254F;
            this.lblCadena.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblCadena.LocationFloat = new DevExpress.Utils.PointFloat(21.99999F, 626.8334F);
            this.lblCadena.Name = "lblCadena";
            this.lblCadena.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCadena.SizeF = new System.Drawing.SizeF(1843F, 154.5833F);
            this.lblCadena.Text = resources.GetString("lblCadena.Text");
            this.lblCadena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSelloCfd
            // 
            this.lblSelloCfd.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblSelloCfd.BorderWidth = 1F;
            this.lblSelloCfd.Dpi = 254F;
            this.lblSelloCfd.Font = new System.Drawing.Font("Times New Roman", 6.75F);
            this.lblSelloCfd.LocationFloat = new DevExpress.Utils.PointFloat(361F, 318.8959F);
            this.lblSelloCfd.Name = "lblSelloCfd";
            this.lblSelloCfd.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSelloCfd.SizeF = new System.Drawing.SizeF(1504F, 76F);
            this.lblSelloCfd.Text = "jh2/d0oB0TorhTtPGXAF6zgu5Kvq+C2vFHbfkrHSxXLIGBSvKMJUUj14hObhCGA2wmJL7kg7x2B7pH6dZ" +
    "NYp6cjdHio7Bg038Je9MlJzm9vN9YkTuSyLf2ItN2wgDXTgZQd3Nevm+jf5jELdAx69ihdZj2V8pw92qYHSU" +
    "EtMQdY=";
            this.lblSelloCfd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel4.BorderWidth = 2F;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(361F, 270.8958F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(1504F, 48F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.Text = "SELLO DIGITAL DEL EMISOR";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 66F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 102F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // frmRepCFD
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.Margins = new System.Drawing.Printing.Margins(122, 147, 66, 102);
            this.PageHeight = 2794;
            this.PageWidth = 2159;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
