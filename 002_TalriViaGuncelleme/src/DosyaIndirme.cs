/*
 * Streams one HTTP download into a file and reports progress on WPF controls. It returns true on
 * success; after any exception it shows the message in the status text and returns false. Its
 * caller runs it once per URL and stops at the first false.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Threading;

namespace TalriVia.Guncelleme
{
    public class DosyaIndirme
    {
        // HttpClient sınıfı, DI öncesi uygulamalarda genelde static bir nesne olarak kullanılır
        private static readonly HttpClient client = new HttpClient();

        public async Task<bool> DosyaIndirAsync(string url, string hedefDosya, ProgressBar progressBar, TextBlock durumMesaji)
        {
            try
            {
                // Dosya indirme isteğini gönder
                using (var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
                {
                    // A non-success status throws here and ends in the catch, so the method
                    // returns false before the target file is created.
                    response.EnsureSuccessStatusCode();

                    // Dosya boyutunu al
                    var totalBytes = response.Content.Headers.ContentLength ?? -1L;
                    var downloadedBytes = 0L;
                    var buffer = new byte[8192]; // 8KB buffer

                    // Hedef dosyaya yazma için akış aç
                    using (var dosyaStream = new FileStream(hedefDosya, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        using (var httpStream = await response.Content.ReadAsStreamAsync())
                        {
                            int read;
                            // Okuma döngüsü
                            while ((read = await httpStream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                            {
                                await dosyaStream.WriteAsync(buffer, 0, read);
                                downloadedBytes += read;

                                // İlerleme hesapla ve WPF UI güncelle
                                if (totalBytes > 0)
                                {
                                    // ContentLength is -1 when the server sends no length, so this
                                    // branch is skipped and the bar jumps straight to 100 at the
                                    // end. For example, 8192 of 32768 bytes gives 25.0, shown as
                                    // %25.0.
                                    double progress = (downloadedBytes / (double)totalBytes) * 100;
                                    // Invoke runs the setter on the thread that owns the control
                                    // and blocks until it finishes, so the update works on
                                    // whichever thread the loop resumes.
                                    progressBar.Dispatcher.Invoke(() => progressBar.Value = progress);
                                    durumMesaji.Dispatcher.Invoke(() => durumMesaji.Text = $"İndirme %{progress:F1} tamamlandı...");
                                }
                            }
                        }
                    }
                    progressBar.Dispatcher.Invoke(() => progressBar.Value = 100);
                    durumMesaji.Dispatcher.Invoke(() => durumMesaji.Text = "Dosya başarıyla indirildi! 🚀");
                }
                return true;
            }
            catch (Exception ex)
            {
                durumMesaji.Dispatcher.Invoke(() => durumMesaji.Text = "Hata: " + ex.Message);
                return false;
            }
        }
    }
}
