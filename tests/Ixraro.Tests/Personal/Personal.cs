using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.Personal
{
    // Staff screens' tests: test rows with ids 15000-15999 (employees, schedules, payroll),
    // apellido paterno 'PRUEBA15' for the employees the screens add; es-MX dates (dd/MM/yyyy).
    public abstract class Personal : IDisposable
    {
        private readonly CultureInfo cultura;

        /// <summary>
        /// The culture is switched before Borra and the test run. Borra clears what an earlier run
        /// left, so counts and totals see only this test's rows.
        /// </summary>
        protected Personal()
        {
            Entorno.Menu();
            Entorno.Limpia();
            // the UI thread runs what Entorno.UI hands it with the caller's culture
            cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-MX");
            Borra();
        }

        public void Dispose()
        {
            // Puts back the culture saved in the constructor, so later tests on this thread keep
            // theirs.
            Thread.CurrentThread.CurrentCulture = cultura;
            Entorno.Limpia();
        }

        protected static void Borra()
        {
            // emp_checar goes first because its subquery finds the PRUEBA15 employees, and the
            // next statement deletes them.
            Entorno.Ejecuta(
                "delete from emp_checar where idempleados between 15000 and 15999 or idempleados in (select idempleados from empleados where apaterno='PRUEBA15')",
                "delete from empleados where idempleados between 15000 and 15999 or apaterno='PRUEBA15'",
                "delete from emp_horarios where idhorarios between 15000 and 15999",
                "delete from ixraro_central.nomi_adtiva where idempleados between 15000 and 15999",
                "delete from ixraro_central.nom_plantilla_adm where idempleados between 15000 and 15999",
                "delete from ixraro_central.nomi_hon_adtiva where idempleados between 15000 and 15999");
        }

        // An employee of centro 1 (status 1) with schedule horario, of type 1501 ADMINISTRATIVO.
        protected static void Empleado(int id, string nombre, string apaterno, int horario, string extra = "")
        {
            // extra must start with a comma. status=1 is added only when extra sets no status, so
            // the column is never given twice.
            Entorno.Ejecuta("insert into empleados set idempleados=" + id + ",idtbCentros=1,nombre='" + nombre + "',apaterno='" + apaterno +
                "',amaterno='PERSONAL',rfc='RFC" + id + "',curp='CURP" + id + "',fecha_nacimiento='1985-05-20',edad='40',idescolaridad='4',idprofesiones='1'," +
                "idlocalidades='1',idtipo_empleado=1501,idhorarios=" + horario + "" + (extra.Contains("status=") ? "" : ",status=1") + extra);
        }

        // A schedule with the same times every day (00:00 = no shift).
        protected static void Horario(int id, string ent_mat, string sal_mat, string ent_ves, string sal_ves)
        {
            // Days 1 to 7. replace lets the same id be set up again.
            for (int dia = 1; dia <= 7; dia++)
                Entorno.Ejecuta("replace into emp_horarios set idhorarios=" + id + ",dia=" + dia + ",idtbcentros=1,ent_mat='" + ent_mat +
                    "',sal_mat='" + sal_mat + "',ent_ves='" + ent_ves + "',sal_ves='" + sal_ves + "',status=1");
        }

        // The screen's single instance (GetChildInstance) after another screen opened it as MDI child of the
        // menu: the fixture's menu is not shown, so the child is not created; its Load handler is run here.
        protected static T Instancia<T>(string campo, string carga) where T : Form
        {
            // campo must name a non-public static field of T. A null value means the screen was
            // never opened.
            T forma = Entorno.UI(() => (T)typeof(T).GetField(campo, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            // A created handle means Load already ran, so it is not run twice.
            if (forma != null && !forma.IsHandleCreated)
                Entorno.Llama(forma, carga, forma, EventArgs.Empty);
            return forma;
        }

        protected static void Olvida<T>(string campo)
        {
            // Clearing the field makes the next GetChildInstance build a new form.
            typeof(T).GetField(campo, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        protected static string Mensajes()
        {
            // Joined under the list's own lock, so a message added meanwhile cannot break the
            // copy.
            lock (Entorno.Mensajes)
                return string.Join("\n", Entorno.Mensajes);
        }
    }
}
