using System;
using System.Collections.Generic;

namespace Ixraro.nuevosComponentes.clases
{
    /// <summary>
    /// Consultas de catalogos para las pantallas nuevas, sobre la conexion del entorno.
    /// </summary>
    public class MovimientosEmpleados
    {
        private clsGlobal varEntorno;
        private string query;

        public MovimientosEmpleados(clsGlobal varEntorno)
        {
            this.varEntorno = varEntorno;
        }

        /// <summary>
        /// Los tipos de un grupo del catalogo tipo (grupo "2": descuentos), por descripcion.
        /// </summary>
        public List<Tipo> consultaTipos(string grupo)
        {
            List<Tipo> lista = new List<Tipo>();
            query = "select idtipo, descripcion from tipo where grupo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(grupo) + "' order by descripcion";
            clsGlobal.SelectRM MyTipos = varEntorno.SelectMQ(query, varEntorno.conexion);
            if (Checar.Error_Query(MyTipos))
                return lista;
            for (int i = 0; i < MyTipos.Table.Rows.Count; i++)
            {
                lista.Add(new Tipo { Idtipo = Convert.ToInt32(MyTipos.Table.Rows[i]["idtipo"]), Descripcion = MyTipos.Table.Rows[i]["descripcion"].ToString() });
            }
            return lista;
        }

        /// <summary>
        /// El ciclo escolar: con formato "2" su descripcion son los años de inicio y fin ("2026/2027"); si no, su nombre.
        /// </summary>
        public List<Tipo> consultaCicloEscolar(string formato, string idciclo_escolar)
        {
            List<Tipo> lista = new List<Tipo>();
            query = "select idciclo_escolar, ciclo_escolar, concat(year(fecha_inicio),'/',year(fecha_fin)) anios from ciclo_escolar where idciclo_escolar = " + Convert.ToInt32(idciclo_escolar);
            clsGlobal.SelectRM MyCiclo = varEntorno.SelectMQ(query, varEntorno.conexion);
            if (Checar.Error_Query(MyCiclo))
                return lista;
            for (int i = 0; i < MyCiclo.Table.Rows.Count; i++)
            {
                lista.Add(new Tipo { Idtipo = Convert.ToInt32(MyCiclo.Table.Rows[i]["idciclo_escolar"]), Descripcion = MyCiclo.Table.Rows[i][formato == "2" ? "anios" : "ciclo_escolar"].ToString() });
            }
            return lista;
        }
    }
}
