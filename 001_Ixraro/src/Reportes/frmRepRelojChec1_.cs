namespace Ixraro.Reportes
{
    /// <summary>
    /// Reporte Reloj Checador, resumen: retardos y faltas de cada empleado en el rango de fechas.
    /// </summary>
    public class frmRepRelojChec1_ : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Public so the caller fills company, plantel and dates; this class never sets their text.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblEmpresa;
        public DevExpress.XtraReports.UI.XRLabel lblplantel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel lblFecha_ini;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel lblFecha_fin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Detail labels bind with a null data source, so the report's DataSource must expose
        /// idempleados, nombre, retardos and faltas.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;

        public frmRepRelojChec1_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Header and detail labels share X and width per column (0, 60, 450, 550); move them
        /// together to keep alignment.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblplantel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFecha_ini = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFecha_fin = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.SizeF = new System.Drawing.SizeF(700F, 12F);
            // 
            // lblplantel
            // 
            this.lblplantel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12F);
            this.lblplantel.Name = "lblplantel";
            this.lblplantel.SizeF = new System.Drawing.SizeF(700F, 12F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(300F, 12F);
            this.xrLabel1.Text = "RESUMEN DE RETARDOS Y FALTAS";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(20F, 12F);
            this.xrLabel2.Text = "DEL";
            // 
            // lblFecha_ini
            // 
            this.lblFecha_ini.LocationFloat = new DevExpress.Utils.PointFloat(25F, 36F);
            this.lblFecha_ini.Name = "lblFecha_ini";
            this.lblFecha_ini.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(90F, 36F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(15F, 12F);
            this.xrLabel3.Text = "AL";
            // 
            // lblFecha_fin
            // 
            this.lblFecha_fin.LocationFloat = new DevExpress.Utils.PointFloat(110F, 36F);
            this.lblFecha_fin.Name = "lblFecha_fin";
            this.lblFecha_fin.SizeF = new System.Drawing.SizeF(60F, 12F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(50F, 12F);
            this.xrLabel4.Text = "CLAVE";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(60F, 60F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(380F, 12F);
            this.xrLabel5.Text = "NOMBRE";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(450F, 60F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(80F, 12F);
            this.xrLabel6.Text = "RETARDOS";
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(550F, 60F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(80F, 12F);
            this.xrLabel7.Text = "FALTAS";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblEmpresa,
            this.lblplantel,
            this.xrLabel1,
            this.xrLabel2,
            this.lblFecha_ini,
            this.xrLabel3,
            this.lblFecha_fin,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7});
            this.ReportHeader.HeightF = 72F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "idempleados")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(50F, 12F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "nombre")});
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(380F, 12F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "retardos")});
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(80F, 12F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "faltas")});
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(80F, 12F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11});
            this.Detail.HeightF = 12F;
            this.Detail.Name = "Detail";
            // 
            // frmRepRelojChec1_
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Name = "frmRepRelojChec1_";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
