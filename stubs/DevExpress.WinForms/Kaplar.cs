// Stand-in for the DevExpress WinForms library (not served by any registry): forms, panels,
// tabs, buttons and labels, each the WinForms control of the same job with the DevExpress
// properties the back office's designers set.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter, TopCenter, RightCenter, BottomCenter }
    public enum ImageLocation { Default, MiddleLeft, MiddleCenter, MiddleRight }
    public enum DropDownArrowStyle { Default, Show, SplitButton, Hide }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class IconOptions
    {
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public IconOptions IconOptions { get; } = new IconOptions();
    }

    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? XtraEditors.Controls.BorderStyles.NoBorder : XtraEditors.Controls.BorderStyles.Default;
            set => base.BorderStyle = value == XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
        }
    }

    /// <summary>A button that opens its popup menu below itself.</summary>
    public class DropDownButton : SimpleButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public XtraBars.PopupMenu DropDownControl { get; set; }
        public object MenuManager { get; set; }

        /// <summary>
        /// Every click opens the menu, whatever DropDownArrowStyle says; the default DevExpress
        /// split button opens it only from its arrow part.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DropDownControl?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// Vertical turns AutoSize off here, so the text does not wrap into a taller label as it
        /// does in DevExpress's Vertical mode.
        /// </summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None;
            set => AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
        }

        public LabelControl() { AutoSize = true; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A tab page that can be hidden: it leaves its tab control and comes back to its place.</summary>
    public class XtraTabPage : TabPage
    {
        private TabControl _sahip;
        private int _sira;

        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();

        /// <summary>
        /// Hiding takes the page out of its tab control's TabPages, and showing puts it back at its
        /// old index, so a hidden page is missing from that collection here, unlike DevExpress,
        /// where it stays in it.
        /// </summary>
        public bool PageVisible
        {
            get => _sahip == null;
            set
            {
                if (!value && _sahip == null && Parent is TabControl t)
                {
                    _sahip = t;
                    _sira = t.TabPages.IndexOf(this);
                    t.TabPages.Remove(this);
                }
                else if (value && _sahip != null)
                {
                    _sahip.TabPages.Insert(Math.Min(_sira, _sahip.TabPages.Count), this);
                    _sahip = null;
                }
            }
        }
    }
}
