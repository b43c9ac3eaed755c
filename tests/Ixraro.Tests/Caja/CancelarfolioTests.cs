using System;
using System.Collections.Generic;
using System.Reflection;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Caja
{
    // frmCancelarfolio: cancels today's receipt (folio) of a student behind an administrator's password and undoes
    // what it charged. Rows 11000..11099 (alumnos.idalumnos, pagos.idpagos and folio, libros.idlibros, cajas.idcajas).
    public class CancelarfolioTests : IDisposable
    {
        private readonly System.Globalization.CultureInfo cultura = Vista.Cultura(new System.Globalization.CultureInfo("es-MX"));
        private frmCancelarfolio forma;
        private string serie;

        public CancelarfolioTests()
        {
            Limpia();
            Entorno.Ejecuta(
                "insert into cajas (idcajas, idtbcentros, maquina, serie, serieNofact) values (11000, 1, 'PRUEBA11000', 'A', 'B')",
                "insert into alumnos (idalumnos, clave, nombre, apaterno, amaterno, idplanes, idciclo_escolar, mes_ultimo_pago, anio_ultimo_pago, pagos_realizados, pagos_pendientes) " +
                "values (11000, 'C11000', 'LUIS', 'PEREZ', 'DIAZ', 1, 2, 3, 2027, 8, 4)",
                "insert into libros (idlibros, descripcion) values (11000, 'LIBRO DE PRUEBA 11000')",
                "insert into libros_centros (idlibros, idtbCentros, existencia, precio) values (11000, 1, 5, 200)");
            Entorno.Limpia();
            forma = Abre();
            serie = Entorno.Campo<string>(forma, "nSerie");
        }

        public void Dispose()
        {
            Entorno.Cierra(forma);
            Vista.Cultura(cultura);
            Limpia();
        }

        private static void Limpia()
        {
            Entorno.Ejecuta("delete from detalle_pagos where idpagos between 11000 and 11099",
                "delete from pagos where idpagos between 11000 and 11099",
                "delete from facturas where folio between 11000 and 11099",
                "delete from movimiento_libros where clave = 'C11000'",
                "delete from libros_centros where idlibros = 11000",
                "delete from libros where idlibros = 11000",
                "delete from alumnos where idalumnos = 11000",
                "delete from cajas where idcajas = 11000");
        }

        private static frmCancelarfolio Abre()
        {
            typeof(frmCancelarfolio).GetField("m_nfrmCancelarfolio", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            return Entorno.Abre(() => frmCancelarfolio.GetChildInstance());
        }

        // A receipt of today (or of another day) of the student: two months of tuition and a book.
        private void Pago(int id, string fecha, string descripcion)
        {
            Entorno.Ejecuta(
                "insert into pagos (idpagos, clave, idtbcentros, serie, folio, idciclo_escolar, fecha, descripcion, importe_total) values (" +
                id + ", 'C11000', 1, '" + serie + "', " + id + ", 2, " + fecha + ", '" + descripcion + "', 2600)",
                "insert into detalle_pagos (idtbcentros, folio, serie, idlibros, idpagos, idtipo, semana, anio, importe) values " +
                "(1, " + id + ", '" + serie + "', 0, " + id + ", 21, 2, 2027, 1200), (1, " + id + ", '" + serie + "', 0, " + id + ", 21, 3, 2027, 1200), " +
                "(1, " + id + ", '" + serie + "', 11000, " + id + ", 23, 2, 0, 200)");
        }

        private static string PasswordDelDia()
        {
            DateTime hoy = DateTime.Now;
            return new frmCancelarfolio().mes_letras(hoy.Month).Substring(0, 1) + (hoy.Month + 2) + (hoy.Day + 5);
        }

        private void Cancela(int folio, string password)
        {
            Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.TextEdit>(forma, "txtFolio").Text = folio.ToString());
            Entorno.Llama(forma, "txtFolio_Leave");
            Entorno.UI(() => Entorno.Campo<DevExpress.XtraEditors.MemoEdit>(forma, "txtMotivo").Text = "ERROR DE CAPTURA");
            Entorno.Clic(forma, "btnAceptar");
            Entorno.UI(() => forma.txtpassword.Text = password);
            Entorno.Clic(forma, "btnPagar");
        }

        [Fact]
        public void Cancela_el_folio_de_hoy_y_deshace_meses_y_libros()
        {
            Pago(11001, "now()", "COLEGIATURA FEB-MAR");
            Cancela(11001, "ixraro");

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Proceso realizado con exito"));
            var pago = Entorno.Consulta("select cancelado, motivo_cancelacion from pagos where idpagos = 11001").Rows[0];
            Assert.Equal("C", pago["cancelado"]);
            Assert.Equal("ERROR DE CAPTURA", pago["motivo_cancelacion"]);
            var alumno = Entorno.Consulta("select mes_ultimo_pago, anio_ultimo_pago, pagos_realizados, pagos_pendientes from alumnos where clave = 'C11000'").Rows[0];
            Assert.Equal("1 2027 6 6", alumno[0] + " " + alumno[1] + " " + alumno[2] + " " + alumno[3]);
            Assert.Equal(7, Convert.ToInt32(Entorno.Valor("select existencia from libros_centros where idlibros = 11000")));
            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select cantidad from movimiento_libros where clave = 'C11000' and idcatalogo_mov_libros = 9")));
        }

        [Fact]
        public void Con_password_equivocado_o_el_del_dia_no_cancela()
        {
            Pago(11002, "now()", "COLEGIATURA FEB-MAR");
            Cancela(11002, PasswordDelDia());

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Password Incorrecto"));
            Assert.Equal("", Entorno.Valor("select cancelado from pagos where idpagos = 11002"));
            Assert.Equal(3, Convert.ToInt32(Entorno.Valor("select mes_ultimo_pago from alumnos where clave = 'C11000'")));
        }

        [Fact]
        public void Rechaza_folios_que_no_se_pueden_cancelar()
        {
            var casos = new Dictionary<string, Action>
            {
                { "no se cobro el dia de hoy", () => Pago(11003, "now() - interval 1 day", "COLEGIATURA") },
                { "Folios Posteriores", () => { Pago(11003, "now()", "COLEGIATURA"); Pago(11004, "now()", "COLEGIATURA"); } },
                { "es de inscripcion", () => Pago(11003, "now()", "INSCRIPCION") },
                { "Folio no se encontro", () => { } },
                { "Ticket está Facturado", () => { Pago(11003, "now()", "COLEGIATURA"); Entorno.Ejecuta("insert into facturas (idtbCentros, serie, folio) values (1, '" + serie + "', 11003)"); } },
            };
            foreach (var caso in casos)
            {
                Entorno.Ejecuta("delete from detalle_pagos where idpagos between 11000 and 11099", "delete from pagos where idpagos between 11000 and 11099",
                    "delete from facturas where folio between 11000 and 11099");
                caso.Value();
                Entorno.Limpia();
                Cancela(11003, "ixraro");
                Assert.True(Entorno.Mensajes.Exists(m => m.Contains(caso.Key.Replace("Folio no se encontro", "folio no se encontro"))), caso.Key + ": " + string.Join(" | ", Entorno.Mensajes));
                Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select count(*) from pagos where idpagos between 11000 and 11099 and cancelado = 'C'")));
            }
        }
    }
}
