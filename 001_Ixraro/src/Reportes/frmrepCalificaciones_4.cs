namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;

    // Boleta SEP de 4o a 6o grado (la imprime frmCaptura_cal): la boleta de frmrepCalificaciones_6 (ocho materias)
    // con las marcas de promovido / no promovido / promovido con condiciones (como en frmrepCalificaciones_1).
    public class frmrepCalificaciones_4 : frmrepCalificaciones_6
    {
        public XRShape lblPromovido;
        public XRShape lblNoPromovido;
        public XRShape lblPromovidoCondiciones;

        public frmrepCalificaciones_4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The marks go in the band that holds lblAprobado. The conditional mark sits one
        /// subject-row step below lblReprobado, where the step is the gap between the fifth and
        /// sixth rows.
        /// </summary>
        private void InitializeComponent()
        {
            Band banda = null;
            foreach (Band b in this.Bands)
            {
                if (b.Controls.Contains(this.lblAprobado)) banda = b;
            }
            float renglon = this.m6b1.LocationFloat.Y - this.m5b1.LocationFloat.Y;
            this.lblPromovido = Marca(banda, this.lblAprobado, 0F, "lblPromovido");
            this.lblNoPromovido = Marca(banda, this.lblReprobado, 0F, "lblNoPromovido");
            this.lblPromovidoCondiciones = Marca(banda, this.lblReprobado, renglon, "lblPromovidoCondiciones");
        }

        /// <summary>
        /// Each mark is black, matches the given control's size and position, and stays hidden
        /// until the caller shows it.
        /// </summary>
        private static XRShape Marca(Band banda, XRControl junto, float renglon, string nombre)
        {
            XRShape marca = new XRShape();
            marca.Name = nombre;
            marca.FillColor = System.Drawing.Color.Black;
            marca.LocationFloat = new DevExpress.Utils.PointFloat(junto.LocationFloat.X, junto.LocationFloat.Y + renglon);
            marca.SizeF = junto.SizeF;
            marca.Visible = false;
            banda.Controls.Add(marca);
            return marca;
        }
    }
}
