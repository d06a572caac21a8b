/*
 * Exports weighable products from the database into a text file that a scale model can read, in a
 * folder the user picks. On load, the form restores the last export mode, scale model and folder,
 * which are read from a store of named settings. When the button is clicked, the folder is checked
 * and a wait form is shown. The query and file writing then run on a background task, and the
 * status line is updated back on the UI thread. The settings are saved after each attempt. The
 * date pickers only take part when the export mode is index 1.
 */
using System.Text;
using Microsoft.EntityFrameworkCore;

namespace TalriVia.Ekranlar
{
    public partial class TeraziVeriHazirla : DevExpress.XtraEditors.XtraForm
    {
        public TeraziVeriHazirla()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both pickers start at today, so a date-range export covers only today's changes until
        /// the user edits them.
        /// </summary>
        private void TeraziVeriHazirla_Load(object sender, EventArgs e)
        {
            tTarih1.DateTime = tTarih2.DateTime = DateTime.Now;

            string dosyaYolu = TalriVia.Cekirdek.Fonksiyon.KayitDefteriOku("TeraziDosyaYolu");
            string dosyaModel = TalriVia.Cekirdek.Fonksiyon.KayitDefteriOku("TeraziModel"); // 0,1,2
            string dosyaAktarimSekli = TalriVia.Cekirdek.Fonksiyon.KayitDefteriOku("TeraziAktarimSekli");

            // A missing or non-numeric stored mode falls back to index 0. Setting SelectedIndex
            // raises tAktarimSekli_SelectedIndexChanged, which sets whether the date pickers are
            // enabled.
            if (int.TryParse(dosyaAktarimSekli, out int aktarimSekli))
            {
                tAktarimSekli.SelectedIndex = aktarimSekli;
            }
            else
            {
                tAktarimSekli.SelectedIndex = 0;
            }

            // Without a parseable stored model, tModel keeps its designer value.
            if (int.TryParse(dosyaModel, out int Model))
            {
                tModel.SelectedIndex = Model;
            }
            tDizin.Text = dosyaYolu ?? "";
        }
        private async void bDosyaOlustur_Click(object sender, EventArgs e)
        {
            // An invalid folder returns here, before the wait form, the database or the saved
            // settings are touched.
            if (!Directory.Exists(tDizin.Text))
            {
                DevExpress.Xpf.Core.ThemedMessageBox.Show("Bilgi", "Dizin geçerli değil!", System.Windows.MessageBoxButton.OK);
                return;
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Bekleyin));

