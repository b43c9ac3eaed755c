using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Controladmon;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Personal
{
    // frmEmp_horarios: work schedules (emp_horarios on the central connection). Run as centro 14, the one
    // that does not ask Centinela to copy the change to the campus (the fixture has no Centinela).
    public class HorariosTests : Personal
    {
        [Fact]
        public void Crea_y_modifica_horario()
        {
            Horario(15010, "07:00:00", "13:00:00", "00:00:00", "00:00:00");
            // Moved to centro 14 so that schedule 15010 appears in the list opened as that centro.
            Entorno.Ejecuta("update emp_horarios set idtbcentros=14 where idhorarios=15010");
            var menu = Entorno.Menu();
            string centro = menu.nidtbCentros;
            // The old centro is given back in finally, even when an assertion fails.
            menu.nidtbCentros = "14";
            try
            {
                var forma = Entorno.Abre(() => frmEmp_horarios.GetChildInstance());
                Entorno.Clic(forma, "cmdagr");
                Entorno.UI(() =>
                {
                    // Days 1 to 5 get 08:00 to 14:00; only day 3 gets an afternoon shift.
                    for (int dia = 1; dia <= 5; dia++)
                    {
                        Entorno.Campo<MaskedTextBox>(forma, "ent_mat" + dia).Text = "0800";
                        Entorno.Campo<MaskedTextBox>(forma, "sal_mat" + dia).Text = "1400";
                    }
                    Entorno.Campo<MaskedTextBox>(forma, "ent_ves3").Text = "1600";
                    Entorno.Campo<MaskedTextBox>(forma, "sal_ves3").Text = "1900";
                });
                Entorno.Clic(forma, "btnGuardar_new");
                Assert.Contains("Horario Creado", Mensajes());
                // The new schedule is expected to be 15011. It has seven rows, one per day, and
                // days left blank are saved as 00:00:00.
                DataTable dias = Entorno.Consulta("select dia, cast(ent_mat as char) e, cast(sal_mat as char) s, cast(ent_ves as char) ev from emp_horarios where idhorarios=15011 and idtbcentros=14 order by dia");
                Assert.Equal(7, dias.Rows.Count);
                Assert.Equal("08:00:00", dias.Rows[0]["e"]);
                Assert.Equal("14:00:00", dias.Rows[4]["s"]);
                Assert.Equal("16:00:00", dias.Rows[2]["ev"]);
                Assert.Equal("00:00:00", dias.Rows[5]["e"]);

                // Modificar the first schedule: its times come back in the boxes, one is changed
                var vista = Entorno.Campo<GridView>(forma, "grdVHorarios");
                // Row 0 must be 15010, which is checked next, so that Modificar edits the right
                // schedule.
                Entorno.UI(() => vista.FocusedRowHandle = 0);
                Assert.Equal("15010", Entorno.UI(() => vista.GetRowCellValue(0, "idhorarios").ToString()));
                Entorno.Clic(forma, "cmdmod");
                // The box shows HH:mm; typing 0730 is saved as 07:30:00.
                Assert.Equal("07:00", Entorno.UI(() => Entorno.Campo<MaskedTextBox>(forma, "ent_mat1").Text));
                Entorno.UI(() => Entorno.Campo<MaskedTextBox>(forma, "ent_mat1").Text = "0730");
                Entorno.Clic(forma, "btnGuardar_new");
                Assert.Equal("07:30:00", Entorno.Valor("select cast(ent_mat as char) from emp_horarios where idhorarios=15010 and dia=1 and idtbcentros=14"));
                // Only day 1 changes; day 2 keeps 07:00.
                Assert.Equal("07:00:00", Entorno.Valor("select cast(ent_mat as char) from emp_horarios where idhorarios=15010 and dia=2 and idtbcentros=14"));
                Entorno.Cierra(forma);
            }
            finally
            {
                menu.nidtbCentros = centro;
            }
        }

        [Fact]
        public void Modificar_sin_horarios_en_la_lista_no_abre_la_captura()
        {
            var menu = Entorno.Menu();
            string centro = menu.nidtbCentros;
            // With an empty list, Modificar must leave the capture panel hidden.
            menu.nidtbCentros = "15999"; // a centro with no schedules
            try
            {
                var forma = Entorno.Abre(() => frmEmp_horarios.GetChildInstance());
                Entorno.Clic(forma, "cmdmod");
                Assert.False(Entorno.UI(() => Entorno.Campo<Control>(forma, "pnlNewHorario").Visible));
                Entorno.Cierra(forma);
            }
            finally
            {
                menu.nidtbCentros = centro;
            }
        }
    }
}
