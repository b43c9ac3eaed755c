using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ixraro.Tests.Pantallas;

namespace Ixraro.Tests.Cobranza
{
    // Rows of the collections tests: ids 13000-13999, claves 'C13...', references 'R13...'; each test cleans them first.
    public static class Datos13
    {
        public static void Limpia()
        {
            Entorno.Ejecuta(
                "delete from detalle_pagos where idpagos in (select idpagos from pagos where clave like 'C13%')",
                "delete from pagos where clave like 'C13%'",
                "delete from inscripciones where clave like 'C13%'",
                "delete from referencias where clave like 'C13%'",
                "delete from referenciasxaplicar where clave like 'C13%'",
                "delete from referencias_import where referencia like 'R13%' or referencia like '13%'",
                "delete from descuentos where clave like 'C13%'",
                "delete from alumnos where clave like 'C13%'",
                "delete from alumnos_temp where clave like 'C13%'",
                "delete from tutores where clave like 'C13%'",
                "delete from sms_historial where clave like 'C13%' or tel_cel like '813%'",
                "delete from adeudos_diarios where idgrupos between 13000 and 13999",
                "delete from grupos where idgrupos between 13000 and 13999",
                "delete from centros_grupos where idgrupos between 13000 and 13999",
                "delete from cambio_ciclo where idgrupos_act between 13000 and 13999",
                "delete from centros_tipos where idgrupos between 13000 and 13999",
                "delete from carreras where idcarreras between 13000 and 13999",
                "delete from planes where idplanes between 13000 and 13999");
            Entorno.Limpia();
        }

        // Opens a screen anew: its GetChildInstance keeps a static instance, reset here.
        public static T Abre<T>(Func<T> crea, string estatica) where T : Form
        {
            // the program runs with LANG=es_MX: dd/MM/yyyy dates
            Entorno.UI(() => System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-MX"));
            typeof(T).GetField(estatica, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, null);
            return Entorno.Abre(crea);
        }

        // Picks an item of a combo by its text, as a user does.
        public static void Elige(ComboBoxEdit combo, string texto)
        {
            Entorno.UI(() =>
            {
                combo.SelectedIndex = combo.Properties.Items.IndexOf(texto);
                Application.DoEvents();
            });
        }

        public static string Texto(string sql)
        {
            return Convert.ToString(Entorno.Valor(sql));
        }

        public static int Numero(string sql)
        {
            return Convert.ToInt32(Entorno.Valor(sql));
        }
    }
}
