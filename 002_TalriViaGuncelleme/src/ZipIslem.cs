/*
 * Extracts a ZIP archive into a target folder entry by entry and reports progress after each entry
 * on WPF controls. It refuses any entry whose resolved path leaves that folder. Any exception
 * stops extraction and only shows its message in the status text, so the task completes normally
 * either way.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Threading;

namespace TalriVia.Guncelleme
{
    public class ZipIslem
    {
        public async Task ZipCikarAsync(string zipDosyaYolu, string hedefKlasor, ProgressBar progressBar, TextBlock durumMesaji)
        {
            try
            {
                using (var archive = ZipFile.OpenRead(zipDosyaYolu))
                {
                    int toplamDosya = archive.Entries.Count;
                    int islenenDosya = 0;

                    var kokKlasor = Path.GetFullPath(hedefKlasor);
                    // The trailing separator makes the prefix test exact; without it, a target of
                    // C:\App would accept an entry resolving to C:\App2\x.
                    if (!kokKlasor.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        kokKlasor += Path.DirectorySeparatorChar;
                    }

                    foreach (var entry in archive.Entries)
                    {
                        var hedefYol = Path.GetFullPath(Path.Combine(kokKlasor, entry.FullName));
                        if (!hedefYol.StartsWith(kokKlasor, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new IOException($"'{entry.FullName}' hedef klasörün dışına çıkarılamaz.");
                        }
                        var hedefDizin = Path.GetDirectoryName(hedefYol);

                        if (!string.IsNullOrEmpty(hedefDizin) && !Directory.Exists(hedefDizin))
                        {
                            Directory.CreateDirectory(hedefDizin);
                        }

                        // Directory entries, whose names end in a slash, have no file name, so
                        // only their folder is created; existing files are overwritten.
                        if (!string.IsNullOrEmpty(Path.GetFileName(hedefYol)))
                        {
                            entry.ExtractToFile(hedefYol, true);
                        }

                        islenenDosya++;
                        // An empty archive never enters the loop, so no division by zero happens.
                        // For example, the 3rd of 4 entries gives 75.0.
                        double progress = ((double)islenenDosya / toplamDosya) * 100;

                        // UI Güncellemesi
                        progressBar.Dispatcher.Invoke(() => progressBar.Value = progress);
                        durumMesaji.Dispatcher.Invoke(() => durumMesaji.Text = $"Çıkarma işlemi %{progress:F1} tamamlandı...");

                        // This adds at least 100 ms per entry, so 300 entries take at least 30
                        // seconds.
                        await Task.Delay(100); // İşleme hızını düzenle
                    }
                    progressBar.Dispatcher.Invoke(() => progressBar.Value = 100);
                    durumMesaji.Dispatcher.Invoke(() => durumMesaji.Text = "ZIP başarıyla çıkarıldı! 🚀");
                }
            }
            catch (Exception ex)
            {
                durumMesaji.Dispatcher.Invoke(() => durumMesaji.Text = "Hata: " + ex.Message);
            }
        }
    }
}
