/*
 * Wraps a fixed-layout printable report whose labels are built by InitializeComponent.
 */
namespace Ixraro.Reportes
{
    public partial class rptBoletaSecudaria : DevExpress.XtraReports.UI.XtraReport
    {
        public rptBoletaSecudaria()
        {
            // Creates every label and the data set; fields stay null until this runs.
            InitializeComponent();
        }

    }
}
