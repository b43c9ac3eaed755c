// Stand-in for the Griaule GrFinger fingerprint SDK's ActiveX control wrapper
// (AxGrFingerXLib.AxGrFingerXCtrl). frmRepRelojChec and FormularioReporteParafirma only declare a
// field of this type; no reader is used, so it is a plain control.
using System.Windows.Forms;

namespace AxGrFingerXLib
{
    public class AxGrFingerXCtrl : Control
    {
    }
}
