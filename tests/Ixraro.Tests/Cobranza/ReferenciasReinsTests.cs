using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Cobranza
{
    public class ReferenciasReinsTests
    {
        // Group 13060 of the tests' centro moves to 13061 in the next cycle, whose re-enrolment fee window is set; one of its
        // two students is already enrolled there. Group 13062 has no next-cycle group.
        private static frmReferencias_Reins Abre()
        {
            DatosCobranza.Limpia();
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, vigente) values (13060, '00R13A', 'GRUPO 13 REINS', 1), (13061, '00R13B', 'GRUPO 13 NUEVO', 1), (13062, '00R13C', 'GRUPO 13 SIN CAMBIO', 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (13000, 13060), (13000, 13061), (13000, 13062)",
                "insert into carreras (idcarreras, descripcion) values (13059, 'PRIMARIA 13'), (13060, 'SECUNDARIA 13')",
                "insert into cambio_ciclo (idgrupos_act, idgrupos_nvo, idcarreras_act, idcarreras_nvo) values (13060, 13061, 13059, 13060)",
                "insert into centros_tipos (idtbcentros, idciclo_escolar, idtipo, idgrupos, fecha_inicio, fecha_fin, reinscripcion) values (1, 3, 20, 13061, curdate() + interval 20 day, curdate() + interval 50 day, 2400)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, curp, status, idtbcentros, idciclo_escolar, idgrupos, idcarreras, idtipo) values " +
                "('C13060', 'ANA', 'REINS', 'UNO', 'REUA100101MNLPRN01', 1, 1, 2, 13060, 13059, 3), ('C13061', 'BETO', 'REINS', 'DOS', 'REDB100101HNLPRN02', 1, 1, 2, 13060, 13059, 3)",
                "insert into inscripciones (idtbcentros, clave, idciclo_escolar, fecha_inscripcion, importe) values (1, 'C13061', 3, curdate(), 2400)",
                "insert into grupos (idgrupos, grupo, descripcion, vigente) values (13063, '00R13D', 'GRUPO 13 SIN CUOTA', 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (13000, 13063)",
                "insert into cambio_ciclo (idgrupos_act, idgrupos_nvo, idcarreras_act, idcarreras_nvo) values (13063, 13064, 13059, 13060)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, curp, status, idtbcentros, idciclo_escolar, idgrupos, idcarreras, idtipo) values " +
                "('C13062', 'CARLA', 'REINS', 'TRES', 'RETC100101MNLPRN03', 1, 1, 2, 13063, 13059, 3)");
            return DatosCobranza.Abre(() => frmReferencias_Reins.GetChildInstance(), "m_frmReferencias_Reins");
        }

        [Fact]
        public void GeneraEImprimeLasReferenciasDeReinscripcionDelGrupo()
        {
            DatosCobranza.EnCentroPropio(GeneraEImprime);
        }

        private static void GeneraEImprime()
        {
            var forma = Abre();
            DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 REINS");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            var r = Entorno.Consulta("select r.*, date_format(r.vigencia, '%d/%m/%Y') as vig, curdate() + interval 50 day as fin from referencias r where clave like 'C1306%'").Rows;
            Assert.Single(r);                                   // not the one already enrolled
            Assert.Equal("C13060", r[0]["clave"]);
            Assert.Equal(20, System.Convert.ToInt32(r[0]["idtipo"]));
            Assert.Equal(3, System.Convert.ToInt32(r[0]["idciclo_escolar"]));
            Assert.Equal("DESCUENTO", r[0]["tipo_referencia"]);
            Assert.Equal(2400m, System.Convert.ToDecimal(r[0]["importe"]));
            Assert.Equal(r[0]["fin"], r[0]["vigencia"]);
            string referencia = r[0]["referencia"].ToString();
            Assert.Matches("^130602003" + r[0]["anio"].ToString().Substring(2) + "[0-9]{4}[0-9]2[0-9]{2}$", referencia);

            string ciclo = DatosCobranza.Texto("select ciclo_escolar from ciclo_escolar where idciclo_escolar=3");
            Assert.Contains("MATRICULA INTERNA : C13060", texto);
            Assert.Contains("ALUMNO : ANA REINS UNO", texto);
            Assert.Contains("NIVEL : SECUNDARIA 13", texto);
            Assert.Matches("DESCUENTO +REINSCRIPCION " + ciclo + " +" + referencia + " +" + r[0]["vig"] + @" +\$ 2,400.00", texto);
            Assert.Contains("CONVENIO CIE : 1313131", texto);
            Assert.Contains("LIC. ADMINISTRADOR 13", texto);
            Assert.DoesNotContain("C13061", texto);
        }

        // A student of the group in a career that its level change does not list: his reference prints, with no level.
        [Fact]
        public void AlumnoSinCambioDeNivelImprimeSuReferencia()
        {
            string texto = null;
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = Abre();
                Entorno.Ejecuta("insert into alumnos (clave, nombre, apaterno, amaterno, curp, status, idtbcentros, idciclo_escolar, idgrupos, idcarreras, idtipo) values " +
                    "('C13064', 'DANIEL', 'REINS', 'CUATRO', 'RECD100101HNLPRN04', 1, 1, 2, 13060, 13058, 3)");
                DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 REINS");
                Entorno.Clic(forma, "cmdimp");
                texto = Entorno.Vista();
                Entorno.Cierra(forma);
            });

            Assert.Contains("MATRICULA INTERNA : C13064", texto);
            Assert.Contains("MATRICULA INTERNA : C13060", texto);
            Assert.Contains("NIVEL : SECUNDARIA 13", texto);
        }

        // Group 13063 passes to a next-cycle group with no re-enrolment fee window set: no references without validity or amount.
        [Fact]
        public void SinCuotaDelSiguienteCicloAvisaYNoGeneraReferencias()
        {
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = Abre();
                DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 SIN CUOTA");
                Entorno.Clic(forma, "cmdimp");
                Entorno.Cierra(forma);
            });

            Assert.Equal(0, DatosCobranza.Numero("select count(*) from referencias where clave='C13062'"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen Datos de este Grupo para el siguiente Ciclo Escolar"));
            Assert.Null(Entorno.Vista());
        }

        // the centro's locality is not in localidades: no school data, so no print
        [Fact]
        public void SinDatosDelPlantelAvisaYNoImprime()
        {
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = Abre();
                Entorno.Ejecuta("update tbCentros set idlocalidades=0 where idtbCentros=13000");
                DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 REINS");
                Entorno.Clic(forma, "cmdimp");
                Entorno.Cierra(forma);
            });

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Imposible obtener datos del plantel"));
            Assert.Null(Entorno.Vista());
        }

        [Fact]
        public void AvisaSiElGrupoNoPasaAlSiguienteCiclo()
        {
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = Abre();
                DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 SIN CAMBIO");
                Entorno.Cierra(forma);
            });

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen Datos de este Grupo para el siguiente Ciclo Escolar"));
        }
    }
}
