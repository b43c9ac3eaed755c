using System;
using System.IO;
using System.Windows.Forms;
using Ixraro.LabsMobileAPI;
using Ixraro.Tests.Pantallas;
using Ixraro.Uteleria;
using Xunit;

namespace Ixraro.Tests.Cobranza
{
    /// <summary>
    /// Each test clears the data first, then checks what the screen wrote to sms_historial and to
    /// the file of sent messages.
    /// </summary>
    public class EnvioSmsTests
    {
        // Opens the screen in the tests' centro with the message type chosen (0 GENERAL, 1 COBRANZA) and presses the button.
        private static void Envia(int tipo, string boton)
        {
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = DatosCobranza.Abre(() => frmEnvioSMS.GetChildInstance(), "m_frmEnvioSMS");
                var combo = Entorno.Campo<ComboBox>(forma, "cmbTipomsg");
                Entorno.UI(() => combo.SelectedIndex = tipo);
                Entorno.Clic(forma, boton);
                Entorno.Cierra(forma);
            });
        }

        private static string Enviados()
        {
            // No file means nothing was sent. Returning an empty string lets the Contains checks
            // fail as assertions instead of throwing.
            return File.Exists(LabsMobileWsdl.Archivo) ? File.ReadAllText(LabsMobileWsdl.Archivo) : "";
        }

        private static void Tutor(string clave, string telefono)
        {
            Entorno.Ejecuta("insert into tutores (clave, nombre, parentesco, tel_msg) values ('" + clave + "', 'TUTOR " + clave + "', 'MADRE', '" + telefono + "')");
        }

        [Fact]
        public void EnviaElMensajeGeneralATodosLosTutores()
        {
            DatosCobranza.Limpia();
            Entorno.Ejecuta("insert into alumnos_temp (clave, nombre, apaterno, status, idciclo_escolar) values ('C13030', 'ANA', 'SMS', 1, 2)");
            Tutor("C13030", "8131111111");
            // Uses replace rather than insert, so a template with id 13000 left by an earlier run
            // does not make the insert fail.
            Entorno.Ejecuta("replace into sms_plantillas (idsms_plantillas, idtbcentros, mensaje) values (13000, 13000, 'AVISO 13 PARA LOS TUTORES')");
            string plantilla = "AVISO 13 PARA LOS TUTORES";

            Envia(0, "cmdEnviar");

            var h = Entorno.Consulta("select * from sms_historial where clave='C13030'").Rows;
            Assert.Single(h);
            Assert.Equal("GENERAL", h[0]["tipo"]);
            Assert.Equal(plantilla, h[0]["mensaje"]);
            Assert.Equal("8131111111", h[0]["tel_cel"]);
            Assert.Equal("0", h[0]["valor"]);
            // Each line of the sent file is the number with 52 ahead of it, a tab, then the
            // message.
            Assert.Contains("528131111111\t" + plantilla, Enviados());
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Mensaje Enviado Correctamente"));
        }

        [Fact]
        public void RecuerdaLaColegiaturaConSuReferenciaALosQueDebenUnMes()
        {
            DatosCobranza.Limpia();
            var menu = Entorno.Menu();
            // adeudos -1 marks one month owed. Only C13031 gets a reference for the menu's current
            // semana and year.
            Entorno.Ejecuta(
                "insert into alumnos_temp (clave, nombre, apaterno, status, idciclo_escolar, adeudos) values ('C13031', 'LUIS', 'SMS', 1, 2, -1), ('C13032', 'EVA', 'SMS', 1, 2, -1)",
                "insert into referencias (clave, referencia, idtipo, semana, anio, importe, status) values ('C13031', 'R13031', 21, " + menu.nSemana + ", " + menu.nAnio + ", 1100, 1)");
            Tutor("C13031", "8132222222");
            Tutor("C13032", "8132222223");   // no reference this month: no message

            Envia(1, "btnnodeben");

            string mensaje = DatosCobranza.Texto("select mensaje from sms_historial where clave='C13031' and tipo='COBRANZA' and tel_cel='8132222222'");
            // The wording depends on whether today is before the discount date, so both are
            // accepted. The date is one or two digits, three letters and four digits.
            Assert.Matches("^COLEGIO IXRARO 13, pague colegiatura (CON DESCUENTO|COSTO NORMAL): LUIS al [0-9]{1,2}[A-Z]{3}[0-9]{4} CONV: 1313131 REF: R13031 IMPORTE \\$1100.00$", mensaje);
            Assert.Equal(0, DatosCobranza.Numero("select count(*) from sms_historial where clave='C13032'"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("1 Mensajes Enviados"));
        }

        [Fact]
        public void ElAvisoALosQueDebenDosVaAlTelefonoDelTutor()
        {
            DatosCobranza.Limpia();
            // This student goes in alumnos rather than alumnos_temp, with adeudos -2 for the "owe
            // two" button.
            Entorno.Ejecuta("insert into alumnos (clave, nombre, apaterno, status, idtbcentros, idciclo_escolar, adeudos) values ('C13033', 'JUAN', 'SMS', 1, 1, 2, -2)");
            Tutor("C13033", "8133333333");

            Envia(1, "btndeben2");

            var h = Entorno.Consulta("select * from sms_historial where tel_cel='8133333333'").Rows;
            Assert.Single(h);
            Assert.StartsWith("COLEGIO IXRARO 13, debido a la contingencia de salud", h[0]["mensaje"].ToString());
            Assert.Contains("528133333333\tCOLEGIO IXRARO 13, debido a la contingencia", Enviados());
        }
    }
}
