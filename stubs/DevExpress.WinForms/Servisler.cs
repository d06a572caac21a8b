// Stand-in for the DevExpress WinForms library (not served by any registry): context menus
// (BarManager, PopupMenu, BarButtonItem on a ContextMenuStrip), the message box and the wait
// form manager. Menu items raise ItemClick; message boxes are modal forms that return the
// button chosen; the splash manager shows and closes a wait form of the type it is given.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; } = "";
        public int Id { get; set; }
        public string Name { get; set; }
        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();
        public event ItemClickEventHandler ItemClick;

        internal void Tiklandi() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The strip a bar manager docks to its form's edge; context menus alone need no room.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of bar items; each item's menu entry raises its ItemClick.</summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu() { LinksPersistInfo = new Utils.Liste<LinkPersistInfo>(Ekle); }
        public PopupMenu(IContainer container) : base(container) { LinksPersistInfo = new Utils.Liste<LinkPersistInfo>(Ekle); }

        public Utils.Liste<LinkPersistInfo> LinksPersistInfo { get; }
        public BarManager Manager { get; set; }

        private void Ekle(LinkPersistInfo baglanti)
        {
            if (baglanti.BeginGroup && Items.Count > 0) Items.Add(new ToolStripSeparator());
            var oge = new ToolStripMenuItem(baglanti.Item.Caption);
            oge.Click += (s, e) => baglanti.Item.Tiklandi();
            Opening += (s, e) => oge.Text = baglanti.Item.Caption;
            Items.Add(oge);
        }

        /// <summary>Shows the menu at a point on the screen.</summary>
        public void ShowPopup(Point screenPoint) => Show(screenPoint);

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>The message box's own dialog: the text and one button for each possible answer.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var duzen = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
            duzen.Controls.Add(new Label { Text = text ?? "", AutoSize = true, MaximumSize = new Size(480, 0) });
            var dugmeler = new FlowLayoutPanel { AutoSize = true };
            foreach (var (sonuc, yazi) in Yanitlar(buttons))
            {
                var d = new Button { Text = yazi, DialogResult = sonuc };
                dugmeler.Controls.Add(d);
                if (AcceptButton == null) AcceptButton = d;
                CancelButton = d;
            }
            duzen.Controls.Add(dugmeler);
            Controls.Add(duzen);
        }

        private static IEnumerable<(DialogResult, string)> Yanitlar(MessageBoxButtons b)
        {
            switch (b)
            {
                case MessageBoxButtons.OKCancel: return new[] { (DialogResult.OK, "Tamam"), (DialogResult.Cancel, "İptal") };
                case MessageBoxButtons.YesNo: return new[] { (DialogResult.Yes, "Evet"), (DialogResult.No, "Hayır") };
                case MessageBoxButtons.YesNoCancel: return new[] { (DialogResult.Yes, "Evet"), (DialogResult.No, "Hayır"), (DialogResult.Cancel, "İptal") };
                case MessageBoxButtons.RetryCancel: return new[] { (DialogResult.Retry, "Yeniden Dene"), (DialogResult.Cancel, "İptal") };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { (DialogResult.Abort, "Durdur"), (DialogResult.Retry, "Yeniden Dene"), (DialogResult.Ignore, "Yoksay") };
                default: return new[] { (DialogResult.OK, "Tamam") };
            }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => Show(text, "");
        public static DialogResult Show(string text, string caption) => Show(text, caption, MessageBoxButtons.OK);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(text, caption, buttons, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var f = new XtraMessageBoxForm(text, caption, buttons))
                return f.ShowDialog(Form.ActiveForm);
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A "please wait" form; the splash screen manager sets its caption and description.</summary>
    public class WaitForm : XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) => Text = caption;
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time, over the program's windows, until CloseForm.</summary>
    public class SplashScreenManager
    {
        private static Form _form;

        private SplashScreenManager() { }

        /// <summary>The manager of the wait form being shown, or null when none is.</summary>
        public static SplashScreenManager Default { get; private set; }

        /// <summary>Whether a wait form is still being opened; it opens at once here, so never.</summary>
        public static bool FormInPendingState => false;

        public static void ShowForm(Type formType) => ShowForm(null, formType, true, true, false);
        public static void ShowForm(Type formType, bool useFadeIn, bool useFadeOut) => ShowForm(null, formType, useFadeIn, useFadeOut, false);

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (_form != null)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("A wait form is already shown.");
                CloseForm();
            }
            _form = (Form)Activator.CreateInstance(formType);
            _form.StartPosition = FormStartPosition.CenterScreen;
            _form.ShowInTaskbar = false;
            _form.TopMost = true;
            _form.Show(parentForm);
            Default = new SplashScreenManager();
        }

        public static void CloseForm()
        {
            var f = _form;
            _form = null;
            Default = null;
            if (f == null) return;
            if (f.InvokeRequired) f.BeginInvoke(new Action(f.Close));
            else f.Close();
        }

        public void SetWaitFormDescription(string description)
        {
            if (!(_form is XtraWaitForm.WaitForm f)) return;
            if (f.InvokeRequired) f.BeginInvoke(new Action(() => f.SetDescription(description)));
            else f.SetDescription(description);
        }
    }
}
