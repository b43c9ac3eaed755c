using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Catalogos.Nominas;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Personal
{
    // frmImpNom_Adm: the administrative payroll of a centro, period and year (nomi_adtiva on the central
    // connection), and the payroll receipts; frmrepHono_Admin: the administrative-fee receipts.
    public class NominaTests : Personal
    {
        // ELENA (paid by transfer): SUELDO 5000 + PREMIO 500 - ISR 600; FIDEL (cheque): SUELDO 4000 - ISR 400.
        private static void Nomina(string periodo, string anio)
        {
            Empleado(15040, "ELENA", "NAVA", 0);
            Empleado(15041, "FIDEL", "OCHOA", 0);
            string campos = "insert into ixraro_central.nomi_adtiva (idempleados,idtbCentros,periodo,ejercicio,idconcepto,concepto,diastraba,percepcion,deduccion,sdiario,sdiaint,emp_feimss,emp_regfed,emp_numims,emp_debit1) values ";
            string fin = "," + periodo + "," + anio + ",";
            Entorno.Ejecuta(
                campos + "(15040,1" + fin + "1,'SUELDO',15,5000,0,333.33,350.00,'2015-01-16','NAEL800101','12345678901','0123456789')," +
                         "(15040,1" + fin + "2,'PREMIO',0,500,0,333.33,350.00,'2015-01-16','NAEL800101','12345678901','0123456789')," +
                         "(15040,1" + fin + "50,'ISR',0,0,600,333.33,350.00,'2015-01-16','NAEL800101','12345678901','0123456789')," +
                         "(15041,1" + fin + "1,'SUELDO',15,4000,0,266.67,280.00,'2018-08-01','OOFI850505','98765432109','')," +
                         "(15041,1" + fin + "50,'ISR',0,0,400,266.67,280.00,'2018-08-01','OOFI850505','98765432109','')",
                "insert into ixraro_central.nom_plantilla_adm (idempleados,idpuesto) values (15040,2),(15041,3)");
        }

        /// <summary>
        /// Opens the screen and reads the period and year it proposes, so Nomina writes its rows
        /// for exactly what the print will query. The category must be ADMINISTRATIVO for these
        /// employees.
        /// </summary>
        private static frmImpNom_Adm Abre(out string periodo, out string anio)
        {
            var forma = Entorno.Abre(() => frmImpNom_Adm.GetChildInstance());
            periodo = Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbperiodo").Text);
            anio = Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbejercicio").Text);
            Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbCategorias").SelectedItem = "ADMINISTRATIVO");
            return forma;
        }

        [Fact]
        public void Imprime_nomina_resumen_y_traspasos()
        {
            string periodo, anio;
            var forma = Abre(out periodo, out anio);
            // The period is spliced unquoted into the inserts, so an empty combo would turn them
            // into invalid SQL.
            Assert.NotEqual("", periodo);
            // The rows go in after Abre because they need the period and year the screen shows.
            Nomina(periodo, anio);
            Entorno.Clic(forma, "btn_imprimir");
            string texto = Entorno.Vista();
            Assert.Contains("QUINCENAL, PERIODO: " + periodo + " - " + anio, texto);
            // amaterno is always PERSONAL and the CURP is "CURP" plus the id, both set by
            // Empleado. The IMSS date 2015-01-16 prints as dd/MM/yyyy.
            Assert.Matches(@"15040\s+NAVA PERSONAL ELENA\s+CURP15040\s+SEC / SECRETARIA\s+16/01/2015", texto);
            // ELENA: perceptions 5000 + 500 = 5,500, deduction 600, net 4,900.
            Assert.Matches(@"333.33\s+350.00\s+NAEL800101\s+12345678901\s+5,500.00\s+600.00\s+4,900.00", texto);
            Assert.Matches(@"1 SUELDO\s+15\s+5000.00", texto);
            Assert.Matches(@"50 ISR\s+600.00", texto);
            // summary by concept
            Assert.Matches(@"PERCEPCIONES\s+9,500.00\s+DEDUCCIONES\s+1,000.00\s+NETO\s+8,500.00", texto);
            // SUELDO 5000 + 4000 = 9,000 and ISR 600 + 400 = 1,000. With PREMIO 500 the
            // perceptions come to 9,500 and the net to 8,500.
            Assert.Matches(@"1\s+SUELDO\s+9,000.00\s+50\s+ISR\s+1,000.00", texto);
            // transfer and cheque lists
            Assert.Matches(@"15040\s+NAVA PERSONAL ELENA\s+0123456789\s+5,500.00\s+600.00\s+4,900.00", texto);
            // FIDEL's emp_debit1 is empty, while ELENA has an account, so he is listed under
            // cheque rather than transfer.
            Assert.Matches(@"PAGO CON CHEQUE[\s\S]*15041\s+OCHOA PERSONAL FIDEL\s+4,000.00\s+400.00\s+3,600.00", texto);
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Imprime_recibos_de_nomina()
        {
            string periodo, anio;
            var forma = Abre(out periodo, out anio);
            Nomina(periodo, anio);
            Entorno.UI(() => Entorno.Campo<RadioButton>(forma, "rdRecibos").Checked = true);
            Entorno.Clic(forma, "btn_imprimir");
            string texto = Entorno.Vista();
            Assert.Contains("R.F.C Patron :", texto);
            // FIDEL's receipt shows 4,000 - 400 = 3,600 before the concept lines and the signature
            // line.
            Assert.Matches(@"15041\s+OCHOA PERSONAL FIDEL[\s\S]*4,000.00\s+400.00\s+3,600.00\s+1 SUELDO\s+15\s+4000.00\s+FIRMA", texto);
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Nomina_con_empleado_sin_puesto_deja_a_cada_quien_su_renglon()
        {
            string periodo, anio;
            var forma = Abre(out periodo, out anio);
            Nomina(periodo, anio);
            // LUNA comes first by name and has no row in nom_plantilla_adm, so no detail of her own
            Empleado(15043, "ALBA", "LUNA", 0);
            Entorno.Ejecuta("insert into ixraro_central.nomi_adtiva (idempleados,idtbCentros,periodo,ejercicio,idconcepto,concepto,diastraba,percepcion,deduccion,sdiario,sdiaint,emp_feimss,emp_regfed,emp_numims,emp_debit1) values " +
                "(15043,1," + periodo + "," + anio + ",1,'SUELDO',15,3000,0,200.00,210.00,'2019-02-01','LUAL900101','11111111111','')");
            Entorno.Clic(forma, "btn_imprimir");
            string texto = Entorno.Vista();
            // LUNA's 3000 row must not take over ELENA's or FIDEL's line. Each keeps its own
            // salary, IDs and totals.
            Assert.Matches(@"333.33\s+350.00\s+NAEL800101\s+12345678901\s+5,500.00\s+600.00\s+4,900.00", texto);
            Assert.Matches(@"266.67\s+280.00\s+OOFI850505\s+98765432109\s+4,000.00\s+400.00\s+3,600.00", texto);
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Nomina_sin_informacion_del_periodo()
        {
            string periodo, anio;
            var forma = Abre(out periodo, out anio);
            // Nothing is inserted, so the period has no rows: the screen shows a message and makes
            // no report.
            Entorno.Clic(forma, "btn_imprimir");
            Assert.Contains("No existe informacion de la nomina", Mensajes());
            Assert.Null(Entorno.Vista());
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Imprime_recibos_de_honorarios()
        {
            var forma = Entorno.Abre(() => frmrepHono_Admin.GetChildInstance());
            string periodo = Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbperiodo").Text);
            string anio = Entorno.UI(() => Entorno.Campo<ComboBoxEdit>(forma, "cmbejercicio").Text);
            // Before any row exists, the print only warns.
            Entorno.Clic(forma, "cmdimp");
            Assert.Contains("No Existen Registros", Mensajes());

            // The row reuses the period and year the screen shows, so the second click finds it.
            Empleado(15042, "GLORIA", "PAZ", 0);
            Entorno.Ejecuta("insert into ixraro_central.nomi_hon_adtiva (idempleados,idtbCentros,`del`,al,sueldo_base,reten,descuento,sueldo_net,fecha_rec,periodo,Ejercicio) values " +
                "(15042,1,'2026-12-01','2026-12-15',3000,300,0,2700,'2026-12-18'," + periodo + "," + anio + ")");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Assert.Matches(@"NOMBRE:\s+PAZ PERSONAL GLORIA\s+RFC:\s+RFC15042", texto);
            Assert.Matches(@"SUELDO BASE:\s+3000.00\s+RETENCION:\s+300.00", texto);
            Assert.Matches(@"NETO A PAGAR:\s+2700.00", texto);
            // The net 2700 is also spelled out in words.
            Assert.Contains("(DOS MIL SETECIENTOS", texto);
            // The place line carries the "al" date 2026-12-15, not fecha_rec.
            Assert.Contains("MONTERREY, NUEVO LEON  A 15/12/2026", texto);
            Entorno.Cierra(forma);
        }
    }
}
