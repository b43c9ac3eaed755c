// Stand-in for DevExpress reporting (DevExpress.XtraReports.UI bindings, summaries, group fields):
// plain holders, and the summary computed over the rows the renderer hands it.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, "") { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public void AddRange(XRBinding[] bindings) => base.AddRange(bindings);
        public XRBinding this[string propertyName] => Find(b => b.PropertyName == propertyName);
    }

    public enum SummaryRunning { None, Group, Page, Report }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }

        // The sum over the rows of the band's range (its group, or the whole report).
        internal string Calcular(Contexto ctx, string campo, string formatoEnlace)
        {
            string formato = string.IsNullOrEmpty(FormatString) ? formatoEnlace : FormatString;
            // Always a sum, and a Page running summary covers every report row here, whereas
            // DevExpress resets it on each page and also offers counts, averages and other
            // functions.
            List<Fila> filas = Running == SummaryRunning.Group ? ctx.Grupo : ctx.Filas;
            decimal suma = 0m;
            foreach (Fila f in filas)
            {
                object v = f.Valor(campo);
                if (v == null || v is DBNull) continue;
                if (decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d))
                    suma += d;
            }
            return Contexto.Formatear(suma, formato);
        }
    }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; }
        public XRColumnSortOrder SortOrder { get; }
    }

    public class GroupFieldCollection : List<GroupField>
    {
        public void AddRange(GroupField[] campos) => base.AddRange(campos);
    }
}
