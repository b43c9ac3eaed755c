using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Ixraro.Movimientos;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Alumnos
{
    // frmRecepUtiles (students) and frmMtorecepUtiles (the supplies of the student's group package delivered).
    public class UtilesTests : IDisposable
    {
        public UtilesTests() { Datos.Limpia(); }
        public void Dispose() { Datos.Limpia(); }

        // As frmRecepUtiles' Recepción opens it.
        private static frmMtorecepUtiles Recepcion(string clave)
        {
            return Entorno.Abre(() =>
            {
                var f = frmMtorecepUtiles.GetChildInstance();
                f.nidtbcentros = "1"; f.nClave = clave; f.idcarreras = "2"; f.Grupo = "PRIMARIA 1 A"; f.index_alum = 0;
                return f;
            });
        }

        private static void Entrega(frmMtorecepUtiles forma, string idutiles)
        {
            var checks = Entorno.Campo<CheckEdit[]>(forma, "ckUtil");
            Entorno.UI(() => checks.First(c => c.Name == idutiles).Checked = true);
            Entorno.Llama(forma, "btnGuardar_Click");
        }

        [Fact]
        public void La_recepcion_marca_lo_entregado_y_lo_suma_a_la_existencia_del_centro()
        {
            Datos.Alumno("C12301", "UTILES", "ALUMNO");
            Entorno.Ejecuta("insert into utiles set idutiles=12001, descripcion='CUADERNO', idtipo=59",
                "insert into utiles set idutiles=12002, descripcion='PAPEL', idtipo=60",
                "insert into utiles_paquetes set idutiles=12001, idgrupos=2, idtbcentros=1, idciclo_escolar=2, cantidad=3",
                "insert into utiles_paquetes set idutiles=12002, idgrupos=2, idtbcentros=1, idciclo_escolar=2, cantidad=2");

            var lista = Entorno.Abre(() => frmRecepUtiles.GetChildInstance());
            var alumnos = Entorno.Campo<GridView>(lista, "gvAlumnos");
            int fila = Entorno.UI(() => Enumerable.Range(0, alumnos.RowCount).First(i => alumnos.GetRowCellValue(i, "CLAVE").ToString() == "C12301"));
            Entorno.UI(() => alumnos.FocusedRowHandle = fila);
            Assert.Equal("NO HA ENTREGADO", Entorno.UI(() => alumnos.GetRowCellValue(fila, "recep")));
            Entorno.Llama(lista, "gvAlumnos_FocusedRowChanged", alumnos, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, fila));
            Entorno.Llama(lista, "btnModificar_Click");
            var abierta = Datos.Abierta(() => frmMtorecepUtiles.GetChildInstance(), "m_nfrmMtorecepUtiles");
            Assert.Equal("C12301", abierta.nClave);
            Assert.Equal("2", abierta.idcarreras);
            Assert.Equal("PRIMARIA 1 A", abierta.Grupo);

            var forma = Recepcion("C12301");
            Assert.Equal(2, Entorno.Campo<CheckEdit[]>(forma, "ckUtil").Length);
            Entrega(forma, "12001");
            var d = Entorno.Consulta("select idutiles, entrego, fecha_entrega from utiles_recepcion_detalle where clave='C12301' order by idutiles");
            Assert.Equal("True", d.Rows[0]["entrego"]);
            Assert.NotEqual(DBNull.Value, d.Rows[0]["fecha_entrega"]);
            Assert.Equal("False", d.Rows[1]["entrego"]);
            Assert.Equal(3, Convert.ToInt32(Entorno.Valor("select existencia from utiles_centros where idutiles=12001 and idtbcentros=1")));
            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select idgrupos from utiles_recepcion where clave='C12301'")));
            Entorno.UI(() => lista.iniGrdalumnos(fila));
            Assert.Equal("ENTREGADO", Entorno.UI(() => alumnos.GetRowCellValue(fila, "recep")));

            // the next delivery: what was delivered is ticked and locked, the rest is added
            forma = Recepcion("C12301");
            Assert.False(Entorno.UI(() => Entorno.Campo<CheckEdit[]>(forma, "ckUtil").First(c => c.Name == "12001").Enabled));
            Entrega(forma, "12002");
            Assert.Equal(1, Convert.ToInt32(Entorno.Valor("select count(*) from utiles_recepcion where clave='C12301'")));
            Assert.Equal("True", Entorno.Valor("select entrego from utiles_recepcion_detalle where clave='C12301' and idutiles=12002"));
            Assert.Equal(3, Convert.ToInt32(Entorno.Valor("select existencia from utiles_centros where idutiles=12001 and idtbcentros=1")));
            Assert.Equal(2, Convert.ToInt32(Entorno.Valor("select existencia from utiles_centros where idutiles=12002 and idtbcentros=1")));
            Datos.Cierra(lista, "m_nfrmRecepUtiles");
        }

        // a student whose schedule is not in horarios: no group row, so Recepción does not open
        [Fact]
        public void Sin_grupo_la_recepcion_no_se_abre()
        {
            Datos.Alumno("C12302", "UTILES", "SINHORARIO");
            Entorno.Ejecuta("update alumnos set idhorarios=0 where clave='C12302'");
            var lista = Entorno.Abre(() => frmRecepUtiles.GetChildInstance());
            var alumnos = Entorno.Campo<GridView>(lista, "gvAlumnos");
            int fila = Entorno.UI(() => Enumerable.Range(0, alumnos.RowCount).First(i => alumnos.GetRowCellValue(i, "CLAVE").ToString() == "C12302"));
            Entorno.UI(() => alumnos.FocusedRowHandle = fila);
            Entorno.Llama(lista, "gvAlumnos_FocusedRowChanged", alumnos, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, fila));
            Entorno.Llama(lista, "btnModificar_Click");
            Assert.True(Entorno.UI(() => lista.Visible));
            Datos.Cierra(lista, "m_nfrmRecepUtiles");
        }
    }
}
