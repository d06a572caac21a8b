using TalriVia.Terminal.Ekranlar;
using System;
using System.IO;
using System.Windows;

namespace TalriVia.Terminal
{
    /// <summary>
    /// The terminal's start: the service address, then the sign-in window, which opens AnaEkran.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            ApiClient.Url = SunucuAdresi();

            var giris = new Giris();
            MainWindow = giris;
            giris.Show();
        }

        /// <summary>
        /// The address in Uri.txt of the folder above the program's, which the updater keeps;
        /// http://127.0.0.1 while there is none.
        /// </summary>
        private static Uri SunucuAdresi()
        {
            var path = AppDomain.CurrentDomain.BaseDirectory;
            var parentDirectory = Directory.GetParent(Directory.GetParent(path)?.FullName)?.FullName;
            string filePath = Path.Combine(parentDirectory ?? "", "Uri.txt");
            return File.Exists(filePath) ? new Uri(File.ReadAllText(filePath).Trim()) : new Uri("http://127.0.0.1");
        }
    }
}
