// Stand-in for the two WPF names that three WinForms screens of the back office call
// (DevExpress.Xpf.Core.ThemedMessageBox with System.Windows.MessageBoxButton): WPF does not
// exist under Mono, so they are built here on the WinForms message box.
namespace System.Windows
{
    public enum MessageBoxButton { OK = 0, OKCancel = 1, YesNoCancel = 3, YesNo = 4 }
    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }
}

namespace DevExpress.Xpf.Core
{
    public static class ThemedMessageBox
    {
        public static System.Windows.MessageBoxResult Show(string title, string text) => Show(title, text, System.Windows.MessageBoxButton.OK);

        /// <summary>Note the order: the title comes first.</summary>
        public static System.Windows.MessageBoxResult Show(string title, string text, System.Windows.MessageBoxButton button) =>
            (System.Windows.MessageBoxResult)XtraEditors.XtraMessageBox.Show(text, title, (System.Windows.Forms.MessageBoxButtons)button);
    }
}
