/*
 * Builds the bilingual bimonthly report card on top of frmRepCalificaciones_bim_es. Once the base
 * constructor has laid out the report, the constructor here retitles it and swaps the footer's
 * single teacher line for a Spanish-teacher line and an English-teacher line. It then pushes the
 * director line down to make room.
 */
namespace Ixraro.Reportes
{
    using DevExpress.XtraReports.UI;

    // Boleta bimestral bilingue del plantel Internacional (la imprime frmrepCalificaciones_bim): la boleta de
    // frmRepCalificaciones_bim_es con el titulo bilingue y un profesor de espanol y uno de ingles.
    public class impresionBoletasBimestralesInternacional : frmRepCalificaciones_bim_es
    {
        private XRLabel lbltxtprofesor_espanol;
        /// <summary>
        /// The value labels start empty; the caller must set their Text to print the teacher names.
        /// </summary>
        public XRLabel txtprofesor_espanol;
        private XRLabel lbltxtprofesor_ingles;
        public XRLabel txtprofesor_ingles;

        public impresionBoletasBimestralesInternacional()
        {
            this.lbltxtprofesor_espanol = Etiqueta("lbltxtprofesor_espanol", 0F, 62F, 180F, "PROFESOR(A) DE ESPANOL:");
            this.txtprofesor_espanol = Etiqueta("txtprofesor_espanol", 180F, 62F, 400F, "");
            this.lbltxtprofesor_ingles = Etiqueta("lbltxtprofesor_ingles", 0F, 87F, 180F, "PROFESOR(A) DE INGLES:");
            this.txtprofesor_ingles = Etiqueta("txtprofesor_ingles", 180F, 87F, 400F, "");
            this.lblTitulo.Text = "BOLETA BIMESTRAL / REPORT CARD";
            // The base teacher labels leave the footer, so any text a caller sets on them no
            // longer prints.
            this.ReportFooter.Controls.Remove(this.lbltxtprofesor);
            this.ReportFooter.Controls.Remove(this.txtprofesor);
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.lbltxtprofesor_espanol,
            this.txtprofesor_espanol,
            this.lbltxtprofesor_ingles,
            this.txtprofesor_ingles});
            // Footer rows step by 25 (a 23-high label plus 2): Spanish at 62, English at 87,
            // director at 112, so the footer grows to 112 + 25 = 137.
            this.lbltxtdirector.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112F);
            this.txtdirector.LocationFloat = new DevExpress.Utils.PointFloat(180F, 112F);
            this.ReportFooter.HeightF = 137F;
            this.Name = "impresionBoletasBimestralesInternacional";
        }

        private static XRLabel Etiqueta(string nombre, float x, float y, float ancho, string texto)
        {
            XRLabel etiqueta = new XRLabel();
            etiqueta.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            etiqueta.Name = nombre;
            etiqueta.SizeF = new System.Drawing.SizeF(ancho, 23F);
            etiqueta.Text = texto;
            return etiqueta;
        }
    }
}
