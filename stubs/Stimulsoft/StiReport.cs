// Stand-in for the Stimulsoft Reports engine's StiReport (Stimulsoft.Report) as the cintillo screens
// (formularioCintilloSeguro, formularioCintilloAcademia, frmMtoseguro, frmRepCintillas) and frmmov_cheques
// use it. A plain renderer: Load reads a .mrt in its plain form (see Stimulsoft.Base.StiMrt), RegData /
// RegBusinessObject keep the tables, Dictionary.Variables the values; Render makes text lines of them,
// which Show displays, Print prints and ExportDocument writes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Render;

namespace Stimulsoft.Report
{
    public enum StiReportLanguageType
    {
        CSharp,
        VB
    }

    public enum StiExportFormat
    {
        Text
    }

    public class StiReport
    {
        private string archivo;
        private List<StiComponent> componentes = new List<StiComponent>();
        private readonly Dictionary<string, DataTable> datos = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private List<string> lineas;

        public StiReport()
        {
            Dictionary = new StiDictionary();
        }

        public StiDictionary Dictionary { get; }
        public string ReportName { get; set; }
        public string ReportAlias { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }

        public void Load(string path)
        {
            // the code writes Windows paths (StartupPath + @"\seguro00.mrt")
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');
            StiMrt mrt = StiMrt.Leer(path);
            archivo = path;
            ReportName = mrt.Nombre;
            componentes = mrt.Componentes;
            Dictionary.Variables.Limpiar();
            foreach (StiVariable v in mrt.Variables)
                Dictionary.Variables.Agregar(v);
            lineas = null;
        }

        public void RegData(DataTable dataTable)
        {
            datos[dataTable.TableName ?? ""] = dataTable;
        }

        /// <summary>
        /// Stimulsoft registers any object as a business object; this stub takes only a DataTable
        /// and throws ArgumentException for anything else.
        /// </summary>
        public void RegBusinessObject(string name, object value)
        {
            var tabla = value as DataTable;
            if (tabla == null)
                throw new ArgumentException("El sustituto de Stimulsoft solo registra tablas (DataTable)", nameof(value));
            datos[name] = tabla;
        }

        // the real engine compiles the report's script; the plain one has none
        public void Compile()
        {
        }

        public void Render()
        {
            Render(false);
        }

        /// <summary>
        /// showProgress is ignored, so no progress window ever appears, unlike the real engine,
        /// which can show one while it renders.
        /// </summary>
        public void Render(bool showProgress)
        {
            var salida = new List<string>();
            foreach (StiComponent c in componentes)
            {
                var texto = c as StiText;
                if (texto != null)
                {
                    salida.Add(Expandir(texto.Text, null));
                    continue;
                }
                var banda = (StiDataBand)c;
                DataTable tabla = Fuente(banda.DataSourceName);
                if (tabla == null)
                    continue;
                if (banda.Components.Count == 0)
                {
                    // a band with no text lists every column
                    var nombres = new List<string>();
                    foreach (DataColumn col in tabla.Columns)
                        nombres.Add(col.ColumnName);
                    salida.Add(string.Join(" | ", nombres));
                    foreach (DataRow fila in tabla.Rows)
                        salida.Add(string.Join(" | ", Array.ConvertAll(fila.ItemArray, o => Convert.ToString(o))));
                    continue;
                }
                foreach (DataRow fila in tabla.Rows)
                    foreach (StiText t in banda.Components)
                        salida.Add(Expandir(t.Text, fila));
            }
            lineas = salida;
        }

        internal List<string> Lineas
        {
            get
            {
                if (lineas == null)
                    Render();
                return lineas;
            }
        }

        internal string Texto
        {
            get { return string.Join(Environment.NewLine, Lineas); }
        }

        public void Show()
        {
            var forma = new StiPreviewForm();
            forma.Text = string.IsNullOrEmpty(ReportName) ? "Vista previa" : ReportName;
            forma.ViewerControl.Report = this;
            forma.Show();
        }

        public void Print()
        {
            using (var documento = new PrintDocument())
            {
                documento.DocumentName = string.IsNullOrEmpty(ReportName) ? "Reporte" : ReportName;
                var paginas = new StiPaginasDeTexto(Lineas);
                documento.PrintPage += paginas.ImprimirPagina;
                documento.Print();
            }
        }

        /// <summary>
        /// exportFormat is ignored and the report is always written as plain text, unlike the real
        /// engine, which writes the format asked for, such as PDF.
        /// </summary>
        public void ExportDocument(StiExportFormat exportFormat, string file)
        {
            StiTextExport.Escribir(Texto, file);
        }

        public void Design()
        {
            using (var disenador = new StiDesignerForm(archivo))
                disenador.ShowDialog();
        }

        private DataTable Fuente(string nombre)
        {
            DataTable tabla;
            if (nombre != null && datos.TryGetValue(nombre, out tabla))
                return tabla;
            // RegData of a table with no name: the report's one data source
            foreach (DataTable t in datos.Values)
                return t;
            return null;
        }

        private string Expandir(string texto, DataRow fila)
        {
            return Regex.Replace(texto ?? "", @"\{([^{}]+)\}", m =>
            {
                string nombre = m.Groups[1].Value.Trim();
                string campo = nombre.Substring(nombre.LastIndexOf('.') + 1);
                if (fila != null && fila.Table.Columns.Contains(campo))
                    return Convert.ToString(fila[campo]);
                StiVariable v = Dictionary.Variables[nombre];
                if (v != null)
                    return v.Value;
                return m.Value;
            });
        }
    }
}
