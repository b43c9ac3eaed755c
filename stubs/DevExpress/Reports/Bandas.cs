// Stand-in for DevExpress reporting (DevExpress.XtraReports.UI bands): a band holds its controls and
// lays their texts out as lines of text.
using System.Collections.Generic;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal enum BandKind { TopMargin, BottomMargin, ReportHeader, ReportFooter, PageHeader, PageFooter, GroupHeader, GroupFooter, Detail, Report }

    public enum PageBreak { None, BeforeBand, AfterBand }

    public abstract class Band : XRControl
    {
        internal abstract BandKind BandKind { get; }
        public PageBreak PageBreak { get; set; }

        // The band's lines for the row of the context; none when BeforePrint cancels it.
        internal List<string> Lineas(Contexto ctx)
        {
            if (!Visible || !AntesDeImprimir()) return new List<string>();
            var c = new Composicion(ctx);
            foreach (XRControl control in Controls)
                control.Componer(c, 0f, 0f);
            return c.Maquetar(HeightF);
        }
    }

    public class DetailBand : Band { internal override BandKind BandKind => BandKind.Detail; }
    public class TopMarginBand : Band { internal override BandKind BandKind => BandKind.TopMargin; }
    public class BottomMarginBand : Band { internal override BandKind BandKind => BandKind.BottomMargin; }
    public class ReportHeaderBand : Band { internal override BandKind BandKind => BandKind.ReportHeader; }
    public class ReportFooterBand : Band { internal override BandKind BandKind => BandKind.ReportFooter; }
    public class PageHeaderBand : Band { internal override BandKind BandKind => BandKind.PageHeader; }
    public class PageFooterBand : Band { internal override BandKind BandKind => BandKind.PageFooter; }

    public class GroupHeaderBand : Band
    {
        internal override BandKind BandKind => BandKind.GroupHeader;
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
    }

    public class GroupFooterBand : Band
    {
        internal override BandKind BandKind => BandKind.GroupFooter;
    }

    public class BandCollection : List<Band>
    {
        private readonly XtraReport dueño;
        internal BandCollection(XtraReport dueño) { this.dueño = dueño; }

        public new void Add(Band banda)
        {
            banda.Parent = dueño;
            base.Add(banda);
        }

        public void AddRange(Band[] bandas)
        {
            foreach (Band b in bandas) Add(b);
        }

        internal Band this[BandKind tipo] => Find(b => b.BandKind == tipo);
    }
}
