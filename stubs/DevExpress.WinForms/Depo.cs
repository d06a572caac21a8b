// Stand-in for the DevExpress WinForms library (not served by any registry): editor settings
// ("repository items", shared by a stand-alone editor and a grid column) and the editor helper
// types the back office's designers build. They hold settings and tell their editor of changes.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Repository items hold editor settings, and their setters, button lists and item lists raise
    /// an internal change event. An editor subscribes to that event and reapplies all settings to
    /// its inner control. Lookup items turn rows into values and display text by property name, and
    /// compare numbers by value across types.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Clear, Close, Combo, Glyph, OK, Delete, Plus, Minus }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public class EditorButtonImageOptions : ImageOptions { }

    /// <summary>A button at the right of an editor; raises the editor's ButtonClick.</summary>
    public class EditorButton
    {
        private bool _gorunur = true;
        private string _baslik = "";
        internal event Action Degisti;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// Only kind, caption, enabled, visible, tag and tool tip are kept here. Width, left
        /// placement, image, shortcut, appearances and super tip are dropped, whereas DevExpress
        /// keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor)
        {
            Kind = kind;
            _baslik = caption ?? "";
            Enabled = enabled;
            _gorunur = visible;
            Tag = tag;
            ToolTip = toolTip;
        }

        public ButtonPredefines Kind { get; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public string Caption { get => _baslik; set { _baslik = value ?? ""; Degisti?.Invoke(); } }
        public bool Visible { get => _gorunur; set { _gorunur = value; Degisti?.Invoke(); } }

        /// <summary>The text shown on the button: its caption, else a sign for its kind.</summary>
        internal string Yazi => _baslik.Length > 0 ? _baslik
            : Kind == ButtonPredefines.Clear || Kind == ButtonPredefines.Close || Kind == ButtonPredefines.Delete ? "×"
            : Kind == ButtonPredefines.Combo ? "▼" : Kind == ButtonPredefines.OK ? "✓"
            : Kind == ButtonPredefines.Plus ? "+" : Kind == ButtonPredefines.Minus ? "-" : "…";
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }

        /// <summary>
        /// Beyond name and caption, only visibility is kept here. Width, format, alignment and sort
        /// order are dropped, unlike DevExpress, which applies them to the drop-down's columns.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption) { Visible = visible; }

        public string FieldName { get; }
        public string Caption { get; }
        public bool Visible { get; } = true;
    }

    /// <summary>A list that tells its owner of every change.</summary>
    public class DegisenListe<T> : Collection<T>
    {
        internal event Action Degisti;
        protected void Bildir() => Degisti?.Invoke();
        public void AddRange(IEnumerable<T> ogeler) { foreach (var o in ogeler) Items.Add(o); Bildir(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Bildir(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Bildir(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Bildir(); }
        protected override void ClearItems() { base.ClearItems(); Bildir(); }
    }

    public class EditorButtonCollection : DegisenListe<EditorButton>
    {
        protected override void InsertItem(int index, EditorButton item)
        {
            item.Degisti += Bildir;
            base.InsertItem(index, item);
        }

        public new void AddRange(IEnumerable<EditorButton> ogeler) { foreach (var o in ogeler) Add(o); }
    }

    public class ComboBoxItemCollection : DegisenListe<object>
    {
        public void AddRange(object[] ogeler) => base.AddRange(ogeler);
        public void AddRange(IEnumerable<string> ogeler) => base.AddRange(ogeler.Cast<object>());
    }

    public class LookUpColumnInfoCollection : DegisenListe<LookUpColumnInfo> { }

    public class MaskSettings
    {
        private readonly Dictionary<string, object> _ayarlar = new Dictionary<string, object>();
        public void Set(string ad, object deger) => _ayarlar[ad] = deger;
        public object Get(string ad) => _ayarlar.TryGetValue(ad, out var d) ? d : null;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor, for one editor or for a grid column's cells.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _saltOkunur;
        internal event Action Degisti;
        protected void Bildir() => Degisti?.Invoke();

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        /// <summary>
        /// This is stored but not read: editors here always raise EditValueChanged at once, whereas
        /// DevExpress's Buffered mode delays it.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool ReadOnly { get => _saltOkunur; set { _saltOkunur = value; Bildir(); } }

        public void BeginInit() { }
        public void EndInit() => Bildir();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _uzunluk;
        public int MaxLength { get => _uzunluk; set { _uzunluk = value; Bildir(); } }
        public bool UseSystemPasswordChar { get; set; }
        /// <summary>
        /// No editor here reads this prompt or MaskSettings, so an empty box shows no prompt and
        /// typing is not masked, unlike DevExpress.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _stil;
        public event ButtonPressedEventHandler ButtonClick;

        public RepositoryItemButtonEdit() { Buttons.Degisti += Bildir; }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => _stil; set { _stil = value; Bildir(); } }

        internal void ButtonClickYay(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Degisti += Bildir; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _kaynak;
        private string _gosterilen = "", _deger = "";

        public object DataSource { get => _kaynak; set { _kaynak = value; Bildir(); } }
        public string DisplayMember { get => _gosterilen; set { _gosterilen = value ?? ""; Bildir(); } }
        public string ValueMember { get => _deger; set { _deger = value ?? ""; Bildir(); } }
        /// <summary>
        /// The LookUpEdit here does not use NullText, ShowHeader or Columns and lists rows by
        /// DisplayMember alone. DevExpress shows the columns in its drop-down and shows NullText
        /// for an empty value.
        /// </summary>
        public string NullText { get; set; } = "";
        public bool ShowHeader { get; set; } = true;
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        /// <summary>The rows of the data source.</summary>
        internal IList Satirlar() => DataSource == null ? new object[0] : ListBindingHelper.GetList(DataSource) as IList ?? ((IEnumerable)ListBindingHelper.GetList(DataSource)).Cast<object>().ToList();

        /// <summary>The value that a row stands for (its ValueMember).</summary>
        internal object Deger(object satir) => satir == null || ValueMember.Length == 0 ? satir : TypeDescriptor.GetProperties(satir)[ValueMember]?.GetValue(satir);

        internal string Metin(object satir) => satir == null ? "" : DisplayMember.Length == 0 ? Convert.ToString(satir)
            : Convert.ToString(TypeDescriptor.GetProperties(satir)[DisplayMember]?.GetValue(satir));

        /// <summary>The row whose value equals the given one.</summary>
        internal object SatirBul(object deger) => deger == null ? null : Satirlar().Cast<object>().FirstOrDefault(s => Esitlik.Esit(Deger(s), deger));
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal Increment { get; set; } = 1;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _baslik = "";
        public string Caption { get => _baslik; set { _baslik = value ?? ""; Bildir(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem { }

    /// <summary>Compares editor values as DevExpress editors do: numbers by value, the rest by Equals.</summary>
    internal static class Esitlik
    {
        internal static bool Esit(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (Sayi(a) && Sayi(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return false;
        }

        private static bool Sayi(object o) => o is byte || o is short || o is int || o is long || o is decimal || o is double || o is float || o is ushort || o is uint || o is ulong || o is sbyte;
    }
}
