// Stand-in for DevExpress reporting (DevExpress.XtraReports.UI controls): each control holds what the
// program sets (position, text, bindings, summary) and hands its text to the plain text renderer.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class StyleUsing
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class StylePriority : StyleUsing { }

    /// <summary>
    /// Componer passes only position, width, text and alignment on to the layout, so the font,
    /// colors, borders and padding set on a control are never printed in this stub, while
    /// DevExpress draws them.
    /// </summary>
    public class XRControl : Component
    {
        private PointFloat location = new PointFloat(0f, 0f);
        private SizeF size = new SizeF(100f, 23f);

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
        }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool Visible { get; set; } = true;
        public bool LockedInUserDesigner { get; set; }
        public float Dpi { get; set; } = 100f;
        public StylePriority StylePriority { get; } = new StylePriority();
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public XRBindingCollection DataBindings { get; }
        public XRControlCollection Controls { get; }
        internal XRControl Parent { get; set; }

        public PointFloat LocationFloat { get => location; set => location = value ?? new PointFloat(0f, 0f); }
        public SizeF SizeF { get => size; set => size = value; }
        public Point Location { get => new Point((int)location.X, (int)location.Y); set => location = new PointFloat(value.X, value.Y); }
        public Size Size { get => new Size((int)size.Width, (int)size.Height); set => size = new SizeF(value.Width, value.Height); }
        public float HeightF { get => size.Height; set => size = new SizeF(size.Width, value); }
        public int Height { get => (int)HeightF; set => HeightF = value; }
        internal float LeftF => location.X;
        internal float TopF => location.Y;
        internal float WidthF => size.Width;

        public event PrintEventHandler BeforePrint;

        // Fires BeforePrint; false when a handler cancels the printing of the control.
        internal bool AntesDeImprimir()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        // Puts the control's text (and its children's) at its place, x and y being the parent's corner.
        internal virtual void Componer(Composicion c, float x, float y)
        {
            if (!Visible) return;
            AplicarDatos(c.Contexto);
            if (!AntesDeImprimir()) return;
            string texto = TextoImpreso(c.Contexto);
            if (!string.IsNullOrEmpty(texto))
                c.Agregar(x + LeftF, y + TopF, WidthF, texto, TextAlignment, Ajustable);
            foreach (XRControl hijo in Controls)
                hijo.Componer(c, x + LeftF, y + TopF);
        }

        // Sets Text from its binding (or summary) before BeforePrint, as the program expects.
        internal virtual void AplicarDatos(Contexto ctx)
        {
            XRBinding b = DataBindings["Text"];
            if (b == null || ctx == null) return;
            object valor = ctx.Valor(b.DataMember);
            Text = Contexto.Formatear(valor, b.FormatString);
        }

        internal virtual string TextoImpreso(Contexto ctx) => Text;

        // Whether a text wider than the control goes on to the next lines (at its spaces).
        internal virtual bool Ajustable => true;
    }

    public class XRControlCollection : List<XRControl>
    {
        private readonly XRControl dueño;
        internal XRControlCollection(XRControl dueño) { this.dueño = dueño; }

        public new void Add(XRControl control)
        {
            control.Parent = dueño;
            base.Add(control);
        }

        public void AddRange(XRControl[] controles)
        {
            foreach (XRControl c in controles) Add(c);
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public bool Multiline { get; set; }

        internal override void AplicarDatos(Contexto ctx)
        {
            XRBinding b = DataBindings["Text"];
            if (b != null && ctx != null && Summary != null && Summary.Running != SummaryRunning.None)
                Text = Summary.Calcular(ctx, b.DataMember, b.FormatString);
            else
                base.AplicarDatos(ctx);
        }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; }

        // A horizontal line prints as a row of dashes as wide as the line.
        internal override void Componer(Composicion c, float x, float y)
        {
            if (!Visible || !AntesDeImprimir()) return;
            // Only a line at least as wide as it is tall prints, as dashes; a vertical line prints
            // nothing here, while DevExpress draws lines in any direction with their style and
            // width.
            if (WidthF >= HeightF)
                c.AgregarRaya(x + LeftF, y + TopF, WidthF);
        }
    }

    public class XRShape : XRControl
    {
        public DevExpress.XtraPrinting.Shape.ShapeBase Shape { get; set; }
        public Color FillColor { get; set; }
        public int Angle { get; set; }
        /// <summary>
        /// A shape prints nothing in this stub, unlike DevExpress, which draws the shape with its
        /// fill and angle.
        /// </summary>
        internal override string TextoImpreso(Contexto ctx) => "";
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        /// <summary>
        /// The picture box ignores its bindings and prints nothing in this stub, while DevExpress
        /// draws its image.
        /// </summary>
        internal override void AplicarDatos(Contexto ctx) { }
        internal override string TextoImpreso(Contexto ctx) => "";
    }

    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }

        // The page number and the number of pages.
        internal override string TextoImpreso(Contexto ctx) => string.Format(Format ?? "{0} / {1}", ctx.Pagina, ctx.TotalPaginas);
        internal override bool Ajustable => false;
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        // The subreport's own body is printed where the subreport stands.
        internal override void Componer(Composicion c, float x, float y)
        {
            if (!Visible || ReportSource == null || !AntesDeImprimir()) return;
            var lineas = new List<string>();
            foreach (Bloque b in ReportSource.ComponerCuerpo()) lineas.AddRange(b.Lineas);
            c.Agregar(x + LeftF, y + TopF, 0f, string.Join("\n", lineas), TextAlignment.TopLeft, false);
        }
    }
}
