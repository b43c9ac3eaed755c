/*
 * Defines a DevExpress XtraReport whose fields are the report's bands, labels, one shape and two
 * picture boxes. The constructor runs InitializeComponent, and every field is used only after that
 * call. Outside code then creates the report and writes its values straight into the public labels
 * and picture boxes before the report is shown, printed or exported. The private labels cannot be
 * reached from outside the class, so their content comes only from code inside the class. Dispose
 * releases the optional component container and then the report's own resources.
 */
namespace Ixraro.Reportes {
    using System.Drawing.Drawing2D;
	using System.Windows.Forms;
    using DevExpress.XtraReports.UI;


    public partial class frmRepCFD : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// The detail band is the body of the report. In XtraReports it prints once for each data
        /// row, and once when the report has no data source.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;

        /// <summary>
        /// The page header and page footer bands repeat on every page of the output, so anything
        /// placed in them appears on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Holds the designer container. It starts as null and stays null unless something assigns
        /// it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        /// <summary>
        /// The public fields from here on are the report's input surface. Callers set their Text or
        /// Image directly, so renaming or making one of them private breaks every caller that fills
        /// it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblserie;
        public DevExpress.XtraReports.UI.XRLabel lblfolio;
        /// <summary>
        /// xrLabel8, xrLabel10, xrLabel9 and xrLabel3 are public even though they keep default
        /// names. Outside code can write to them just like the lbl-prefixed fields.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel lblnombre_cli;
        public DevExpress.XtraReports.UI.XRLabel lblTel_cli;
        public DevExpress.XtraReports.UI.XRLabel lblCalle_cli;
        public DevExpress.XtraReports.UI.XRLabel lblrfc_cli;
        public DevExpress.XtraReports.UI.XRLabel lblNombre_prov;
        public DevExpress.XtraReports.UI.XRLabel lblRfc_prov;
        public DevExpress.XtraReports.UI.XRLabel lblCalle_prov;
        public DevExpress.XtraReports.UI.XRLabel lblColonia_prov;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        public DevExpress.XtraReports.UI.XRLabel lblTel_prov;
        public DevExpress.XtraReports.UI.XRLabel lblClave;
        public DevExpress.XtraReports.UI.XRLabel lblSelloCfd;
        public DevExpress.XtraReports.UI.XRLabel lblCadena;
        public DevExpress.XtraReports.UI.XRLabel lblCantidad_letra;
        public DevExpress.XtraReports.UI.XRLabel lblNo_certificado;
        /// <summary>
        /// Line items use a fixed set of numbered slots. Each number n has lblcan n, lbldesc n,
        /// lblPuni n, lblimporte n and unidadDeMedida n. Numbers 1 through 12 each have all five
        /// labels, so the layout holds twelve lines. A caller fills slot 1 for the first item, slot
        /// 2 for the second, and so on.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblcan1;
        public DevExpress.XtraReports.UI.XRLabel lbldesc1;
        public DevExpress.XtraReports.UI.XRLabel lblPuni1;
        public DevExpress.XtraReports.UI.XRLabel lblimporte1;
        public DevExpress.XtraReports.UI.XRLabel lbldesc5;
        public DevExpress.XtraReports.UI.XRLabel lblcan6;
        public DevExpress.XtraReports.UI.XRLabel lblimporte6;
        public DevExpress.XtraReports.UI.XRLabel lblPuni6;
        public DevExpress.XtraReports.UI.XRLabel lblPuni5;
        public DevExpress.XtraReports.UI.XRLabel lblimporte5;
        public DevExpress.XtraReports.UI.XRLabel lbldesc6;
        public DevExpress.XtraReports.UI.XRLabel lblcan5;
        public DevExpress.XtraReports.UI.XRLabel lblimporte3;
        public DevExpress.XtraReports.UI.XRLabel lblPuni3;
        public DevExpress.XtraReports.UI.XRLabel lbldesc3;
        public DevExpress.XtraReports.UI.XRLabel lblcan3;
        public DevExpress.XtraReports.UI.XRLabel lblcan4;
        public DevExpress.XtraReports.UI.XRLabel lbldesc4;
        public DevExpress.XtraReports.UI.XRLabel lblPuni4;
        public DevExpress.XtraReports.UI.XRLabel lblimporte4;
        public DevExpress.XtraReports.UI.XRLabel lblimporte2;
        public DevExpress.XtraReports.UI.XRLabel lblPuni2;
        public DevExpress.XtraReports.UI.XRLabel lbldesc2;
        public DevExpress.XtraReports.UI.XRLabel lblcan2;
        public DevExpress.XtraReports.UI.XRLabel lblimporte7;
        public DevExpress.XtraReports.UI.XRLabel lblPuni7;
        public DevExpress.XtraReports.UI.XRLabel lbldesc7;
        public DevExpress.XtraReports.UI.XRLabel lblcan7;
        public DevExpress.XtraReports.UI.XRLabel lblcan8;
        public DevExpress.XtraReports.UI.XRLabel lbldesc9;
        public DevExpress.XtraReports.UI.XRLabel lblimporte8;
        public DevExpress.XtraReports.UI.XRLabel lblPuni8;
        public DevExpress.XtraReports.UI.XRLabel lblPuni9;
        public DevExpress.XtraReports.UI.XRLabel lblimporte9;
        public DevExpress.XtraReports.UI.XRLabel lblcan9;
        public DevExpress.XtraReports.UI.XRLabel lbldesc8;
        /// <summary>
        /// lblTotal, lbliva and lblsubtotal are single labels, not numbered slots. Whatever text
        /// the caller assigns is printed as given.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblTotal;
        public DevExpress.XtraReports.UI.XRLabel lbliva;
        public DevExpress.XtraReports.UI.XRLabel lblsubtotal;
        public DevExpress.XtraReports.UI.XRLabel lblCiudad_prov;
        public DevExpress.XtraReports.UI.XRLabel lblCiudad_cli;
        /// <summary>
        /// These labels are private, so only code inside the class can change them. They are
        /// declared between public fields, which means the access level has to be checked field by
        /// field.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        public DevExpress.XtraReports.UI.XRLabel lblColonia_cli;
        public DevExpress.XtraReports.UI.XRLabel lblAlumno;
        public DevExpress.XtraReports.UI.XRLabel lblNivel_escolar;
        public DevExpress.XtraReports.UI.XRLabel lblCurp;
        public DevExpress.XtraReports.UI.XRLabel lblNivel_escolar2;
        public DevExpress.XtraReports.UI.XRLabel lblCurp2;
        public DevExpress.XtraReports.UI.XRLabel lblAlumno2;
        /// <summary>
        /// Public picture boxes let a caller assign an image at run time. A second one,
        /// xrPictureBox2, is declared further down.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        public DevExpress.XtraReports.UI.XRLabel lblRegimen;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        /// <summary>
        /// The unidadDeMedida fields are declared out of numeric order, as are several other slot
        /// groups. Match a slot by the number in its name, not by where it sits in this list.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida1;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida9;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida5;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida6;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida7;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida8;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida4;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida3;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida2;
        /// <summary>
        /// formaDePago keeps the lower-case naming of the unidadDeMedida fields but is a single
        /// public label, not part of the numbered slots.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel formaDePago;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        public DevExpress.XtraReports.UI.XRLabel lblSelloSat;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel lblUUID;
        public DevExpress.XtraReports.UI.XRLabel lblFechaTimbrado;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        public DevExpress.XtraReports.UI.XRLabel lblTipoDeComprobante;
        public DevExpress.XtraReports.UI.XRLabel lblCSD;
        public DevExpress.XtraReports.UI.XRLabel lblCsdEmisorTexto;
        /// <summary>
        /// The top and bottom margin bands cover the page margins. They are kept separate from the
        /// page header and footer bands.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        public DevExpress.XtraReports.UI.XRLabel lblRevoe2;
        public DevExpress.XtraReports.UI.XRLabel lblRevoe;
        public DevExpress.XtraReports.UI.XRLabel lblUsocfdi;
        public DevExpress.XtraReports.UI.XRLabel lblUUIDrefDato;
        public DevExpress.XtraReports.UI.XRLabel lblUUIDRef;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        /// <summary>
        /// Slots 10 to 12 follow the same five-label pattern as slots 1 to 9. Their fields are
        /// grouped by kind, listed from 12 down to 10.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblimporte12;
        public DevExpress.XtraReports.UI.XRLabel lblimporte11;
        public DevExpress.XtraReports.UI.XRLabel lblimporte10;
        public DevExpress.XtraReports.UI.XRLabel lblPuni12;
        public DevExpress.XtraReports.UI.XRLabel lblPuni11;
        public DevExpress.XtraReports.UI.XRLabel lblPuni10;
        public DevExpress.XtraReports.UI.XRLabel lbldesc12;
        public DevExpress.XtraReports.UI.XRLabel lbldesc11;
        public DevExpress.XtraReports.UI.XRLabel lbldesc10;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida12;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida11;
        public DevExpress.XtraReports.UI.XRLabel unidadDeMedida10;
        public DevExpress.XtraReports.UI.XRLabel lblcan12;
        public DevExpress.XtraReports.UI.XRLabel lblcan11;
        public DevExpress.XtraReports.UI.XRLabel lblcan10;


        /// <summary>
        /// The constructor lays out the bands and labels. Callers may set the public fields only
        /// after it returns, because before that they are still null.
        /// </summary>
        public frmRepCFD() {
            InitializeComponent();
        }        

        /// <summary>
        /// When disposing is true, the call comes from Dispose() and managed parts are released.
        /// When it is false, the call comes from a finalizer and only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
			// Both conditions must hold. The container is touched only during an explicit dispose,
			// and never when it was not created.
			if(disposing && (components != null))
            {
				// Disposing the container releases every component that was added to it.
				components.Dispose();

			}

			// This runs for both values of disposing, so the report's own resources are released
			// even when components is null.
			base.Dispose(disposing);
		}
    }
}
