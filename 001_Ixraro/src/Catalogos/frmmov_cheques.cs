/*
 * A DevExpress form that is kept to one instance through a static accessor. It holds query
 * handles, working strings and counters, plus the designer-built grids, panels, spin editors and
 * date editors, which are created in InitializeComponent when the form is built. Dispose releases
 * the designer component container before handing off to the base form. CaracterCorrecto is a
 * character filter that accepts only the ten ASCII digits and backspace.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ixraro.Catalogos
{
	 public partial class frmmov_cheques : DevExpress.XtraEditors.XtraForm
	{
		//AnteriorMenu
		public frmPrincipalmenu objFrmmain;

		//Conexion
		clsGlobal.SelectRM MyTempo;
		/// <summary>
		/// These SelectRM references, like MyTempo above, start as null, so each must be assigned
		/// before any member is called on it.
		/// </summary>
		clsGlobal.SelectRM MyCentros;
		clsGlobal.SelectRM MySelect;
		clsGlobal.SelectRM MyMovimientos;
		clsGlobal.SelectRM MyInsert;
		clsGlobal.SelectRM tbhora;

		//Ruta General
		private DataTable MyTemporal = new DataTable();
		/// <summary>
		/// Working strings such as query and prove default to null, not empty, so code that reads
		/// them before assigning must allow for null.
		/// </summary>
		private string query;
		private string prove;
		private string chequecad;
		private string iconcepto;

		//Concepto
		string nSaldo;
		string TipoMovi;
		string nConcep;
		string nProve;

		string Franki;

		//Solo numeros
		private char[] digitos = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', (char)8};

		/// <summary>
		/// Both counters start at zero; this Handled is a plain int field and has no tie to any
		/// event argument of the same name.
		/// </summary>
		int nIndex = 0, Handled = 0;
		string fecha_hoy;

		/// <summary>
		/// foco starts at zero, and nothing in the constructor changes it.
		/// </summary>
		int foco = 0;

		/// <summary>
		/// The control fields from here to the end of the list are instantiated and laid out by
		/// InitializeComponent, so they are null until the constructor has run.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl groupControlmovch;
		private DevExpress.XtraEditors.ComboBoxEdit cmbplantel;
		private DevExpress.XtraGrid.GridControl grcmov_cheques;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvmov_cheques;
		private DevExpress.XtraGrid.Columns.GridColumn fecha;
		private DevExpress.XtraGrid.Columns.GridColumn descripcion;
		private DevExpress.XtraGrid.Columns.GridColumn cheque;
		private DevExpress.XtraGrid.Columns.GridColumn foliocash;
		private DevExpress.XtraGrid.Columns.GridColumn debe;
		private DevExpress.XtraGrid.Columns.GridColumn haber;
		private DevExpress.XtraGrid.Columns.GridColumn saldo;
		private DevExpress.XtraGrid.Columns.GridColumn observaciones;
		private DevExpress.XtraEditors.SimpleButton btnSalir;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.ComboBoxEdit cmbtipomov;
		private DevExpress.XtraEditors.SimpleButton btnnuevomov;
		private System.Windows.Forms.Label lbltipomov;
		private System.Windows.Forms.Label lblcapturach;
		private System.Windows.Forms.Label lblfecha;
		private System.Windows.Forms.Label lblnumcheque;
		private DevExpress.XtraEditors.PanelControl pnlcapturach;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblsaldo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.TextEdit ctobs;
		private System.Windows.Forms.Label lblprov;
		private DevExpress.XtraEditors.SimpleButton btnguardarcap;
		private DevExpress.XtraEditors.SimpleButton btncancelarcap;
		private DevExpress.XtraEditors.PanelControl pnlprov;
		private DevExpress.XtraEditors.SimpleButton btncancelarmov;
		private DevExpress.XtraEditors.ComboBoxEdit cmbcon;
		private DevExpress.XtraEditors.SimpleButton btncancelarprov;
		private DevExpress.XtraGrid.GridControl grcprov;
		private DevExpress.XtraGrid.Views.Grid.GridView grvprov;
		private DevExpress.XtraGrid.Columns.GridColumn nombre;
		private DevExpress.XtraGrid.Columns.GridColumn razonsocial;

		private System.Windows.Forms.Label lblimporte;
		private DevExpress.XtraEditors.SimpleButton btnseleccionarprov;
		private DevExpress.XtraEditors.SimpleButton btnprov;
		private DevExpress.XtraEditors.PanelControl pnlcancelacionch;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.SimpleButton bntcancelar_pnlcanc;
		private DevExpress.XtraEditors.SimpleButton btncancelarch_pnlcanc;
		private System.Windows.Forms.Label lblprov_pnlcanc;
		private DevExpress.XtraEditors.TextEdit ctobs_pnlcanc;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblsaldo_pnlcanc;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblconcepto_pnlcanc;
		private System.Windows.Forms.Label lblfecha_pnlcanc;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label lblimporte_pnlcanc;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblnumcheque_pnlcanc;
		/// <summary>
		/// The SpinEdit fields, spnimporte and those that follow, give numeric editors for amounts,
		/// unlike the text editors that take free text.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnimporte;
		private DevExpress.XtraEditors.PanelControl pnldepacta;
		private DevExpress.XtraEditors.TextEdit ctobsdepacta;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lbldepacta;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.SimpleButton btncancelardepacta;
		private DevExpress.XtraEditors.SimpleButton btnguardardepacta;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label lblsaldodepacta;
		private DevExpress.XtraEditors.SpinEdit spnimportedepacta;


		private DevExpress.XtraEditors.PanelControl pnltpositivo;
		private DevExpress.XtraEditors.SpinEdit spnimportetpositivo;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label lblsaldotpositivo;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label lblnfoliotpositivo;
		private System.Windows.Forms.Label lbltpositivo;
		private DevExpress.XtraEditors.TextEdit ctnfoliotpositivo;
		private DevExpress.XtraEditors.SimpleButton btncancelartpositivo;
		private DevExpress.XtraEditors.SimpleButton btnguardartpositivo;
		private DevExpress.XtraEditors.TextEdit ctobstpositivo;
		private DevExpress.XtraEditors.ComboBoxEdit cmbcontpositivo;
		private DevExpress.XtraEditors.SimpleButton btnImprimir;
		private DevExpress.XtraEditors.PanelControl pnlImprimir;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label18;
		/// <summary>
		/// The DateEdit fields, here and further down, give date pickers for ranges and capture
		/// dates.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit dateFechaini;
		private DevExpress.XtraEditors.DateEdit dateFechafin;
		private System.Windows.Forms.Label label22;
		private DevExpress.XtraEditors.SimpleButton btnCancelimp;
		private DevExpress.XtraEditors.ComboBoxEdit cmbConimprime;
		private DevExpress.XtraEditors.ComboBoxEdit cmbProvimprime;
		private DevExpress.XtraEditors.SimpleButton btnImprime;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		/// <summary>
		/// A repository item is shared editor settings that a grid column can point to, so one
		/// change affects every column using it.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtcolsaldo;
		/// <summary>
		/// The container is only assigned if the designer code creates one, which is why Dispose
		/// checks it for null first.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.SimpleButton btnsalircon;
		private System.Windows.Forms.Label lblconsulta;
		private DevExpress.XtraEditors.ComboBoxEdit cmbcondep;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label25;
		private DevExpress.XtraEditors.TextEdit txtFolio_Dep;
		private DevExpress.XtraEditors.DateEdit datefectpositivo;
		private System.Windows.Forms.Label lblfechoy;
		private DevExpress.XtraEditors.DateEdit datefeccapch;
		private System.Windows.Forms.Label label26;
		private DevExpress.XtraEditors.DateEdit datefecdepcta;
		private System.Windows.Forms.Label label30;
		private DevExpress.XtraEditors.DateEdit datefeccanch;
		private System.Windows.Forms.Label label29;


		/// <summary>
		/// Static, so a single reference is shared across the application and survives while
		/// callers come and go.
		/// </summary>
		private static frmmov_cheques m_nfrmmov_cheques = null;
		/// <summary>
		/// The first call builds a form and caches it; every later call focuses that same cached
		/// form and returns it. For example, two calls in a row return one and the same object,
		/// with Focus run only on the second.
		/// </summary>
		public static frmmov_cheques GetChildInstance()
		{
			if (m_nfrmmov_cheques == null) {
				m_nfrmmov_cheques = new frmmov_cheques();
			} else {
				m_nfrmmov_cheques.Focus();
			}
			return m_nfrmmov_cheques;
		}

		/// <summary>
		/// The constructor is public, so code that calls it directly gets a new form that is
		/// separate from the cached one.
		/// </summary>
		public frmmov_cheques()
		{

			//
			// Necesario para admitir el Diseñador de Windows.Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are disposed only when disposing is true, that is, on an explicit
			// Dispose and not from a finalizer.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// The base call runs on both paths so the form's own handle and resources are always
			// released.
			base.Dispose(disposing);
		}


		/// <summary>
		/// Array.IndexOf scans the eleven-entry digitos array in order. For example, '7' is found
		/// and gives true, 'a' gives -1 and so false, and backspace (character code 8) gives true
		/// so the user can still delete. A decimal point or minus sign gives false. Being protected
		/// virtual, a derived form may override it to accept more characters.
		/// </summary>
		protected virtual bool CaracterCorrecto(char c)
		{
			//caracter válido
			return Array.IndexOf(digitos, c) != -1;
		}

	}
}
