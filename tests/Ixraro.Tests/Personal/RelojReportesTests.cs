using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Personal
{
    // The time-clock reports over emp_checar: frmRepRelojChec (summary of lates and absences, and the
    // detail per day) and FormularioReporteParafirma (the sheet each employee signs).
    // Yesterday and today: ANA on time (5 minutes is within the 10 of tolerance), BETO late twice,
    // CARLOS absent yesterday.
    public class RelojReportesTests : Personal
    {
        /// <summary>
        /// Taken once when the class loads. A run that crosses midnight keeps the earlier day.
        /// </summary>
        private static readonly DateTime hoy = DateTime.Today, ayer = DateTime.Today.AddDays(-1);

        private static void Checada(int empleado, DateTime fecha, string entrada)
        {
            // The shift is always 08:00-14:00. An entry of 00:00 also zeroes the exit, which is
            // how an absent day is stored.
            Entorno.Ejecuta("insert into emp_checar (idempleados,idtbcentros,fecha,hent_mat,hsal_mat,ent_mat,sal_mat) values (" + empleado + ",1,'" +
                fecha.ToString("yyyy-MM-dd") + "','08:00','14:00','" + entrada + "','" + (entrada == "00:00" ? "00:00" : "14:00") + "')");
        }

        private static void Checadas()
        {
            Empleado(15030, "ANA", "ORTIZ", 0);
            Empleado(15031, "BETO", "RUIZ", 0);
            Empleado(15032, "CARLOS", "SOTO", 0);
            // ANA at 07:58 and 08:05 (5 minutes, within the 10 of tolerance): no lates.
            Checada(15030, ayer, "07:58"); Checada(15030, hoy, "08:05");
            // BETO at 08:20 and 08:30: 2 lates.
            Checada(15031, ayer, "08:20"); Checada(15031, hoy, "08:30");
            // CARLOS at 00:00 yesterday: 1 absence. Today he is on time.
            Checada(15032, ayer, "00:00"); Checada(15032, hoy, "08:00");
        }

        private static void Pide(Form forma, DateTime desde, DateTime hasta)
        {
            Entorno.UI(() =>
            {
                Entorno.Campo<DateEdit>(forma, "txtfecini").DateTime = desde;
                Entorno.Campo<DateEdit>(forma, "txtfecfin").DateTime = hasta;
                Entorno.Campo<ComboBox>(forma, "cmbCategorias").SelectedIndex = 0; // ADMINISTRATIVO
            });
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler that fills the employee list is called by hand.
            Entorno.Llama(forma, "cmbCategorias_SelectionChangeCommitted");
        }

        [Fact]
        public void Reporte_del_reloj_resumen_y_detallado()
        {
            Checadas();
            var forma = Entorno.Abre(() => frmRepRelojChec.GetChildInstance());
            Pide(forma, ayer, hoy);
            // The entry for all employees has two leading spaces.
            Assert.Equal("  TODOS", Entorno.UI(() => Entorno.Campo<ComboBox>(forma, "cmbEmpleados").Text));
            Entorno.UI(() => Entorno.Campo<CheckBox>(forma, "ckDetallado").Checked = true);
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Assert.Matches(@"15030\s+ANA ORTIZ PERSONAL\s+0\s+0", texto);
            Assert.Matches(@"15031\s+BETO RUIZ PERSONAL\s+2\s+0", texto);
            Assert.Matches(@"15032\s+CARLOS SOTO PERSONAL\s+0\s+1", texto);
            Assert.Matches(@"DEL\s+" + ayer.ToString("yyyy-MM-dd") + @"\s+AL\s+" + hoy.ToString("yyyy-MM-dd"), texto);
            Assert.Contains("(08:20)", texto);
            // CARLOS's empty day shows 00:00 marked F.
            Assert.Matches(@ayer.ToString("dd/MM/yyyy") + @"\s+\w+\s+00:00 F", texto);
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Reporte_del_reloj_sin_checadas_o_con_fechas_al_reves()
        {
            Empleado(15033, "DORA", "LARA", 0);
            var forma = Entorno.Abre(() => frmRepRelojChec.GetChildInstance());
            Pide(forma, ayer, hoy);
            Entorno.Clic(forma, "cmdimp");
            Assert.Contains("No existen Registros", Mensajes());
            // Clears the first click's message, so the next checks see only the second click.
            Entorno.Limpia();
            // A start after the end must be refused before any report is made.
            Pide(forma, hoy, ayer);
            Entorno.Clic(forma, "cmdimp");
            Assert.Contains("La fecha de inicio no es valido", Mensajes());
            Assert.Null(Entorno.Vista());
            Entorno.Cierra(forma);
        }

        [Fact]
        public void Reporte_para_firma()
        {
            Checadas();
            var forma = Entorno.Abre(() => FormularioReporteParafirma.GetChildInstance());
            // Printing stays disabled until Pide chooses a category.
            Assert.False(Entorno.UI(() => Entorno.Campo<Control>(forma, "cmdimp").Enabled));
            Pide(forma, ayer, hoy);
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();
            Assert.Contains(Entorno.Valor("select domicilio_empresa from tbCentros where idtbCentros=1").ToString(), texto);
            Assert.Matches(@"15031\s+BETO RUIZ PERSONAL\s+CURP:\s+CURP15031", texto);
            Assert.Contains("(08:20)", texto);
            Assert.Matches(@"RETARDOS:\s+2\s+FALTAS:\s+0", texto);
            Assert.Matches(@"RETARDOS:\s+0\s+FALTAS:\s+1", texto);
            // each sheet has 16 days: 2 with punches, 14 blank ones to sign
            Assert.Equal(3 * 14, Regex.Matches(texto, @"----\s+----\s+----").Count);
            Entorno.Cierra(forma);
        }
    }
}
