namespace Ixraro.Reportes
{
    // Boleta bimestral en ingles (la imprime frmrepCalificaciones_bim): la boleta de frmRepCalificaciones_bim_es
    // con sus titulos en ingles y sin el director.
    public class frmRepCalificaciones_bim_en : frmRepCalificaciones_bim_es
    {
        public frmRepCalificaciones_bim_en()
        {
            this.lblTitulo.Text = "BIMESTER REPORT CARD";
            this.xrLabel1.Text = "SUBJECT";
            this.xrLabel3.Text = "AVG 1";
            this.xrLabel5.Text = "AVG 2";
            this.xrLabel7.Text = "AVG 3";
            this.lbltxtprofesor.Text = "TEACHER:";
            this.ReportFooter.Controls.Remove(this.lbltxtdirector);
            this.ReportFooter.Controls.Remove(this.txtdirector);
            this.ReportFooter.HeightF = 87F;
            this.Name = "frmRepCalificaciones_bim_en";
        }
    }
}
