namespace Ixraro.Catalogos
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    // Movimientos de cheques: the labels the screen sets and a detail band bound to the table mov_cheques of its
    // data set datarxtmovch, which the screen fills (six text columns, debe and haber, then saldo).
    public class frmmov_cheques_ : XtraReport
    {
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        public System.Data.DataSet datarxtmovch;
        /// <summary>
        /// The bindings and DataMember find this table by the name "mov_cheques", so renaming it
        /// breaks them.
        /// </summary>
        private System.Data.DataTable mov_cheques;
        public XRLabel lblEmpresa;
        public XRLabel lblpla;
        public XRLabel lblsemini;
        public XRLabel lblsemfin;
        public XRLabel lblfecharepor;
        private XRLabel lblTitulo;
        private XRLabel lblh_fechamov;
        private XRLabel lblh_folio;
        private XRLabel lblh_concepto;
        private XRLabel lblh_proveedor;
        private XRLabel lblh_observaciones;
        private XRLabel lblh_descripcion;
        private XRLabel lblh_debe;
        private XRLabel lblh_haber;
        private XRLabel lblh_saldo;
        /// <summary>
        /// Each detail label shares its X position and width with its lblh_ header (lbl_debe and
        /// lblh_debe both sit at 540, 60 wide), so move them in pairs or the columns drift apart.
        /// </summary>
        private XRLabel lbl_fechamov;
        private XRLabel lbl_folio;
        private XRLabel lbl_concepto;
        private XRLabel lbl_proveedor;
        private XRLabel lbl_observaciones;
        private XRLabel lbl_descripcion;
        private XRLabel lbl_debe;
        private XRLabel lbl_haber;
        private XRLabel lbl_saldo;

        public frmmov_cheques_()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.datarxtmovch = new System.Data.DataSet();
            this.mov_cheques = new System.Data.DataTable();
            this.lblEmpresa = new XRLabel();
            this.lblpla = new XRLabel();
            this.lblsemini = new XRLabel();
            this.lblsemfin = new XRLabel();
            this.lblfecharepor = new XRLabel();
            this.lblTitulo = new XRLabel();
            this.lblh_fechamov = new XRLabel();
            this.lblh_folio = new XRLabel();
            this.lblh_concepto = new XRLabel();
            this.lblh_proveedor = new XRLabel();
            this.lblh_observaciones = new XRLabel();
            this.lblh_descripcion = new XRLabel();
            this.lblh_debe = new XRLabel();
            this.lblh_haber = new XRLabel();
            this.lblh_saldo = new XRLabel();
            this.lbl_fechamov = new XRLabel();
            this.lbl_folio = new XRLabel();
            this.lbl_concepto = new XRLabel();
            this.lbl_proveedor = new XRLabel();
            this.lbl_observaciones = new XRLabel();
            this.lbl_descripcion = new XRLabel();
            this.lbl_debe = new XRLabel();
            this.lbl_haber = new XRLabel();
            this.lbl_saldo = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.datarxtmovch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mov_cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // datarxtmovch
            // 
            this.datarxtmovch.DataSetName = "datarxtmovch";
            this.datarxtmovch.Tables.AddRange(new System.Data.DataTable[] {
            this.mov_cheques});
            // 
            // mov_cheques
            // 
            this.mov_cheques.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("fechamov", typeof(string)),
            new System.Data.DataColumn("folio", typeof(string)),
            new System.Data.DataColumn("concepto", typeof(string)),
            new System.Data.DataColumn("proveedor", typeof(string)),
            new System.Data.DataColumn("observaciones", typeof(string)),
            new System.Data.DataColumn("descripcion", typeof(string)),
            new System.Data.DataColumn("debe", typeof(decimal)),
            new System.Data.DataColumn("haber", typeof(decimal)),
            new System.Data.DataColumn("saldo", typeof(decimal))});
            this.mov_cheques.TableName = "mov_cheques";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblEmpresa,
            this.lblpla,
            this.lblsemini,
            this.lblsemfin,
            this.lblfecharepor,
            this.lblTitulo,
            this.lblh_fechamov,
            this.lblh_folio,
            this.lblh_concepto,
            this.lblh_proveedor,
            this.lblh_observaciones,
            this.lblh_descripcion,
            this.lblh_debe,
            this.lblh_haber,
            this.lblh_saldo});
            this.PageHeader.HeightF = 86F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblTitulo
            // 
            this.lblTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.SizeF = new SizeF(700F, 12F);
            this.lblTitulo.Text = "MOVIMIENTOS DE CHEQUES";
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
            // lblsemini
            // 
            this.lblsemini.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24F);
            this.lblsemini.Name = "lblsemini";
            this.lblsemini.SizeF = new SizeF(340F, 12F);
            // 
            // lblsemfin
            // 
            this.lblsemfin.LocationFloat = new DevExpress.Utils.PointFloat(350F, 24F);
            this.lblsemfin.Name = "lblsemfin";
            this.lblsemfin.SizeF = new SizeF(340F, 12F);
            // 
            // lblfecharepor
            // 
            this.lblfecharepor.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.lblfecharepor.Name = "lblfecharepor";
            this.lblfecharepor.SizeF = new SizeF(340F, 12F);
            // 
            // lblh_fechamov
            // 
            this.lblh_fechamov.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.lblh_fechamov.Name = "lblh_fechamov";
            this.lblh_fechamov.SizeF = new SizeF(50F, 12F);
            this.lblh_fechamov.Text = "Fecha";
            // 
            // lblh_folio
            // 
            this.lblh_folio.LocationFloat = new DevExpress.Utils.PointFloat(52F, 60F);
            this.lblh_folio.Name = "lblh_folio";
            this.lblh_folio.SizeF = new SizeF(38F, 12F);
            this.lblh_folio.Text = "Folio";
            // 
            // lblh_concepto
            // 
            this.lblh_concepto.LocationFloat = new DevExpress.Utils.PointFloat(92F, 60F);
            this.lblh_concepto.Name = "lblh_concepto";
            this.lblh_concepto.SizeF = new SizeF(100F, 12F);
            this.lblh_concepto.Text = "Concepto";
            // 
            // lblh_proveedor
            // 
            this.lblh_proveedor.LocationFloat = new DevExpress.Utils.PointFloat(194F, 60F);
            this.lblh_proveedor.Name = "lblh_proveedor";
            this.lblh_proveedor.SizeF = new SizeF(100F, 12F);
            this.lblh_proveedor.Text = "Proveedor";
            // 
            // lblh_observaciones
            // 
            this.lblh_observaciones.LocationFloat = new DevExpress.Utils.PointFloat(296F, 60F);
            this.lblh_observaciones.Name = "lblh_observaciones";
            this.lblh_observaciones.SizeF = new SizeF(120F, 12F);
            this.lblh_observaciones.Text = "Observaciones";
            // 
            // lblh_descripcion
            // 
            this.lblh_descripcion.LocationFloat = new DevExpress.Utils.PointFloat(418F, 60F);
            this.lblh_descripcion.Name = "lblh_descripcion";
            this.lblh_descripcion.SizeF = new SizeF(120F, 12F);
            this.lblh_descripcion.Text = "Movimiento";
            // 
            // lblh_debe
            // 
            this.lblh_debe.LocationFloat = new DevExpress.Utils.PointFloat(540F, 60F);
            this.lblh_debe.Name = "lblh_debe";
            this.lblh_debe.SizeF = new SizeF(60F, 12F);
            this.lblh_debe.Text = "Debe";
            // 
            // lblh_haber
            // 
            this.lblh_haber.LocationFloat = new DevExpress.Utils.PointFloat(602F, 60F);
            this.lblh_haber.Name = "lblh_haber";
            this.lblh_haber.SizeF = new SizeF(60F, 12F);
            this.lblh_haber.Text = "Haber";
            // 
            // lblh_saldo
            // 
            this.lblh_saldo.LocationFloat = new DevExpress.Utils.PointFloat(664F, 60F);
            this.lblh_saldo.Name = "lblh_saldo";
            this.lblh_saldo.SizeF = new SizeF(70F, 12F);
            this.lblh_saldo.Text = "Saldo";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.lbl_fechamov,
            this.lbl_folio,
            this.lbl_concepto,
            this.lbl_proveedor,
            this.lbl_observaciones,
            this.lbl_descripcion,
            this.lbl_debe,
            this.lbl_haber,
            this.lbl_saldo});
            this.Detail.HeightF = 12F;
            this.Detail.Name = "Detail";
            // 
            // lbl_fechamov
            // 
            this.lbl_fechamov.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lbl_fechamov.Name = "lbl_fechamov";
            this.lbl_fechamov.SizeF = new SizeF(50F, 12F);
            this.lbl_fechamov.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.fechamov") });
            // 
            // lbl_folio
            // 
            this.lbl_folio.LocationFloat = new DevExpress.Utils.PointFloat(52F, 0F);
            this.lbl_folio.Name = "lbl_folio";
            this.lbl_folio.SizeF = new SizeF(38F, 12F);
            this.lbl_folio.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.folio") });
            // 
            // lbl_concepto
            // 
            this.lbl_concepto.LocationFloat = new DevExpress.Utils.PointFloat(92F, 0F);
            this.lbl_concepto.Name = "lbl_concepto";
            this.lbl_concepto.SizeF = new SizeF(100F, 12F);
            this.lbl_concepto.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.concepto") });
            // 
            // lbl_proveedor
            // 
            this.lbl_proveedor.LocationFloat = new DevExpress.Utils.PointFloat(194F, 0F);
            this.lbl_proveedor.Name = "lbl_proveedor";
            this.lbl_proveedor.SizeF = new SizeF(100F, 12F);
            this.lbl_proveedor.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.proveedor") });
            // 
            // lbl_observaciones
            // 
            this.lbl_observaciones.LocationFloat = new DevExpress.Utils.PointFloat(296F, 0F);
            this.lbl_observaciones.Name = "lbl_observaciones";
            this.lbl_observaciones.SizeF = new SizeF(120F, 12F);
            this.lbl_observaciones.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.observaciones") });
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.LocationFloat = new DevExpress.Utils.PointFloat(418F, 0F);
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.SizeF = new SizeF(120F, 12F);
            this.lbl_descripcion.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.descripcion") });
            // 
            // lbl_debe
            // 
            this.lbl_debe.LocationFloat = new DevExpress.Utils.PointFloat(540F, 0F);
            this.lbl_debe.Name = "lbl_debe";
            this.lbl_debe.SizeF = new SizeF(60F, 12F);
            this.lbl_debe.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.debe", "{0:n2}") });
            // 
            // lbl_haber
            // 
            this.lbl_haber.LocationFloat = new DevExpress.Utils.PointFloat(602F, 0F);
            this.lbl_haber.Name = "lbl_haber";
            this.lbl_haber.SizeF = new SizeF(60F, 12F);
            this.lbl_haber.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.haber", "{0:n2}") });
            // 
            // lbl_saldo
            // 
            this.lbl_saldo.LocationFloat = new DevExpress.Utils.PointFloat(664F, 0F);
            this.lbl_saldo.Name = "lbl_saldo";
            this.lbl_saldo.SizeF = new SizeF(70F, 12F);
            this.lbl_saldo.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "mov_cheques.saldo", "{0:n2}") });
            // 
            // frmmov_cheques_
            // 
            this.Bands.AddRange(new Band[] {
            this.PageHeader,
            this.Detail});
            this.DataMember = "mov_cheques";
            this.DataSource = this.datarxtmovch;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmmov_cheques_";
            ((System.ComponentModel.ISupportInitialize)(this.datarxtmovch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mov_cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
