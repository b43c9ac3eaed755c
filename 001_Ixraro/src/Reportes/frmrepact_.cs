namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;
    using System.Data;
    using System.Drawing;

    // Activos totales de un nivel (lo crea frmrepact): un renglon por horario con los alumnos activos de cada
    // grupo, total y porcentaje del nivel; al pie becados, alumnos que pasan a otro nivel y el resumen por tipo e importe.
    public class frmrepact_ : XtraReport
    {
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private BottomMarginBand BottomMargin;
        public XRLabel lblEmpresa;
        private XRLabel xrLabel1;
        public XRLabel lblpla;
        public XRLabel lblfechor;
        private XRLabel xrLabel2;
        public XRLabel lblBks;
        private XRLabel xrLabel3;
        public XRLabel lblotronivel;
        public XRLabel lblResumen;
        public string franki;
        public DataSet imprepact;

        public frmrepact_()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.BottomMargin = new BottomMarginBand();
            this.lblEmpresa = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.lblpla = new XRLabel();
            this.lblfechor = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.lblBks = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lblotronivel = new XRLabel();
            this.lblResumen = new XRLabel();
            this.imprepact = new DataSet("imprepact");
            this.imprepact.Tables.Add("activos");
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 30F;
            this.TopMargin.Name = "TopMargin";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.lblEmpresa,
            this.xrLabel1,
            this.lblpla,
            this.lblfechor});
            this.PageHeader.HeightF = 50F;
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.Detail.HeightF = 30F;
            this.Detail.Name = "Detail";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel2,
            this.lblBks,
            this.xrLabel3,
            this.lblotronivel,
            this.lblResumen});
            this.ReportFooter.HeightF = 62F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new System.Drawing.SizeF(750F, 23F);
            this.lblEmpresa.Text = "";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.xrLabel1.Text = "ACTIVOS TOTALES";
            // 
            // lblpla
            // 
            this.lblpla.LocationFloat = new DevExpress.Utils.PointFloat(200F, 25F);
            this.lblpla.Name = "lblpla";
            this.lblpla.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.lblpla.Text = "";
            // 
            // lblfechor
            // 
            this.lblfechor.LocationFloat = new DevExpress.Utils.PointFloat(550F, 25F);
            this.lblfechor.Name = "lblfechor";
            this.lblfechor.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.lblfechor.Text = "";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.xrLabel2.Text = "BECADOS:";
            // 
            // lblBks
            // 
            this.lblBks.LocationFloat = new DevExpress.Utils.PointFloat(150F, 12F);
            this.lblBks.Name = "lblBks";
            this.lblBks.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.lblBks.Text = "";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(300F, 12F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(150F, 23F);
            this.xrLabel3.Text = "A OTRO NIVEL:";
            // 
            // lblotronivel
            // 
            this.lblotronivel.LocationFloat = new DevExpress.Utils.PointFloat(450F, 12F);
            this.lblotronivel.Name = "lblotronivel";
            this.lblotronivel.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.lblotronivel.Text = "";
            // 
            // lblResumen
            // 
            this.lblResumen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37F);
            this.lblResumen.Name = "lblResumen";
            this.lblResumen.Multiline = true;
            this.lblResumen.SizeF = new System.Drawing.SizeF(750F, 23F);
            this.lblResumen.Text = "";
            // 
            // frmrepact_
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.ReportFooter,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmrepact_";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        // The matrix's columns are the ones the screen left in imprepact ("activos": deshora, one per group,
        // tot, por): one cell each in the detail. The summary (tot, idtipo, imp) goes to the report footer.
        public void finalReport(clsGlobal.SelectRS resumen)
        {
            // Builds one detail cell per column of the "activos" table. Each call adds another set
            // of cells, so call it once per report and only after the table has its final columns.
            DataTable activos = imprepact.Tables["activos"];
            float x = 0F;
            for (int i = 0; i < activos.Columns.Count; i++)
            {
                // The first column (deshora) is 170 wide and every other one is 55. For example,
                // deshora plus three groups plus tot and por gives 170 + 5 × 55 = 445.
                float ancho = i == 0 ? 170F : 55F;
                XRLabel celda = new XRLabel();
                celda.Name = "col" + i;
                // A null data source makes the binding resolve the column name against the
                // report's own DataSource.
                celda.DataBindings.Add(new XRBinding("Text", null, activos.Columns[i].ColumnName));
                celda.LocationFloat = new DevExpress.Utils.PointFloat(x, 0F);
                celda.SizeF = new System.Drawing.SizeF(ancho, 12F);
                this.Detail.Controls.Add(celda);
                x += ancho;
            }
            string texto = "";
            // If the summary query reports errors, the footer summary is left empty and the report
            // still prints.
            if (resumen.errors.Length == 0)
            {
                for (int i = 0; i < resumen.Table.Rows.Count; i++)
                {
                    texto += "TIPO " + resumen.Table.Rows[i]["idtipo"].ToString() + "   IMPORTE " + resumen.Table.Rows[i]["imp"].ToString() +
                        "   ALUMNOS " + resumen.Table.Rows[i]["tot"].ToString() + "\n";
                }
            }
            lblResumen.Text = texto;
        }
    }
}
