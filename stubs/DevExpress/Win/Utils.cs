// Stand-in for DevExpress (DevExpress.Utils, .Utils.Drawing, .Utils.Win, .LookAndFeel, .Skins, .Data, .Data.Filtering):
// appearance, formatting and look-and-feel settings that the designer code sets. They keep their values; painting is Windows Forms'.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class PointFloat
    {
        public PointFloat() { }
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colors and font the designer sets; Changed tells the owning control to take them.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public event EventHandler Changed;
        void Cambio() { Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Setting BackColor, ForeColor or Font raises Changed but leaves Options.UseBackColor,
        /// UseForeColor and UseFont false, unlike DevExpress, where assigning one of these turns
        /// its matching Use flag on.
        /// </summary>
        public Color BackColor { get { return backColor; } set { backColor = value; Cambio(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Cambio(); } }
        public Font Font { get { return font; } set { font = value; Cambio(); } }
        /// <summary>
        /// BackColor2, BorderColor and GradientMode are only kept here: setting them raises no
        /// Changed and Aplicar never uses them, whereas DevExpress paints the control with them.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        /// <summary>Puts the colors and font that were set on a control.</summary>
        public void Aplicar(System.Windows.Forms.Control c)
        {
            if (c == null) return;
            if (!backColor.IsEmpty) { try { c.BackColor = backColor; } catch (ArgumentException) { } } // some controls take no transparent color
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    [Serializable]
    public class ImageCollectionStreamer { }
}

namespace DevExpress.Utils.Drawing
{
    public enum TextOrientation { Default, Horizontal, VerticalUpwards, VerticalDownwards }
}

namespace DevExpress.Utils.Win { internal static class EspacioImportado { } }
namespace DevExpress.Skins { internal static class EspacioImportado { } }
namespace DevExpress.Data.Filtering { internal static class EspacioImportado { } }

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin, SkinDefaultLegacy }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
