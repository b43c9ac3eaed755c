using System;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class CumpleanosTests
    {
        /// <summary>
        /// Four students, all in centro 1 and group 18111. Only R18L01 and R18L02 are active with a
        /// March birthday. R18L03 has status 0 and R18L04 is born in April, so both must stay out
        /// of the March report.
        /// </summary>
        private static frmrepcumplealu Abre()
        {
            DatosReportesPagos.Limpia();
            Entorno.Ejecuta(
                "insert into tbCentros (idtbCentros, Centro, nombre_escuela, idstatus, ultima_actualizacion) values (18001, 'PLANTEL 18', 'COLEGIO 18', 1, now())",
                "insert into usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) values (1, 18001, 1)",
                "insert into grupos (idgrupos, grupo, descripcion) values (18111, '4L18', '4L-18')",
                "insert into horarios (idhorarios, descripcion) values (18111, 'MATUTINO C18')",
                "insert into carreras (idcarreras, descripcion) values (18111, 'PRIMARIA C18')",
                "insert into alumnos (clave, apaterno, amaterno, nombre, status, idtbcentros, idgrupos, idhorarios, idcarreras, fecha_nacimiento, edad, adeudos, mes_ini, anio_ini, mes_ultimo_pago, anio_ultimo_pago) values " +
                "('R18L01', 'CUMPLE', 'EN', 'MARZO', 1, 1, 18111, 18111, 18111, '2015-03-15', 10, -1, 8, 2025, 2, 2026), " +
                "('R18L02', 'TAMBIEN', 'EN', 'MARZO', 1, 1, 18111, 18111, 18111, '2016-03-02', 9, 0, 8, 2025, 3, 2026), " +
                "('R18L03', 'BAJA', 'EN', 'MARZO', 0, 1, 18111, 18111, 18111, '2015-03-20', 10, 0, 8, 2025, 3, 2026), " +
                "('R18L04', 'CUMPLE', 'EN', 'ABRIL', 1, 1, 18111, 18111, 18111, '2015-04-01', 10, 0, 8, 2025, 3, 2026)");
            return DatosReportesPagos.Abre(() => frmrepcumplealu.GetChildInstance(), "m_frmrepcumplealu");
        }

        /// <summary>
        /// Gives the birthday's weekday in the current year, as the report prints it: Dia(3, 15)
        /// gives the weekday name of 15 March this year plus " 15". The names are unaccented and
        /// indexed by DayOfWeek, where Sunday is 0. A 29 February date would throw in a non-leap
        /// year.
        /// </summary>
        private static string Dia(int mes, int dia)
        {
            string[] dias = { "Domingo", "Lunes", "Martes", "Miercoles", "Jueves", "Viernes", "Sabado" };
            return dias[(int)new DateTime(DateTime.Today.Year, mes, dia).DayOfWeek] + " " + dia;
        }

        [Fact]
        public void CumpleanerosDelMesConElDiaDeLaSemana()
        {
            var forma = Abre();
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbmes"), "MARZO");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);
            DatosReportesPagos.Limpia();

            Assert.Contains("MES: MARZO", texto);
            // Row columns are clave, name, adeudos, age, start month/year, last paid month/year,
            // birthday weekday, group and horario.
            Assert.Matches(@"R18L01 +CUMPLE EN MARZO +-1 +10 AÑOS +8/2025 +2/2026 +" + Dia(3, 15) + " +4L18 +MATUTINO C18", texto);
            Assert.Matches(@"R18L02 +TAMBIEN EN MARZO +0 +9 AÑOS .*" + Dia(3, 2), texto);
            Assert.DoesNotContain("R18L03", texto);
            Assert.DoesNotContain("R18L04", texto);
        }

        [Fact]
        public void PideElMesYAvisaSiNadieCumple()
        {
            var forma = Abre();
            // No month is chosen yet, so this click must only raise the month prompt.
            Entorno.Clic(forma, "cmdimp");
            // Plantel 18 has no students, since every fixture student is in centro 1, so a March
            // report here must give the "no one" message and no preview.
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbCentros"), "PLANTEL 18");
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbmes"), "MARZO");
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);
            // The messages are copied before the clean-up, so the assertions read them as they
            // stood when the screen closed.
            var mensajes = new System.Collections.Generic.List<string>(Entorno.Mensajes);
            DatosReportesPagos.Limpia();

            Assert.Contains(mensajes, m => m.Contains("Por favor introduzca el Mes"));
            Assert.Contains(mensajes, m => m.Contains("No existen alumnos que cumplen años en este mes"));
            Assert.Null(Entorno.Vista());
        }
    }
}
