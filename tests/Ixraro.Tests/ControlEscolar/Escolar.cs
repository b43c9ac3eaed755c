using System;
using System.Reflection;
using System.Windows.Forms;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.ControlEscolar
{
    // Test rows of the school-control screens: ids 17000..17999 (claves 'E17...'), removed before each test.
    public static class Escolar
    {
        /// <summary>
        /// Every seeded row must use ids 17000..17999 or a clave starting with E17, or it survives
        /// into the next test. cambio_ciclo is only matched by idgrupos_nvo, and doctos_paquetes
        /// only by idgrupos.
        /// </summary>
        public static void Limpia()
        {
            Entorno.Limpia();
            Entorno.Ejecuta(
                "delete from empleados where idempleados between 17000 and 17999",
                "delete from docentes where idempleados between 17000 and 17999",
                "delete from grupos where idgrupos between 17000 and 17999",
                "delete from horarios where idhorarios between 17000 and 17999",
                "delete from centros_grupos where idgrupos between 17000 and 17999",
                "delete from centros_horarios where idhorarios between 17000 and 17999",
                "delete from asignaciones where idgrupos between 17000 and 17999",
                "delete from materias_internas where idmaterias between 17000 and 17999",
                "delete from carreras where idcarreras between 17000 and 17999",
                "delete from cambio_ciclo where idgrupos_nvo between 17000 and 17999",
                "delete from centros_carreras where idcarreras between 17000 and 17999",
                "delete from descuentos where clave like 'E17%'",
                "delete from calificaciones where clave like 'E17%'",
                "delete from calificaciones_conc where idgrupos between 17000 and 17999",
                "delete from materias_int_ofic where idcarreras between 17000 and 17999",
                "delete from planes where idplanes between 17000 and 17999",
                "delete from observaciones where clave like 'E17%'",
                "delete from inscripciones where clave like 'E17%'",
                "delete from boletas_bimestrales where clave like 'E17%'",
                "delete from calificaciones_detalle where clave like 'E17%'",
                "delete from materias_detalle where idmaterias between 17000 and 17999",
                "delete from doctos where iddocto between 17000 and 17999",
                "delete from doctos_paquetes where idgrupos between 17000 and 17999",
                "delete from doctos_recepcion where clave like 'E17%'",
                "delete from doctos_recepcion_detalle where clave like 'E17%'",
                "delete from alumnos where clave like 'E17%'");
        }

        // Picks the item of a combo whose text is the one given.
        public static void Elige(Form forma, string combo, string texto)
        {
            // The control is looked up here, but its selection is changed on the UI thread.
            var c = Entorno.Campo<DevExpress.XtraEditors.ComboBoxEdit>(forma, combo);
            Entorno.UI(() =>
            {
                int i = c.Properties.Items.IndexOf(texto);
                // A text not among the items throws with the combo's name, so a misspelled seed
                // row fails here rather than leaving the old selection.
                if (i < 0) throw new Exception(combo + " has no item " + texto);
                c.SelectedIndex = i;
                // This lets the handlers queued by the selection change run before the caller's
                // next step.
                Application.DoEvents();
            });
        }

        // Forgets the screen's single instance (GetChildInstance) after closing it.
        public static void Olvida(Type forma)
        {
            // Clears every static field, public or not, whose type is the form itself. The next
            // GetChildInstance then builds a new screen.
            foreach (var f in forma.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                if (f.FieldType == forma) f.SetValue(null, null);
        }
    }
}
