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
    // frmPagos, the cashier screen: find a student, charge each concept, save and print the payment.
    // Rows 11200..11499 (alumnos, planes, grupos, carreras, horarios, libros, academias, otros_ingresos,
    // cajas 11200 for this machine, so the work table is temporal_pagos2); student claves 0011200...
    public class PagosTests : IDisposable
    {
        private readonly System.Globalization.CultureInfo cultura = Vista.Cultura(new System.Globalization.CultureInfo("es-MX"));
        private readonly frmPrincipalmenu menu = Entorno.Menu();
        private readonly DataTable meses;   // the months of the current cycle
        private readonly int actual;        // index of this month in meses
        private frmPagos forma;

        public PagosTests()
        {
            Limpia();
            meses = Entorno.Consulta("select idagenda, numero, anio from agenda where tipo_agenda = 'm' and idciclo_escolar = " + menu.nidCiclo_esc + " order by idagenda");
            actual = meses.Select().ToList().FindIndex(r => r["idagenda"].ToString() == menu.nIdagenda);
            DataRow ultimo = meses.Rows[Math.Max(actual - 2, 0)];
            Entorno.Ejecuta(
                "insert into cajas (idcajas, idtbcentros, maquina, serie, folio, serieNofact, folioNofact) values (11200, 1, '" + Environment.MachineName + "', 'P11', 100, 'E11', 500)",
                "insert into planes (idplanes, plan, idtipo, pagos_totales, monto, mes_inicio, ultimo_mes_pago) values (11200, 'PLAN 11200', 12, 12, 2000, 8, 7)",
                "insert into carreras (idcarreras, descripcion, vigente) values (11200, 'PRIMARIA 11200', 1)",
                "insert into centros_carreras (idtbcentros, idcarreras) values (1, 11200)",
                "insert into grupos (idgrupos, grupo, descripcion, vigente) values (11200, '1B', 'PRIMARIA 1 B', 1)",
                "insert into centros_grupos (idtbcentros, idgrupos, idcarreras) values (1, 11200, 11200)",
                "insert into horarios (idhorarios, descripcion) values (11200, 'MATUTINO')",
                "insert into alumnos (idalumnos, clave, nombre, apaterno, amaterno, idtbcentros, idciclo_escolar, idplanes, idgrupos, idhorarios, idcarreras, STATUS, " +
                "mes_ultimo_pago, anio_ultimo_pago, pagos_realizados, pagos_pendientes, pagos_totales, importe, importe_recargo, importe_atrazo, idlocalidades) values " +
                "(11200, '0011200', 'EVA', 'LOPEZ', 'MORA', 1, " + menu.nidCiclo_esc + ", 11200, 11200, 11200, 11200, 1, " + ultimo["numero"] + ", " + ultimo["anio"] + ", 3, 9, 12, 2000, 2200, 2100, 1)");
            frmPrincipalmenu.nPrinter = Impresora.Nombre;
            menu.nImprime = "F";
            Entorno.Limpia();
            typeof(frmPagos).GetField("m_nfrmPagos", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            forma = Entorno.Abre(() => frmPagos.GetChildInstance());
        }

        public void Dispose()
        {
            Entorno.Cierra(forma);
            menu.nImprime = "F";
            Vista.Cultura(cultura);
            Limpia();
        }

        private static void Limpia()
        {
            Entorno.Ejecuta(
                "delete from detalle_pagos where idpagos in (select idpagos from pagos where clave like '00112%' or clave like '00113%' or clave like '00114%')",
                "delete from pagos where clave like '00112%' or clave like '00113%' or clave like '00114%'",
                "delete from pagos_incompletos where clave like '00112%'",
                "delete from inscripciones where clave like '00112%'",
                "delete from movimiento_libros where clave like '00112%'",
                "delete from academias_alumnos where clave like '00112%'",
                "delete from alumnos where idalumnos between 11200 and 11499",
                "delete from planes where idplanes = 11200", "delete from carreras where idcarreras = 11200",
                "delete from centros_carreras where idcarreras = 11200", "delete from grupos where idgrupos = 11200",
                "delete from centros_grupos where idgrupos = 11200", "delete from horarios where idhorarios = 11200",
                "delete from centros_tipos where idgrupos = 11200", "delete from libros where idlibros = 11200",
                "delete from libros_centros where idlibros = 11200", "delete from inventarios_libros where idinventarios_libros = 11200",
                "delete from academias where idacademias = 11200", "delete from otros_ingresos where idotros = 11200",
                "delete from cajas where idcajas = 11200", "delete from temporal_pagos2");
        }

        // ---- the cashier's steps, through the screen's own handlers ----
        private void Busca(string clave)
        {
            Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtClave").Text = clave);
            Entorno.Llama(forma, "txtClave_Leave");
        }

        private void Concepto(int idtipo)
        {
            var conceptos = Entorno.Campo<clsGlobal.SelectRS>(forma, "MyConceptos").Table;
            int i = conceptos.Select().ToList().FindIndex(r => r["idtipo"].ToString() == idtipo.ToString());
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbConceptos").SelectedIndex = i);
        }

        private DataTable Productos()
        {
            return Entorno.UI(() => (DataTable)Entorno.Campo<DevExpress.XtraGrid.GridControl>(forma, "grdProductos").DataSource);
        }

        private void Agrega(int renglon)
        {
            Entorno.UI(() => Entorno.Campo<GridView>(forma, "gvProductos").FocusedRowHandle = renglon);
            Entorno.Clic(forma, "btnDerecha");
        }

        private void Cobra(string referencia, decimal efectivo)
        {
            Entorno.Clic(forma, "btnPagar1");
            Entorno.UI(() =>
            {
                forma.txtobserv.Text = referencia;
                if (efectivo > 0) Entorno.Campo<SpinEdit>(forma, "spnEfectivo").Value = efectivo;
            });
            Entorno.Clic(forma, "btnPagar");
        }

        private DataRow Pago(string clave)
        {
            var t = Entorno.Consulta("select * from pagos where clave = '" + clave + "' order by idpagos desc");
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        private DataTable Detalle(object idpagos)
        {
            return Entorno.Consulta("select idtipo, idlibros, semana, anio, importe from detalle_pagos where idpagos = " + idpagos + " order by idtipo, anio, semana");
        }

        // ---- jobs ----

        [Fact]
        public void Colegiatura_cobra_los_meses_siguientes_guarda_el_pago_y_lo_imprime_en_formato()
        {
            DateTime marca = Impresora.Marca();
            Busca("11200");
            Assert.Equal("EVA LOPEZ MORA", Entorno.UI(() => Entorno.Campo<System.Windows.Forms.Label>(forma, "lblNombre").Text));
            Concepto(21);
            var productos = Productos();
            DataRow m1 = meses.Rows[Math.Max(actual - 2, 0) + 1], m2 = meses.Rows[Math.Max(actual - 2, 0) + 2];
            Assert.Equal(m1["numero"].ToString(), productos.Rows[0]["numero"].ToString());
            Agrega(0);
            Agrega(1);
            Cobra("REF COLE", 10000);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Cobro realizado con exito"));
            DataRow pago = Pago("0011200");
            Assert.NotNull(pago);
            Assert.Equal("P11", pago["serie"]);
            Assert.Equal(100, Convert.ToInt32(pago["folio"]));
            Assert.Equal("REF COLE", pago["motivo_cancelacion"]);
            var detalle = Detalle(pago["idpagos"]);
            Assert.Equal(2, detalle.Rows.Count);
            Assert.Equal(m2["numero"].ToString(), detalle.Rows[1]["semana"].ToString());
            Assert.Equal(Convert.ToDecimal(pago["importe_total"]), detalle.Select().Sum(r => Convert.ToDecimal(r["importe"])));
            var alumno = Entorno.Consulta("select mes_ultimo_pago, anio_ultimo_pago, pagos_realizados from alumnos where clave = '0011200'").Rows[0];
            Assert.Equal(m2["numero"] + " " + m2["anio"] + " 5", alumno[0] + " " + alumno[1] + " " + alumno[2]);
            Assert.Equal(101, Convert.ToInt32(Entorno.Valor("select folio from cajas where idcajas = 11200")));
            Assert.Contains("EVA LOPEZ MORA", Impresora.Recibido(marca, "EVA LOPEZ MORA"));
        }
    }
}
