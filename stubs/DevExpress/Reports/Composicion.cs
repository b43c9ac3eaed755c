// Stand-in for DevExpress reporting: the plain text renderer shared by the reports and the printing
// links. It reads the rows of a data source, formats values, and lays texts placed at x/y out as lines
// of a fixed-width font (6 pt Courier: 3.6 pt a character, 8 pt a line).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    // One row of the data source.
    internal class Fila
    {
        private readonly object dato;
        public Fila(object dato) { this.dato = dato; }

        public object Valor(string campo)
        {
            if (string.IsNullOrEmpty(campo)) return null;
            object v = Leer(campo);
            if (v == null && campo.Contains("."))
                v = Leer(campo.Substring(campo.LastIndexOf('.') + 1));
            return v;
        }

        private object Leer(string campo)
        {
            DataRow fila = dato as DataRow ?? (dato as DataRowView)?.Row;
            if (fila != null)
                return fila.Table.Columns.Contains(campo) ? fila[campo] : null;
            if (dato is IDictionary d)
                return d.Contains(campo) ? d[campo] : null;
            PropertyDescriptor p = dato == null ? null : TypeDescriptor.GetProperties(dato).Find(campo, true);
            return p?.GetValue(dato);
        }

        // The rows of a data source (DataSet with its member, DataTable, DataView, list); null without one.
        // A DataSet whose table is missing or empty (the designers' placeholder of report cards filled
        // through their labels) counts as none, so that the detail prints once.
        public static List<Fila> Leer(object origen, string miembro)
        {
            if (origen == null) return null;
            if (origen is DataSet ds)
            {
                string tabla = miembro;
                if (!string.IsNullOrEmpty(tabla) && tabla.Contains(".")) tabla = tabla.Substring(0, tabla.IndexOf('.'));
                DataTable dt1 = !string.IsNullOrEmpty(tabla) && ds.Tables.Contains(tabla) ? ds.Tables[tabla]
                    : string.IsNullOrEmpty(tabla) && ds.Tables.Count > 0 ? ds.Tables[0] : null;
                if (dt1 == null || dt1.Rows.Count == 0) return null;
                origen = dt1;
            }
            if (origen is DataTable dt) origen = dt.DefaultView;
            if (origen is IListSource ls) origen = ls.GetList();
            var filas = new List<Fila>();
            if (origen is IEnumerable lista && !(origen is string))
            {
                foreach (object o in lista) filas.Add(new Fila(o));
            }
            else filas.Add(new Fila(origen));
            return filas;
        }
    }

    // What a band is printed with: the current row, the rows of its group and of the report, the page.
    internal class Contexto
    {
        public List<Fila> Filas = new List<Fila>();
        public List<Fila> Grupo = new List<Fila>();
        public Fila Actual;
        public int Pagina = 1;
        public int TotalPaginas = 1;
        public const float PuntosCaracter = 3.6f;
        public const float PuntosLinea = 8f;

        // The grid for a unit of measure given in units per inch.
        public Contexto(float unidadesPorPulgada)
        {
            UnidadesPorCaracter = unidadesPorPulgada * PuntosCaracter / 72f;
            UnidadesPorLinea = unidadesPorPulgada * PuntosLinea / 72f;
        }

        public readonly float UnidadesPorCaracter;
        public readonly float UnidadesPorLinea;

        public object Valor(string campo) => Actual?.Valor(campo);

        public static string Formatear(object valor, string formato)
        {
            if (valor == null || valor is DBNull) return "";
            if (string.IsNullOrEmpty(formato)) return Convert.ToString(valor, CultureInfo.CurrentCulture);
            if (formato.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, formato, valor);
            return valor is IFormattable f ? f.ToString(formato, CultureInfo.CurrentCulture) : valor.ToString();
        }
    }

    // A piece of a report's body: the lines of one printed band.
    internal class Bloque
    {
        public List<string> Lineas;
        public Fila Fila;
        public bool SaltoAntes;
        public bool SaltoDespues;
    }

    // Gathers the texts placed in a band and lays them out as lines.
    internal class Composicion
    {
        private class Elemento
        {
            public int Linea;
            public int Columna;
            public string Texto;
            public bool Raya;
        }

        private readonly List<Elemento> elementos = new List<Elemento>();
        public readonly Contexto Contexto;

        public Composicion(Contexto contexto) { Contexto = contexto; }

        public void Agregar(float x, float y, float ancho, string texto, TextAlignment alineacion, bool ajustar)
        {
            float uc = Contexto.UnidadesPorCaracter, ul = Contexto.UnidadesPorLinea;
            int columna = Math.Max(0, (int)Math.Round(x / uc));
            int anchoCar = Math.Max(1, (int)Math.Floor(ancho / uc));
            int linea = (int)Math.Round(y / ul);
            var partes = new List<string>();
            foreach (string parte in texto.Replace("\r\n", "\n").Split('\n'))
            {
                string resto = parte;
                // Wrapped at spaces; a word is cut only in a wide control (a seal, a long chain), so that
                // a number or a date that the fixed-width font makes wider than its label stays whole.
                while (ajustar && ancho > 0 && resto.Length > anchoCar)
                {
                    int corte = resto.LastIndexOf(' ', anchoCar);
                    if (corte <= 0 && anchoCar >= 20) corte = anchoCar;
                    if (corte <= 0) break;
                    partes.Add(resto.Substring(0, corte).TrimEnd());
                    resto = resto.Substring(corte).TrimStart();
                }
                partes.Add(resto);
            }
            foreach (string parte in partes)
            {
                int col = columna;
                if (ancho > 0 && parte.Length < anchoCar)
                {
                    string a = alineacion.ToString();
                    if (a.EndsWith("Right")) col += anchoCar - parte.Length;
                    else if (a.EndsWith("Center")) col += (anchoCar - parte.Length) / 2;
                }
                elementos.Add(new Elemento { Linea = linea++, Columna = col, Texto = parte });
            }
        }

        // A horizontal line: dashes as wide as the line, on a row that holds no text.
        public void AgregarRaya(float x, float y, float ancho)
        {
            int n = Math.Max(1, (int)(ancho / Contexto.UnidadesPorCaracter));
            elementos.Add(new Elemento
            {
                Linea = (int)Math.Round(y / Contexto.UnidadesPorLinea), Columna = Math.Max(0, (int)Math.Round(x / Contexto.UnidadesPorCaracter)),
                Texto = new string('-', n), Raya = true
            });
        }

        // Lines of the band: each text at its row and column, at least as many lines as the band is high.
        public List<string> Maquetar(float alto)
        {
            var lineas = new List<string>();
            if (elementos.Count == 0) return lineas;
            elementos.Sort((a, b) => a.Linea != b.Linea ? a.Linea.CompareTo(b.Linea) : a.Columna.CompareTo(b.Columna));
            int total = Math.Max(elementos[elementos.Count - 1].Linea + 1, (int)Math.Round(alto / Contexto.UnidadesPorLinea));
            var sb = new StringBuilder();
            int i = 0;
            for (int n = 0; n < total; n++)
            {
                sb.Length = 0;
                bool conTexto = elementos.Exists(e => e.Linea == n && !e.Raya);
                for (; i < elementos.Count && elementos[i].Linea == n; i++)
                {
                    Elemento e = elementos[i];
                    if (e.Raya && conTexto) continue;
                    if (sb.Length >= e.Columna && sb.Length > 0 && sb[sb.Length - 1] != ' ') sb.Append(' ');
                    while (sb.Length < e.Columna) sb.Append(' ');
                    sb.Append(e.Texto);
                }
                lineas.Add(sb.ToString().TrimEnd());
            }
            return lineas;
        }
    }
}
