using System;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Caja
{
    // frmPagosEsp, the special payment: the cashier's charge behind an administrator's password and
    // with its reason (pagos_especiales). Rows 11500..11599: alumno 0011500, plan, cajas 11500 for this machine.
    public class PagosEspTests : IDisposable
    {
        private readonly System.Globalization.CultureInfo cultura = Vista.Cultura(new System.Globalization.CultureInfo("es-MX"));
        private readonly frmPrincipalmenu menu = Entorno.Menu();
        private readonly DataRow siguiente;   // the month after the student's last paid one
        private frmPagosEsp forma;

        public PagosEspTests()
        {
            Limpia();
            var meses = Entorno.Consulta("select idagenda, numero, anio from agenda where tipo_agenda = 'm' and idciclo_escolar = " + menu.nidCiclo_esc + " order by idagenda");
            int actual = meses.Select().ToList().FindIndex(r => r["idagenda"].ToString() == menu.nIdagenda);
            DataRow ultimo = meses.Rows[Math.Max(actual - 1, 0)];
            siguiente = meses.Rows[Math.Max(actual - 1, 0) + 1];
            Entorno.Ejecuta(
                "insert into cajas (idcajas, idtbcentros, maquina, serie, folio, serieNofact, folioNofact) values (11500, 1, '" + Environment.MachineName + "', 'S15', 700, 'E15', 900)",
                "insert into planes (idplanes, plan, idtipo, pagos_totales, monto, mes_inicio, ultimo_mes_pago) values (11500, 'PLAN 11500', 12, 12, 2000, 8, 7)",
                "insert into alumnos (idalumnos, clave, nombre, apaterno, amaterno, idtbcentros, idciclo_escolar, idplanes, STATUS, " +
                "mes_ultimo_pago, anio_ultimo_pago, pagos_realizados, pagos_pendientes, pagos_totales, importe, importe_recargo, importe_atrazo, idlocalidades) values " +
                "(11500, '0011500', 'LUZ', 'VERA', 'SOSA', 1, " + menu.nidCiclo_esc + ", 11500, 1, " + ultimo["numero"] + ", " + ultimo["anio"] + ", 3, 9, 12, 1500, 1700, 1600, 1)");
            frmPrincipalmenu.nPrinter = Impresora.Nombre;
            Entorno.Limpia();
            typeof(frmPagosEsp).GetField("m_nfrmPagosEsp", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            forma = Entorno.Abre(() => frmPagosEsp.GetChildInstance());
        }

        public void Dispose()
        {
            Entorno.Cierra(forma);
            Vista.Cultura(cultura);
            Limpia();
        }

        private static void Limpia()
        {
            Entorno.Ejecuta(
                "delete from pagos_especiales where idpagos in (select idpagos from pagos where clave = '0011500')",
                "delete from detalle_pagos where idpagos in (select idpagos from pagos where clave = '0011500')",
                "delete from pagos where clave = '0011500'", "delete from alumnos where idalumnos = 11500",
                "delete from planes where idplanes = 11500", "delete from cajas where idcajas between 11000 and 11999", "delete from temporal_pagos2 where idcajas between 11200 and 11599");
        }

        private void Pulsa(string boton)
        {
            Entorno.UI(() => { Entorno.Campo<System.Windows.Forms.Control>(forma, boton).Focus(); System.Windows.Forms.Application.DoEvents(); });
            Entorno.Clic(forma, boton);
        }

        // Student, one month of tuition, then the money panel with the reference, the reason and the password.
        private void Cobra(string motivo, string password)
        {
            var txtClave = Entorno.Campo<TextEdit>(forma, "txtClave");
            Entorno.UI(() => { forma.Activate(); txtClave.Focus(); txtClave.Text = "11500"; });
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbConceptos").Focus());
            if (Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbClave").SelectedIndex) < 0)
                Entorno.Llama(forma, "txtClave_Leave");
            var conceptos = Entorno.Campo<clsGlobal.SelectRS>(forma, "MyConceptos").Table;
            int i = conceptos.Select().ToList().FindIndex(r => r["idtipo"].ToString() == "21");
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbConceptos").SelectedIndex = i);
            Entorno.UI(() => Entorno.Campo<GridView>(forma, "gvProductos").FocusedRowHandle = 0);
            Pulsa("btnDerecha");
            Pulsa("btnPagar1");
            Entorno.UI(() => { forma.txtobserv.Focus(); forma.txtobserv.Text = "REF ESPECIAL"; Entorno.Campo<SpinEdit>(forma, "spnEfectivo").Value = 5000; });
            Pulsa("btnValidar");
            Entorno.UI(() => { forma.txtContra.Text = password; forma.txtMotivo.Text = motivo; });
            Pulsa("btnPagar");
        }

        private string PasswordDelDia()
        {
            DateTime hoy = DateTime.Now;
            return forma.mes_letras(hoy.Month).Substring(0, 1) + (hoy.Month + 2) + (hoy.Day + 5);
        }

        [Fact]
        public void Pago_especial_con_password_del_administrador_guarda_su_motivo_y_se_imprime()
        {
            DateTime marca = Impresora.Marca();
            Cobra("AUTORIZO DIRECCION", "ixraro");

            var pago = Entorno.Consulta("select idpagos, serie, folio, importe_total from pagos where clave = '0011500'").Rows[0];
            string importe = DateTime.Today.Day > frmPrincipalmenu.nDia_Recargo ? "1700.00" : "1500.00";   // this month: surcharged after nDia_Recargo
            Assert.Equal("S15 700 " + importe, pago["serie"] + " " + pago["folio"] + " " + pago["importe_total"]);
            Assert.Equal("AUTORIZO DIRECCION", Entorno.Valor("select motivo from pagos_especiales where idpagos = " + pago["idpagos"]));
            var detalle = Entorno.Consulta("select idtipo, semana, anio from detalle_pagos where idpagos = " + pago["idpagos"]).Rows[0];
            Assert.Equal("21 " + siguiente["numero"] + " " + siguiente["anio"], detalle[0] + " " + detalle[1] + " " + detalle[2]);
            Assert.Equal(siguiente["numero"].ToString(), Entorno.Valor("select mes_ultimo_pago from alumnos where clave = '0011500'").ToString());
            Assert.Equal(701, Convert.ToInt32(Entorno.Valor("select folio from cajas where idcajas = 11500")));
            Assert.Contains("LUZ VERA SOSA", Impresora.Recibido(marca, "LUZ VERA SOSA"));
        }

        [Fact]
        public void Sin_el_password_del_administrador_o_sin_motivo_no_cobra()
        {
            Cobra("AUTORIZO DIRECCION", PasswordDelDia());
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Contraseña de Administrador Incorrecta"));
            Entorno.UI(() => { forma.txtContra.Text = "ixraro"; forma.txtMotivo.Text = ""; });
            Pulsa("btnPagar");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("EL MOTIVO DEL MOVIMIENTO ES INDISPENSABLE"));
            Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select count(*) from pagos where clave = '0011500'")));
        }
    }
}
