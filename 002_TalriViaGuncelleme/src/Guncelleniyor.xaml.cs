/*
 * Applies updates. The caller fills Urls, then GuncellemeBaslat stops running TalriVia processes
 * and downloads every URL into a temp folder beside the install folder. It then extracts each
 * archive by its name prefix into either the IIS site folder or the install folder. Extraction
 * starts only after all downloads succeed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TalriVia.Guncelleme
{
    /// <summary>
    /// Guncelleniyor.xaml etkileşim mantığı
    /// </summary>
    public partial class Guncelleniyor : Page
    {
        public Guncelleniyor()
        {
            InitializeComponent();
        }

        public List<string> Urls = new List<string>();
        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            
        }
        public async Task GuncellemeBaslat(bool terminal = false)
        {
            var processes = Process.GetProcesses();
            foreach (var process in processes)
            {
                // The updater's own process name also contains TalriVia, so it is excluded to keep
                // this method running.
                if (process.ProcessName.Contains("TalriVia") &&
                    !process.ProcessName.Contains("TalriVia.Guncelleme"))
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }

            var path = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a separator, so the first GetParent returns that folder
            // itself. For C:\App\Guncelleme\ the result is C:\App.
            var parentDirectory = Directory.GetParent(Directory.GetParent(path)?.FullName)?.FullName;
            string indirmeKlasoru = Path.Combine(parentDirectory, "temp");

            if (!Directory.Exists(indirmeKlasoru))
            {
                Directory.CreateDirectory(indirmeKlasoru);
            }
            var Dosyalar = new List<string>();
            foreach (var url in Urls)
            {
                var dosya = Path.GetFileName(new Uri(url).AbsolutePath);
                Dosyalar.Add(dosya);
                var indirme = new DosyaIndirme();
                // A failed download returns at once, so no archive is extracted.
                if (!await indirme.DosyaIndirAsync(url, indirmeKlasoru + "\\" + dosya, ProgressBarGuncelleme, DurumMesaji)) return;
            }

            foreach (var dosya in Dosyalar)
            {
                ProgressBarGuncelleme.Value = 0;
                // The caller passes true when its server is not on this machine; then api archives
                // are skipped and IIS is left alone.
                if (dosya.StartsWith("api", StringComparison.OrdinalIgnoreCase) && !terminal)
                {
                    var serverManager = new Microsoft.Web.Administration.ServerManager();
                    var hedefKlasor = serverManager.Sites["talrivia"].Applications["/"].VirtualDirectories["/"].PhysicalPath;                    

                    // IIS is stopped and waited for before extraction. The restart is not awaited,
                    // and it still runs if extraction failed, because ZipCikarAsync reports errors
                    // only in the status text.
                    Process.Start("cmd.exe", "/c iisreset /stop")?.WaitForExit();
                    var zip = new ZipIslem();
                    await zip.ZipCikarAsync(Path.Combine(indirmeKlasoru, dosya), hedefKlasor, ProgressBarGuncelleme, DurumMesaji);
                    Process.Start("cmd.exe", "/c iisreset /start");
                }

                if (dosya.StartsWith("talrivia", StringComparison.OrdinalIgnoreCase))
                {
                    var zip = new ZipIslem();
                    await zip.ZipCikarAsync(Path.Combine(indirmeKlasoru, dosya), parentDirectory, ProgressBarGuncelleme, DurumMesaji);
                }
            }

        }
    }
}
