namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;

    // Boleta SEP de 3er grado (la imprime frmCaptura_cal): la boleta de frmrepCalificaciones_2 con una septima
    // materia (m7b1..m7b5, m7p) en el renglon bajo la sexta y las marcas de promovido / no promovido /
    // promovido con condiciones (como en frmrepCalificaciones_1).
    public class frmrepCalificaciones_3 : frmrepCalificaciones_2
    {
        public XRLabel m7b1;
        public XRLabel m7b2;
        public XRLabel m7b3;
        public XRLabel m7b4;
        public XRLabel m7b5;
        public XRLabel m7p;
        public XRShape lblPromovido;
        public XRShape lblNoPromovido;
        public XRShape lblPromovidoCondiciones;

        public frmrepCalificaciones_3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The row step is the gap between the fifth and sixth subject rows, so the seventh row
        /// lands one step below the sixth. For example, m5b1 at Y 200 and m6b1 at 220 put m7b1 at
        /// 240. m6b1 must be in one of the bands, because that band receives the new controls.
        /// </summary>
        private void InitializeComponent()
        {
            Band banda = null;
            foreach (Band b in this.Bands)
            {
                if (b.Controls.Contains(this.m6b1)) banda = b;
            }
            float renglon = this.m6b1.LocationFloat.Y - this.m5b1.LocationFloat.Y;
            this.m7b1 = Debajo(banda, this.m6b1, renglon, "m7b1");
            this.m7b2 = Debajo(banda, this.m6b2, renglon, "m7b2");
            this.m7b3 = Debajo(banda, this.m6b3, renglon, "m7b3");
            this.m7b4 = Debajo(banda, this.m6b4, renglon, "m7b4");
            this.m7b5 = Debajo(banda, this.m6b5, renglon, "m7b5");
            this.m7p = Debajo(banda, this.m6p, renglon, "m7p");
            this.lblPromovido = Marca(banda, this.lblAprobado, 0F, "lblPromovido");
            this.lblNoPromovido = Marca(banda, this.lblReprobado, 0F, "lblNoPromovido");
            this.lblPromovidoCondiciones = Marca(banda, this.lblReprobado, renglon, "lblPromovidoCondiciones");
        }

        /// <summary>
        /// Only position, size and alignment are copied from the label above. Font, borders and
        /// text stay at their defaults.
        /// </summary>
        private static XRLabel Debajo(Band banda, XRLabel arriba, float renglon, string nombre)
        {
            XRLabel etiqueta = new XRLabel();
            etiqueta.Name = nombre;
            etiqueta.LocationFloat = new DevExpress.Utils.PointFloat(arriba.LocationFloat.X, arriba.LocationFloat.Y + renglon);
            etiqueta.SizeF = arriba.SizeF;
            etiqueta.TextAlignment = arriba.TextAlignment;
            banda.Controls.Add(etiqueta);
            return etiqueta;
        }

        /// <summary>
        /// Each mark is black and covers the control it is placed on. It starts hidden, and the
        /// caller shows the one that applies.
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
