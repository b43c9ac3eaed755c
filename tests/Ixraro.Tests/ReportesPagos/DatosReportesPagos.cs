using System;
using System.Reflection;
using System.Windows.Forms;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.ReportesPagos
{
    // Rows of the payment-report tests: ids 18000-18899, claves 'R18...'; each test cleans them first
    // (ids 18900-18999 and claves 'M18...' are left for runs by hand).
    public static class DatosReportesPagos
    {
        /// <summary>
        /// Runs before each fixture and after some tests. Pagos are deleted by clave as well as by
        /// id, which also removes rows with an 'R18' clave whose id falls outside the range.
        /// </summary>
        public static void Limpia()
        {
            Entorno.Ejecuta(
                "delete from detalle_pagos where idpagos between 18000 and 18899",
                "delete from pagos where idpagos between 18000 and 18899 or clave like 'R18%'",
                "delete from pagos_incompletos where clave like 'R18%'",
                "delete from cajas where idcajas between 18000 and 18899",
                "delete from descuentos where clave like 'R18%'",
                "delete from inscripciones where clave like 'R18%'",
                "delete from academias_alumnos where clave like 'R18%'",
                "delete from academias where idacademias between 18000 and 18899",
                "delete from cartas_compromiso where clave like 'R18%'",
                "delete from cambio_ciclo where idgrupos_nvo between 18000 and 18899",
                "delete from alumnos where clave like 'R18%'",
                "delete from grupos where idgrupos between 18000 and 18899",
                "delete from centros_grupos where idgrupos between 18000 and 18899",
                "delete from centros_horarios where idhorarios between 18000 and 18899",
                "delete from horarios where idhorarios between 18000 and 18899",
                "delete from carreras where idcarreras between 18000 and 18899",
                "delete from asignaciones where idgrupos between 18000 and 18899",
                "delete from empleados where idempleados between 18000 and 18899",
                "delete from planes where idplanes between 18000 and 18899",
                "delete from tipo where idtipo between 18000 and 18899",
                "delete from usuarios_centros where idtbCentros between 18000 and 18899",
                "delete from tbCentros where idtbCentros between 18000 and 18899");
            Entorno.Limpia();
        }

        // Opens a screen anew: its GetChildInstance keeps a static instance, reset here.
        public static T Abre<T>(Func<T> crea, string estatica) where T : Form
        {
            // The program runs with LANG=es_MX (dd/MM/yyyy dates): the culture flows from the test's thread
            // into the screens' UI thread with each Entorno.UI call.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-MX");
            // GetField returns null for a name that matches no field, and SetValue then throws
            // NullReferenceException, so the name passed must be the screen's exact static field.
            typeof(T).GetField(estatica, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, null);
            return Entorno.Abre(crea);
        }

        public static void Elige(DevExpress.XtraEditors.ComboBoxEdit combo, string texto)
        {
            // IndexOf gives -1 for text not in the list, which selects no item. The index is set
            // on the UI thread through Entorno.UI.
            Entorno.UI(() => combo.SelectedIndex = combo.Properties.Items.IndexOf(texto));
        }
    }
}
