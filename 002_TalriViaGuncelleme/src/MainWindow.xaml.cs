/*
 * Runs the update check when the window loads. It reads the server address from Uri.txt, asks that
 * server for its app and API versions, and asks the update service whether newer ones exist. It
 * then shows either the updating page with the returned download URLs or the up-to-date page. The
 * API update is requested only when IsYerel finds the server on this machine.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TalriVia.Guncelleme
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// SetUri replaces this with the contents of Uri.txt before any request is made.
        /// </summary>
        public Uri Url { get; set; } = new Uri("http://127.0.0.1/");

        public MainWindow()
        {
            InitializeComponent();
        }

        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            MainFrame.Navigate(new GuncellemeDenetleniyor());
            SetUri();
            var versiyon = await Get_Versiyon();
            // Get_Versiyon gives null when the version reply did not come: the checking page stays,
            // as it does for a failed update check.
            if (versiyon == null) return;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri("https://api.update-server.example/");

                // Tur=1 checks the app version against UygVersiyon; a null or empty Url in the
                // reply means there is nothing to download.
                var href_one = $"api/guncellemekontrol?gecerliVersiyon={versiyon.UygVersiyon}&Tur=1";
                var response_one = await client.PostAsync(href_one, null);
                // When this request fails, no navigation follows, so the checking page stays.
                if (response_one.IsSuccessStatusCode)
                {
                    List<string> urls = new List<string>();


                    var veri_talrivia = JsonConvert.DeserializeObject<Api_Guncelleme>(await response_one.Content.ReadAsStringAsync());
                    if (IsYerel())
                    {
                        var href_two = $"api/guncellemekontrol?gecerliVersiyon={versiyon.ApiVersiyon}&Tur=2";
                        var response_two = await client.PostAsync(href_two, null);
                        var veri_api = JsonConvert.DeserializeObject<Api_Guncelleme>(await response_two.Content.ReadAsStringAsync());
                        // The API archive URL is added first, so it is downloaded and extracted
                        // before the app archive.
                        if ((veri_api.Url ?? "") != "")
                        {
                            urls.Add(veri_api.Url);
                        }
                    }

                    if ((veri_talrivia.Url ?? "") != "")
                    {
                        urls.Add(veri_talrivia.Url);
                    }

                    if (urls.Count > 0)
                    {
                        var Guncelleniyor = new Guncelleniyor();
                        MainFrame.Navigate(Guncelleniyor);
                        Guncelleniyor.Urls = urls;
                        // Urls is set after navigation but before GuncellemeBaslat reads it;
                        // passing !IsYerel() keeps IIS untouched when the server is remote.
                        await Guncelleniyor.GuncellemeBaslat(!IsYerel());
                    }
                    else
                    {
                        MainFrame.Navigate(new Guncel());
                    }
                }
            }
        }
        public void SetUri()
        {
            var path = AppDomain.CurrentDomain.BaseDirectory;
            var parentDirectory = Directory.GetParent(Directory.GetParent(path)?.FullName)?.FullName;
            // Uri.txt sits one level above the updater folder, the same parent Guncelleniyor uses
            // for temp and extraction. When the file is absent it is created holding the loopback
            // address.
            string FilePath = parentDirectory + "\\Uri.txt";
            if (!System.IO.File.Exists(FilePath))
            {
                using (FileStream fs = System.IO.File.Create(FilePath)) { } // Dosya oluştur
                string txt = "http://127.0.0.1";
                System.IO.File.WriteAllText(FilePath, txt); // Yazı ekle
            }

            if (System.IO.File.Exists(FilePath))
            {
                var text = System.IO.File.ReadAllText(FilePath);
                // The whole file text becomes the server base; text that is not an absolute URI
                // makes new Uri throw, and nothing here catches it.
                Url = new Uri(text);
            }
            else
            {
                MessageBox.Show("Sunucu dosyası bulunamadı!", "Hata", MessageBoxButton.OK);
            }

        }

        public async Task<Api_Versiyon> Get_Versiyon()
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = Url;
                // The relative path resolves against Url; a base with a path part keeps its last
                // segment only if that segment ends with a slash.
                var response = await client.GetAsync($"Giris_Servis/Versiyon");
                var responseBody = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    return JsonConvert.DeserializeObject<Api_Versiyon>(responseBody);
                }

                return null;
            }
        }


        public bool IsYerel()
        {
            var hostAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            // A host written as an IP counts as local when it is loopback or one of this machine's
            // addresses. A host name is not resolved and counts only if it is localhost.
            if (IPAddress.TryParse(Url.Host, out var urlAddress))
            {
                return IPAddress.IsLoopback(urlAddress) || hostAddresses.Contains(urlAddress);
            }
            else
            {
                return Url.Host.Equals("localhost", StringComparison.OrdinalIgnoreCase) || Url.Host.Equals("127.0.0.1");
            }
        }

        private void bKapat_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }
    }
}
