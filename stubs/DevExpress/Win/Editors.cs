// Stand-in for DevExpress (DevExpress.XtraEditors): the editors. Each one holds a Windows Forms control that does the work
// (TextBox, ComboBox, DateTimePicker, NumericUpDown, CheckBox, radio buttons, PictureBox, ProgressBar) and passes its events on.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the editors: a control holding the Windows Forms control that edits the value.</summary>
    [DefaultEvent("EditValueChanged")]
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        protected readonly Control interno;
        readonly RepositoryItem propiedades;
        object valor;
        protected bool poniendo;

        protected BaseEdit(Control editor)
        {
            propiedades = CrearPropiedades();
            interno = editor;
            interno.Dock = DockStyle.Fill;
            SetStyle(ControlStyles.Selectable, false);
            interno.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null) { Parent.SelectNextControl(interno, true, true, true, true); e.Handled = true; } };
            interno.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled && e.KeyChar == '\r' && EnterMoveNextControl) e.Handled = true; };
            interno.KeyUp += (s, e) => OnKeyUp(e);
            interno.Click += (s, e) => OnClick(e);
            interno.DoubleClick += (s, e) => OnDoubleClick(e);
            interno.MouseDown += (s, e) => OnMouseDown(e);
            interno.MouseUp += (s, e) => OnMouseUp(e);
            interno.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(interno);
            propiedades.Cambio += (s, e) => AplicarPropiedades();
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CrearPropiedades() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return propiedades; } }
        public UserLookAndFeel LookAndFeel { get { return propiedades.LookAndFeel; } }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// ToolTip, ToolTipTitle and ToolTipIconType are only stored, and no tooltip ever shows for
        /// the editor, unlike DevExpress.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public string ToolTipTitle { get; set; } = "";
        public ToolTipIconType ToolTipIconType { get; set; }
        public bool UseOptimizedRendering { get; set; }

        /// <summary>The edited value; each editor keeps its control in step with it.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return valor; }
            set
            {
                valor = value;
                poniendo = true;
                try { MostrarValor(value); } finally { poniendo = false; }
                // EditValueChanged is raised on every set, even when the same value is set again.
                // DevExpress raises it only when the value changes.
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>Takes a value typed or picked in the control.</summary>
        protected void ValorDelControl(object v)
        {
            if (poniendo) return;
            valor = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected virtual void MostrarValor(object v) { interno.Text = v == null || v is DBNull ? "" : v.ToString(); }
        protected virtual void AplicarPropiedades()
        {
            propiedades.Appearance.Aplicar(interno);
            interno.Enabled = propiedades.Enabled;
        }
        public event EventHandler EditValueChanged;

        [Browsable(true)]
        public override string Text { get { return interno.Text; } set { interno.Text = value; } }
        public new bool Focus() { return interno.Focus(); }
        public new void Select() { interno.Select(); }
        public override bool Focused { get { return interno.Focused; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!interno.Focused) interno.Focus(); }
        protected override void OnCreateControl() { base.OnCreateControl(); AplicarPropiedades(); }
        public void BeginInit() { }
        public void EndInit() { AplicarPropiedades(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox()) { }
        protected TextEdit(Control editor) : base(editor)
        {
            if (editor is TextBox t)
            {
                t.TextChanged += (s, e) => ValorDelControl(t.Text);
                t.KeyPress += FiltrarMascara;
            }
        }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        void FiltrarMascara(object sender, KeyPressEventArgs e)
        {
            if (Properties.ReadOnly && !char.IsControl(e.KeyChar)) { e.Handled = true; return; }
            // Only a Numeric mask filters keys, and it lets digits, '-', '.' and ',' through at
            // any place and any number of times. Other mask types are not enforced here, whereas
            // DevExpress restricts typed input to the mask.
            if (Properties.Mask.MaskType != MaskType.Numeric || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '-' || e.KeyChar == '.' || e.KeyChar == ',') return;
            e.Handled = true;
        }
        protected override void MostrarValor(object v)
        {
            string s = v == null || v is DBNull ? "" : v.ToString();
            var m = Properties.Mask;
            if (v is IFormattable f && !(v is string))
            {
                if (Properties.DisplayFormat.FormatString != "") s = f.ToString(Properties.DisplayFormat.FormatString, null);
                else if (m.MaskType == MaskType.Numeric && m.EditMask != "") { try { s = f.ToString(m.EditMask, null); } catch (FormatException) { } }
            }
            interno.Text = s;
        }
        protected override void AplicarPropiedades()
        {
            base.AplicarPropiedades();
            if (!(interno is TextBox t)) return;
            var p = Properties;
            t.ReadOnly = p.ReadOnly;
            t.CharacterCasing = p.CharacterCasing;
            // A MaxLength of 0 becomes the TextBox default of 32767 characters, so longer text is
            // cut. In DevExpress, 0 means no limit.
            t.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            t.PasswordChar = p.PasswordChar;
            t.UseSystemPasswordChar = p.UseSystemPasswordChar;
            t.HideSelection = p.HideSelection;
            if (p.Mask.MaskType == MaskType.Numeric) t.TextAlign = HorizontalAlignment.Right;
        }
        public int SelectionStart { get { return (interno as TextBox)?.SelectionStart ?? 0; } set { if (interno is TextBox t) t.SelectionStart = value; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }) { Size = new Size(100, 96); }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override void AplicarPropiedades()
        {
            base.AplicarPropiedades();
            var t = (TextBox)interno;
            t.ScrollBars = Properties.ScrollBars; t.WordWrap = Properties.WordWrap;
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected ButtonEdit(Control editor) : base(editor) { }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
    }

    /// <summary>A combo box: the items of Properties.Items in a Windows Forms ComboBox. With DisableTextEditor (or
    /// HideTextEditor) the text can't be typed: a letter picks the next item starting with it.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FormattingEnabled = true })
        {
            var c = Combo;
            Properties.Items.Reflejar(c.Items);
            c.SelectedIndexChanged += (s, e) => { ValorDelControl(c.SelectedItem); SelectedIndexChanged?.Invoke(this, e); };
            c.TextChanged += (s, e) => { if (c.SelectedIndex < 0) ValorDelControl(c.Text); };
            c.KeyPress += (s, e) =>
            {
                if (Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly) return;
                if (!char.IsControl(e.KeyChar) && !Properties.ReadOnly) SaltarA(e.KeyChar);
                if (e.KeyChar != '\r') e.Handled = true;
            };
        }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        ComboBox Combo { get { return (ComboBox)interno; } }

        void SaltarA(char letra)
        {
            var c = Combo;
            for (int k = 1; k <= c.Items.Count; k++)
            {
                int i = (c.SelectedIndex + k) % c.Items.Count;
                string s = Convert.ToString(c.Items[i]);
                if (s.Length > 0 && char.ToUpperInvariant(s[0]) == char.ToUpperInvariant(letra)) { c.SelectedIndex = i; return; }
            }
        }
        /// <summary>
        /// ReadOnly here only stops typed characters. Arrow keys and picking an item from the list
        /// still change the value, while DevExpress keeps a read-only value unchanged.
        /// </summary>
        protected override void AplicarPropiedades() { Properties.Appearance.Aplicar(interno); interno.Enabled = Properties.Enabled; }
        protected override void MostrarValor(object v)
        {
            var c = Combo;
            int i = v == null ? -1 : c.Items.IndexOf(v);
            if (i < 0 && v != null) for (int k = 0; k < c.Items.Count; k++) if (Convert.ToString(c.Items[k]) == v.ToString()) { i = k; break; }
            if (i >= 0) c.SelectedIndex = i;
            else { c.SelectedIndex = -1; c.Text = v == null || v is DBNull ? "" : v.ToString(); }
        }
        public int SelectedIndex
        {
            // As DevExpress: the index of EditValue in the items, also when the value came before the items (designer).
            get { return Combo.SelectedIndex >= 0 || EditValue == null ? Combo.SelectedIndex : Properties.Items.IndexOf(EditValue); }
            set { if (value < 0) EditValue = null; else if (value < Combo.Items.Count) Combo.SelectedIndex = value; } // past the last item: ignored, as DevExpress does
        }
        public object SelectedItem { get { return SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; } set { EditValue = value; } }
        public override string Text { get { return Combo.Text; } set { EditValue = value; } }
        public event EventHandler SelectedIndexChanged;
    }

    /// <summary>A date editor on a DateTimePicker; EditValue is a DateTime, or null when empty.</summary>
    public class DateEdit : ButtonEdit
    {
        bool vacio = true;
        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom })
        {
            Picker.ValueChanged += (s, e) => { if (poniendo) return; vacio = false; Formato(); ValorDelControl(Picker.Value); };
            Picker.CloseUp += (s, e) => { if (!vacio) return; vacio = false; Formato(); ValorDelControl(Picker.Value); }; // today picked while empty
            Formato();
        }
        DateTimePicker Picker { get { return (DateTimePicker)interno; } }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        string FormatoFecha()
        {
            string d = Properties.DisplayFormat.FormatString, m = Properties.Mask.EditMask;
            if (d.Length > 1) return d;
            if (Properties.Mask.MaskType == MaskType.DateTime && m.Length > 1) return m;
            return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }
        void Formato() { Picker.CustomFormat = vacio ? " " : FormatoFecha(); }
        /// <summary>
        /// ReadOnly disables the picker here, greying it out and taking it out of the focus order.
        /// DevExpress keeps a read-only editor enabled and only stops edits.
        /// </summary>
        protected override void AplicarPropiedades() { Properties.Appearance.Aplicar(interno); interno.Enabled = Properties.Enabled && !Properties.ReadOnly; Formato(); }
        protected override void MostrarValor(object v)
        {
            DateTime f;
            vacio = true;
            if (v is DateTime dt) { vacio = false; f = dt; }
            else if (v == null || v is DBNull || !DateTime.TryParse(v.ToString(), out f)) f = DateTime.Today;
            else vacio = false;
            if (!vacio) Picker.Value = f < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : f > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : f;
            Formato();
        }
        public override object EditValue { get { return vacio ? (base.EditValue as string) : (object)Picker.Value; } set { base.EditValue = value; } }
        public DateTime DateTime { get { return vacio ? DateTime.MinValue : Picker.Value; } set { EditValue = value; } }
        public override string Text { get { return vacio ? "" : Picker.Value.ToString(FormatoFecha()); } set { EditValue = value; } }
    }

    /// <summary>A number editor on a NumericUpDown; EditValue is a decimal (two decimals unless the mask says otherwise).</summary>
    public class SpinEdit : ButtonEdit
    {
        const decimal Limite = 999999999999m;
        public SpinEdit() : base(new NumericUpDown { Minimum = -Limite, Maximum = Limite, DecimalPlaces = 2 })
        {
            Numero.ValueChanged += (s, e) => ValorDelControl(Numero.Value);
        }
        NumericUpDown Numero { get { return (NumericUpDown)interno; } }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        protected override void AplicarPropiedades()
        {
            var p = Properties; var n = Numero;
            p.Appearance.Aplicar(n);
            // NumericUpDown.ReadOnly only blocks typing, so the up and down buttons and the arrow
            // keys still change the value. DevExpress stops spinning on a read-only SpinEdit.
            n.Enabled = p.Enabled; n.ReadOnly = p.ReadOnly;
            // With MinValue and MaxValue both 0, values are still clamped to plus or minus
            // 999999999999 here. DevExpress then sets no limit at all.
            bool sinLimites = p.MinValue == 0 && p.MaxValue == 0;
            n.Minimum = sinLimites ? -Limite : p.MinValue;
            n.Maximum = sinLimites ? Limite : p.MaxValue;
            n.Increment = p.Increment;
            string m = p.Mask.EditMask;
            if (m.Length >= 2 && "nNfFcC".IndexOf(m[0]) >= 0 && int.TryParse(m.Substring(1), out int d)) n.DecimalPlaces = d;
            else if (m == "d") n.DecimalPlaces = 0;
        }
        protected override void MostrarValor(object v)
        {
            decimal d = 0;
            if (v != null && !(v is DBNull) && !(v is string s && s.Trim() == "")) d = Convert.ToDecimal(v);
            Numero.Value = Math.Max(Numero.Minimum, Math.Min(Numero.Maximum, d));
        }
        public override object EditValue { get { return Numero.Value; } set { base.EditValue = value; } }
        public decimal Value { get { return Numero.Value; } set { EditValue = value; } }
        public override string Text { get { return Numero.Text; } set { EditValue = value; } }
    }

    /// <summary>A check box; EditValue is a bool.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox())
        {
            Caja.CheckedChanged += (s, e) => ValorDelControl(Caja.Checked);
            Size = new Size(75, 19);
        }
        CheckBox Caja { get { return (CheckBox)interno; } }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected override void AplicarPropiedades() { base.AplicarPropiedades(); Caja.Text = Properties.Caption; Caja.AutoCheck = !Properties.ReadOnly; }
        protected override void MostrarValor(object v) { Caja.Checked = v is bool b ? b : v != null && (v.ToString() == "1" || v.ToString().Equals("true", StringComparison.OrdinalIgnoreCase)); }
        public override object EditValue { get { return Caja.Checked; } set { base.EditValue = value; } }
        public bool Checked { get { return Caja.Checked; } set { Caja.Checked = value; } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the Value of the chosen item.</summary>
    public class RadioGroup : BaseEdit
    {
        int indice = -1;
        public RadioGroup() : base(new Panel())
        {
            Properties.Items.Cambio += (s, e) => Construir();
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Acomodar(); }
        void Construir()
        {
            interno.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int k = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, Checked = i == indice, AutoSize = false };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && indice != k) SelectedIndex = k; };
                rb.KeyPress += (s, e) => OnKeyPress(e);
                rb.KeyDown += (s, e) => OnKeyDown(e);
                interno.Controls.Add(rb);
            }
            Acomodar();
        }
        /// <summary>One row when the group is wide, one column otherwise (or Properties.Columns columns).</summary>
        void Acomodar()
        {
            int n = interno.Controls.Count; if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : (Width >= Height * 2 ? n : 1);
            int filas = (n + cols - 1) / cols;
            int w = Math.Max(1, (ClientSize.Width - 4) / cols), h = Math.Max(1, (ClientSize.Height - 4) / filas);
            for (int i = 0; i < n; i++) interno.Controls[i].SetBounds(2 + (i % cols) * w, 2 + (i / cols) * h, w, Math.Min(h, 24));
        }
        protected override void AplicarPropiedades() { base.AplicarPropiedades(); foreach (Control c in interno.Controls) c.Enabled = !Properties.ReadOnly; }
        public int SelectedIndex
        {
            get { return indice; }
            set
            {
                if (value >= Properties.Items.Count) value = -1;
                if (indice == value) return;
                indice = value;
                for (int i = 0; i < interno.Controls.Count; i++) ((RadioButton)interno.Controls[i]).Checked = i == value;
                if (!poniendo) { poniendo = true; try { base.EditValue = value >= 0 ? Properties.Items[value].Value : null; } finally { poniendo = false; } }
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void MostrarValor(object v) { SelectedIndex = v == null ? -1 : Properties.Items.IndiceDe(v); }
        public override string Text { get { return indice >= 0 ? Properties.Items[indice].Description : ""; } set { } }
        public event EventHandler SelectedIndexChanged;
    }

    /// <summary>Shows an Image; EditValue is the image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new PictureBox()) { Size = new Size(100, 96); }
        PictureBox Foto { get { return (PictureBox)interno; } }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        protected override void AplicarPropiedades()
        {
            base.AplicarPropiedades();
            var m = Properties.SizeMode;
            // Every mode other than Clip and Stretch becomes Zoom. So a Squeeze image smaller than
            // the box is enlarged here, which DevExpress does not do.
            Foto.SizeMode = m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }
        protected override void MostrarValor(object v)
        {
            if (v is Image i) Foto.Image = i;
            else if (v is byte[] b && b.Length > 0) Foto.Image = Image.FromStream(new System.IO.MemoryStream(b));
            else Foto.Image = null;
        }
        public Image Image { get { return Foto.Image; } set { EditValue = value; } }
    }

    /// <summary>Progress bar; Position goes from Properties.Minimum to Properties.Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : base(new ProgressBar()) { Size = new Size(100, 18); }
        ProgressBar Barra { get { return (ProgressBar)interno; } }
        protected override RepositoryItem CrearPropiedades() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        protected override void AplicarPropiedades()
        {
            var p = Properties;
            Barra.Minimum = Math.Min(p.Minimum, p.Maximum); Barra.Maximum = p.Maximum; Barra.Step = p.Step;
        }
        public int Position { get { return Barra.Value; } set { Barra.Value = Math.Max(Barra.Minimum, Math.Min(Barra.Maximum, value)); } }
        protected override void MostrarValor(object v) { Position = v == null || v is DBNull ? 0 : Convert.ToInt32(v); }
        public override object EditValue { get { return Position; } set { base.EditValue = value; } }
        public void PerformStep() { Position = Position + Properties.Step; }
        public void Increment(int val) { Position = Position + val; }
    }
}
