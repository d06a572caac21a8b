// Stand-in for the DevExpress WinForms library (not served by any registry): the shared helper
// types the back office's designers set (appearance, formats, enums, skin colours, the table
// layout panel, the object data source). Only what the screens use, on plain WinForms.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class SuperToolTip { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>The value as text in this format; no format gives its plain text.</summary>
        public string Bicimle(object deger)
        {
            if (deger == null) return "";
            if (FormatString.Length > 0 && deger is IFormattable f) return f.ToString(FormatString, null);
            return Convert.ToString(deger);
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A list that tells its owner of each item added.</summary>
    public class Liste<T> : List<T>
    {
        private readonly Action<T> _eklendi;
        public Liste(Action<T> eklendi) { _eklendi = eklendi; }
        /// <summary>
        /// Add hides List&lt;T&gt;.Add and does not override it, so items added through a
        /// List&lt;T&gt; or IList reference, or by Insert, skip the owner's callback, unlike
        /// DevExpress collections, which report every insert.
        /// </summary>
        public new void Add(T oge) { base.Add(oge); _eklendi(oge); }
        public new void AddRange(IEnumerable<T> ogeler) { foreach (var o in ogeler) Add(o); }
    }

    public class ImageOptions
    {
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public XtraEditors.ImageLocation Location { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>A vector image from the designer's resources; none ship, so screens get null.</summary>
    public class SvgImage { }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; }
        public float Width { get; }
    }

    public class TablePanelRow
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; }
        public float Height { get; }
    }

    /// <summary>A table layout whose columns and rows are given as DevExpress styles.</summary>
    public class TablePanel : TableLayoutPanel, ISupportInitialize
    {
        public TablePanel()
        {
            Columns = new Liste<TablePanelColumn>(c =>
            {
                ColumnCount = Columns.Count;
                ColumnStyles.Add(new ColumnStyle(Boyut(c.Style), c.Width));
            });
            Rows = new Liste<TablePanelRow>(r =>
            {
                RowCount = Rows.Count;
                RowStyles.Add(new RowStyle(Boyut(r.Style), r.Height));
            });
        }

        public Liste<TablePanelColumn> Columns { get; }
        public Liste<TablePanelRow> Rows { get; }

        private static SizeType Boyut(TablePanelEntityStyle s) =>
            s == TablePanelEntityStyle.Relative ? SizeType.Percent : s == TablePanelEntityStyle.Absolute ? SizeType.Absolute : SizeType.AutoSize;

        public void BeginInit() { }
        public void EndInit() { }
    }

}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        /// <summary>
        /// These colours are fixed, whatever skin or palette SetSkinStyle picked; in DevExpress
        /// they follow the active skin.
        /// </summary>
        public static class FillColors
        {
            public static Color Danger => Color.FromArgb(232, 76, 61);
            public static Color Primary => Color.FromArgb(52, 120, 246);
            public static Color Question => Color.FromArgb(155, 89, 182);
            public static Color Success => Color.FromArgb(46, 174, 96);
            public static Color Warning => Color.FromArgb(243, 156, 18);
        }

        public static class ForeColors
        {
            public static Color Critical => Color.FromArgb(200, 30, 30);
        }
    }

    /// <summary>The program's look: the skin and palette the user chose (all skins draw alike here).</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; } = "WXI";
        public string ActiveSvgPaletteName { get; private set; } = "";

        public void SetSkinStyle(string skinName, string paletteName)
        {
            SkinName = skinName;
            ActiveSvgPaletteName = paletteName;
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Describes report data by its type.</summary>
    public class ObjectDataSource : Component
    {
        public object DataSource { get; set; }
        public string Name { get; set; }
    }
}
