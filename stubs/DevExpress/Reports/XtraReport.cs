// Stand-in for DevExpress reporting (DevExpress.XtraReports.UI.XtraReport): holds the bands and the data
// the program sets; CreateDocument walks the rows (detail per row, group bands on their group fields,
// headers and footers once, summaries over the rows) and makes pages of text that the preview shows,
// Print sends to a printer and ExportToPdf writes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public abstract class XtraReportBase : Band
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        private int anchoPagina, altoPagina;
        private Documento documento;

        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        internal override BandKind BandKind => BandKind.Report;
        public BandCollection Bands { get; }
        public string Version { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public string PaperName { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool ShowPreviewMarginLines { get; set; } = true;
        /// <summary>
        /// CreateDocument keeps its pages in a document of its own and never fills this
        /// PrintingSystem. In DevExpress, the report's PrintingSystem holds the pages that were
        /// made.
        /// </summary>
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        public int PageWidth
        {
            get => anchoPagina > 0 ? anchoPagina : (int)(8.5f * UnidadesPorPulgada);
            set => anchoPagina = value;
        }

        public int PageHeight
        {
            get => altoPagina > 0 ? altoPagina : (int)(11f * UnidadesPorPulgada);
            set => altoPagina = value;
        }

        private float UnidadesPorPulgada => ReportUnit == ReportUnit.TenthsOfAMillimeter ? 254f : 100f;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (Band b in Bands)
            {
                XRControl c = Buscar(b, name, ignoreCase);
                if (c != null) return c;
            }
            return null;
        }

        private static XRControl Buscar(XRControl padre, string nombre, bool ignorar)
        {
            foreach (XRControl c in padre.Controls)
            {
                if (string.Equals(c.Name, nombre, ignorar ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c;
                XRControl h = Buscar(c, nombre, ignorar);
                if (h != null) return h;
            }
            return null;
        }

        private Contexto NuevoContexto()
        {
            return new Contexto(UnidadesPorPulgada);
        }

        // The body: report header, then per row its group headers, the detail and its group footers,
        // then the report footer.
        internal List<Bloque> ComponerCuerpo()
        {
            var bloques = new List<Bloque>();
            Contexto ctx = NuevoContexto();
            List<Fila> leidas = Fila.Leer(DataSource, DataMember);
            ctx.Filas = leidas ?? new List<Fila> { new Fila(null) };
            var encabezados = new List<GroupHeaderBand>();
            foreach (Band b in Bands) if (b is GroupHeaderBand g) encabezados.Add(g);
            var campos = new List<GroupField>();
            foreach (GroupHeaderBand g in encabezados) campos.AddRange(g.GroupFields);
            var filas = new List<Fila>(ctx.Filas);
            Ordenar(filas, campos);
            ctx.Filas = filas;
            ctx.Grupo = filas;

            void Poner(Band banda, Fila fila)
            {
                if (banda == null) return;
                ctx.Actual = fila;
                List<string> lineas = banda.Lineas(ctx);
                if (lineas.Count > 0 || banda.PageBreak != PageBreak.None)
                    bloques.Add(new Bloque
                    {
                        Lineas = lineas, Fila = fila,
                        SaltoAntes = banda.PageBreak == PageBreak.BeforeBand,
                        SaltoDespues = banda.PageBreak == PageBreak.AfterBand
                    });
            }

            // The n-th group footer closes the n-th group header (the first one is the outermost group).
            var pies = new List<GroupFooterBand>();
            foreach (Band b in Bands) if (b is GroupFooterBand p) pies.Add(p);
            GroupFooterBand Pie(int n) => n < pies.Count ? pies[n] : null;

            Poner(Bands[BandKind.ReportHeader], filas.Count > 0 ? filas[0] : null);
            Band detalle = Bands[BandKind.Detail];
            var inicio = new int[encabezados.Count];
            for (int i = 0; i < filas.Count; i++)
            {
                int cambio = encabezados.Count;
                for (int n = 0; n < encabezados.Count && i > 0; n++)
                    if (!MismoGrupo(filas[i - 1], filas[i], encabezados[n])) { cambio = n; break; }
                if (i == 0) cambio = 0;
                for (int n = cambio; n < encabezados.Count; n++)
                {
                    inicio[n] = i;
                    ctx.Grupo = Rango(filas, i, encabezados, n);
                    Poner(encabezados[n], filas[i]);
                }
                ctx.Grupo = encabezados.Count > 0 ? Rango(filas, inicio[encabezados.Count - 1], encabezados, encabezados.Count - 1) : filas;
                Poner(detalle, filas[i]);
                bool ultima = i == filas.Count - 1;
                for (int n = encabezados.Count - 1; n >= 0; n--)
                {
                    if (!ultima && MismoGrupo(filas[i], filas[i + 1], encabezados, n)) break;
                    ctx.Grupo = Rango(filas, inicio[n], encabezados, n);
                    Poner(Pie(n), filas[i]);
                }
            }
            ctx.Grupo = filas;
            Poner(Bands[BandKind.ReportFooter], filas.Count > 0 ? filas[filas.Count - 1] : null);
            return bloques;
        }

        private static bool MismoGrupo(Fila a, Fila b, GroupHeaderBand g)
        {
            foreach (GroupField f in g.GroupFields)
                if (!Equals(a.Valor(f.FieldName), b.Valor(f.FieldName))) return false;
            return true;
        }

        // Same group at level n and every level outside it.
        private static bool MismoGrupo(Fila a, Fila b, List<GroupHeaderBand> grupos, int n)
        {
            for (int k = 0; k <= n; k++) if (!MismoGrupo(a, b, grupos[k])) return false;
            return true;
        }

        private static List<Fila> Rango(List<Fila> filas, int desde, List<GroupHeaderBand> grupos, int n)
        {
            int hasta = desde + 1;
            while (hasta < filas.Count && MismoGrupo(filas[desde], filas[hasta], grupos, n)) hasta++;
            return filas.GetRange(desde, hasta - desde);
        }

        private static void Ordenar(List<Fila> filas, List<GroupField> campos)
        {
            if (campos.Count == 0) return;
            var orden = new List<(Fila fila, int pos)>();
            for (int i = 0; i < filas.Count; i++) orden.Add((filas[i], i));
            orden.Sort((a, b) =>
            {
                foreach (GroupField f in campos)
                {
                    if (f.SortOrder == XRColumnSortOrder.None) continue;
                    int c = Comparer<object>.Default.Compare(Normal(a.fila.Valor(f.FieldName)), Normal(b.fila.Valor(f.FieldName)));
                    if (c != 0) return f.SortOrder == XRColumnSortOrder.Descending ? -c : c;
                }
                return a.pos.CompareTo(b.pos);
            });
            for (int i = 0; i < filas.Count; i++) filas[i] = orden[i].fila;
        }

        private static object Normal(object v) => v is DBNull ? null : v is IComparable ? v : v?.ToString();

        /// <summary>
        /// Pages here are lists of text lines, and a page holds a fixed number of lines worked out
        /// from the paper height. DevExpress lays pages out from band heights and control positions
        /// instead. Here a band that does not fit can split between any two lines, and a break
        /// before a band is skipped when the page is still empty.
        /// </summary>
        public void CreateDocument()
        {
            List<Bloque> cuerpo = ComponerCuerpo();
            float upp = UnidadesPorPulgada;
            int lineasPagina = Math.Max(1, (int)((PageHeight - Margins.Top - Margins.Bottom) / upp * 72f / Contexto.PuntosLinea));
            Contexto ctx = NuevoContexto();
            ctx.Filas = ctx.Grupo = Fila.Leer(DataSource, DataMember) ?? new List<Fila>();
            Band[] arriba = { Bands[BandKind.TopMargin], Bands[BandKind.PageHeader] };
            Band[] abajo = { Bands[BandKind.PageFooter], Bands[BandKind.BottomMargin] };
            int fijas = Lineas(arriba, ctx).Count + Lineas(abajo, ctx).Count;
            int disponibles = Math.Max(1, lineasPagina - fijas);

            var paginas = new List<List<string>>();
            var primeras = new List<Fila>();
            List<string> actual = null;
            foreach (Bloque b in cuerpo)
            {
                if (actual == null || (b.SaltoAntes && actual.Count > 0) || actual.Count + b.Lineas.Count > disponibles && actual.Count > 0)
                {
                    actual = new List<string>();
                    paginas.Add(actual);
                    primeras.Add(b.Fila);
                }
                foreach (string l in b.Lineas)
                {
                    if (actual.Count >= disponibles)
                    {
                        actual = new List<string>();
                        paginas.Add(actual);
                        primeras.Add(b.Fila);
                    }
                    actual.Add(l);
                }
                if (b.SaltoDespues) actual = null;
            }
            if (paginas.Count == 0) { paginas.Add(new List<string>()); primeras.Add(null); }

            var hojas = new List<List<string>>();
            for (int i = 0; i < paginas.Count; i++)
            {
                ctx.Pagina = i + 1;
                ctx.TotalPaginas = paginas.Count;
                ctx.Actual = primeras[i];
                var hoja = Lineas(arriba, ctx);
                hoja.AddRange(paginas[i]);
                List<string> pie = Lineas(abajo, ctx);
                while (hoja.Count + pie.Count < lineasPagina) hoja.Add("");
                hoja.AddRange(pie);
                hojas.Add(hoja);
            }
            documento = new Documento(hojas, PageWidth / upp * 72f, PageHeight / upp * 72f,
                Margins.Left / upp * 72f, Margins.Top / upp * 72f, Name ?? GetType().Name);
        }

        private static List<string> Lineas(Band[] bandas, Contexto ctx)
        {
            var lineas = new List<string>();
            foreach (Band b in bandas) if (b != null) lineas.AddRange(b.Lineas(ctx));
            return lineas;
        }

        // Made anew each time, so that it shows what the program set last.
        private Documento Documento
        {
            get
            {
                CreateDocument();
                return documento;
            }
        }

        public void ShowPreview() => Documento.MostrarVista(false);
        public void ShowPreviewDialog() => Documento.MostrarVista(true);
        public void Print() => Documento.Imprimir(null);
        public void Print(string printerName) => Documento.Imprimir(printerName);
        public void ExportToPdf(string path)
        {
            using (var f = File.Create(path)) Documento.ExportarPdf(f);
        }
        public void ExportToPdf(Stream stream) => Documento.ExportarPdf(stream);
    }
}
