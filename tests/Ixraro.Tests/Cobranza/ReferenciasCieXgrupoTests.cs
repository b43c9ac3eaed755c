using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Cobranza
{
    public class ReferenciasCieXgrupoTests
    {
        // Group 13050 of the tests' centro with a student owing (references for September and October) and one
        // up to date; group 13051 with no references.
        private static frmReferencias_CieXgrupo Abre()
        {
            Datos13.Limpia();
            string anio = Datos13.Texto("select anio from agenda where idciclo_escolar=2 and tipo_agenda='m' and numero=8");
            Entorno.Ejecuta(
                "insert into grupos (idgrupos, grupo, descripcion, vigente) values (13050, 'G13A', 'GRUPO 13 CIE', 1), (13051, 'G13B', 'GRUPO 13 SIN', 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (13000, 13050), (13000, 13051)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, curp, status, idtbcentros, idciclo_escolar, idgrupos, mes_ultimo_pago, anio_ultimo_pago, adeudos) values " +
                "('C13050', 'ANA', 'LOPEZ', 'PEREZ', 'LOPA100101MNLPRN01', 1, 1, 2, 13050, 8, " + anio + ", -2), " +
                "('C13051', 'BETO', 'LOPEZ', 'PEREZ', 'LOPB100101HNLPRT02', 1, 1, 2, 13050, 8, " + anio + ", 0)",
                "insert into referencias (idagenda, clave, idciclo_escolar, idgrupos, idtipo, semana, anio, vigencia, importe, status, referencia, tipo_referencia) " +
                "select idagenda, 'C13050', 2, 13050, 21, numero, anio, pago_descuento, 1000, 1, concat('R1305000', numero), 'Descuento' from agenda where idciclo_escolar=2 and tipo_agenda='m' and numero in (9, 10)",
                "insert into referencias (idagenda, clave, idciclo_escolar, idgrupos, idtipo, semana, anio, vigencia, importe, status, referencia, tipo_referencia) " +
                "select idagenda, 'C13051', 2, 13050, 21, numero, anio, pago_descuento, 1000, 1, 'R130510009', 'Descuento' from agenda where idciclo_escolar=2 and tipo_agenda='m' and numero=9");
            return Datos13.Abre(() => frmReferencias_CieXgrupo.GetChildInstance(), "m_frmReferencias_CieXgrupo");
        }

        [Fact]
        public void ImprimeLasReferenciasDeLosAlumnosConAdeudoDelGrupo()
        {
            Datos13.EnCentroPropio(Imprime);
        }

        private static void Imprime()
        {
            var forma = Abre();
            string anio = Datos13.Texto("select anio from agenda where idciclo_escolar=2 and tipo_agenda='m' and numero=9");
            Datos13.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 CIE");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("COLEGIO IXRARO 13", texto);
            Assert.Contains("CONVENIO CIE : 1313131", texto);
            Assert.Contains("MATRICULA INTERNA : C13050", texto);
            Assert.Contains("ALUMNO : ANA LOPEZ PEREZ", texto);
            Assert.Contains("CURP : LOPA100101MNLPRN01", texto);
            Assert.Contains("GRUPO : GRUPO 13 CIE", texto);
            Assert.Matches("Descuento +COLEGIATURA SEPTIEMBRE " + anio + " +R13050009 +10/09/" + anio + @" +\$ 1,000.00", texto);
            Assert.Matches("Descuento +COLEGIATURA OCTUBRE " + anio + " +R130500010 +10/10/" + anio + @" +\$ 1,000.00", texto);
            Assert.Contains("LIC. ADMINISTRADOR 13", texto);
            Assert.DoesNotContain("C13051", texto);   // up to date: not with the ones owing
        }

        [Fact]
        public void AvisaSiElGrupoNoTieneReferencias()
        {
            Datos13.EnCentroPropio(() =>
            {
                var forma = Abre();
                Datos13.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 SIN");
                Entorno.Clic(forma, "cmdimp");
                Entorno.Cierra(forma);
            });

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existe Referencias por imprimir en el grupo: GRUPO 13 SIN"));
            Assert.Null(Entorno.Vista());
        }

        [Fact]
        public void PorCorreoSoloLosAlumnosConCorreoDelPadre()
        {
            Datos13.EnCentroPropio(() =>
            {
                var forma = Abre();   // nobody in the group has padre_email
                Datos13.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 CIE");
                Entorno.Clic(forma, "btnEnviar");
                Entorno.Cierra(forma);
            });

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existe Referencias por imprimir en el grupo: GRUPO 13 CIE"));
        }
    }
}
