using System;
using DevExpress.XtraEditors;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Alumnos
{
    // frmCambioGrupo_carr: a student of the last cycle who paid the plan's last month goes to the next cycle's group.
    public class CambioGrupoTests : IDisposable
    {
        public CambioGrupoTests() { Datos.Limpia(); }
        /// <summary>
        /// Limpia does not touch cambio_ciclo, so the test's mapping rows are removed here.
        /// </summary>
        public void Dispose() { Datos.Limpia(); Entorno.Ejecuta("delete from cambio_ciclo where idcambio_ciclo between 12000 and 12999"); }

        private static frmCambioGrupo_carr Cambia(string clave)
        {
            // The screen reads the plan's type as idtipo_plan next to alumnos.*: where the caja's alumnos.idtipo_plan
            // exists, that column comes first, so it must hold the plan's type too.
            if (Convert.ToInt32(Entorno.Valor("select count(*) from information_schema.columns where table_schema='ixraro_local' and table_name='alumnos' and column_name='idtipo_plan'")) > 0)
                Entorno.Ejecuta("update alumnos a join planes b on a.idplanes=b.idplanes set a.idtipo_plan=b.idtipo where a.clave='" + clave + "'");
            // replace into lets a rerun overwrite row 12001 instead of failing on its key. It maps
            // course 2, group 2 to group 3 with plan PRI of type 10.
            Entorno.Ejecuta("replace into cambio_ciclo set idcambio_ciclo=12001, idcarreras_act=2, idgrupos_act=2, idcarreras_nvo=2, idgrupos_nvo=3, plan_nvo='PRI', idtipo_nvo=10");
            var forma = Entorno.Abre(() => frmCambioGrupo_carr.GetChildInstance());
            Entorno.UI(() => Entorno.Campo<TextEdit>(forma, "txtClave").Text = clave);
            Entorno.Llama(forma, "txtClave_Leave");
            Entorno.UI(() =>
            {
                var grupos = Entorno.Campo<clsGlobal.SelectRM>(forma, "MyGrupos").Table;
                // If group 3 is missing, the combo keeps its previous choice and the save runs
                // with it.
                for (int i = 0; i < grupos.Rows.Count; i++)
                    if (grupos.Rows[i]["idgrupos"].ToString() == "3")
                        Entorno.Campo<ComboBoxEdit>(forma, "cmbGrupo").SelectedIndex = i;   // PRIMARIA 2 A
            });
            Entorno.Llama(forma, "btnGuardar_Click");
            return forma;
        }

        [Fact]
        public void Pasa_al_grupo_y_plan_del_ciclo_nuevo_con_su_movimiento()
        {
            // Plan 2 runs August to June, 11 payments, so a last paid month of 6 means the plan is
            // paid off.
            Datos.Alumno("0C12601", "CAMBIO", "GRUPO", ciclo: 1, mas: ", mes_ultimo_pago=6");
            int folio = Convert.ToInt32(Entorno.Valor("select folio_movimiento from tbCentros where idtbCentros=1"));
            var forma = Cambia("0C12601");

            var a = Entorno.Consulta("select idgrupos, idciclo_escolar, idplanes, importe, mes_ultimo_pago, anio_ultimo_pago, pagos_totales, pagos_realizados from alumnos where clave='0C12601'").Rows[0];
            Assert.Equal(3, Convert.ToInt32(a["idgrupos"]));
            Assert.Equal(2, Convert.ToInt32(a["idciclo_escolar"]));
            Assert.Equal(2, Convert.ToInt32(a["idplanes"]));
            Assert.Equal(2000m, Convert.ToDecimal(a["importe"]));
            // 7 is the month before August. The year is the new cycle's start year, so the first
            // month owed is that August.
            Assert.Equal(7, Convert.ToInt32(a["mes_ultimo_pago"]));     // the new plan starts in August
            Assert.Equal(Convert.ToDateTime(Entorno.Valor("select fecha_inicio from ciclo_escolar where idciclo_escolar=2")).Year, Convert.ToInt32(a["anio_ultimo_pago"]));
            Assert.Equal(11, Convert.ToInt32(a["pagos_totales"]));
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select count(*) from movimientos where clave='0C12601' and idcatalogo_movimientos=9 and idgrupos=3 and folio=" + folio)));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("actualizados correctamente"));
            Datos.Cierra(forma, "m_frmCambioGrupo_carr");
        }

        [Fact]
        public void Sin_el_ultimo_pago_del_plan_no_cambia()
        {
            // Paid only to March, three months short of June.
            Datos.Alumno("0C12602", "CAMBIO", "DEBE", ciclo: 1, mas: ", mes_ultimo_pago=3");
            var forma = Cambia("0C12602");

            // Matched as the screen spells it.
            Assert.Contains(Entorno.Mensajes, m => m.Contains("fatan pagos"));
            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select idgrupos from alumnos where clave='0C12602'")));
            Assert.Equal(0, Convert.ToInt32(Entorno.Valor("select count(*) from movimientos where clave='0C12602'")));
            Datos.Cierra(forma, "m_frmCambioGrupo_carr");
        }
    }
}
