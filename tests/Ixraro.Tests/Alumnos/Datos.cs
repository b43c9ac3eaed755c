using System;
using System.Reflection;
using System.Windows.Forms;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.Alumnos
{
    // Test rows of the student screens: claves C12000..C12999 in centro 1, on the catalogue
    // 32_alumnos.sql seeds (course 2 PRIMARIA with groups 2 and 3, schedule 1, plan 2).
    public static class Datos
    {
        /// <summary>
        /// _ matches exactly one character, so this covers C12000 to C12999 with or without a
        /// leading 0.
        /// </summary>
        public const string Claves = "clave like 'C12___' or clave like '0C12___'";

        // The screens read and write dates as dd/MM/yyyy: the program runs with LANG=es_MX.UTF-8. The test thread's
        // culture flows into what Entorno.UI runs on the UI thread.
        public static System.Globalization.CultureInfo Mexico(System.Globalization.CultureInfo poner)
        {
            // The previous culture is returned so the caller can restore it when it is done.
            var anterior = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = poner;
            return anterior;
        }

        public static void Limpia()
        {
            Entorno.Ejecuta(
                "delete from alumnos where " + Claves,
                "delete from movimientos where " + Claves,
                "delete from tutores where " + Claves,
                "delete from inscripciones where " + Claves,
                "delete from bajas_autorizadas where " + Claves,
                "delete from academias_alumnos where " + Claves,
                "delete from academias_movimientos where " + Claves,
                "delete from seguro_escolar_detalle where " + Claves,
                "delete from seguro_escolar_envios where idenvio between 12000 and 12999 or nombre_archivo like 'COLEGIO%PLANTEL CENTRO%'",
                "delete from pagos where " + Claves,
                "delete from utiles_recepcion_detalle where " + Claves,
                "delete from utiles_recepcion where " + Claves,
                "delete from utiles_paquetes where idutiles between 12000 and 12999",
                "delete from utiles_centros where idutiles between 12000 and 12999",
                "delete from utiles where idutiles between 12000 and 12999",
                "delete from localidades where idlocalidades between 12000 and 12999");
            Entorno.Limpia();
        }

        // An active student of the current cycle in group 2 (PRIMARIA 1 A), plan 2, last paid month 'mes'.
        public static void Alumno(string clave, string apaterno, string nombre, int status = 1, int ciclo = 2, string mas = "")
        {
            // mas is appended last and must begin with ", ". When it sets mes_ultimo_pago, the
            // default of 8 is left out, since an insert with the same column set twice fails.
            Entorno.Ejecuta("insert into alumnos set clave='" + clave + "', idtipo=10, idlocalidades=1, idtbCentros=1, idplanes=2, idhorarios=1, idgrupos=2, idcarreras=2, "
                + "idciclo_escolar=" + ciclo + ", status=" + status + ", apaterno='" + apaterno + "', amaterno='PRUEBA', nombre='" + nombre + "', sexo='MASCULINO', fecha_nacimiento='2015-03-10', "
                + "rfc='XXXX150310', direccion='CALLE 1', madre_apaterno='MADRE', madre_nombre='ANA', madre_telefono_cel='8110000001', "
                + "padre_apaterno='PADRE', padre_nombre='LUIS', padre_telefono_cel='8110000002', anio_ultimo_pago=2026, pagos_totales=11" + (mas.Contains("mes_ultimo_pago") ? "" : ", mes_ultimo_pago=8") + mas);
        }

        // A screen another screen opened as MDI child of the fixture's menu, which is not shown (so it did not load):
        // the test checks what the opener handed it and closes it, then opens it itself.
        public static T Abierta<T>(Func<T> instancia, string campo) where T : Form
        {
            T forma = Entorno.UI(instancia);
            // Clearing the static instance field makes the next GetChildInstance build a new form.
            // A wrong field name throws here.
            Entorno.UI(() => forma.GetType().GetField(campo, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null));
            return forma;
        }

        // Closes a screen and forgets its GetChildInstance() instance.
        public static void Cierra(Form forma, string campo)
        {
            Entorno.Cierra(forma);
            // Same reset after closing, so a later test does not get a disposed form.
            forma.GetType().GetField(campo, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }
    }
}
