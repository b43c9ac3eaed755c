// Stand-in for DevExpress printing (DevExpress.XtraPrinting PrintingSystem, links, bricks, progress
// reflector): a link raises its Create...Area events, keeps the text bricks the handlers draw, and
// prints them as lines of text at their places.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    public class XtraPageSettings
    {
        internal PageSettings Ajustes;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; }
        public void Assign(PageSettings pageSettings) => Ajustes = (PageSettings)pageSettings.Clone();
    }

    public class PrintingSystem : Component, ISupportInitialize
    {
        public PrintingSystem() { Links = new LinkCollection(this); }
        public PrintingSystem(IContainer container) : this() { container?.Add(this); }

        public LinkCollection Links { get; }
        public bool ShowMarginsWarning { get; set; } = true;
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LinkCollection : List<LinkBase>
    {
        private readonly PrintingSystem dueño;
        internal LinkCollection(PrintingSystem dueño) { this.dueño = dueño; }

        public new void Add(LinkBase link)
        {
            link.PrintingSystem = dueño;
            base.Add(link);
        }

        public void AddRange(object[] links)
        {
            foreach (object l in links) Add((LinkBase)l);
        }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; }
    }

    public class LinkBase : Component
    {
        public LinkBase(IContainer container) { container?.Add(this); }

        public PrintingSystem PrintingSystem { get; set; }
        public PrintingSystem PrintingSystemBase { get => PrintingSystem; set => PrintingSystem = value; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }

        public event CreateAreaEventHandler CreateReportHeaderArea;
        public event CreateAreaEventHandler CreateDetailArea;

        private List<string> lineas;

        // Raises the areas in their order; the text each one draws becomes lines, one area below the other.
        public void CreateDocument()
        {
            // Only the report header and detail areas are raised in this stub; DevExpress links
            // also raise page header, page footer, marginal and other areas.
            lineas = new List<string>();
            Area(CreateReportHeaderArea);
            Area(CreateDetailArea);
        }

        private void Area(CreateAreaEventHandler manejador)
        {
            if (manejador == null) return;
            var g = new BrickGraphics();
            manejador(this, new CreateAreaEventArgs(g));
            lineas.AddRange(g.Lineas());
        }

        // Pages of the lines, sized by the printing system's page settings when the program set them.
        private Documento Documento()
        {
            if (lineas == null) CreateDocument();
            float ancho, alto, izquierda, arriba, abajo;
            XtraPageSettings ajustes = PrintingSystem?.PageSettings;
            if (ajustes?.Ajustes != null && ajustes.PaperKind == PaperKind.Custom)
            {
                PageSettings p = ajustes.Ajustes;
                ancho = p.PaperSize.Width; alto = p.PaperSize.Height;
                izquierda = p.Margins.Left; arriba = p.Margins.Top; abajo = p.Margins.Bottom;
            }
            else
            {
                // Unless Custom page settings were assigned through the printing system, the page
                // is laid out as Letter with the link's margins, so the link's PaperKind is
                // ignored here, unlike in DevExpress.
                ancho = 850; alto = 1100;
                izquierda = Margins.Left; arriba = Margins.Top; abajo = Margins.Bottom;
            }
            int porPagina = Math.Max(1, (int)((alto - arriba - abajo) / 100f * 72f / Contexto.PuntosLinea));
            var paginas = new List<List<string>>();
            for (int i = 0; i < lineas.Count || paginas.Count == 0; i += porPagina)
                paginas.Add(lineas.GetRange(i, Math.Min(porPagina, Math.Max(0, lineas.Count - i))));
            return new Documento(paginas, ancho * 0.72f, alto * 0.72f, izquierda * 0.72f, arriba * 0.72f, Site?.Name ?? GetType().Name);
        }

        public void Print(string printerName) => Documento().Imprimir(printerName);
    }

    public class Link : LinkBase
    {
        public Link(IContainer container) : base(container) { }
    }

    public class BrickStringFormat
    {
        internal BrickStringFormat(StringAlignment alignment, StringAlignment lineAlignment)
        {
            Alignment = alignment; LineAlignment = lineAlignment;
        }
        public StringAlignment Alignment { get; }
        public StringAlignment LineAlignment { get; }
        public BrickStringFormat ChangeAlignment(StringAlignment alignment) => new BrickStringFormat(alignment, LineAlignment);
        public BrickStringFormat ChangeLineAlignment(StringAlignment lineAlignment) => new BrickStringFormat(Alignment, lineAlignment);
    }

    // Keeps what a Create...Area handler draws; positions in pixels (96 a inch).
    public class BrickGraphics
    {
        private readonly Composicion composicion = new Composicion(new Contexto(96f));
        private float alto;

        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat(StringAlignment.Near, StringAlignment.Near);
        public Font Font { get; set; }
        public Color BackColor { get; set; }

        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            // Only the text and its horizontal alignment are kept; the fore color, borders, font
            // and back color are ignored in this stub, while DevExpress draws them into the brick.
            TextAlignment alineacion = StringFormat.Alignment == StringAlignment.Far ? TextAlignment.TopRight
                : StringFormat.Alignment == StringAlignment.Center ? TextAlignment.TopCenter : TextAlignment.TopLeft;
            if (!string.IsNullOrEmpty(text))
                composicion.Agregar(rect.X, rect.Y, rect.Width, text, alineacion, true);
            alto = Math.Max(alto, rect.Bottom);
        }

        internal List<string> Lineas() => composicion.Maquetar(alto);
    }

    public static class ProgressReflector
    {
        /// <summary>
        /// Does nothing in this stub, so the bar shows no progress, while DevExpress updates a
        /// registered reflector as the document is built.
        /// </summary>
        public static void RegisterReflector(DevExpress.XtraPrinting.Native.ReflectorBar reflector) { }
        public static void UnregisterReflector(DevExpress.XtraPrinting.Native.ReflectorBar reflector) { }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    // Shows a report's progress on a progress bar; the text renderer is quick, so it just holds the bar.
    public class ReflectorBar
    {
        public ReflectorBar(DevExpress.XtraEditors.ProgressBarControl progressBar) { ProgressBar = progressBar; }
        public DevExpress.XtraEditors.ProgressBarControl ProgressBar { get; }
    }
}

