using System.Windows.Forms;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.ReportesPagos
{
    public class DescuentosXMesTests
    {
        private static FormularioReportePagosDescuentosXMes Abre()
        {
            DatosReportesPagos.Limpia();
            // Payment dates use the year in which the current cycle starts, so the September and
            // October rows follow whichever cycle the menu holds.
            string ciclo = Entorno.Menu().nidCiclo_esc;
            string anio = Entorno.Valor("select year(fecha_inicio) from ciclo_escolar where idciclo_escolar = " + ciclo).ToString();
            Entorno.Ejecuta(
                "insert into tipo (idtipo, descripcion, tabla, grupo) values (18081, 'DESCUENTO PRUEBA 18', 'descuentos', '2'), (18082, 'DESCUENTO VACIO 18', 'descuentos', '2')",
                "insert into alumnos (clave, apaterno, amaterno, nombre, adeudos, idtbcentros, idciclo_escolar) values " +
                "('R18I01', 'PUNTUAL', 'Y', 'TARDE', -1, 1, " + ciclo + "), ('R18I02', 'SIEMPRE', 'TARDE', 'LUIS', 0, 1, " + ciclo + ")",
                "insert into descuentos (clave, idtbCentros, idciclo_escolar, idtipo) values ('R18I01', 1, " + ciclo + ", 18081), ('R18I02', 1, " + ciclo + ", 18081)",
                "insert into pagos (idpagos, clave, idtbCentros, fecha, fecha_deposito, cancelado, idciclo_escolar) values " +
                "(18081, 'R18I01', 1, '" + anio + "-09-05', '" + anio + "-09-05', 'N', " + ciclo + "), (18082, 'R18I01', 1, '" + anio + "-10-20', '2001-01-01', 'N', " + ciclo + "), " +
                "(18083, 'R18I02', 1, '" + anio + "-09-15', '" + anio + "-09-15', 'N', " + ciclo + ")",
                "insert into detalle_pagos (idpagos, idtbCentros, idtipo, semana, anio, importe) values " +
                "(18081, 1, 21, 9, " + anio + ", 900), (18082, 1, 21, 10, " + anio + ", 950), (18083, 1, 21, 9, " + anio + ", 990)");
            return DatosReportesPagos.Abre(() => FormularioReportePagosDescuentosXMes.GetChildInstance(), "m_frmRepDetalle_Pagos");
        }

        private static void Elige(Form forma, string tipo)
        {
            var combo = Entorno.Campo<ComboBox>(forma, "cmbTipos");
            // FindStringExact returns -1 when no item matches exactly, which leaves nothing
            // selected.
            Entorno.UI(() => combo.SelectedIndex = combo.FindStringExact(tipo));
        }

        [Fact]
        public void MesesPagadosATiempoOTardeYElPorcentajeATiempo()
        {
            var forma = Abre();
            Elige(forma, "DESCUENTO PRUEBA 18");
            Entorno.Clic(forma, "btnImprimir");
            string texto = Entorno.Vista();
            Entorno.Cierra(forma);

            Assert.Contains("REPORTE DE :  DESCUENTO PRUEBA 18", texto);
            // September on time (P) and October late (A) for one; September late for the other
            Assert.Matches(@"R18I01 +PUNTUAL Y TARDE +-1 +900\.00 +-- +-- +950\.00", texto);
            Assert.Matches(@"R18I02 +SIEMPRE TARDE LUIS +0 +-- +990\.00", texto);
            // The 50 % column is September, where one of two payments is on time. October's only
            // payment is late, so it shows 0 %.
            Assert.Matches(@"% A TIEMPO +0 % +50 % +0 %", texto);
        }

        [Fact]
        public void AvisaSiNadieTieneEseDescuento()
        {
            var forma = Abre();
            // No student has a descuento of this tipo, so printing must give the empty-group
            // message and no preview.
            Elige(forma, "DESCUENTO VACIO 18");
            Entorno.Clic(forma, "btnImprimir");
            Entorno.Cierra(forma);

            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existen Alumnos en el Grupo Seleccionado"));
            Assert.Null(Entorno.Vista());
        }
    }
}
