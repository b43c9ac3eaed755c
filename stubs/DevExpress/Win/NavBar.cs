// Stand-in for DevExpress (DevExpress.XtraNavBar; the namespaces XtraSplashScreen, XtraEditors.Popup, .ViewInfo, .Filtering
// that files import): the side navigation bar, groups of link items. Each group is a header button that opens or closes it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Imitates the DevExpress nav bar with ordinary WinForms controls. Adding groups or links, or
    /// changing a caption or Expanded, calls Rehacer. Once the handle exists and no BeginInit is
    /// pending, Rehacer builds a bold flat Button for each group that toggles Expanded. Under an
    /// expanded group it also builds a LinkLabel for each link, which sets ActiveGroup and raises
    /// the item's LinkClicked.
    /// </summary>
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        string caption = "";
        internal NavBarControl nav;
        public string Name { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; nav?.Rehacer(); } }
        public event NavBarLinkEventHandler LinkClicked;
        internal void Avisar(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = group; base.InsertItem(index, item); group.nav?.Rehacer(); }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
    }

    public class NavBarGroup : Component
    {
        string caption = "";
        bool expanded;
        internal NavBarControl nav;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public string Name { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; nav?.Rehacer(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; nav?.Rehacer(); } }
        public NavLinkCollection ItemLinks { get; }
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl nav;
        internal NavGroupCollection(NavBarControl nav) { this.nav = nav; }
        protected override void InsertItem(int index, NavBarGroup item) { item.nav = nav; base.InsertItem(index, item); nav.Rehacer(); }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
    }
    public class NavItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl nav;
        internal NavItemCollection(NavBarControl nav) { this.nav = nav; }
        protected override void InsertItem(int index, NavBarItem item) { item.nav = nav; base.InsertItem(index, item); }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>The nav bar: for each group a header button (click opens or closes it) and, when open, a link per item.</summary>
    public class NavBarControl : ScrollableControl, ISupportInitialize
    {
        int iniciando;
        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Size = new Size(160, 300);
        }
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        public void BeginInit() { iniciando++; }
        public void EndInit() { if (--iniciando <= 0) { iniciando = 0; Rehacer(); } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rehacer(); }

        /// <summary>
        /// Unlike DevExpress, whose nav bar paints its groups and links itself, this stub clears
        /// and recreates real child controls on each rebuild.
        /// </summary>
        internal void Rehacer()
        {
            if (iniciando > 0 || !IsHandleCreated) return;
            SuspendLayout();
            Controls.Clear();
            int y = 0, w = Math.Max(40, ClientSize.Width - SystemInformation.VerticalScrollBarWidth);
            foreach (var g in Groups)
            {
                var cab = new Button { Text = g.Caption, Location = new Point(0, y), Size = new Size(w, 24), TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, TabStop = false, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
                cab.Font = new Font(cab.Font, FontStyle.Bold);
                var grupo = g;
                cab.Click += (s, e) => grupo.Expanded = !grupo.Expanded;
                Controls.Add(cab);
                y += 26;
                if (!g.Expanded) continue;
                foreach (var l in g.ItemLinks)
                {
                    var link = l;
                    var ll = new LinkLabel { Text = l.Caption, Location = new Point(12, y), Size = new Size(w - 14, 20), LinkBehavior = LinkBehavior.HoverUnderline, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
                    ll.LinkClicked += (s, e) => { ActiveGroup = link.Group; link.Item.Avisar(link); };
                    Controls.Add(ll);
                    y += 22;
                }
                y += 4;
            }
            ResumeLayout(true);
        }
    }
}

namespace DevExpress.XtraSplashScreen { internal static class EspacioImportado { } }
namespace DevExpress.XtraEditors.Popup { internal static class EspacioImportado { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class EspacioImportado { } }
namespace DevExpress.XtraEditors.Filtering { internal static class EspacioImportado { } }
