using System;
using DevExpress.XtraEditors;
using Ixraro.Reportes;
using Ixraro.Tests.Pantallas;
using Xunit;

namespace Ixraro.Tests.Cobranza
{
    public class ReferenciasSeguroTests
    {
        // Group 13070 of the tests' centro: C13070 has not paid the school insurance of the cycle, C13071 has.
        // The references are made for every student of the centro without the insurance.
        private static frmReferencias_Seguro Abre()
        {
            DatosCobranza.Limpia();
            Entorno.Ejecuta(
                "delete from procesos_centros where tipo_proceso='Z' and month(fecha)=month(now()) and anio=year(now())",
                "insert into grupos (idgrupos, grupo, descripcion, vigente) values (13070, '00S13A', 'GRUPO 13 SEGURO', 1)",
                "insert into centros_grupos (idtbCentros, idgrupos) values (13000, 13070)",
                "insert into alumnos (clave, nombre, apaterno, amaterno, curp, status, idtbcentros, idciclo_escolar, idgrupos, idtipo, adeudos, madre_nombre, madre_apaterno, madre_telefono_cel, padre_nombre, padre_apaterno, padre_telefono_cel) values " +
                "('C13070', 'ANA', 'SEGURO', 'UNO', 'SEUA100101MNLPRN01', 1, 13000, 2, 13070, 3, -1, 'MARIA', 'UNO', '8134444444', 'PEDRO', 'SEGURO', '8135555555'), " +
                "('C13071', 'BETO', 'SEGURO', 'DOS', 'SEDB100101HNLPRN02', 1, 13000, 2, 13070, 3, 0, '', '', '', '', '', '')",
                "insert into pagos (clave, idtbcentros, serie, folio, idciclo_escolar, fecha, descripcion, importe_total) values ('C13071', 1, 'A', 13071, 2, now(), 'SEGURO ESCOLAR', 350)");
            return DatosCobranza.Abre(() => frmReferencias_Seguro.GetChildInstance(), "m_frmReferencias_Seguro");
        }

        [Fact]
        public void GeneraUnaVezAlMesEImprimeLasReferenciasDelSeguroDelGrupo()
        {
            DatosCobranza.EnCentroPropio(GeneraEImprime);
        }

        private static void GeneraEImprime()
        {
            var forma = Abre();
            DatosCobranza.Elige(Entorno.Campo<ComboBoxEdit>(forma, "txtgru"), "GRUPO 13 SEGURO");
            Entorno.Clic(forma, "cmdimp");
            string texto = Entorno.Vista();

            // The joins return the expected amount (tipo 24's monto) and validity (cycle 2's
            // agenda end for the current month). If either is missing, no rows come back and
            // Assert.Single fails.
            var r = Entorno.Consulta("select r.*, date_format(r.vigencia, '%d/%m/%Y') as vig, t.monto, a.fecha_final from referencias r join tipo t on t.idtipo=24 " +
                "join agenda a on a.idciclo_escolar=2 and a.tipo_agenda='m' and a.numero=month(curdate()) and a.anio=year(curdate()) where r.clave like 'C1307%'").Rows;
            Assert.Single(r);                                   // not the one who paid
            Assert.Equal("C13070", r[0]["clave"]);
            Assert.Equal(24, Convert.ToInt32(r[0]["idtipo"]));
            Assert.Equal(r[0]["monto"], r[0]["importe"]);
            Assert.Equal(r[0]["fecha_final"], r[0]["vigencia"]);
            string referencia = r[0]["referencia"].ToString();
            // The month and year are today's, so the reference depends on the date the generation
            // ran.
            Assert.Matches("^1307024" + DateTime.Today.ToString("MMyy") + "[0-9]{4}[0-9]2[0-9]{2}$", referencia);
            Assert.Equal(1, DatosCobranza.Numero("select count(*) from procesos_centros where tipo_proceso='Z' and month(fecha)=month(now()) and anio=year(now())"));

            Assert.Contains("MATRICULA INTERNA : C13070", texto);
            Assert.Contains("GRUPO : GRUPO 13 SEGURO", texto);
            // Formatting with the invariant culture keeps the comma group separator and point
            // decimals whatever the machine's culture.
            Assert.Matches("NORMAL +SEGURO ESCOLAR " + Entorno.Menu().nCiclo_descrip + " +" + referencia + " +" + r[0]["vig"] + @" +\$ " + Convert.ToDecimal(r[0]["monto"]).ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture), texto);
            Assert.Contains("CONVENIO CIE : 1313131", texto);
            Assert.DoesNotContain("C13071", texto);

            // the same month again: no new references, so a student without one has nothing to print
            Entorno.Ejecuta("delete from referencias where clave='C13070'");
            // This month's 'Z' row already exists, so this click must not regenerate the deleted
            // reference. It only reports that nothing is left to print.
            Entorno.Clic(forma, "cmdimp");
            Entorno.Cierra(forma);
            Assert.Equal(0, DatosCobranza.Numero("select count(*) from referencias where clave='C13070'"));
            Assert.Contains(Entorno.Mensajes, m => m.Contains("No existe Referencias por imprimir en el grupo : GRUPO 13 SEGURO"));
        }

        [Fact]
        public void ListaLosAlumnosQueNoHanPagadoElSeguro()
        {
            string texto = null;
            DatosCobranza.EnCentroPropio(() =>
            {
                var forma = Abre();
                Entorno.Clic(forma, "btnListado");
                texto = Entorno.Vista();
                Entorno.Cierra(forma);
            });

            Assert.Contains("PLANTEL : PLANTEL 13", texto);
            // Each phone number is followed by "--". C13071 has paid, so it is not listed.
            Assert.Matches(@"C13070 +SEGURO UNO ANA +UNO +MARIA +8134444444-- +SEGURO +PEDRO +8135555555-- +SEUA100101MNLPRN01 +GRUPO 13", texto);
            Assert.DoesNotContain("C13071", texto);
        }
    }
}
