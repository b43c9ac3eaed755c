using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class InscripcionesTests
    {
        private static frmRepInscripciones Abre(int opcion)
        {
            DatosReportesPagos.Limpia();
            string ciclo = Entorno.Menu().nidCiclo_esc, anterior = (int.Parse(ciclo) - 1).ToString();
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, vigente) values (18031, '4D18', '4D-18', 1), (18032, '3D18', '3D-18', 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (1, 18031), (1, 18032)",
                "insert into alumnos (clave, apaterno, amaterno, nombre, status, idtbcentros, idgrupos, idciclo_escolar) values " +
                "('R18D01', 'INSCRITO', 'CON', 'PAGO', 1, 1, 18031, " + ciclo + "), ('R18D02', 'SIN', 'INSCRIPCION', 'NADA', 1, 1, 18031, " + ciclo + "), " +
                "('R18D03', 'PROMOVIDO', 'DE', 'TERCERO', 1, 1, 18032, " + anterior + "), ('R18D04', 'CON', 'CARTA', 'COMPROMISO', 1, 1, 18031, " + ciclo + "), " +
                "('R18D05', 'CON', 'DESCUENTO', 'SETENTA', 1, 1, 18031, " + ciclo + ")",
                "insert into inscripciones (clave, idciclo_escolar, fecha_inscripcion, importe, restante) values ('R18D01', " + ciclo + ", '2026-08-10', 2000, 500)",
                "insert into cartas_compromiso (clave, idciclo_escolar, STATUS) values ('R18D04', " + ciclo + ", 1)",
                "insert into descuentos (clave, idciclo_escolar, idtipo) values ('R18D05', " + ciclo + ", 70)",
                "insert into cambio_ciclo (idtbcentros, idgrupos_act, idgrupos_nvo) values (1, 18032, 18031)");
            var forma = DatosReportesPagos.Abre(() => frmRepInscripciones.GetChildInstance(), "m_frmRepInscripciones");
            Entorno.UI(() => Entorno.Campo<RadioGroup>(forma, "GbRadioButtom").EditValue = opcion);
            return forma;
        }

        [Fact]
        public void ActivosActualesConLosPromovidosDelCicloAnterior()
        {
            var forma = Abre(1);
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "4D-18");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("REPORTE DE ANALISIS DE PAGO DE INSCRIPCIONES POR CICLO ESCOLAR", texto);
            Assert.Matches(@"R18D01 +INSCRITO CON PAGO +4D18 +10/08/2026 .* 2000\.00 +500\.00", texto);
            foreach (string clave in new[] { "R18D02", "R18D03", "R18D04", "R18D05" })
                Assert.Contains(clave, texto);
            Assert.Matches(@"TOTALES .* 2,000\.00 +500\.00", texto);
        }

        [Fact]
        public void TotalInscritosSonLosDeInscripcionCartaODescuentoSetenta()
        {
            var forma = Abre(2);
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "4D-18");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Matches(@"R18D01 +INSCRITO CON PAGO +4D18 +10/08/2026", texto);
            Assert.Matches(@"R18D04 +CON CARTA COMPROMISO +4D18", texto);
            Assert.Matches(@"R18D05 +CON DESCUENTO SETENTA +4D18", texto);
            Assert.DoesNotContain("R18D02", texto);
            Assert.DoesNotContain("R18D03", texto);
        }

        [Fact]
        public void OtroCicloElegidoTomaLosAlumnosDeEseCiclo()
        {
            Entorno.Ejecuta("insert into ciclo_escolar (idciclo_escolar, ciclo_escolar, fecha_inicio, fecha_fin, status) values (18003, 'CICLO 18003', '2099-08-01', '2100-07-31', 1)");
            try
            {
                var forma = Abre(1);
                Entorno.Ejecuta("insert into alumnos (clave, apaterno, amaterno, nombre, status, idtbcentros, idgrupos, idciclo_escolar) values ('R18D06', 'DEL', 'OTRO', 'CICLO', 1, 1, 18031, 18003)",
                    "insert into inscripciones (clave, idciclo_escolar, fecha_inscripcion, importe, restante) values ('R18D06', 18003, '2027-08-10', 1800, 0)");
                DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtciclo"), "CICLO 18003");
                DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "4D-18");
                Entorno.Clic(forma, "cmdimp");
                string texto = Entorno.Vista();
                Entorno.Cierra(forma);

                Assert.Matches(@"R18D06 +DEL OTRO CICLO +4D18 +10/08/2027", texto);
                Assert.DoesNotContain("R18D01", texto);
            }
            finally
            {
                Entorno.Ejecuta("delete from ciclo_escolar where idciclo_escolar = 18003");
            }
        }

        [Fact]
        public void PideElGrupoYAvisaSiNoTieneAlumnos()
        {
            var forma = Abre(1);
            Entorno.Clic(forma, "cmdimp");
            DatosReportesPagos.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "3D-18");
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Por favor introduzca el grupo"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen Alumnos en el horario y grupo seleccionado"));
            Assert.Null(Entorno.Vista());
        }
    }
}