            // The work runs on a thread-pool task, so the UI thread stays free to show the wait
            // form. The task creates and disposes its own data context.
            var aktarim = Task.Run(async () =>
            {

                using var _context = new Cekirdek.Veri();
                // When the pickers are disabled (mode 0), the range becomes 1 Jan 2000 to now.
                // That start date is also the marker the query below tests for.
                DateTime baslangicTarihi = tTarih1.Enabled ? tTarih1.DateTime : new DateTime(2000, 1, 1);
                DateTime bitisTarihi = tTarih2.Enabled ? tTarih2.DateTime : DateTime.Now;

                // Only products with a unit where Tart == 1 are kept. With the 2000 marker, any
                // product created before now passes, whatever its Guncelleme. Otherwise Guncelleme
                // must fall in the range by calendar date, so picking 5 to 7 March includes all of
                // 7 March.
                var urun = await _context.urunlers
                    .AsNoTracking()
                    .Include(s => s.Birimler)
                    .Where(s => s.Birimler != null && s.Birimler.Any(a => a.Tart == 1)
                    && (s.Guncelleme.Date >= baslangicTarihi.Date && s.Guncelleme.Date <= bitisTarihi.Date || baslangicTarihi == new DateTime(2000, 1, 1) && s.Olusturma < DateTime.Now))
                    .ToListAsync();

                // Only the first weighable unit of each product is used. Barcodes shorter than 4
                // characters are dropped because PluNo takes the last 4 (the Cas line takes up to
                // the last 5). For example, barcode
                // "2701234" gives PluNo "1234" and Bayrak "27". Names are padded or cut to exactly
                // 28 characters. A price of 12.5 becomes "00001250" (times 100, eight digits).
                var terazi_urun = urun.Select(a => new
                {
                    urunler = a,
                    birim = a.Birimler.FirstOrDefault(s => s.Tart == 1)
                }).Where(a => a.birim != null && a.birim.Barkod.Length >= 4) // Filter based on the tuple
                .Select(a => new TeraziModel
                {
                    PluNo = a.birim.Barkod.Substring(a.birim.Barkod.Length - 4),
                    Barkod = a.birim.Barkod,
                    Name = a.urunler.UrunAdi.PadRight(28).Substring(0, 28),
                    Life = "0  ",
                    Bayrak = a.birim.Barkod.Substring(0, 2),
                    Fiyat = (a.birim.Fiyat * 100).ToString("00000000")
                });

                string dosyaAdi = "";

                // Index 0 writes Terazi.plu. Indices 1 and 2 both write Terazi.txt.
                if (tModel.SelectedIndex == 0)
                {
                    dosyaAdi = "Terazi.plu";
                }
                else
                {
                    dosyaAdi = "Terazi.txt";
                }
                // Counts the lines actually written. It only grows for model indices 0, 1 and 2.
                int say = 0;
                // The false argument means any existing file is overwritten rather than appended
                // to. The first two models get the windows-1253 bytes the names are converted to
                // below; the last writes its names unconverted, in UTF-8.
                using (var dosya = new StreamWriter(Path.Combine(tDizin.Text, dosyaAdi), false, tModel.SelectedIndex == 2 ? new UTF8Encoding(false) : Encoding.GetEncoding("windows-1253")))
                {
                    foreach (var item in terazi_urun.ToList().OrderBy(s => s.Barkod))
                    {
                        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                        // convert utf-8 strings into windows-1253 strings with a .NET Encoding
                        Encoding iso = Encoding.GetEncoding("windows-1253");
                        Encoding utf8 = Encoding.UTF8;

                        // The name is upper-cased and passed through the windows-1253 code page.
                        // Characters that code page cannot hold are replaced during the
                        // conversion.
                        byte[] utfBytes = utf8.GetBytes(item.Name.ToUpper());
                        byte[] isoBytes = Encoding.Convert(utf8, iso, utfBytes);
                        string convTxt = iso.GetString(isoBytes);

                        if (tModel.SelectedIndex == 0)
                        {
                            // The Cas line is tab-separated. It carries the converted name twice,
                            // and its barcode field is the last five characters followed by a
                            // space.
                            dosya.WriteLine($"{item.PluNo}\t{convTxt}\t{convTxt}\t{item.Fiyat}\t{item.Life}\t   0\t{item.Barkod.Substring(Math.Max(0, item.Barkod.Length - 5))} \t{item.Bayrak}\t  0\t");
                            say++;
                        }
                        if (tModel.SelectedIndex == 1)
                        {
                            // The fields are joined with no separator, so the fixed widths keep
                            // them apart: a 28-character name and an 8-digit price.
                            dosya.WriteLine(item.Barkod + convTxt + item.Fiyat);
                            say++;
                        }
                        if (tModel.SelectedIndex == 2)
                        {
                            // The barcode is prefixed with its own first two characters, so
                            // "2701234" becomes "272701234". This line uses item.Name as padded,
                            // not the upper-cased, converted text.
                            string barkod = $"{item.Bayrak}{item.Barkod}";
                            string kdv = "150";
                            dosya.WriteLine($"{item.PluNo}\t{barkod}\t1\t0\t{item.Name}\t\t\t{item.Fiyat}\t{item.Bayrak}\t{kdv}\t0\t1\t0\t30.12.1899 00:00:01\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t\t0\t0\t0\t0\t0\t60\t255\t0\t0\t0\t0\t0\t\t0\t\t30.12.1899 00:00:01\t30.12.1899 00:00:01\t0\t0\t0\t0\t\r\n");
                            say++;
                        }

                    }
                }

                // Invoke puts the status text on the UI thread. Count() re-runs the filter over
                // the loaded list, so the message shows eligible products against lines written.
                this.Invoke(() =>
                {
                    return tBilgi.Text = $"{terazi_urun.Count()}/{say} Ürün Dosya'ya Yazıldı!";
                });
            });

            // The wait form stays until the file is written; an export error is shown once it closes.
            Exception hata = null;
            try { await aktarim; } catch (Exception ex) { hata = ex; }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            if (hata != null) DevExpress.Xpf.Core.ThemedMessageBox.Show("Hata", hata.Message);
            // These are saved even when the export failed.
            TalriVia.Cekirdek.Fonksiyon.KayitDefteriYaz("TeraziAktarimSekli", tAktarimSekli.SelectedIndex.ToString());
            TalriVia.Cekirdek.Fonksiyon.KayitDefteriYaz("TeraziModel", tModel.SelectedIndex.ToString());
            TalriVia.Cekirdek.Fonksiyon.KayitDefteriYaz("TeraziDosyaYolu", tDizin.Text);

        }

        private void tAktarimSekli_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pickers are usable only for "Fiyat Değişim Tarihi". The export reads this
            // Enabled state to choose its date range.
            tTarih1.Enabled = tTarih2.Enabled = tAktarimSekli.SelectedIndex == 1;
        }

        private void bDizinSec_Click(object sender, EventArgs e)
        {


            using var file = new FolderBrowserDialog();
            // Cancelling the dialog leaves the current folder text unchanged.
            if (file.ShowDialog() == DialogResult.OK)
            {
                tDizin.Text = file.SelectedPath;
            }
        }

        /// <summary>
        /// Every field holds text already formatted for output, so the writers only concatenate
        /// values.
        /// </summary>
        private class TeraziModel
        {
            public string? PluNo { get; set; }
            public string? Name { get; set; }
            public string? Fiyat { get; set; }
            public string? Life { get; set; }
            public string? Barkod { get; set; }
            public string? Bayrak { get; set; }
        }
    }
}
