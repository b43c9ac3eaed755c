// Report of frmReferencias_Reins: per student of the group not yet re-enrolled, the letter with the re-enrolment CIE reference (type, concept, reference, due date, amount), the school data, CIE convenio, the offer text and the administrator with the signature:
// the slip of frmReferencias_Seguro_ with the offer text under the header and the signature above the administrator.
namespace Ixraro.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using System.Drawing;

    /// <summary>
    /// The slip of frmReferencias_Seguro_, plus the offer text in the header and a signature image.
    /// Inherited lblAdministrador is only moved.
    /// </summary>
    public class frmReferencias_Reins_ : frmReferencias_Seguro_
    {
        public XRPictureBox picFirma;
        public XRLabel lbltexto1;

        public frmReferencias_Reins_()
        {
            this.picFirma = new XRPictureBox();
            this.lbltexto1 = new XRLabel();
            // 
            // lbltexto1
            // 
            this.lbltexto1.LocationFloat = new PointFloat(110F, 42F);
            this.lbltexto1.Name = "lbltexto1";
            this.lbltexto1.SizeF = new SizeF(640F, 14F);
            // 
            // lblAdministrador
            // 
            this.lblAdministrador.LocationFloat = new PointFloat(0F, 110F);
            // 
            // picFirma
            // 
            this.picFirma.LocationFloat = new PointFloat(325F, 70F);
            this.picFirma.Name = "picFirma";
            // The signature spans y 70 to 110, so the administrator label at y 110 starts right
            // under it.
            this.picFirma.SizeF = new SizeF(100F, 40F);
            this.PageHeader.Controls.Add(this.lbltexto1);
            // 56 is the text's top 42 plus its height 14.
            this.PageHeader.HeightF = 56F;
            this.Detail.Controls.Add(this.picFirma);
            this.Detail.HeightF = 138F;
            this.Name = "frmReferencias_Reins_";
        }
    }
}
