// Stand-in for DevExpress (DevExpress.XtraEditors.Repository, .Controls, .Mask): the "Properties" objects of the editors,
// the items of combo boxes and radio groups, editor buttons and masks. Setting a property tells the owning editor (Cambio).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Imitates the DevExpress editor Properties objects, keeping settings in fields and raising
    /// the internal Cambio event when many of them change, so an owning editor can refresh. Changes
    /// to Appearance and Mask are forwarded to the same event. Combo box and radio group items live
    /// in ListaEspejada, which first copies its current contents onto each list handed to Reflejar.
    /// After that it replays every insert, remove, replace and clear onto those lists, so they stay
    /// index-aligned. RadioGroupItemCollection.IndiceDe finds a value by equality or, failing that,
    /// by equal ToString text, and gives -1 when nothing matches.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        internal event EventHandler Cambio;
        MaskType tipo; string mascara = "";
        public MaskType MaskType { get { return tipo; } set { tipo = value; Cambio?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get { return mascara; } set { mascara = value ?? ""; Cambio?.Invoke(this, EventArgs.Empty); } }
        public bool BeepOnError { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Glyph, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3 }
    public enum SpinStyles { Vertical, Horizontal }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] botones) { foreach (var b in botones) Add(b); }
    }

    /// <summary>A list that copies every change onto the item lists of the controls that show it (its mirrors).</summary>
    public class ListaEspejada<T> : Collection<T>
    {
        readonly List<IList> espejos = new List<IList>();
        internal event EventHandler Cambio;
        void Avisar() { Cambio?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); foreach (var e in espejos) e.Insert(index, item); Avisar(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); foreach (var e in espejos) e.RemoveAt(index); Avisar(); }
        protected override void ClearItems() { base.ClearItems(); foreach (var e in espejos) e.Clear(); Avisar(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); foreach (var e in espejos) e[index] = item; Avisar(); }
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        internal void Reflejar(IList espejo) { espejos.Add(espejo); espejo.Clear(); foreach (var i in this) espejo.Add(i); }
    }

    public class ComboBoxItemCollection : ListaEspejada<object>
    {
        public new int Add(object item) { base.Add(item); return Count - 1; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description ?? ""; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : ListaEspejada<RadioGroupItem>
    {
        internal int IndiceDe(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value) || (this[i].Value != null && value != null && this[i].Value.ToString() == value.ToString())) return i;
            return -1;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>Raised when a property that the owning editor shows changes.</summary>
        internal event EventHandler Cambio;
        protected void Cambiar() { Cambio?.Invoke(this, EventArgs.Empty); }
        bool readOnly, enabled = true;

        public RepositoryItem() { Appearance.Changed += (s, e) => Cambiar(); }
        public string Name { get; set; } = "";
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Cambiar(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Cambiar(); } }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public DevExpress.Utils.Drawing.TextOrientation TextOrientation { get; set; }
        public void BeginInit() { }
        public void EndInit() { Cambiar(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing; int maxLength; char passwordChar; bool useSystemPassword;
        public RepositoryItemTextEdit() { Mask.Cambio += (s, e) => Cambiar(); }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; Cambiar(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; Cambiar(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; Cambiar(); } }
        public bool UseSystemPasswordChar { get { return useSystemPassword; } set { useSystemPassword = value; Cambiar(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles estilo;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return estilo; } set { estilo = value; Cambiar(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max, incremento = 1;
        public decimal MinValue { get { return min; } set { min = value; Cambiar(); } }
        public decimal MaxValue { get { return max; } set { max = value; Cambiar(); } }
        public decimal Increment { get { return incremento; } set { incremento = value; Cambiar(); } }
        public SpinStyles SpinStyle { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars barras = ScrollBars.Vertical; bool ajuste = true;
        public ScrollBars ScrollBars { get { return barras; } set { barras = value; Cambiar(); } }
        public bool WordWrap { get { return ajuste; } set { ajuste = value; Cambiar(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; Cambiar(); } }
        public CheckStyles CheckStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; Cambiar(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100, minimum, step = 10;
        public int Maximum { get { return maximum; } set { maximum = value; Cambiar(); } }
        public int Minimum { get { return minimum; } set { minimum = value; Cambiar(); } }
        public int Step { get { return step; } set { step = value; Cambiar(); } }
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
