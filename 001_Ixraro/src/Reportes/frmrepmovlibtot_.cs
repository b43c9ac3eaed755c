namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Reporte de movimientos de libros totales: the labels the screen sets and a detail band bound to the columns of the data it hands over.
    public class frmrepmovlibtot_ : XtraReport
    {
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        /// <summary>
        /// The screen fills these four public labels; nothing here gives them text, so they print
        /// blank unless it does.
        /// </summary>
        public XRLabel lblEmpresa;
        public XRLabel lblpla;
        public XRLabel lblfecini;
        public XRLabel lblfecfin;
        private XRLabel lblTitulo;
        /// <summary>
        /// Each header label shares its X and width with its detail label, e.g. both precio labels
        /// at 604, 40 wide, so move them together.
        /// </summary>
        private XRLabel lblh_idlib;
        private XRLabel lblh_lib;
        private XRLabel lblh_inv;
        private XRLabel lblh_eimp;
        private XRLabel lblh_epla;
        private XRLabel lblh_dcor;
        private XRLabel lblh_dimp;
        private XRLabel lblh_edpla;
        private XRLabel lblh_edoc;
        private XRLabel lblh_ven;
        private XRLabel lblh_cfol;
        private XRLabel lblh_exiact;
        private XRLabel lblh_inv0;
        private XRLabel lblh_dif;
        private XRLabel lblh_precio;
        private XRLabel lblh_pesos;
        /// <summary>
        /// Bindings name no source, so the report's data must supply columns named idlib through
        /// pesos.
        /// </summary>
        private XRLabel lbl_idlib;
        private XRLabel lbl_lib;
        private XRLabel lbl_inv;
        private XRLabel lbl_eimp;
        private XRLabel lbl_epla;
        private XRLabel lbl_dcor;
        private XRLabel lbl_dimp;
        private XRLabel lbl_edpla;
        private XRLabel lbl_edoc;
        private XRLabel lbl_ven;
        private XRLabel lbl_cfol;
        private XRLabel lbl_exiact;
        private XRLabel lbl_inv0;
        private XRLabel lbl_dif;
        private XRLabel lbl_precio;
        private XRLabel lbl_pesos;

        public frmrepmovlibtot_()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.lblEmpresa = new XRLabel();
            this.lblpla = new XRLabel();
            this.lblfecini = new XRLabel();
            this.lblfecfin = new XRLabel();
            this.lblTitulo = new XRLabel();
            this.lblh_idlib = new XRLabel();
            this.lblh_lib = new XRLabel();
            this.lblh_inv = new XRLabel();
            this.lblh_eimp = new XRLabel();
            this.lblh_epla = new XRLabel();
            this.lblh_dcor = new XRLabel();
            this.lblh_dimp = new XRLabel();
            this.lblh_edpla = new XRLabel();
            this.lblh_edoc = new XRLabel();
            this.lblh_ven = new XRLabel();
            this.lblh_cfol = new XRLabel();
            this.lblh_exiact = new XRLabel();
            this.lblh_inv0 = new XRLabel();
            this.lblh_dif = new XRLabel();
            this.lblh_precio = new XRLabel();
            this.lblh_pesos = new XRLabel();
            this.lbl_idlib = new XRLabel();
            this.lbl_lib = new XRLabel();
            this.lbl_inv = new XRLabel();
            this.lbl_eimp = new XRLabel();
            this.lbl_epla = new XRLabel();
            this.lbl_dcor = new XRLabel();
            this.lbl_dimp = new XRLabel();
            this.lbl_edpla = new XRLabel();
            this.lbl_edoc = new XRLabel();
            this.lbl_ven = new XRLabel();
            this.lbl_cfol = new XRLabel();
            this.lbl_exiact = new XRLabel();
            this.lbl_inv0 = new XRLabel();
            this.lbl_dif = new XRLabel();
            this.lbl_precio = new XRLabel();
            this.lbl_pesos = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblEmpresa,
            this.lblpla,
            this.lblfecini,
            this.lblfecfin,
            this.lblTitulo,
            this.lblh_idlib,
            this.lblh_lib,
            this.lblh_inv,
            this.lblh_eimp,
            this.lblh_epla,
            this.lblh_dcor,
            this.lblh_dimp,
            this.lblh_edpla,
            this.lblh_edoc,
            this.lblh_ven,
            this.lblh_cfol,
            this.lblh_exiact,
            this.lblh_inv0,
            this.lblh_dif,
            this.lblh_precio,
            this.lblh_pesos});
            this.PageHeader.HeightF = 74F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblTitulo
            // 
            this.lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.SizeF = new SizeF(700F, 12F);
            this.lblTitulo.Text = "REPORTE DE MOVIMIENTOS DE LIBROS TOTALES";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new SizeF(340F, 12F);
            // 
            // lblpla
            // 
            this.lblpla.LocationFloat = new DevExpress.Utils.PointFloat(350F, 12F);
            this.lblpla.Name = "lblpla";
            this.lblpla.SizeF = new SizeF(340F, 12F);
            // 
            // lblfecini
            // 
            this.lblfecini.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24F);
            this.lblfecini.Name = "lblfecini";
            this.lblfecini.SizeF = new SizeF(340F, 12F);
            // 
            // lblfecfin
            // 
            this.lblfecfin.LocationFloat = new DevExpress.Utils.PointFloat(350F, 24F);
            this.lblfecfin.Name = "lblfecfin";
            this.lblfecfin.SizeF = new SizeF(340F, 12F);
            // 
            // lblh_idlib
            // 
            this.lblh_idlib.LocationFloat = new DevExpress.Utils.PointFloat(0F, 48F);
            this.lblh_idlib.Name = "lblh_idlib";
            this.lblh_idlib.SizeF = new SizeF(30F, 12F);
            this.lblh_idlib.Text = "Clave";
            // 
            // lblh_lib
            // 
            this.lblh_lib.LocationFloat = new DevExpress.Utils.PointFloat(32F, 48F);
            this.lblh_lib.Name = "lblh_lib";
            this.lblh_lib.SizeF = new SizeF(150F, 12F);
            this.lblh_lib.Text = "Producto";
            // 
            // lblh_inv
            // 
            this.lblh_inv.LocationFloat = new DevExpress.Utils.PointFloat(184F, 48F);
            this.lblh_inv.Name = "lblh_inv";
            this.lblh_inv.SizeF = new SizeF(33F, 12F);
            this.lblh_inv.Text = "Inv.an";
            // 
            // lblh_eimp
            // 
            this.lblh_eimp.LocationFloat = new DevExpress.Utils.PointFloat(219F, 48F);
            this.lblh_eimp.Name = "lblh_eimp";
            this.lblh_eimp.SizeF = new SizeF(33F, 12F);
            this.lblh_eimp.Text = "E.imp";
            // 
            // lblh_epla
            // 
            this.lblh_epla.LocationFloat = new DevExpress.Utils.PointFloat(254F, 48F);
            this.lblh_epla.Name = "lblh_epla";
            this.lblh_epla.SizeF = new SizeF(33F, 12F);
            this.lblh_epla.Text = "E.pla";
            // 
            // lblh_dcor
            // 
            this.lblh_dcor.LocationFloat = new DevExpress.Utils.PointFloat(289F, 48F);
            this.lblh_dcor.Name = "lblh_dcor";
            this.lblh_dcor.SizeF = new SizeF(33F, 12F);
            this.lblh_dcor.Text = "D.cor";
            // 
            // lblh_dimp
            // 
            this.lblh_dimp.LocationFloat = new DevExpress.Utils.PointFloat(324F, 48F);
            this.lblh_dimp.Name = "lblh_dimp";
            this.lblh_dimp.SizeF = new SizeF(33F, 12F);
            this.lblh_dimp.Text = "D.imp";
            // 
            // lblh_edpla
            // 
            this.lblh_edpla.LocationFloat = new DevExpress.Utils.PointFloat(359F, 48F);
            this.lblh_edpla.Name = "lblh_edpla";
            this.lblh_edpla.SizeF = new SizeF(33F, 12F);
            this.lblh_edpla.Text = "En.pla";
            // 
            // lblh_edoc
            // 
            this.lblh_edoc.LocationFloat = new DevExpress.Utils.PointFloat(394F, 48F);
            this.lblh_edoc.Name = "lblh_edoc";
            this.lblh_edoc.SizeF = new SizeF(33F, 12F);
            this.lblh_edoc.Text = "E.doc";
            // 
            // lblh_ven
            // 
            this.lblh_ven.LocationFloat = new DevExpress.Utils.PointFloat(429F, 48F);
            this.lblh_ven.Name = "lblh_ven";
            this.lblh_ven.SizeF = new SizeF(33F, 12F);
            this.lblh_ven.Text = "Venta";
            // 
            // lblh_cfol
            // 
            this.lblh_cfol.LocationFloat = new DevExpress.Utils.PointFloat(464F, 48F);
            this.lblh_cfol.Name = "lblh_cfol";
            this.lblh_cfol.SizeF = new SizeF(33F, 12F);
            this.lblh_cfol.Text = "C.fol";
            // 
            // lblh_exiact
            // 
            this.lblh_exiact.LocationFloat = new DevExpress.Utils.PointFloat(499F, 48F);
            this.lblh_exiact.Name = "lblh_exiact";
            this.lblh_exiact.SizeF = new SizeF(33F, 12F);
            this.lblh_exiact.Text = "Exist";
            // 
            // lblh_inv0
            // 
            this.lblh_inv0.LocationFloat = new DevExpress.Utils.PointFloat(534F, 48F);
            this.lblh_inv0.Name = "lblh_inv0";
            this.lblh_inv0.SizeF = new SizeF(33F, 12F);
            this.lblh_inv0.Text = "Inv.";
            // 
            // lblh_dif
            // 
            this.lblh_dif.LocationFloat = new DevExpress.Utils.PointFloat(569F, 48F);
            this.lblh_dif.Name = "lblh_dif";
            this.lblh_dif.SizeF = new SizeF(33F, 12F);
            this.lblh_dif.Text = "Dif.";
            // 
            // lblh_precio
            // 
            this.lblh_precio.LocationFloat = new DevExpress.Utils.PointFloat(604F, 48F);
            this.lblh_precio.Name = "lblh_precio";
            this.lblh_precio.SizeF = new SizeF(40F, 12F);
            this.lblh_precio.Text = "Precio";
            // 
            // lblh_pesos
            // 
            this.lblh_pesos.LocationFloat = new DevExpress.Utils.PointFloat(646F, 48F);
            this.lblh_pesos.Name = "lblh_pesos";
            this.lblh_pesos.SizeF = new SizeF(48F, 12F);
            this.lblh_pesos.Text = "Import";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lbl_idlib,
            this.lbl_lib,
            this.lbl_inv,
            this.lbl_eimp,
            this.lbl_epla,
            this.lbl_dcor,
            this.lbl_dimp,
            this.lbl_edpla,
            this.lbl_edoc,
            this.lbl_ven,
            this.lbl_cfol,
            this.lbl_exiact,
            this.lbl_inv0,
            this.lbl_dif,
            this.lbl_precio,
            this.lbl_pesos});
            this.Detail.HeightF = 12F;
            this.Detail.Name = "Detail";
            // 
            // lbl_idlib
            // 
            this.lbl_idlib.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbl_idlib.Name = "lbl_idlib";
            this.lbl_idlib.SizeF = new SizeF(30F, 12F);
            this.lbl_idlib.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "idlib") });
            // 
            // lbl_lib
            // 
            this.lbl_lib.LocationFloat = new DevExpress.Utils.PointFloat(32F, 0F);
            this.lbl_lib.Name = "lbl_lib";
            this.lbl_lib.SizeF = new SizeF(150F, 12F);
            this.lbl_lib.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "lib") });
            // 
            // lbl_inv
            // 
            this.lbl_inv.LocationFloat = new DevExpress.Utils.PointFloat(184F, 0F);
            this.lbl_inv.Name = "lbl_inv";
            this.lbl_inv.SizeF = new SizeF(33F, 12F);
            this.lbl_inv.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "inv") });
            // 
            // lbl_eimp
            // 
            this.lbl_eimp.LocationFloat = new DevExpress.Utils.PointFloat(219F, 0F);
            this.lbl_eimp.Name = "lbl_eimp";
            this.lbl_eimp.SizeF = new SizeF(33F, 12F);
            this.lbl_eimp.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "eimp") });
            // 
            // lbl_epla
            // 
            this.lbl_epla.LocationFloat = new DevExpress.Utils.PointFloat(254F, 0F);
            this.lbl_epla.Name = "lbl_epla";
            this.lbl_epla.SizeF = new SizeF(33F, 12F);
            this.lbl_epla.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "epla") });
            // 
            // lbl_dcor
            // 
            this.lbl_dcor.LocationFloat = new DevExpress.Utils.PointFloat(289F, 0F);
            this.lbl_dcor.Name = "lbl_dcor";
            this.lbl_dcor.SizeF = new SizeF(33F, 12F);
            this.lbl_dcor.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dcor") });
            // 
            // lbl_dimp
            // 
            this.lbl_dimp.LocationFloat = new DevExpress.Utils.PointFloat(324F, 0F);
            this.lbl_dimp.Name = "lbl_dimp";
            this.lbl_dimp.SizeF = new SizeF(33F, 12F);
            this.lbl_dimp.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dimp") });
            // 
            // lbl_edpla
            // 
            this.lbl_edpla.LocationFloat = new DevExpress.Utils.PointFloat(359F, 0F);
            this.lbl_edpla.Name = "lbl_edpla";
            this.lbl_edpla.SizeF = new SizeF(33F, 12F);
            this.lbl_edpla.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "edpla") });
            // 
            // lbl_edoc
            // 
            this.lbl_edoc.LocationFloat = new DevExpress.Utils.PointFloat(394F, 0F);
            this.lbl_edoc.Name = "lbl_edoc";
            this.lbl_edoc.SizeF = new SizeF(33F, 12F);
            this.lbl_edoc.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "edoc") });
            // 
            // lbl_ven
            // 
            this.lbl_ven.LocationFloat = new DevExpress.Utils.PointFloat(429F, 0F);
            this.lbl_ven.Name = "lbl_ven";
            this.lbl_ven.SizeF = new SizeF(33F, 12F);
            this.lbl_ven.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ven") });
            // 
            // lbl_cfol
            // 
            this.lbl_cfol.LocationFloat = new DevExpress.Utils.PointFloat(464F, 0F);
            this.lbl_cfol.Name = "lbl_cfol";
            this.lbl_cfol.SizeF = new SizeF(33F, 12F);
            this.lbl_cfol.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "cfol") });
            // 
            // lbl_exiact
            // 
            this.lbl_exiact.LocationFloat = new DevExpress.Utils.PointFloat(499F, 0F);
            this.lbl_exiact.Name = "lbl_exiact";
            this.lbl_exiact.SizeF = new SizeF(33F, 12F);
            this.lbl_exiact.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "exiact") });
            // 
            // lbl_inv0
            // 
            this.lbl_inv0.LocationFloat = new DevExpress.Utils.PointFloat(534F, 0F);
            this.lbl_inv0.Name = "lbl_inv0";
            this.lbl_inv0.SizeF = new SizeF(33F, 12F);
            this.lbl_inv0.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "inv0") });
            // 
            // lbl_dif
            // 
            this.lbl_dif.LocationFloat = new DevExpress.Utils.PointFloat(569F, 0F);
            this.lbl_dif.Name = "lbl_dif";
            this.lbl_dif.SizeF = new SizeF(33F, 12F);
            this.lbl_dif.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "dif") });
            // 
            // lbl_precio
            // 
            this.lbl_precio.LocationFloat = new DevExpress.Utils.PointFloat(604F, 0F);
            this.lbl_precio.Name = "lbl_precio";
            this.lbl_precio.SizeF = new SizeF(40F, 12F);
            this.lbl_precio.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "precio") });
            // 
            // lbl_pesos
            // 
            this.lbl_pesos.LocationFloat = new DevExpress.Utils.PointFloat(646F, 0F);
            this.lbl_pesos.Name = "lbl_pesos";
            this.lbl_pesos.SizeF = new SizeF(48F, 12F);
            this.lbl_pesos.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "pesos") });
            // 
            // frmrepmovlibtot_
            // 
            this.Bands.AddRange(new Band[] {
            this.PageHeader,
            this.Detail});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmrepmovlibtot_";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
