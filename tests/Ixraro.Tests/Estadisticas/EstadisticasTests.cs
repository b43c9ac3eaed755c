using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Estadisticas
{
    // Statistics, lists and strips: each screen run on rows the test writes (ids 19000-19999, claves E19xxx).
    public class EstadisticasTests : IDisposable
    {
        private static string Ciclo => Entorno.Menu().nidCiclo_esc;

        private static void Limpia()
        {
            Entorno.Limpia();
            Entorno.Ejecuta(
                "delete from alumnos where clave like 'E19%'",
                "delete from grupos where idgrupos between 19000 and 19999",
                "delete from centros_grupos where idgrupos between 19000 and 19999",
                "delete from horarios where idhorarios between 19000 and 19999",
                "delete from centros_horarios where idhorarios between 19000 and 19999",
                "delete from carreras where idcarreras between 19000 and 19999",
                "delete from empleados where idempleados between 19000 and 19999",
                "delete from asignaciones where idgrupos between 19000 and 19999",
                "delete from bajas_autorizadas where clave like 'E19%'",
                "delete from academias where idacademias between 19000 and 19999",
                "delete from academias_alumnos where clave like 'E19%'",
                "delete from pagos where clave like 'E19%'",
                "delete from pagos_incompletos where clave like 'E19%'",
                "delete from tbCentros where idtbCentros = 19000", "delete from usuarios_centros where idtbCentros = 19000",
                "insert into grupos (idgrupos, grupo, descripcion, idtipo, vigente) values (19001, '1A', '1° A PRIMARIA', 1, 1), (19002, '1B', '1° B PRIMARIA', 1, 1)",
                "insert into carreras (idcarreras, descripcion, vigente) values (19001, 'PRIMARIA E19', 1)",
                "insert into centros_grupos (idtbCentros, idgrupos, idcarreras) values (1, 19001, 19001), (1, 19002, 19001)",
                "insert into horarios (idhorarios, descripcion) values (19001, 'MATUTINO E19')",
                "insert into centros_horarios (idtbCentros, idhorarios, orden) values (1, 19001, 0)");
        }

        // The strips take every student of the campus that owes: they run in a campus of their own.
        private static void Plantel()
        {
            Entorno.Ejecuta("insert into tbCentros (idtbCentros, Centro, nombre_escuela, idstatus, ultima_actualizacion) values (19000, 'PLANTEL E19', 'COLEGIO E19', 1, now())",
                "insert into usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) values (1, 19000, 1)");
        }

        public void Dispose()
        {
            Entorno.Ejecuta("delete from tbCentros where idtbCentros = 19000", "delete from usuarios_centros where idtbCentros = 19000");
        }

        private static void Alumno(string clave, string nombre, int grupo, string sexo, int edad, int adeudos = 0, int mes = 0, int anio = 0, int centro = 1)
        {
            Entorno.Ejecuta("insert into alumnos (clave, idtbcentros, idciclo_escolar, idgrupos, idhorarios, idcarreras, status, apaterno, amaterno, nombre, sexo, fecha_nacimiento, edad, adeudos, mes_ultimo_pago, anio_ultimo_pago) values " +
                "('" + clave + "', " + centro + ", " + Ciclo + ", " + grupo + ", 19001, 19001, 1, '" + nombre + "', 'PRUEBA', 'ALUMNO', '" + sexo + "', curdate() - interval " + edad + " year, " + edad + ", " + adeudos + ", " + mes + ", " + anio + ")");
        }

        private static void Elige(ComboBoxEdit combo, string texto)
        {
            Entorno.UI(() => combo.SelectedIndex = combo.Properties.Items.IndexOf(texto));
        }

        // The text of the open Stimulsoft preview (titled as the screen sets it), which it then closes.
        private static string VistaStimulsoft()
        {
            return Entorno.UI(() =>
            {
                var forma = Application.OpenForms.OfType<Stimulsoft.Report.Render.StiPreviewForm>().LastOrDefault();
                if (forma == null)
                    return null;
                string texto = string.Join("\n", Todos(forma).OfType<TextBoxBase>().Select(t => t.Text));
                forma.Close();
                return texto;
            });
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control h in c.Controls)
            {
                yield return h;
                foreach (Control n in Todos(h))
                    yield return n;
            }
        }

        [Fact]
        public void Bajas_solicitadas_por_estado_y_sin_registros()
        {
            Limpia();
            Alumno("E19001", "AUTORIZADO", 19001, "FEMENINO", 8);
            Alumno("E19002", "PENDIENTE", 19001, "MASCULINO", 9);
            Entorno.Ejecuta("insert into bajas_autorizadas (clave, idgrupos, idtbcentros, fecha_baja, fecha_solicitud, autorizado, procesado, fecha_autorizado, motivo, adeudos) values " +
                "('E19001', 19001, 1, curdate(), now(), 'S', 'N', now(), 'CAMBIO DE CIUDAD', 2), ('E19002', 19001, 1, curdate(), now(), 'N', 'N', null, 'ECONOMICO', 0)");
            var forma = Entorno.Abre(() => frmBajasSolicitadas.GetChildInstance());
            Entorno.UI(() => Entorno.Campo<RadioGroup>(forma, "gbrTipo").EditValue = 2);
            Entorno.Clic(forma, "btnImprimir");
            string vista = Entorno.Vista();
            Assert.Contains("E19001   AUTORIZADO PRUEBA", vista);
            Assert.Contains("CAMBIO DE CIUDAD", vista);
            Assert.DoesNotContain("E19002", vista);

            Entorno.UI(() => Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = DateTime.Today.AddDays(1));
            Entorno.UI(() => Entorno.Campo<DateEdit>(forma, "txtfecfin").DateTime = DateTime.Today.AddDays(2));
            Entorno.Clic(forma, "btnImprimir");
            Assert.Null(Entorno.Vista());
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen registros"));

            // the seeded centro 2: its last update shows, and it has no requests
            Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbCentros"), "PLANTEL NORTE");
            Assert.Equal(DateTime.Today, Entorno.UI(() => DateTime.Parse(Entorno.Campo<Label>(forma, "lblfact2").Text).Date));
            Entorno.Clic(forma, "btnImprimir");
            Assert.Null(Entorno.Vista());
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Estadisticas_por_grupo_lista_alumnos_edades_y_profesor()
        {
            Limpia();
            Alumno("E19011", "UNO", 19001, "FEMENINO", 6);
            Alumno("E19012", "DOS", 19001, "FEMENINO", 6);
            Alumno("E19013", "TRES", 19001, "MASCULINO", 7);
            Alumno("E19014", "OTROGRUPO", 19002, "MASCULINO", 7);
            // last cycle's row of a student: listed and counted once
            Entorno.Ejecuta("insert into alumnos (clave, idtbcentros, idciclo_escolar, idgrupos, status, apaterno, amaterno, nombre, sexo, edad) values ('E19011', 1, " + Ciclo + " - 1, 19001, 0, 'UNO', 'PRUEBA', 'ALUMNO', 'FEMENINO', 5)");
            Entorno.Ejecuta("insert into empleados (idempleados, nombre, apaterno, amaterno) values (19001, 'MAESTRA', 'E19', 'PRUEBA')",
                "insert into asignaciones (idempleados, idgrupos) values (19001, 19001)");
            var forma = Entorno.Abre(() => frmEstadisticasXgrupo.GetChildInstance());
            Elige(Entorno.Campo<ComboBoxEdit>(forma, "txthor"), "MATUTINO E19");
            Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "1° A PRIMARIA");
            Entorno.Clic(forma, "cmdimp");
            string vista = Entorno.Vista();
            Assert.Contains("UNO PRUEBA ALUMNO", vista);
            Assert.Contains("TRES PRUEBA ALUMNO", vista);
            Assert.DoesNotContain("OTROGRUPO", vista);
            Assert.Contains("MAESTRA E19 PRUEBA", vista);
            // age x sex subreport: two girls of 6, one boy of 7
            var renglones = vista.Split('\n').Select(l => string.Join(" ", l.Split(new[] { ' ', '\r' }, StringSplitOptions.RemoveEmptyEntries))).ToList();
            Assert.Contains("6 2 2", renglones);
            Assert.Contains("7 1 1", renglones);
            Assert.Single(renglones, r => r.Contains("UNO PRUEBA ALUMNO"));
            Assert.DoesNotContain(renglones, r => r.StartsWith("5 "));
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Estadisticas_por_nivel_cuenta_hombres_y_mujeres_por_grupo_y_edad()
        {
            Limpia();
            Alumno("E19021", "A", 19001, "FEMENINO", 6);
            Alumno("E19022", "B", 19001, "MASCULINO", 6);
            Alumno("E19023", "C", 19002, "MASCULINO", 6);
            Alumno("E19024", "D", 19002, "MASCULINO", 7);
            Entorno.Ejecuta("update alumnos set idhorarios = 1 where clave like 'E1902%'",
                "insert into alumnos (clave, idtbcentros, idciclo_escolar, idgrupos, status, sexo, edad) values ('E19021', 1, " + Ciclo + " - 1, 19001, 0, 'FEMENINO', 6)");
            var forma = Entorno.Abre(() => frmEstadisticasXnivel.GetChildInstance());
            Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbNivel"), "PRIMARIA E19");
            Entorno.Clic(forma, "cmdimp");
            string vista = Entorno.Vista();
            Assert.Contains("PRIMARIA E19", vista);
            var renglones = vista.Split('\n').Select(l => string.Join(" ", l.Split(new[] { ' ', '\r' }, StringSplitOptions.RemoveEmptyEntries))).ToList();
            // age 6: 1A one boy one girl, 1B one boy: total 3; age 7: 1B one boy
            Assert.Contains(renglones, r => r.StartsWith("6 1 1 1") && r.EndsWith(" 3"));
            Assert.Contains(renglones, r => r.StartsWith("7 ") && r.EndsWith(" 1"));
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Lista_de_academia_con_mas_de_101_alumnos_los_imprime_todos()
        {
            Limpia();
            Entorno.Ejecuta("insert into academias (idacademias, descripcion, status) values (19001, 'AJEDREZ E19', 1)");
            var valores = Enumerable.Range(1, 105).Select(i => "('E19L" + i.ToString("000") + "', 1, " + Ciclo + ", 19001, 1, 'LISTA" + i.ToString("000") + "', 'X', 'Y')");
            Entorno.Ejecuta("insert into alumnos (clave, idtbcentros, idciclo_escolar, idgrupos, status, apaterno, amaterno, nombre) values " + string.Join(",", valores),
                "insert into academias_alumnos (idacademias, idtbcentros, clave, idciclo_escolar, status) select 19001, 1, clave, " + Ciclo + ", 1 from alumnos where clave like 'E19L%'");
            var forma = Entorno.Abre(() => frmListaAcademias.GetChildInstance());
            Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbAcademias"), "AJEDREZ E19");
            Entorno.Clic(forma, "cmdimp");
            string vista = Entorno.Vista();
            Assert.Contains("LISTA001 X Y", vista);
            Assert.Contains("LISTA105 X Y", vista);
            Assert.Contains("AJEDREZ E19", vista);

            Entorno.Ejecuta("update academias_alumnos set status = 0 where idacademias = 19001");
            Entorno.Clic(forma, "cmdimp");
            Assert.Null(Entorno.Vista());
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen Alumnos"));
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Cintillo_de_seguro_solo_para_quien_no_lo_pago()
        {
            Limpia();
            Plantel();
            Alumno("E19031", "CONSEGURO", 19001, "FEMENINO", 8, centro: 19000);
            Alumno("E19032", "SINSEGURO", 19001, "MASCULINO", 8, centro: 19000);
            Entorno.Ejecuta("insert into pagos (clave, idciclo_escolar, descripcion, cancelado, fecha, importe_total) values ('E19031', " + Ciclo + ", 'SEGURO ESCOLAR', 'N', now(), 350)");
            Entorno.InstalaMrt("seguro00.mrt");
            var forma = Entorno.Abre(() => formularioCintilloSeguro.GetChildInstance());
            Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtcen"), "PLANTEL E19");
            Entorno.Clic(forma, "btnImprimir");
            string vista = VistaStimulsoft();
            Assert.Contains("SINSEGURO PRUEBA ALUMNO, 1° A PRIMARIA", vista);
            Assert.DoesNotContain("CONSEGURO", vista);
            Entorno.Clic(forma, "btnSalir");
        }

        [Fact]
        public void Cintillos_de_academia_y_de_adeudos_listan_los_meses_vencidos()
        {
            Limpia();
            var menu = Entorno.Menu();
            // last month paid: the cycle's first month; owes every month after it up to the current one
            var primero = Entorno.Consulta("select numero, anio from agenda where tipo_agenda = 'm' and idciclo_escolar = " + Ciclo + " order by idagenda limit 2");
            int mes = Convert.ToInt32(primero.Rows[0]["numero"]), anio = Convert.ToInt32(primero.Rows[0]["anio"]);
            string siguiente = menu.varEntorno.mes_letras(Convert.ToInt32(primero.Rows[1]["numero"])) + " " + primero.Rows[1]["anio"];
            Plantel();
            Alumno("E19041", "DEUDOR", 19001, "MASCULINO", 9, -2, mes, anio, 19000);
            Alumno("E19042", "AL CORRIENTE", 19001, "FEMENINO", 9, 0, mes, anio, 19000);
            Entorno.Ejecuta("insert into academias (idacademias, descripcion, status) values (19002, 'FUTBOL E19', 1)",
                "insert into academias_alumnos (idacademias, idtbcentros, clave, idciclo_escolar, status, adeudos, mes_ultimo_pago, anio_ultimo_pago) values " +
                "(19002, 19000, 'E19041', " + Ciclo + ", 1, -1, " + mes + ", " + anio + "), (19002, 19000, 'E19042', " + Ciclo + ", 1, 0, " + mes + ", " + anio + ")");

            Entorno.InstalaMrt("academia00.mrt");
            Entorno.InstalaMrt("cintillas03.mrt");
            var academia = Entorno.Abre(() => formularioCintilloAcademia.GetChildInstance());
            Elige(Entorno.Campo<ComboBoxEdit>(academia, "txtcen"), "PLANTEL E19");
            Entorno.Clic(academia, "btnImprimir");
            string vista = VistaStimulsoft();
            Assert.Contains("DEUDOR PRUEBA ALUMNO, 1° A PRIMARIA", vista);
            Assert.Contains(siguiente, vista);
            Assert.DoesNotContain("AL CORRIENTE", vista);
            Entorno.Clic(academia, "btnSalir");

            var cintillas = Entorno.Abre(() => frmRepCintillas.GetChildInstance());
            Elige(Entorno.Campo<ComboBoxEdit>(cintillas, "txtcen"), "PLANTEL E19");
            Entorno.UI(() => Entorno.Campo<RadioGroup>(cintillas, "GbRadioButtom").EditValue = 3);
            Entorno.Clic(cintillas, "btnImprimir");
            vista = VistaStimulsoft();
            Assert.Contains("DEUDOR PRUEBA ALUMNO, 1° A PRIMARIA", vista);
            Assert.Contains(siguiente, vista);
            Assert.DoesNotContain("AL CORRIENTE", vista);
            Entorno.Clic(cintillas, "btnSalir");
        }
    }
}
