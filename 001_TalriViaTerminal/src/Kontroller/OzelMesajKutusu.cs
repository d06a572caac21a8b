/*
 * A custom message box window with Turkish button labels. Show builds the dialog, centers it on
 * top of the currently active window and blocks until it closes. It then maps the true or false
 * DialogResult to a MessageBoxResult that matches the requested button set. The constructor scales
 * the window by the Olcek setting of the first open AnaEkran window.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using TalriVia.Terminal.Ekranlar;
using DevExpress.Xpf.Core;
using Newtonsoft.Json;


namespace TalriVia.Terminal.Kontroller
{
    /// <summary>
    /// Interaction logic for OzelMesajKutusu.xaml
    /// </summary>
    public partial class OzelMesajKutusu : ThemedWindow
    {
        public decimal Scale { get; set; } = 1.0m;
        public OzelMesajKutusu(string title, string message, MessageBoxButton buttons = MessageBoxButton.OK)
        {
            InitializeComponent();
            // If no AnaEkran window is open, Scale stays at its default of 1.0 and the size is
            // unchanged.
            var anaEkran = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
            if (anaEkran != null)
            {
                Scale = anaEkran.Ayar.Olcek;
            }
            txtTitle.Text = title;
            txtMessage.Text = message;
            ConfigureButtons(buttons);
            DataContext = this;
            // Width and Height are multiplied by Scale, so a width of 400 at Olcek 1.25 becomes
            // 500.
            Width = Width * (double)Scale;
            Height = Height * (double)Scale;
        }

        private void ConfigureButtons(MessageBoxButton buttons)
        {
            switch (buttons)
            {
                case MessageBoxButton.YesNo:
                    btnCancel.Content = "Hayır";
                    btnOk.Content = "Evet";
                    btnCancel.Visibility = Visibility.Visible;
                    btnOk.Visibility = Visibility.Visible;
                    break;
                case MessageBoxButton.OK:
                    btnCancel.Visibility = Visibility.Collapsed;
                    btnOk.Content = "Tamam";
                    btnOk.Visibility = Visibility.Visible;
                    break;
                case MessageBoxButton.OKCancel:
                    btnCancel.Content = "Vazgeç";
                    btnOk.Content = "Tamam";
                    btnCancel.Visibility = Visibility.Visible;
                    btnOk.Visibility = Visibility.Visible;
                    break;
                // Any other button set, such as YesNoCancel, shows only the OK button, labelled
                // "Tamam".
                default:
                    btnCancel.Visibility = Visibility.Collapsed;
                    btnOk.Content = "Tamam";
                    break;
            }
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        public static MessageBoxResult Show(string title, string message, MessageBoxButton buttons = MessageBoxButton.OK)
        {
            var dialog = new OzelMesajKutusu(title, message, buttons)
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                ShowActivated = true,
                Topmost = true,
                Owner = Application.Current?.Windows?.OfType<Window>()?.FirstOrDefault(w => w.IsActive)

            };

            // ShowDialog yields true only through Ok_Click. Cancel_Click gives false, and closing
            // the window another way also counts as false here.
            bool result = dialog.ShowDialog() == true;

            // With YesNo, true maps to Yes and false to No. Every other button set maps to OK or
            // Cancel, so closing an OK-only box without pressing Tamam returns Cancel.
            return buttons == MessageBoxButton.YesNo
                ? (result ? MessageBoxResult.Yes : MessageBoxResult.No)
                : (result ? MessageBoxResult.OK : MessageBoxResult.Cancel);
        }
    }
}
