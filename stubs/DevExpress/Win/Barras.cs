// Stand-in for DevExpress (DevExpress.XtraBars, .Docking, .Docking2010.Views, .Helpers): bar manager, bars and bar items.
// When the form loads, each bar becomes a Windows Forms strip (the main menu a MenuStrip, the status bar a StatusStrip,
// others ToolStrips), put in the BarDockControl of its edge (or on the form when there is none).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        string caption = "";
        /// <summary>The strip items that show this bar item (kept in step with Caption).</summary>
        internal readonly List<ToolStripItem> vistas = new List<ToolStripItem>();
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; foreach (var v in vistas) v.Text = caption; } }
        public event ItemClickEventHandler ItemClick;
        protected void Avisar() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal virtual ToolStripItem CrearVista(bool enMenu)
        {
            var v = enMenu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption);
            v.Click += (s, e) => Avisar();
            return Preparar(v);
        }
        protected ToolStripItem Preparar(ToolStripItem v) { v.Name = Name; vistas.Add(v); return v; }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        internal override ToolStripItem CrearVista(bool enMenu)
        {
            var v = new ToolStripStatusLabel(Caption) { Spring = AutoSize == BarStaticItemSize.Spring, TextAlign = ContentAlignment.MiddleLeft };
            v.Click += (s, e) => Avisar();
            return Preparar(v);
        }
    }

    /// <summary>A sub menu: its links drop down under it.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        internal override ToolStripItem CrearVista(bool enMenu)
        {
            var v = enMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(Caption) : new ToolStripDropDownButton(Caption);
            foreach (var l in LinksPersistInfo) { if (l.BeginGroup) v.DropDownItems.Add(new ToolStripSeparator()); v.DropDownItems.Add(l.Item.CrearVista(true)); }
            return Preparar(v);
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
    }

    public class Bar
    {
        bool visible = true;
        ToolStrip strip;
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        /// <summary>
        /// DockCol, DockRow and OptionsBar are stored but never read when the strip is built.
        /// Strips on one edge stack in their order in Bars, whereas DevExpress places bars by row
        /// and column.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public bool Visible { get { return visible; } set { visible = value; if (strip != null) strip.Visible = value; } }

        internal ToolStrip Construir(bool esMenu, bool esEstado)
        {
            strip = esMenu ? new MenuStrip() : esEstado ? new StatusStrip() : new ToolStrip();
            strip.Name = BarName; strip.Text = Text; strip.Visible = visible;
            // None and Standalone both dock to the top here. DevExpress floats a None bar and puts
            // a Standalone bar in its own dock control.
            strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
            if (esMenu || esEstado) strip.GripStyle = ToolStripGripStyle.Hidden;
            foreach (var l in LinksPersistInfo)
            {
                if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(l.Item.CrearVista(esMenu));
            }
            return strip;
        }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Puts its bars on its form as strips when the form loads.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        bool construido;
        public BarManager() { }
        public BarManager(IContainer c) { c?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form is Form f) f.Load += (s, e) => Construir();
                else if (form != null) form.HandleCreated += (s, e) => Construir();
            }
        }
        public void BeginInit() { }
        public void EndInit() { if (form != null && form.IsHandleCreated) Construir(); }

        void Construir()
        {
            // Strips are built only once. Bars or links added after the form loads get no strip,
            // unlike DevExpress, which shows them. Caption changes still reach the strips.
            if (construido || form == null) return;
            construido = true;
            form.SuspendLayout();
            foreach (var bar in Bars.Reverse())
            {
                bool menu = bar == MainMenu;
                var s = bar.Construir(menu, bar == StatusBar);
                var dock = form.Controls.OfType<BarDockControl>().FirstOrDefault(d => d.Dock == s.Dock);
                (dock ?? form).Controls.Add(s);
                s.SendToBack();
                dock?.Ajustar();
                if (menu && form is Form f) f.MainMenuStrip = (MenuStrip)s;
            }
            form.ResumeLayout(true);
        }
    }

    /// <summary>An edge of the form that holds the bars docked to it; it takes their size.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        public BarManager Manager { get; set; }
        internal void Ajustar()
        {
            bool lado = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int total = Controls.Cast<Control>().Where(c => c.Visible).Sum(c => lado ? c.PreferredSize.Width : c.PreferredSize.Height);
            if (lado) Width = total; else Height = total;
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.VisibleChanged += (s, a) => Ajustar(); }
    }
}

namespace DevExpress.XtraBars.Docking { internal static class EspacioImportado { } }
namespace DevExpress.XtraBars.Docking2010.Views { internal static class EspacioImportado { } }
namespace DevExpress.XtraBars.Helpers { internal static class EspacioImportado { } }
