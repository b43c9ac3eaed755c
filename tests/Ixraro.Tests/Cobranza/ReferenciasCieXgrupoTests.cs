using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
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
            // The students belong to centro 1, but their groups are attached to centro 13000.
            DatosCobranza.Limpia();
            // Year of month 8 of cycle 2, so both students last paid in August of that cycle.
            string anio = DatosCobranza.Texto("select anio from agenda where idciclo_escolar=2 and tipo_agenda='m' and numero=8");
            // References R13050009 and R130500010 for C13050. C13051 also has R130510009 despite
            // adeudos 0.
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
            return DatosCobranza.Abre(() => frmReferencias_CieXgrupo.GetChildInstance(), "m_frmReferencias_CieXgrupo");
        }

        [Fact]
        public void ImprimeLasReferenciasDeLosAlumnosConAdeudoDelGrupo()
        {
            DatosCobranza.EnCentroPropio(Imprime);
        }

        private static void Imprime()
        {
            var forma = Abre();
            string anio = DatosCobranza.Texto("select anio from agenda where idciclo_escolar=2 and tipo_agenda='m' and numero=9");
            DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 CIE");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("COLEGIO IXRARO 13", texto);
            Assert.Contains("CONVENIO CIE : 1313131", texto);
            Assert.Contains("MATRICULA INTERNA : C13050", texto);
            Assert.Contains("ALUMNO : ANA LOPEZ PEREZ", texto);
            Assert.Contains("CURP : LOPA100101MNLPRN01", texto);
            Assert.Contains("GRUPO : GRUPO 13 CIE", texto);
            // Expiry is the agenda's pago_descuento, which is expected on the 10th of the month.
            Assert.Matches("Descuento +COLEGIATURA SEPTIEMBRE " + anio + " +R13050009 +10/09/" + anio + @" +\$ 1,000.00", texto);
            Assert.Matches("Descuento +COLEGIATURA OCTUBRE " + anio + " +R130500010 +10/10/" + anio + @" +\$ 1,000.00", texto);
            Assert.Contains("LIC. ADMINISTRADOR 13", texto);
            Assert.DoesNotContain("C13051", texto);   // up to date: not with the ones owing
        }

        // The program runs in centro 1 and the user picks the tests' centro in the screen: the slip carries that centro's data.
        [Fact]
        public void ImprimeConLosDatosDelCentroElegido()
        {
            string texto = null;
            DatosCobranza.EnCentroPropio(() =>
            {
                // The program's centro is 1. Choosing the centro in the screen must switch the
                // slip to PLANTEL 13's name, CIE agreement and administrator.
                Entorno.Menu().nidtbCentros = "1";
                var forma = Abre();
                DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "cmbCentros"), "PLANTEL 13");
                DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 CIE");
                Entorno.Clic(forma, "cmdimp");
                texto = Entorno.Vista();
                Entorno.Cierra(forma);
            });

            Assert.Contains("MATRICULA INTERNA : C13050", texto);
            Assert.Contains("COLEGIO IXRARO 13", texto);
            Assert.Contains("CONVENIO CIE : 1313131", texto);
            Assert.Contains("LIC. ADMINISTRADOR 13", texto);
        }

        [Fact]
        public void AvisaSiElGrupoNoTieneReferencias()
        {
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = Abre();
                DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 SIN");
                Entorno.Clic(forma, "cmdimp");
                Entorno.Cierra(forma);
            });

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existe Referencias por imprimir en el grupo: GRUPO 13 SIN"));
            // A refused print leaves no preview.
            Assert.Null(Entorno.Vista());
        }

        // The e-mail path through the SMTP stand-in (stubs/SMTP) on a free loopback port: only the student
        // with the father's e-mail gets a message, with the slip attached as PDF.
        [Fact]
        public void EnviaPorCorreoLasReferenciasSoloALosAlumnosConCorreoDelPadre()
        {
            string buzon = Path.Combine(Path.GetTempPath(), "smtp13-" + Guid.NewGuid().ToString("N"));
            // Port 0 lets the system pick a free port. The listener is stopped at once so the SMTP
            // server can bind that port.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            string puerto = ((IPEndPoint)libre.LocalEndpoint).Port.ToString();
            libre.Stop();
            // Name and value pairs. The program reads the IXRARO_SMTP_* settings and the server
            // reads SMTP_PUERTO and SMTP_BUZON, both set to the same port. The certificate path
            // lies inside the mailbox folder.
            var ajustes = new[] { "IXRARO_SMTP_HOST", "localhost", "IXRARO_SMTP_PUERTO", puerto, "IXRARO_SMTP_USUARIO", "avisos@escuela.example",
                "IXRARO_SMTP_PASSWORD", "clave-13", "IXRARO_SMTP_CERTIFICADO", Path.Combine(buzon, "smtp.cer"), "SMTP_PUERTO", puerto, "SMTP_BUZON", buzon };
            for (int i = 0; i < ajustes.Length; i += 2) Environment.SetEnvironmentVariable(ajustes[i], ajustes[i + 1]);
            // Runs SMTP.exe from the test output folder under mono. Its output is redirected so
            // the test can wait for the ready line.
            var inicio = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SMTP.exe") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var servidor = Process.Start(inicio))
            {
                try
                {
                    servidor.StandardOutput.ReadLine();   // listening, certificate written
                    // Cleared before the test and again in finally, so rows of a failed run do not
                    // stay behind.
                    Correo.Limpia();
                    Entorno.Limpia();
                    string anio = DatosCobranza.Texto("select anio from agenda where idciclo_escolar=2 and tipo_agenda='m' and numero=8");
                    Entorno.Ejecuta(
                        "insert into grupos (idgrupos, grupo, descripcion, vigente) values (13550, 'G13E', 'GRUPO 13 CORREO', 1)",
                        "insert into centros_grupos (idtbCentros, idgrupos) values (1, 13550)",
                        "insert into alumnos (clave, nombre, apaterno, amaterno, curp, status, idtbcentros, idciclo_escolar, idgrupos, mes_ultimo_pago, anio_ultimo_pago, adeudos, padre_email) values " +
                        "('C13550', 'ANA', 'RUIZ', 'SOTO', 'RUSA100101MNLZTN05', 1, 1, 2, 13550, 8, " + anio + ", -2, 'papa13550@correo.example'), " +
                        "('C13551', 'BETO', 'RUIZ', 'SOTO', 'RUSB100101HNLZTT06', 1, 1, 2, 13550, 8, " + anio + ", -2, '')",
                        "insert into referencias (idagenda, clave, idciclo_escolar, idgrupos, idtipo, semana, anio, vigencia, importe, status, referencia, tipo_referencia) " +
                        "select idagenda, clave, 2, 13550, 21, numero, anio, pago_descuento, 1000, 1, concat('R', clave, numero), 'Descuento' from agenda, " +
                        "(select 'C13550' as clave union select 'C13551') as c where idciclo_escolar=2 and tipo_agenda='m' and numero=9");
                    var forma = DatosCobranza.Abre(() => frmReferencias_CieXgrupo.GetChildInstance(), "m_frmReferencias_CieXgrupo");
                    DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 CORREO");
                    Entorno.Clic(forma, "btnEnviar");
                    Entorno.Cierra(forma);
                }
                finally
                {
                    // Killed in finally so the server never outlives the test, even when the
                    // screen throws.
                    servidor.Kill();
                    Correo.Limpia();
                }
            }

            Assert.DoesNotContain(Entorno.Mensajes, m => m.Contains("Error de Envi"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Proceso Terminado Correctamente"));
            // Exactly one message is expected, because C13551 has an empty padre_email.
            var mensaje = Assert.Single(Directory.GetFiles(buzon, "*.eml"));
            string texto = File.ReadAllText(mensaje);
            Directory.Delete(buzon, true);
            Assert.Contains("Delivered-To: papa13550@correo.example", texto);
            Assert.Contains("Subject: Envio de Referencias de Pago\r\n", texto);
            // Captures the base64 body that follows the attachment's part headers, up to the first
            // line with other characters.
            var adjunto = Regex.Match(texto, "filename=\"?REFERENCIAS_C13550.pdf\"?[^\r]*\r\n(?:[^\r]+\r\n)*\r\n([A-Za-z0-9+/=\r\n]+)");
            // Code page 1252 maps each byte to one character, so the PDF can be searched as a
            // string.
            string pdf = Encoding.GetEncoding(1252).GetString(Convert.FromBase64String(adjunto.Groups[1].Value));
            // The text sits in a PDF string literal, hence the opening parenthesis. The check only
            // works on uncompressed page content.
            Assert.Contains("(MATRICULA INTERNA : C13550", pdf);
            Assert.Contains("RC135509", pdf);
        }
    }

    // Rows of the e-mail test: group 13550, claves 'C1355x'.
    internal static class Correo
    {
        public static void Limpia()
        {
            // Deletes child rows first: references, students, the group's centro link, then the
            // group.
            Entorno.Ejecuta(
                "delete from referencias where clave in ('C13550', 'C13551')",
                "delete from alumnos where clave in ('C13550', 'C13551')",
                "delete from centros_grupos where idgrupos=13550",
                "delete from grupos where idgrupos=13550");
        }
    }
}
