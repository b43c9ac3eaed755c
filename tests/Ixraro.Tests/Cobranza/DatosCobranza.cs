using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.Cobranza
{
    // Rows of the collections tests: ids 13000-13999, claves 'C13...', references 'R13...'; each test cleans them first.
    public static class DatosCobranza
    {
        public static void Limpia()
        {
            // detalle_pagos goes first: its filter reads pagos, so deleting pagos first would
            // leave those details unmatched.
            Entorno.Ejecuta(
                "delete from detalle_pagos where idpagos in (select idpagos from pagos where clave like 'C13%')",
                "delete from pagos where clave like 'C13%'",
                "delete from inscripciones where clave like 'C13%'",
                "delete from referencias where clave like 'C13%'",
                "delete from referenciasxaplicar where clave like 'C13%'",
                "delete from referencias_import where referencia like 'R13%' or referencia like '13%'",
                "delete from descuentos where clave like 'C13%'",
                "delete from alumnos where clave like 'C13%'",
                "delete from alumnos_temp where clave like 'C13%'",
                "delete from tutores where clave like 'C13%'",
                "delete from sms_historial where clave like 'C13%' or tel_cel like '813%'",
                "delete from sms_plantillas where idtbcentros=13000",
                "delete from adeudos_diarios where idgrupos between 13000 and 13999",
                "delete from grupos where idgrupos between 13000 and 13999",
                "delete from centros_grupos where idgrupos between 13000 and 13999",
                "delete from cambio_ciclo where idgrupos_act between 13000 and 13999",
                "delete from centros_tipos where idgrupos between 13000 and 13999",
                "delete from carreras where idcarreras between 13000 and 13999",
                "delete from tipo where idtipo between 13000 and 13999",
                "delete from planes where idplanes between 13000 and 13999");
            Entorno.Limpia();
        }

        // A centro of the tests' own (13000, letter C), for the processes that run over all the students of the
        // centro: while it runs, the menu works in it.
        public static void EnCentroPropio(Action accion)
        {
            // replace, so a row left by an aborted run does not make the insert fail; user 1 gets
            // access to the centro.
            Entorno.Ejecuta(
                "replace into tbCentros (idtbCentros, Centro, nombre_escuela, franquicia, letra, idstatus, idlocalidades, ultima_actualizacion, domicilio_empresa, telefono_empresa, convenio_cie, admon_escuela) " +
                "values (13000, 'PLANTEL 13', 'COLEGIO IXRARO 13', 'IXRARO', 'C', 1, 1, now(), 'AV. TRECE 13', '8113000000', '1313131', 'ADMINISTRADOR 13')",
                "replace into usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) values (1, 13000, 1)");
            var menu = Entorno.Menu();
            string antes = menu.nidtbCentros;
            menu.nidtbCentros = "13000";
            // The previous centro is restored, and the centro's rows removed, even when accion
            // throws.
            try { accion(); }
            finally
            {
                menu.nidtbCentros = antes;
                Entorno.Ejecuta("delete from usuarios_centros where idtbCentros=13000", "delete from tbCentros where idtbCentros=13000");
            }
        }

        // Opens a screen anew: its GetChildInstance keeps a static instance, reset here.
        public static T Abre<T>(Func<T> crea, string estatica) where T : Form
        {
            // the program runs with LANG=es_MX: dd/MM/yyyy dates. The culture is set on the test's thread:
            // the screen's code runs through Control.Invoke, which takes the caller's culture with it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-MX");
            // Fields may be public or not, hence both flags; clearing makes GetChildInstance build
            // a new form.
            typeof(T).GetField(estatica, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, null);
            return Entorno.Abre(crea);
        }

        // Picks an item of a combo by its text, as a user does.
        public static void Elige(ComboBoxEdit combo, string texto)
        {
            Entorno.UI(() =>
            {
                // If the text is not among the items, IndexOf gives -1 and the combo ends with
                // nothing selected. DoEvents lets the selection's queued handlers run before
                // returning.
                combo.SelectedIndex = combo.Properties.Items.IndexOf(texto);
                Application.DoEvents();
            });
        }

        public static string Texto(string sql)
        {
            return Convert.ToString(Entorno.Valor(sql));
        }

        public static int Numero(string sql)
        {
            // count(*) comes back as a long; Convert narrows it to int.
            return Convert.ToInt32(Entorno.Valor(sql));
        }
    }
}
