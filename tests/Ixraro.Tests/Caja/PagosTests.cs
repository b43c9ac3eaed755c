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
        /// <summary>
        /// Switches to es-MX and keeps the culture it replaces, which Dispose puts back.
        /// </summary>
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
            // The last paid month is two before the current one. The first month offered is then
            // the previous one (late price) and the second is the current one. Example: current
            // index 5, last paid index 3, offered 4 then 5. When the current index is below 2, the
            // last paid month falls back to row 0.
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
            // Prints the format by default. The ticket tests switch to "T".
            menu.nImprime = "F";
            Entorno.Limpia();
            // Clears the form's static instance, so each test gets a new form.
            typeof(frmPagos).GetField("m_nfrmPagos", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            forma = Entorno.Abre(() => frmPagos.GetChildInstance());
        }

        public void Dispose()
        {
            Entorno.Cierra(forma);
            // Tests may leave "T" set, so it is put back for the next test.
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
                "delete from cajas where idcajas between 11000 and 11999", "delete from temporal_pagos2 where idcajas between 11200 and 11599");
        }

        // ---- the cashier's steps, through the screen's own handlers ----
        // Types the clave and moves on to the concepts, as the cashier does (txtClave's Leave looks the student up).
        private void Busca(string clave)
        {
            var txtClave = Entorno.Campo<TextEdit>(forma, "txtClave");
            // When the field really holds focus, moving focus to the concepts fires its Leave.
            // When the window couldn't take focus, Leave is called directly instead.
            bool enfocado = Entorno.UI(() => { forma.Activate(); txtClave.Focus(); txtClave.Text = clave; return txtClave.ContainsFocus; });
            if (enfocado)
                Entorno.UI(() => { Entorno.Campo<ComboBoxEdit>(forma, "cmbConceptos").Focus(); System.Windows.Forms.Application.DoEvents(); });
            else
                Entorno.Llama(forma, "txtClave_Leave");
        }

        private void Concepto(int idtipo)
        {
            var conceptos = Entorno.Campo<clsGlobal.SelectRS>(forma, "MyConceptos").Table;
            // FindIndex gives -1 for a concept not offered, which selects nothing.
            int i = conceptos.Select().ToList().FindIndex(r => r["idtipo"].ToString() == idtipo.ToString());
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbConceptos").SelectedIndex = i);
        }

        private DataTable Productos()
        {
            // The products offered for the chosen concept.
            return Entorno.UI(() => (DataTable)Entorno.Campo<DevExpress.XtraGrid.GridControl>(forma, "grdProductos").DataSource);
        }

        private void Agrega(int renglon)
        {
            // btnDerecha adds the focused product to the charge, which writes a row in
            // temporal_pagos2.
            Entorno.UI(() => Entorno.Campo<GridView>(forma, "gvProductos").FocusedRowHandle = renglon);
            Entorno.Clic(forma, "btnDerecha");
        }

        // Clicks a button as the cashier does: the focus moves to it first (the Leave of the field left runs).
        private void Pulsa(string boton)
        {
            Entorno.UI(() => { Entorno.Campo<System.Windows.Forms.Control>(forma, boton).Focus(); System.Windows.Forms.Application.DoEvents(); });
            Entorno.Clic(forma, boton);
        }

        /// <summary>
        /// With efectivo 0, the cash amount is left as the form set it.
        /// </summary>
        private void Cobra(string referencia, decimal efectivo)
        {
            Pulsa("btnPagar1");
            Entorno.UI(() =>
            {
                forma.txtobserv.Focus();
                forma.txtobserv.Text = referencia;
                if (efectivo > 0) Entorno.Campo<SpinEdit>(forma, "spnEfectivo").Value = efectivo;
            });
            Pulsa("btnPagar");
        }

        private DataRow Pago(string clave)
        {
            // Newest payment first. Returns null when the student has none.
            var t = Entorno.Consulta("select * from pagos where clave = '" + clave + "' order by idpagos desc");
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        private DataTable Detalle(object idpagos)
        {
            // Sorted by idtipo, anio, semana so months come in calendar order, with December
            // before January.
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
            // m1 is the previous month and m2 the current one.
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
            // The reference typed in txtobserv is stored in motivo_cancelacion.
            Assert.Equal("REF COLE", pago["motivo_cancelacion"]);
            var detalle = Detalle(pago["idpagos"]);
            Assert.Equal(2, detalle.Rows.Count);
            Assert.Equal(m2["numero"].ToString(), detalle.Rows[1]["semana"].ToString());
            // The total is the sum of the detail rows.
            Assert.Equal(Convert.ToDecimal(pago["importe_total"]), detalle.Select().Sum(r => Convert.ToDecimal(r["importe"])));
            var alumno = Entorno.Consulta("select mes_ultimo_pago, anio_ultimo_pago, pagos_realizados from alumnos where clave = '0011200'").Rows[0];
            // Payments made go from 3 to 5 for the two months.
            Assert.Equal(m2["numero"] + " " + m2["anio"] + " 5", alumno[0] + " " + alumno[1] + " " + alumno[2]);
            // Folio 100 was used, so the box moves on to 101.
            Assert.Equal(101, Convert.ToInt32(Entorno.Valor("select folio from cajas where idcajas = 11200")));
            Assert.Contains("EVA LOPEZ MORA", Impresora.Recibido(marca, "EVA LOPEZ MORA"));
        }
        [Fact]
        public void Libros_bajan_la_existencia_y_se_imprimen_en_ticket()
        {
            // The previous month's book inventory must exist, or books are refused.
            string mesAnterior = DateTime.Today.AddMonths(-1).Month.ToString(), anioAnterior = DateTime.Today.AddMonths(-1).Year.ToString();
            Entorno.Ejecuta("insert into libros (idlibros, descripcion, idtipo) values (11200, 'LIBRO LECTURA 11200', 23)",
                "insert into libros_centros (idlibros, idtbCentros, existencia, precio) values (11200, 1, 5, 300)",
                "insert into inventarios_libros (idinventarios_libros, idtbCentros, mes, anio) values (11200, 1, " + mesAnterior + ", " + anioAnterior + ")");
            menu.nImprime = "T";
            // The ticket reads logoTick.JPG from the startup path, so it is copied there when
            // missing.
            string logo = System.Windows.Forms.Application.StartupPath + "\\logoTick.JPG";
            if (!System.IO.File.Exists(logo))   // where the code reads it: beside the exe in the program, the test host here
                System.IO.File.Copy(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(typeof(frmPagos).Assembly.CodeBase).LocalPath), "logoTick.JPG"), logo);
            DateTime marca = Impresora.Marca();
            Busca("11200");
            Concepto(23);
            int renglon = Productos().Select().ToList().FindIndex(r => r["idlibros"].ToString() == "11200");
            Agrega(renglon);
            // Added twice, the book makes one detail row with quantity 2 in semana: 2 × 300 = 600,
            // and stock 5 − 2 = 3.
            Agrega(renglon);
            Cobra("REF LIBROS", 1000);

            DataRow pago = Pago("0011200");
            Assert.Equal(600m, Convert.ToDecimal(pago["importe_total"]));
            var detalle = Detalle(pago["idpagos"]).Rows[0];
            Assert.Equal("23 11200 2", detalle["idtipo"] + " " + detalle["idlibros"] + " " + detalle["semana"]);
            Assert.Equal(3, Convert.ToInt32(Entorno.Valor("select existencia from libros_centros where idlibros = 11200")));
            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select cantidad from movimiento_libros where clave = '0011200' and idcatalogo_mov_libros = 8 and idlibros = 11200")));
            string ticket = Impresora.Recibido(marca, "libro lectura 11200");   // the ticket writes items in lower case
            Assert.Contains("TOTAL", ticket);
            Assert.Contains("600.00", ticket);
        }

        [Fact]
        public void Otros_ingresos_seguro_y_academias_se_cobran_con_su_importe()
        {
            Entorno.Ejecuta("insert into otros_ingresos (idotros, descripcion, importe, status, idtbcentros) values (11200, 'CREDENCIAL 11200', 80, 1, 1)",
                "insert into academias (idacademias, descripcion, costo) values (11200, 'FUTBOL 11200', 500)",
                "insert into academias_alumnos (idacademias, clave, idtbcentros, idciclo_escolar, mes_ultimo_pago, anio_ultimo_pago, status) values (11200, '0011200', 1, " +
                menu.nidCiclo_esc + ", " + meses.Rows[actual]["numero"] + ", " + meses.Rows[actual]["anio"] + ", 1)");
            menu.nImprime = "T";
            // Put back before the asserts below.
            frmPrincipalmenu.nTipo_printer = "MATRICIAL";   // the dot-matrix ticket (Ticket, through RawPrinterHelper)
            DateTime marca = Impresora.Marca();
            Busca("11200");
            Concepto(54);
            // In this concept's product list the id 11200 is in the cantidad column. The detail
            // stores it in idlibros.
            Agrega(Productos().Select().ToList().FindIndex(r => r["cantidad"].ToString() == "11200"));
            Cobra("REF OTROS", 1000);
            frmPrincipalmenu.nTipo_printer = "NORMAL";
            menu.nImprime = "F";
            var otros = Detalle(Pago("0011200")["idpagos"]).Rows[0];
            Assert.Equal("54 11200 80.00", otros["idtipo"] + " " + otros["idlibros"] + " " + otros["importe"]);
            Assert.Contains("80.00", Impresora.Recibido(marca, "CREDENCIAL 11200"));

            Busca("11200");
            Concepto(24);
            // The insurance concept (24) opens the inscription panel, which must be accepted
            // before charging.
            Assert.True(Entorno.UI(() => Entorno.Campo<GroupControl>(forma, "PnlIncripcion").Visible));
            Entorno.Clic(forma, "btnAceptar_ins");
            // Marked after the earlier print, so only this receipt is searched.
            marca = Impresora.Marca();
            Cobra("REF SEGURO", 1000);
            var pago = Pago("0011200");
            var seguro = Detalle(pago["idpagos"]).Rows[0];
            Assert.Equal("24 350.00", seguro["idtipo"] + " " + seguro["importe"]);
            string recibo = Impresora.Recibido(marca, "SEGURO");   // the format (nImprime "F"): the concept and its total
            Assert.Contains("Total= $ 350.00", recibo);
            Assert.Contains(menu.varEntorno.DevuelveLetras("350.00"), recibo);
            Assert.Equal(menu.nidCiclo_esc, pago["idciclo_escolar"].ToString());

            Busca("11200");
            Concepto(65);
            // For the academy, idlibros holds idacademias. Its last paid month moves from the
            // current to the next month. meses.Rows[actual + 1] needs a month after the current
            // one in the cycle.
            Agrega(0);
            Cobra("REF ACADEMIA", 1000);
            var academia = Detalle(Pago("0011200")["idpagos"]).Rows[0];
            Assert.Equal("65 11200 500.00", academia["idtipo"] + " " + academia["idlibros"] + " " + academia["importe"]);
            DataRow siguiente = meses.Rows[actual + 1];
            Assert.Equal(siguiente["numero"].ToString(), Entorno.Valor("select mes_ultimo_pago from academias_alumnos where clave = '0011200' and idacademias = 11200").ToString());
        }

        [Fact]
        public void Colegiatura_incompleta_queda_en_pagos_incompletos_con_su_diferencia()
        {
            Busca("11200");
            Concepto(57);
            Agrega(0);
            Cobra("REF INCOMPLETO", 10000);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("Cobro INCOMPLETO realizado"));
            // An incomplete charge writes no payment. It leaves only a pagos_incompletos row with
            // the month, the amount and the difference.
            Assert.Null(Pago("0011200"));
            var incompleto = Entorno.Consulta("select semana, importe, diferencia from pagos_incompletos where clave = '0011200'").Rows[0];
            Assert.Equal(meses.Rows[Math.Max(actual - 2, 0) + 1]["numero"] + " 2000.00 200.00", incompleto[0] + " " + incompleto[1] + " " + incompleto[2]);
        }

        [Fact]
        public void Inscripcion_de_un_alumno_nuevo_desde_la_busqueda()
        {
            // STATUS 9 and cycle 0 make a student not yet enrolled in the current cycle. The
            // centros_tipos row gives inscription (idtipo 20) 3000, valid from 10 days before
            // today to 10 days after.
            Entorno.Ejecuta("insert into alumnos (idalumnos, clave, nombre, apaterno, amaterno, idtbcentros, idciclo_escolar, idplanes, idgrupos, idhorarios, idcarreras, STATUS, " +
                "importe, importe_recargo, importe_atrazo, idlocalidades, pagos_totales) values (11201, '0011201', 'NUEVO11201', 'RUIZ', 'PAZ', 1, 0, 11200, 11200, 11200, 11200, 9, 2000, 2200, 2100, 1, 12)",
                "insert into centros_tipos (idtbcentros, idciclo_escolar, idgrupos, idtipo, inscripcion, reinscripcion, fecha_inicio, fecha_fin) values (1, " + menu.nidCiclo_esc +
                ", 11200, 20, 3000, 2500, curdate() - interval 10 day, curdate() + interval 10 day)");
            Pulsa("btnBuscar");
            Entorno.UI(() => Entorno.Campo<System.Windows.Forms.TextBox>(forma, "txtNombre").Text = "NUEVO11201");
            Pulsa("btnProcesar");
            Entorno.UI(() => Entorno.Campo<DevExpress.XtraGrid.GridControl>(forma, "grdAlumnos").Focus());
            // The double-click picks the student found by name.
            Entorno.Llama(forma, "gvAlumnos_DoubleClick");
            Concepto(20);
            Assert.True(Entorno.UI(() => Entorno.Campo<GroupControl>(forma, "PnlIncripcion").Visible));
            Entorno.Clic(forma, "btnAceptar_ins");
            Cobra("REF INSCRIPCION", 5000);

            var inscripcion = Entorno.Consulta("select idciclo_escolar, importe from inscripciones where clave = '0011201'").Rows[0];
            Assert.Equal(menu.nidCiclo_esc + " 3000.00", inscripcion[0] + " " + inscripcion[1]);
            DataRow pago = Pago("0011201");
            Assert.Equal(3000m, Convert.ToDecimal(pago["importe_total"]));
            Assert.Equal("20", Detalle(pago["idpagos"]).Rows[0]["idtipo"].ToString());
            // Enrolling moves the student into the current cycle.
            Assert.Equal(menu.nidCiclo_esc, Entorno.Valor("select idciclo_escolar from alumnos where clave = '0011201'").ToString());
        }

        [Fact]
        public void Los_meses_de_inicio_de_la_inscripcion_terminan_con_el_ciclo()
        {
            Entorno.Ejecuta("insert into alumnos (idalumnos, clave, nombre, apaterno, amaterno, idtbcentros, idciclo_escolar, idplanes, idgrupos, idhorarios, idcarreras, STATUS, " +
                "importe, importe_recargo, importe_atrazo, idlocalidades, pagos_totales) values (11201, '0011201', 'NUEVO11201', 'RUIZ', 'PAZ', 1, 0, 11200, 11200, 11200, 11200, 9, 2000, 2200, 2100, 1, 12)");
            Pulsa("btnBuscar");
            Entorno.UI(() => Entorno.Campo<System.Windows.Forms.TextBox>(forma, "txtNombre").Text = "NUEVO11201");
            Pulsa("btnProcesar");
            Entorno.UI(() => Entorno.Campo<DevExpress.XtraGrid.GridControl>(forma, "grdAlumnos").Focus());
            Entorno.Llama(forma, "gvAlumnos_DoubleClick");
            Concepto(20);
            var mesesInicio = Entorno.UI(() => Entorno.Campo<System.Windows.Forms.ComboBox>(forma, "cmbMes_inicio").Items.Cast<object>().Select(m => m.ToString()).ToList());
            var aniosInicio = Entorno.UI(() => Entorno.Campo<System.Windows.Forms.ComboBox>(forma, "cmbAnio_inicio").Items.Cast<object>().Select(a => a.ToString()).ToList());
            DataRow fin = meses.Rows[meses.Rows.Count - 1];
            // The start months run from the current one to the end of the cycle. Example: 12
            // months with the current one at index 4 gives 8.
            Assert.Equal(meses.Rows.Count - actual, mesesInicio.Count);
            Assert.Equal(fin["anio"].ToString(), aniosInicio.Last());
        }

        [Fact]
        public void Abono_a_inscripcion_baja_lo_que_resta()
        {
            // Inscription of 3000 with 1000 paid and 2000 left. The abono concept (58) of 1000
            // makes paid 2000 and left 1000.
            Entorno.Ejecuta("insert into inscripciones (idtbcentros, clave, idciclo_escolar, importe, abono, restante) values (1, '0011200', " + menu.nidCiclo_esc + ", 3000, 1000, 2000)",
                "insert into centros_tipos (idtbcentros, idciclo_escolar, idgrupos, idtipo, inscripcion, reinscripcion, fecha_inicio, fecha_fin) values " +
                "(1, " + menu.nidCiclo_esc + ", 11200, 58, 1000, 1000, curdate() - interval 10 day, curdate() + interval 10 day), " +
                "(1, " + menu.nidCiclo_esc + ", 11200, 20, 3000, 3000, curdate() - interval 10 day, curdate() + interval 10 day)");
            Busca("11200");
            Concepto(58);
            Cobra("REF ABONO", 5000);

            var inscripcion = Entorno.Consulta("select abono, restante from inscripciones where clave = '0011200'").Rows[0];
            Assert.Equal("2000.00 1000.00", inscripcion[0] + " " + inscripcion[1]);
            Assert.Equal("58", Detalle(Pago("0011200")["idpagos"]).Rows[0]["idtipo"].ToString());
        }

        [Fact]
        public void Cancelar_la_captura_vacia_la_tabla_de_trabajo_y_la_pantalla()
        {
            Busca("11200");
            Concepto(21);
            Agrega(0);
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select count(*) from temporal_pagos2")));
            Entorno.Clic(forma, "btnCancelar");

            Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select count(*) from temporal_pagos2")));
            Assert.Equal("", Entorno.UI(() => Entorno.Campo<System.Windows.Forms.Label>(forma, "lblNombre").Text));
            Assert.Null(Pago("0011200"));
        }

        [Fact]
        public void Diciembre_y_enero_van_en_un_mismo_cobro()
        {
            // The cycle must contain a November. Otherwise FindIndex gives -1 and the row lookup
            // throws.
            int nov = meses.Select().ToList().FindIndex(r => r["numero"].ToString() == "11");
            // With November paid, the next two months are December and the following January,
            // across the change of year.
            Entorno.Ejecuta("update alumnos set mes_ultimo_pago = 11, anio_ultimo_pago = " + meses.Rows[nov]["anio"] + " where clave = '0011200'");
            Busca("11200");
            Concepto(21);
            Agrega(0);   // diciembre
            Agrega(1);   // enero del año siguiente
            Assert.DoesNotContain(Entorno.Mensajes, m => m.Contains("Numero de mes incorrecto"));
            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select count(*) from temporal_pagos2 where idcajas = 11200")));
        }

        [Fact]
        public void Diciembre_no_se_quita_mientras_queda_enero()
        {
            int nov = meses.Select().ToList().FindIndex(r => r["numero"].ToString() == "11");
            Entorno.Ejecuta("update alumnos set mes_ultimo_pago = 11, anio_ultimo_pago = " + meses.Rows[nov]["anio"] + " where clave = '0011200'");
            Busca("11200");
            Concepto(21);
            Agrega(0);   // diciembre
            Agrega(1);   // enero del año siguiente
            Entorno.UI(() => Entorno.Campo<GridView>(forma, "gvFactura").FocusedRowHandle = 0);
            // simpleButton1 removes the focused row. December, at row 0, is refused while January
            // follows it.
            Entorno.Clic(forma, "simpleButton1");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Necesitas elimintar la semana posterior"));
            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select count(*) from temporal_pagos2 where idcajas = 11200")));
        }

        [Fact]
        public void En_efectivo_usa_la_serie_y_el_folio_sin_factura()
        {
            Busca("11200");
            Concepto(21);
            Agrega(0);
            Pulsa("btnPagar1");
            Entorno.UI(() => Entorno.Campo<RadioGroup>(forma, "OpTipo_pago").SelectedIndex = 2);   // EFECTIVO
            Entorno.UI(() => Entorno.Campo<SpinEdit>(forma, "spnEfectivo").Value = 10000);
            Pulsa("btnPagar");

            DataRow pago = Pago("0011200");
            // With cash, the payment takes E11 and folioNofact 500 and stores EFECTIVO as its
            // reference.
            Assert.Equal("E11 500 EFECTIVO", pago["serie"] + " " + pago["folio"] + " " + pago["motivo_cancelacion"]);
            var caja = Entorno.Consulta("select folio, folioNofact from cajas where idcajas = 11200").Rows[0];
            // Only folioNofact advances; folio stays 100.
            Assert.Equal("100 501", caja[0] + " " + caja[1]);
        }

        // ---- rules the charge rests on ----

        [Fact]
        public void Precio_del_mes_normal_atrasado_o_con_recargo_segun_el_dia_de_recargo()
        {
            // nDia_Recargo is static. It is saved here and restored in finally so other tests keep
            // the real value.
            Int16 dia = frmPrincipalmenu.nDia_Recargo;
            try
            {
                // 0 puts every day past the surcharge day; 31 puts none past it.
                foreach (Int16 recargo in new Int16[] { 0, 31 })
                {
                    frmPrincipalmenu.nDia_Recargo = recargo;
                    Busca("11200");
                    Concepto(21);
                    foreach (DataRow r in Productos().Rows)
                    {
                        int i = meses.Select().ToList().FindIndex(m => m["numero"].ToString() == r["numero"].ToString() && m["anio"].ToString() == r["anio"].ToString());
                        // Months before the current one are late (2100) and months after it normal
                        // (2000). The current month is surcharged (2200) with day 0 and normal
                        // with day 31. Split drops the decimals.
                        string esperado = i < actual ? "2100" : i > actual || recargo == 31 ? "2000" : "2200";
                        Assert.Equal(esperado, r["importe"].ToString().Split('.')[0]);
                    }
                }
            }
            finally { frmPrincipalmenu.nDia_Recargo = dia; }
        }

        [Fact]
        public void Los_meses_se_cobran_en_orden()
        {
            Busca("11200");
            Concepto(21);
            // Row 1 without row 0 is refused, and nothing reaches the work table.
            Agrega(1);
            Assert.Contains(Entorno.Mensajes, m => m.Contains("Es necesario cobrar el mes siguiente"));
            Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select count(*) from temporal_pagos2")));
        }

        [Fact]
        public void Sin_referencia_o_con_efectivo_menor_no_cobra()
        {
            Busca("11200");
            Concepto(21);
            Agrega(0);
            // An empty reference is refused first. Then cash of 1 is refused as below the total.
            Cobra("", 10000);
            Assert.Contains(Entorno.Mensajes, m => m.Contains("LA REFERENCIA DEL MOVIMIENTO ES INDISPENSABLE"));
            Entorno.UI(() => { forma.txtobserv.Text = "REF"; Entorno.Campo<SpinEdit>(forma, "spnEfectivo").Value = 1; });
            Pulsa("btnPagar");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El monto en efectivo no puede ser menor"));
            Assert.Null(Pago("0011200"));
        }

        [Fact]
        public void Alumno_inexistente_o_dado_de_baja_no_se_cobra()
        {
            Busca("99999");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("El alumno no se encuentra"));
            // Clears the first message so the baja check sees only its own.
            Entorno.Limpia();
            Entorno.Ejecuta("update alumnos set STATUS = 2 where clave = '0011200'");
            Busca("11200");
            Assert.Contains(Entorno.Mensajes, m => m.Contains("no se puede continuar con el cobro"));
            // A student in baja gets no concepts to charge.
            Assert.Equal(0, Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbConceptos").Properties.Items.Count));
        }

        [Fact]
        public void Libros_sin_el_inventario_del_mes_anterior_no_se_venden()
        {
            Entorno.Ejecuta("insert into libros (idlibros, descripcion, idtipo) values (11200, 'LIBRO LECTURA 11200', 23)",
                "insert into libros_centros (idlibros, idtbCentros, existencia, precio) values (11200, 1, 5, 300)",
                "delete from inventarios_libros where idtbCentros = 1 and mes = " + DateTime.Today.AddMonths(-1).Month + " and anio = " + DateTime.Today.AddMonths(-1).Year);
            Busca("11200");
            Concepto(23);
            Agrega(Productos().Select().ToList().FindIndex(r => r["idlibros"].ToString() == "11200"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No has fijado el inventario del mes anterior"));
            Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select count(*) from temporal_pagos2")));
        }
    }
}
