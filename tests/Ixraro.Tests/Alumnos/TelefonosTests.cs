using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Catalogos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Alumnos
{
    // frmTelefono_msg: the tutors' phones for messages.
    public class TelefonosTests : IDisposable
    {
        /// <summary>
        /// Both the constructor and Dispose clear the test data, so each test starts from the same
        /// rows even after a failed run.
        /// </summary>
        public TelefonosTests() { Datos.Limpia(); }
        public void Dispose() { Datos.Limpia(); }

        [Fact]
        public void El_alumno_sin_tutores_los_recibe_de_sus_padres_y_el_telefono_capturado_se_guarda()
        {
            Datos.Alumno("C12101", "AAAATEL", "ALUMNO");
            var forma = Entorno.Abre(() => frmTelefono_msg.GetChildInstance());
            var alumnos = Entorno.Campo<GridView>(forma, "gvAlumnos");
            var tutores = Entorno.Campo<GridView>(forma, "grdvTutores");
            // Returns -1 when the student is not in the list, so the assert below fails on that
            // rather than with an exception.
            int fila = Entorno.UI(() => { for (int i = 0; i < alumnos.RowCount; i++) if (alumnos.GetRowCellValue(i, "clave").ToString() == "C12101") return i; return -1; });
            Assert.True(fila >= 0);
            // The student starts with no tutors. inigridtutores runs for the focused row, and the
            // query below expects it to have written two tutor rows, taken from the parents.
            Entorno.UI(() => { alumnos.FocusedRowHandle = fila; forma.inigridtutores(); });

            var t = Entorno.Consulta("select nombre, apepat, parentesco, tel_cel, tel_msg, idtbcentros from tutores where clave='C12101' order by parentesco");
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal("ANA", t.Rows[0]["nombre"]);
            Assert.Equal("MADRE", t.Rows[0]["parentesco"]);
            Assert.Equal("8110000001", t.Rows[0]["tel_cel"]);
            Assert.Equal("PADRE", t.Rows[1]["parentesco"]);
            Assert.Equal(2, Entorno.UI(() => tutores.RowCount));

            // A cell edit is saved at once. The MADRE check shows that only the edited tutor
            // changed.
            Entorno.UI(() => tutores.SetRowCellValue(1, "tel_msg", "8119998877"));
            Assert.Equal("8119998877", Entorno.Valor("select tel_msg from tutores where clave='C12101' and parentesco='PADRE'"));
            Assert.Equal("", Entorno.Valor("select tel_msg from tutores where clave='C12101' and parentesco='MADRE'"));

            // Typed in the cell editor and ended with Enter or Tab, as the user does: each is saved, the screen reloads its tutors.
            foreach (var (tutor, tel, tecla) in new[] { (0, "8111112222", Keys.Enter), (1, "8113334444", Keys.Enter), (0, "8115556666", Keys.Tab) })
            {
                // Grid row 0 is taken to be MADRE and row 1 PADRE, the same order as the query's
                // order by parentesco. The third entry goes back to row 0 after the screen has
                // reloaded.
                Entorno.Teclea(forma, "grdTutotes", tutor, "gridColumn12", tel, tecla);
                Assert.Equal(tel, Entorno.Valor("select tel_msg from tutores where clave='C12101' and parentesco='" + (tutor == 0 ? "MADRE" : "PADRE") + "'"));
            }
            Datos.Cierra(forma, "m_nfrmTelefono_msg");
        }

        [Fact]
        public void Solo_lista_alumnos_activos_del_ciclo()
        {
            // Status 2 and cycle 1 each keep a student off the list. Both claves share the C121
            // prefix checked below, so either one showing up fails the test.
            Datos.Alumno("C12102", "AAAATEL", "BAJA", status: 2);
            Datos.Alumno("C12103", "AAAATEL", "OTROCICLO", ciclo: 1);
            var forma = Entorno.Abre(() => frmTelefono_msg.GetChildInstance());
            var alumnos = Entorno.Campo<GridView>(forma, "gvAlumnos");
            // Clearing the data between tests matters here, because C12101 from the other test
            // also matches the prefix.
            bool hay = Entorno.UI(() => { for (int i = 0; i < alumnos.RowCount; i++) if (alumnos.GetRowCellValue(i, "clave").ToString().StartsWith("C121")) return true; return false; });
            Assert.False(hay);
            Datos.Cierra(forma, "m_nfrmTelefono_msg");
        }
    }
}
