/*
 * Shared static helpers for a Windows Forms point-of-sale desktop app. They increment alphanumeric
 * codes, build fixed option lists for combo boxes, convert and resize images, list printers, load
 * a language file and run startup database migrations through the Entity Framework context. They
 * also find the last invoice number, fetch licence data over HTTP, remember small choices in files
 * and the current-user registry, write a daily log and hold raw PostgreSQL texts for balances,
 * stock, cash, tables and price history. The static dil field is shared state: the list builders
 * read it with ?., so their localized labels stay null until DilBilgisiYukle has loaded a matching
 * JSON file. The nested ConfigReader reads its INI file once, on first use.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Net.Http;
using System;
using System.Drawing;
using System.IO;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.SabitModel;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Linq;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using Microsoft.Extensions.Configuration;

namespace TalriVia.Cekirdek
{
    /// <summary>
    /// Holds only static members, so it needs no instance and all callers share the same dil value.
    /// </summary>
    public class Fonksiyon
    {
        /// <summary>
        /// Set by DilBilgisiYukle from Dil/Dil.&lt;code&gt;.json. Until a file is loaded it is
        /// null, so the builders that use dil?. return entries whose Adi is null.
        /// </summary>
        public static Dil dil;

        public static string Token;

        //Kendini referans verdiği kodları arttırıyor
        public static string YeniKodUret(string old_code)
        {
            // Reversing puts the last character first, so the foreach below meets the numeric
            // suffix before anything else.
            char[] ters = old_code.ToCharArray();
            Array.Reverse(ters);
            int rakamSayisi = 0;
            // Counts digits from the end until the first non-digit, so rakamSayisi is the length
            // of the numeric suffix.
            foreach (char item in ters)
            {
                // Each character is parsed on its own, so only single digit characters pass; a '-'
                // or '+' alone fails to parse and ends the suffix.
                if (!long.TryParse(item.ToString(), out _))
                    break;
                rakamSayisi++;
            }
            // A null old_code throws NullReferenceException at ToCharArray above. An empty one
            // gives rakamSayisi 0 and returns "1".
            string sonuc = "";
            string onEk = "";
            // With no trailing digits, "1" is appended: "ABC" becomes "ABC1". With digits, the
            // suffix is incremented and keeps its width: "FT0099" has suffix "0099", so 99+1=100
            // is padded to "FT0100". When the number grows past the width nothing is padded: "A99"
            // becomes "A100".
            if (rakamSayisi > 0)
            {
                // onEk is the non-numeric prefix; when the whole code is digits it is empty and
                // the whole code is parsed instead.
                onEk = old_code.Substring(0, old_code.Length - rakamSayisi);
                long yeniSayi = 0;
                // In the all-digit case the whole code is the number: "0099" gives 100 and, with
                // width 4, "0100". A suffix beyond the long range makes long.Parse throw
                // OverflowException.
                if (onEk == "")
                    yeniSayi = long.Parse(old_code) + 1;
                else
                    yeniSayi = long.Parse(old_code.Replace(onEk, string.Empty)) + 1;
                // Left-pads with zeros up to the old suffix length, so ordered text codes of equal
                // width still sort as numbers.
                if (yeniSayi.ToString().Length < rakamSayisi)
                    sonuc = onEk + new string('0', rakamSayisi - yeniSayi.ToString().Length) + yeniSayi.ToString();
                else
                    sonuc = onEk + yeniSayi.ToString();
            }
            else
                sonuc = old_code + "1";
            // The result is the prefix followed by the incremented and padded suffix, or the
            // original code followed by "1".
            return sonuc;
        }

        /// <summary>
        /// Each call builds a new collection. Ids 0 to 3 are fixed, and the labels come from the
        /// loaded language object.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> Yetki() => new ObservableCollection<ComboBoxItem>
        {
             new ComboBoxItem{Id = 0,Adi = dil?.Yetkili},
             new ComboBoxItem{Id = 1,Adi = dil?.Kullanici},
             new ComboBoxItem{Id = 2,Adi = dil?.Terminal},
             new ComboBoxItem{Id = 3,Adi = dil?.Kurye},
        };

        /// <summary>
        /// Contains a single entry, with Id 0.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> Kurye_GonderimSekli() => new ObservableCollection<ComboBoxItem>
        {
            new ComboBoxItem { Id = 0, Adi = "Kendimiz" }
        };
        /// <summary>
        /// Printer role options with Ids 0 to 3 and localized labels.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> GetYaziciTuru() => new ObservableCollection<ComboBoxItem>
        {
             new ComboBoxItem{Id = 0,Adi = dil?.Adisyon},
             new ComboBoxItem{Id = 1,Adi = dil?.Mutfak},
             new ComboBoxItem{Id = 2,Adi = dil?.Etiket},
             new ComboBoxItem{Id = 3,Adi = dil?.Paket},
        };

        /// <summary>
        /// Id 0 is shown as "Pasif" and Id 1 as "Aktif", so a bool-like status maps directly to the
        /// Id.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> AktifPasif() => new ObservableCollection<ComboBoxItem>
        {
             new ComboBoxItem{Id = 0,Adi = "Pasif"},
             new ComboBoxItem{Id = 1,Adi = "Aktif"},
        };

        /// <summary>
        /// The Ids are 0, 1, 3 and 4. No entry carries Id 2, so a stored value of 2 matches nothing
        /// in this list.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> MusteriTuru() => new ObservableCollection<ComboBoxItem>
        {
            new ComboBoxItem{Id = 0, Adi = "Müşteri"},
            new ComboBoxItem{Id = 1, Adi = "Tedarikçi"},
            new ComboBoxItem{Id = 3, Adi = "Personel"},
            new ComboBoxItem{Id = 4 , Adi = "Paket Müşteri"}
        };
        /// <summary>
        /// The Ids are 0, 1 and 3. The first two labels come from dil, while the menu label is
        /// fixed text that does not change with the language.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> UrunTuru() => new ObservableCollection<ComboBoxItem>
        {
            new ComboBoxItem{Id = 0, Adi = dil?.Emtia},
            new ComboBoxItem{Id = 1, Adi = dil?.AdisyonUrunu },
            new ComboBoxItem{Id = 3, Adi = "Menü"},
        };

        /// <summary>
        /// The Ids start at 40, so they do not overlap the invoice type codes 10 to 22 used
        /// elsewhere in this class.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> KampanyaTuru() => new ObservableCollection<ComboBoxItem>()
        {
            new ComboBoxItem(){Id = 40,Adi="Tutar Bazlı" },
            new ComboBoxItem(){Id = 41,Adi="Miktar Bazlı" },
        };
        /// <summary>
        /// Alis selects the purchase-side set (10 to 13) or the sales-side set (20 to 22). The same
        /// numbers appear as InOut values in the SQL texts below. There, 10, 11 and 12 count as
        /// credit and 20 and 21 as debit in customer balances. 10 to 13 add stock and 20 to 22
        /// remove it.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> FaturaTuru(bool Alis)
        {
            // Starts empty, and exactly one of the two branches fills it.
            var Items = new ObservableCollection<ComboBoxItem>();
            if (Alis)
            {
                Items.Add(new ComboBoxItem() { Id = 10, Adi = "ALIŞ" });
                Items.Add(new ComboBoxItem() { Id = 11, Adi = "GİDER PUSULASI" });
                Items.Add(new ComboBoxItem() { Id = 12, Adi = "MÜSTAHSİL" });
                Items.Add(new ComboBoxItem() { Id = 13, Adi = "SAYIM GİRİŞ" });
            }
            else
            {
                Items.Add(new ComboBoxItem() { Id = 20, Adi = "SATIŞ" });
                Items.Add(new ComboBoxItem() { Id = 21, Adi = "İADE" });
                Items.Add(new ComboBoxItem() { Id = 22, Adi = "SAYIM ÇIKIŞ" });
            }
            return Items;
        }

        /// <summary>
        /// Kdv değerleri. Id kdv, Adi ise kdv'nin nerede kullanıldığı
        /// </summary>
        public static ObservableCollection<ComboBoxKdvDepartman> KdvGruplari() => new()
        {
            new ComboBoxKdvDepartman(){Id = 0, Adi="TEKEL %0"},
            new ComboBoxKdvDepartman(){Id = 1, Adi="GIDA %1"},
            new ComboBoxKdvDepartman(){Id = 10, Adi="MEŞR./YEMEK %10"},
            new ComboBoxKdvDepartman(){Id = 20, Adi="MUHT. %20"},
        };
        /// <summary>
        /// The first two entries both have Id 0 and the third has 1. KasaHareketSqlRaw counts InOut
        /// 0 as incoming (Giren) and 1 as outgoing (Cikan).
        /// </summary>
        public static ObservableCollection<ComboBoxItem> KasaIslemTuru() => new()
        {
            new ComboBoxItem(){Id = 0, Adi = "KASA AÇILIŞI"},
            new ComboBoxItem(){Id = 0, Adi = "GİRİŞ"},
            new ComboBoxItem(){Id = 1, Adi = "ÇIKIŞ"},
        };

        /// <summary>
        /// Ids 0, 1 and 2 name three printing behaviours. Each call returns a new list.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> YaziciDavranisSekli() => new()
        {
            new ComboBoxItem(){Id = 0,Adi="OTOMATİK YAZDIR" },
            new ComboBoxItem(){Id = 1,Adi="BANA SOR" },
            new ComboBoxItem(){Id = 2,Adi="YAZDIRMA" },
        };

        /// <summary>
        /// table and column are inserted into the text as given, so the caller must pass
        /// identifiers the database accepts, quoting included. DESC with LIMIT 1 returns only the
        /// row with the largest value in that column.
        /// </summary>
        public static string SonKodSorgu(string table, string column) => $"SELECT * FROM {table} ORDER BY {column} DESC LIMIT 1";

        /// <summary>
        /// The stream stays open for the Image's lifetime, since GDI+ may keep reading from the
        /// stream an Image was loaded from.
        /// </summary>
        public static Image ByteArrayToImage(byte[] byteArray)
        {
            MemoryStream ms = new MemoryStream(byteArray);
            // A null array makes the MemoryStream constructor throw. Bytes in a format GDI+ cannot
            // read make Image.FromStream throw ArgumentException.
            return Image.FromStream(ms);
        }

        public static byte[] ImageToByteArray(Image imageIn)
        {
            // The stream only collects the encoded bytes. ToArray copies them out, so the array
            // does not depend on the stream afterwards.
            MemoryStream ms = new MemoryStream();
            
            // The image is always re-encoded as JPEG, whatever its source format. Transparency is
            // lost, because JPEG has no alpha channel, and each round trip through this method is
            // lossy.
            imageIn.Save(ms, ImageFormat.Jpeg);
            return ms.ToArray();
        }

        /// <summary>
        /// Draws the whole source into exactly width by height pixels without keeping the aspect
        /// ratio. A 400x200 image resized to 100x100 is squashed horizontally. Zero or negative
        /// sizes make the Bitmap constructor throw.
        /// </summary>
        public static Image ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            // Copies the source DPI, so the smaller bitmap keeps the same resolution metadata
            // instead of the default.
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes source pixels over the destination instead of blending them
                // with the empty bitmap.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // TileFlipXY mirrors the pixels past the image border during bicubic sampling,
                    // which keeps a faint dark or transparent fringe from appearing along the
                    // edges.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            // The returned Bitmap is new and separate from the input, and the caller owns and
            // disposes it.
            return destImage;
        }

        /// <summary>
        /// Kodu holds two-letter culture names. DilBilgisiYukle can take one to pick
        /// Dil.&lt;code&gt;.json and to build a CultureInfo.
        /// </summary>
        public static ObservableCollection<ComboBoxDil> Get_Dil()
        {
            return new ObservableCollection<ComboBoxDil>()
            {
                new ComboBoxDil(){Kodu = "tr", Adi = "Türkçe"},
                new ComboBoxDil(){Kodu = "en", Adi = "İngilizce"},
                new ComboBoxDil(){Kodu = "ar", Adi = "Arapça"}
            };
        }

        /// <summary>
        /// Reuses the language item type: Kodu is the symbology key and Adi the name shown to the
        /// user.
        /// </summary>
        public static ObservableCollection<ComboBoxDil> Get_BarkodTuru()
        {
            return new ObservableCollection<ComboBoxDil>()
            {
                new ComboBoxDil(){Kodu = "ean8", Adi = "EAN-8"},
                new ComboBoxDil(){Kodu = "ean13", Adi = "EAN-13"},
                new ComboBoxDil(){Kodu = "upca", Adi = "UPC-A"}
            };
        }

        /// <summary>
        /// The Ids are 1, 2 and 4 to 8, with no 3. Each Id is paired with a payment method label.
        /// </summary>
        public static ObservableCollection<ComboBoxItem> Roogo_OdemeYontemi()
        {
            return new ObservableCollection<ComboBoxItem>()
            {
                new ComboBoxItem(){Id = 1,Adi="Kapıda Nakit" },
                new ComboBoxItem(){Id = 2,Adi="Kapıda Kredi Kartı" },
                new ComboBoxItem(){Id = 4,Adi="Ticket" },
                new ComboBoxItem(){Id = 5,Adi="Sodexo" },
                new ComboBoxItem(){Id = 6,Adi="Multinet" },
                new ComboBoxItem(){Id = 7,Adi="SetCard" },
                new ComboBoxItem(){Id = 8,Adi="MetropolCard" },
            };
        }

        /// <summary>
        /// Builds a new list of the names of the printers installed on this machine. The list is
        /// empty when none are installed.
        /// </summary>
        public static List<string> GetYaziciListesi()
        {
            var installedPrinters = new List<string>();
            // InstalledPrinters yields printer name strings, so ToString simply returns each name.
            foreach (var printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                installedPrinters.Add(printer.ToString());

            return installedPrinters;
        }

        /// <summary>
        /// Varsayılan yazıcının adı.
        /// </summary>
        public static string GetVarsayilanYazici() => new System.Drawing.Printing.PrinterSettings().PrinterName;

        /// <summary>
        /// Toplam Tutardan Oranı düşer Kalan Tutarı Döndürür.
        /// </summary>
        public static decimal HesaplaTutarOranFarki(decimal tutar, decimal oran)
        {
            // oran is a fraction, not a percent. tutar 200 with oran 0.15 gives 30, and the method
            // returns 170. Passing 15 instead would return 200 - 3000 = -2800.
            decimal orantutar = tutar * oran;
            return tutar - orantutar;
        }
        /// <summary>
        /// Tutarın Toplam Göre Orantısnı bulur.
        /// </summary>
        public static decimal HesaplaOranBul(decimal parca, decimal toplam) 
        {
            // Returns parca's share of toplam in percent, rounded to two decimals with
            // Math.Round's default to-even rule. For example, 1 of 3 gives 33.33. A toplam of 0
            // throws DivideByZeroException.
            return Math.Round((parca / toplam) * 100, 2);
        }

        /// <summary>
        /// dil is a culture code such as "tr". The same value picks the JSON file and sets the UI
        /// culture.
        /// </summary>
        public static void DilBilgisiYukle(string dil)
        {
            // The path is relative, so it resolves against the process working directory: "tr"
            // gives Dil/Dil.tr.json.
            var path = Path.Combine("Dil", "Dil." + dil + ".json");
            // If the file is missing, Fonksiyon.dil is left as it was, which is null on the first
            // call, and no error is raised.
            if (File.Exists(path))
                Fonksiyon.dil = JsonConvert.DeserializeObject<Dil>(File.ReadAllText(path));

            // Runs even when no file was found. It changes only the calling thread's UI culture,
            // not CurrentCulture. An unknown name makes CultureInfo throw
            // CultureNotFoundException.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(dil);
        }

        /// <summary>
        /// Returns the highest invoice number already stored for the series and year, or a
        /// zero-filled starting number. It returns null when no series is configured.
        /// </summary>
        public static string SonFaturaNo(string yil, short tipi = 0)
        {
            using (var veri = new Veri())
            {
                // Only the first Info row is read, so a single settings row is assumed.
                var info = veri.Info.FirstOrDefault();
                string seri;
                // tipi 0 uses the e-archive series and any other value uses the e-invoice series.
                // The same tipi also filters the stored invoices below.
                if (!tipi.Equals((short)0))
                    seri = info?.eFaturaSiraNo;
                else
                    seri = info?.eArsivSiraNo;

                // Returns null when there is no Info row or the chosen series field is null.
                if (seri == null)
                    return null;

                // The prefix is seri followed by yil. OrderByDescending compares the numbers as
                // text, so the highest one is found only while all of them have the same width.
                var arsivFatura = veri.arsivFaturas.Where(s => s.FaturaNo.StartsWith(seri + yil) && s.Tipi == tipi).OrderByDescending(s => s.FaturaNo).FirstOrDefault();
                if (arsivFatura != null)
                    return arsivFatura.FaturaNo;

                // The seed is the prefix plus nine zeros. Passed to YeniKodUret, which keeps the
                // suffix width, it becomes the same prefix ending in 000000001.
                return seri + yil + "000000000";
            }
        }

        /// <summary>
        /// Uygulamanın ilk açılış anında veritabanı hakkında oluşabilecek hataları tespit eder ve gerekli mesajları verir.
        /// </summary>
        public static void CheckAndUpdateDatabase(string versiyon)
        {
            // The context is disposed when the method returns. Environment.Exit ends the process
            // from inside, so later code does not run in those branches.
            using (var veri = new Veri())
            {
                try
                {
                    // CanConnect returns false when the database cannot be reached, for example
                    // when it does not exist, and the user is asked whether to create it.
                    if (!veri.Database.CanConnect())
                    {
                        var result = MessageBox.Show("Veritabanı mevcut değil. Oluşturulsun mu?", "Veritabanı", MessageBoxButtons.YesNo);

                        if (result == DialogResult.Yes)
                        {
                            try
                            {
                                // Migrate creates the database and applies every migration in
                                // order.
                                veri.Database.Migrate();
                                MessageBox.Show("Yeni veritabanı oluşturuldu.");

                                // The version is saved only if an Info row exists after migration.
                                // If the migrations add no row, no version is stored.
                                var veriBase = veri.Info.FirstOrDefault();
                                if (veriBase != null)
                                {
                                    veriBase.UygVersiyon = versiyon;
                                    veri.SaveChanges();
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Veritabanı oluşturulamadı:\n" + ex.Message);
                                // Failed creation exits with code 1. Declining the prompt exits
                                // with code 0.
                                Environment.Exit(1);
                            }
                        }
                        else
                            Environment.Exit(0);
                    }
                    else
                    {
                        try
                        {
                            // Migrates and saves the version only when migrations are pending. A
                            // database that is up to date is left untouched, with no message.
                            if (veri.Database.GetPendingMigrations().Any())
                            {
                                veri.Database.Migrate();
                                var veriBase = veri.Info.FirstOrDefault();
                                if (veriBase != null)
                                {
                                    veriBase.UygVersiyon = versiyon;
                                    veri.SaveChanges();
                                }

                                MessageBox.Show("Veritabanı güncellendi.");
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Veritabanı güncellenemedi:\n" + ex.Message);
                            Environment.Exit(1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Veritabanı bağlantı hatası:\n" + ex.Message);
                    Environment.Exit(1);
                }
            }
        }

        /// <summary>
        /// Calls the licence endpoint once and returns the parsed header. On a non-success status
        /// or a JSON null it returns an object whose SozlesmeNo is "LİSANS YOK", so callers can
        /// check that one field.
        /// </summary>
        public static async Task<ApiLicModelBaslik> LisansBilgisi(System.Uri Url)
        {
            // A new client is created and disposed on each call, so the header and base address
            // below apply only to this request.
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("x-api-key", "YOUR_API_KEY");
                // The relative endpoint is resolved against Url by standard URI rules. A base
                // ending in "/api/" gives ".../api/Giris_Servis/LisansBilgisi", while "/api"
                // without the slash drops the "api" segment.
                client.BaseAddress = Url;
                var endpoint = "Giris_Servis/LisansBilgisi";

                // Network errors and timeouts are not caught here. They reach the caller as
                // exceptions from GetAsync.
                HttpResponseMessage response = await client.GetAsync(endpoint);

                if (response.IsSuccessStatusCode)
                {
                    // A body that is JSON null deserializes to null and is replaced below.
                    // Malformed JSON makes JsonConvert throw instead.
                    var result = JsonConvert.DeserializeObject<ApiLicModelBaslik>(await response.Content.ReadAsStringAsync() ?? "");
                    if (result == null)
                    {
                        result = new ApiLicModelBaslik();
                        result.SozlesmeNo = "LİSANS YOK";
                    }
                    return result;
                }
                else
                {
                    return new ApiLicModelBaslik { SozlesmeNo = "LİSANS YOK" };
                }
            }
        }

        /// <summary>
        /// Veriyi belirtilen dosya yoluna kaydeder. Genellikle yazıcı ismini kaydetmek için kullanılır.
        /// </summary>
        public static void SonSecimiKaydet(object veri, string dosyaAdi)
        {
            // Creates the file or overwrites it, with a path relative to the working directory.
            // WriteLine stores veri.ToString() plus a newline, so SonSecim later returns the text
            // with that newline still at the end.
            using (StreamWriter writer = new StreamWriter(dosyaAdi))
            {
                writer.WriteLine(veri);
            }
        }

        /// <summary>
        ///Belirtilen dosyadaki kayıtlı veriyi okur
        /// </summary>
        public static object SonSecim(string filePath)
        {
            // Returns the whole file text as a string typed object, including the trailing newline
            // written by SonSecimiKaydet. It returns null when the file does not exist.
            if (File.Exists(filePath))
            {
                using (StreamReader reader = new StreamReader(filePath))
                {
                    return reader.ReadToEnd();
                }
            }
            return null;
        }

        /// <summary>
        /// Writes under HKEY_CURRENT_USER\SOFTWARE\TalriVia, creating the key if needed; a null value
        /// is stored as an empty string.
        /// </summary>
        public static bool KayitDefteriYaz(string Property, string Veri)
        {
            string RegKey = @"SOFTWARE\TalriVia";
            // CreateSubKey opens the key if it exists and creates it otherwise, and the key is
            // writable either way.
            RegistryKey RKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegKey);
            if (RKey != null)
            {
                // The value is stored as a string. A later KayitDefteriOku returns it unchanged.
                RKey.SetValue(Property, Veri ?? "");
                // Closing releases the handle. The value has already been written by SetValue.
                RKey.Close();
                return true;
            }
            return false;
        }

        public static string KayitDefteriOku(string Property)
        {
            string RegKey = @"SOFTWARE\TalriVia";
            // OpenSubKey opens read-only and returns null when the key was never created, so
            // reading before any write returns null.
            RegistryKey RKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegKey);
            if (RKey != null)
            {
                // A missing value name gives null. Any other stored type is turned into text with
                // ToString.
                string Veri = RKey.GetValue(Property)?.ToString();
                RKey.Close();
                return Veri;
            }
            return null;
        }

        /// <summary>
        /// Walks up from currentPath and checks only the direct subfolders of each level, ignoring
        /// case. Starting at \a\b\c it looks in c, then b, then a, then the root, and returns the
        /// full path of the first match at the nearest level. It returns null after the root.
        /// </summary>
        public static string FindFolderInParentDirectories(string currentPath, string targetFolderName)
        {
            string directoryPath = currentPath;

            while (directoryPath != null)
            {
                // Throws if currentPath does not exist or cannot be read, because GetDirectories
                // is called before any check.
                var directories = Directory.GetDirectories(directoryPath);
                foreach (var directory in directories)
                {
                    if (Path.GetFileName(directory).Equals(targetFolderName, StringComparison.OrdinalIgnoreCase))
                    {
                        return directory;
                    }
                }

                // GetDirectoryName returns null at the root, which ends the loop.
                directoryPath = Path.GetDirectoryName(directoryPath);
            }

            return null;
        }

        /// <summary>
        /// The property is computed on every read, so each access stamps the current local time. In
        /// the format, "/" and ":" take the separators of the current culture. The page holds empty
        /// title, header, data and footer bands.
        /// </summary>
        public static string BosRaporDosyasiFastReport => $"<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"{DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")}\" ReportInfo.Modified=\"{DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss")}\" ReportInfo.CreatorVersion=\"2024.1.6.0\">\r\n  <Dictionary/>\r\n  <ReportPage Name=\"Page1\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"718.2\" Height=\"37.8\"/>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"38.6\" Width=\"718.2\" Height=\"28.35\"/>\r\n    <DataBand Name=\"Data1\" Top=\"67.75\" Width=\"718.2\" Height=\"75.6\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"144.15\" Width=\"718.2\" Height=\"18.9\"/>\r\n  </ReportPage>\r\n</Report>";
        public static string MusteriSqlRaw => "WITH HareketOzellikToplam AS (\r\n    SELECT \"ho\".\"HareketId\", SUM(\"ho\".\"Tutar\") AS \"ToplamOzellikTutar\"\r\n    FROM \"public\".\"Hareket_Ozellik\" \"ho\"\r\n    GROUP BY \"ho\".\"HareketId\"\r\n),\r\nBorcFromHareket AS (\r\n    SELECT \r\n        \"a\".\"MusteriId\",\r\n        COALESCE(SUM(\r\n            (\"h\".\"Tutar\" + (\"h\".\"Miktar\" * COALESCE(\"hot\".\"ToplamOzellikTutar\", 0)))\r\n            * (1 - \"h\".\"Indirim\" / 100.0)\r\n        ),0) AS \"Borc\",\r\n        0::numeric AS \"Alacak\"\r\n    FROM \"public\".\"Adisyon\" \"a\"\r\n    INNER JOIN \"public\".\"Hareket\" \"h\" ON \"a\".\"Id\" = \"h\".\"AdisyonId\" AND \"h\".\"Iptal\" = 0\r\n    LEFT JOIN HareketOzellikToplam \"hot\" ON \"h\".\"Id\" = \"hot\".\"HareketId\"\r\n    WHERE \"a\".\"MusteriId\" IS NOT NULL AND \"a\".\"Iptal\" = 0 AND \"h\".\"Tutar\" > 0\r\n    GROUP BY \"a\".\"MusteriId\"\r\n),\r\nAlacakFromOdeme AS (\r\n    SELECT \r\n        \"a\".\"MusteriId\",\r\n        0::numeric AS \"Borc\",\r\n        COALESCE(SUM(\"o\".\"Tutar\"),0) AS \"Alacak\"\r\n    FROM \"public\".\"Adisyon\" \"a\"\r\n    INNER JOIN \"public\".\"Odeme\" \"o\" ON \"a\".\"Id\" = \"o\".\"AdisyonId\" AND \"o\".\"Odeme_TuruId\" != 2\r\n    WHERE \"a\".\"MusteriId\" IS NOT NULL AND \"a\".\"Iptal\" = 0\r\n    GROUP BY \"a\".\"MusteriId\"\r\n),\r\nFaturaBorcAlacak AS (\r\n    SELECT \r\n        \"MusteriId\",\r\n        COALESCE(SUM(CASE WHEN \"InOut\" IN (20,21) THEN \"Toplam\" ELSE 0 END),0) AS \"Borc\",\r\n        COALESCE(SUM(CASE WHEN \"InOut\" IN (10,11,12) THEN \"Toplam\" ELSE 0 END),0) AS \"Alacak\"\r\n    FROM \"public\".\"FaturaBaslik\"\r\n    WHERE \"MusteriId\" IS NOT NULL\r\n    GROUP BY \"MusteriId\"\r\n),\r\nKasaBorcAlacak AS (\r\n    SELECT \r\n        \"MusteriId\",\r\n        COALESCE(SUM(CASE WHEN \"InOut\" = 1 THEN \"Tutar\" ELSE 0 END),0) AS \"Borc\",\r\n        COALESCE(SUM(CASE WHEN \"InOut\" = 0 THEN \"Tutar\" ELSE 0 END),0) AS \"Alacak\"\r\n    FROM \"public\".\"KasaHareket\"\r\n    WHERE \"MusteriId\" IS NOT NULL\r\n    GROUP BY \"MusteriId\"\r\n),\r\nBorcAlacakHamVeri AS (\r\n    SELECT * FROM BorcFromHareket\r\n    UNION ALL\r\n    SELECT * FROM AlacakFromOdeme\r\n    UNION ALL\r\n    SELECT * FROM FaturaBorcAlacak\r\n    UNION ALL\r\n    SELECT * FROM KasaBorcAlacak\r\n),\r\nBorcAlacakToplam AS (\r\n    SELECT \"MusteriId\",\r\n           SUM(\"Borc\") AS \"Borc\",\r\n           SUM(\"Alacak\") AS \"Alacak\"\r\n    FROM BorcAlacakHamVeri\r\n    GROUP BY \"MusteriId\"\r\n)\r\nSELECT  \r\n    \"M\".\"Id\",\r\n    \"M\".\"Kodu\",\r\n    \"M\".\"Adi\",\r\n    MIN(\"T\".\"Telefon\") AS \"Telefon\",\r\n    STRING_AGG(DISTINCT \"T\".\"Telefon\", ',') AS \"Telefonlar\",\r\n    COALESCE(MIN(\"A\".\"Adres\"), '') AS \"Adres\",\r\n    COALESCE(\"H\".\"Borc\",0)::decimal(27,8) AS \"Borc\",\r\n    COALESCE(\"H\".\"Alacak\",0)::decimal(27,8) AS \"Alacak\",\r\n    COALESCE(\"H\".\"Alacak\" - \"H\".\"Borc\",0)::decimal(27,8) AS \"Bakiye\",\r\n    \"M\".\"Durum\",\r\n    \"M\".\"Turu\"\r\nFROM \"public\".\"Musteri\" \"M\"\r\nINNER JOIN \"public\".\"Musteri_Telefon\" \"T\" ON \"M\".\"Id\" = \"T\".\"MusteriId\"\r\nLEFT JOIN \"public\".\"Musteri_Adres\" \"A\" ON \"M\".\"Id\" = \"A\".\"MusteriId\"\r\nLEFT JOIN BorcAlacakToplam \"H\" ON \"M\".\"Id\" = \"H\".\"MusteriId\"\r\nGROUP BY \"M\".\"Id\", \"M\".\"Adi\", \"M\".\"Durum\", \"M\".\"Turu\", \"H\".\"Borc\", \"H\".\"Alacak\"\r\nHAVING STRING_AGG(DISTINCT \"T\".\"Telefon\", ',') ILIKE '%' || @Adi || '%' \r\n   OR \"M\".\"Adi\" ILIKE '%' || @Adi || '%';";
        /// <summary>
        /// Statement lines for one customer, with a running balance. Ticket Sayfa 0, 1 and other
        /// become codes 22, 23 and 24. Cash InOut 0 and 1 become 30 and 31. Invoices keep InOut as
        /// Sayfa. Kalan adds Alacak minus Borc in Tarih order: a debt of 99 followed by a payment
        /// of 50 gives -99, then -49. Rows with the same Tarih have no fixed order, so their
        /// running values can swap.
        /// </summary>
        public static string MusteriHareketSqlRaw => "WITH HareketOzellikToplam AS (\r\n    SELECT \r\n        ho.\"HareketId\", \r\n        SUM(ho.\"Tutar\") AS \"ToplamOzellikTutar\" \r\n    FROM public.\"Hareket_Ozellik\" ho \r\n    GROUP BY ho.\"HareketId\"\r\n),\r\nAdisyonHareketToplam AS (\r\n    SELECT\r\n        a.\"Id\" AS \"AdisyonId\",\r\n        SUM(h.\"Tutar\" * (1 - h.\"Indirim\" / 100.0)) + \r\n        SUM(h.\"Miktar\" * COALESCE(hot.\"ToplamOzellikTutar\", 0) * (1 - h.\"Indirim\" / 100.0)) AS \"ToplamBorc\"\r\n    FROM public.\"Adisyon\" a\r\n    INNER JOIN public.\"Hareket\" h ON a.\"Id\" = h.\"AdisyonId\" AND h.\"Iptal\" = 0\r\n    LEFT JOIN HareketOzellikToplam hot ON h.\"Id\" = hot.\"HareketId\"\r\n    WHERE a.\"Iptal\" = 0 AND h.\"Tutar\" > 0\r\n    GROUP BY a.\"Id\"\r\n),\r\nAdisyonOdemeToplam AS (\r\n    SELECT\r\n        a.\"Id\" AS \"AdisyonId\",\r\n        SUM(COALESCE(o.\"Tutar\", 0)) AS \"ToplamAlacak\"\r\n    FROM public.\"Adisyon\" a\r\n    LEFT JOIN public.\"Odeme\" o ON a.\"Id\" = o.\"AdisyonId\" AND o.\"Odeme_TuruId\" != 2\r\n    WHERE a.\"Iptal\" = 0\r\n    GROUP BY a.\"Id\"\r\n),\r\nBirlesmisTablo AS (\r\n    SELECT \r\n        a.\"Id\",\r\n        (CASE WHEN a.\"Sayfa\" = 0 THEN 22 WHEN a.\"Sayfa\" = 1 THEN 23 ELSE 24 END) AS \"Sayfa\",\r\n        a.\"Tarih\",\r\n        a.\"Aciklama\",\r\n        '' AS \"FaturaNo\",\r\n        a.\"MusteriId\",\r\n        aht.\"ToplamBorc\" AS \"Borc\",\r\n        aot.\"ToplamAlacak\" AS \"Alacak\"\r\n    FROM public.\"Adisyon\" a\r\n    INNER JOIN AdisyonHareketToplam aht ON a.\"Id\" = aht.\"AdisyonId\"\r\n    INNER JOIN AdisyonOdemeToplam aot ON a.\"Id\" = aot.\"AdisyonId\"\r\n    WHERE (a.\"MusteriId\" IS NOT NULL AND a.\"MusteriId\" != '00000000-0000-0000-0000-000000000000')\r\n    \r\n    UNION ALL\r\n    \r\n    SELECT \r\n        kh.\"Id\",\r\n        (CASE WHEN kh.\"InOut\" = 0 THEN 30 ELSE 31 END) AS \"Sayfa\",\r\n        kh.\"Tarih\",\r\n        kh.\"Aciklama\",\r\n        '' AS \"FaturaNo\",\r\n        kh.\"MusteriId\",\r\n        COALESCE((CASE WHEN kh.\"InOut\" = 1 THEN kh.\"Tutar\" ELSE 0 END), 0) AS \"Borc\",\r\n        COALESCE((CASE WHEN kh.\"InOut\" = 0 THEN kh.\"Tutar\" ELSE 0 END), 0) AS \"Alacak\"\r\n    FROM public.\"KasaHareket\" kh\r\n    \r\n    UNION ALL\r\n    \r\n    SELECT \r\n        fb.\"Id\",\r\n        fb.\"InOut\" AS \"Sayfa\",\r\n        fb.\"Tarih\",\r\n        fb.\"Aciklama\",\r\n        fb.\"FaturaNo\",\r\n        fb.\"MusteriId\",\r\n        COALESCE((CASE WHEN fb.\"InOut\" IN (20, 21) THEN fb.\"Toplam\" ELSE 0 END), 0) AS \"Borc\",\r\n        COALESCE((CASE WHEN fb.\"InOut\" IN (10, 11, 12) THEN fb.\"Toplam\" ELSE 0 END), 0) AS \"Alacak\"\r\n    FROM public.\"FaturaBaslik\" fb\r\n)\r\nSELECT \r\n    \"Id\",\r\n    \"Sayfa\",\r\n    \"Tarih\",\r\n    \"Aciklama\",\r\n    \"FaturaNo\",\r\n    \"MusteriId\",\r\n    \"Borc\"::decimal(27,8),\r\n    \"Alacak\"::decimal(27,8),\r\n    SUM(COALESCE(\"Alacak\", 0) - COALESCE(\"Borc\", 0)) OVER (\r\n        PARTITION BY \"MusteriId\" \r\n        ORDER BY \"Tarih\" \r\n        ROWS BETWEEN UNBOUNDED PRECEDING AND CURRENT ROW\r\n    )::decimal(27,8) AS \"Kalan\"\r\nFROM BirlesmisTablo\r\nWHERE \"MusteriId\" = @MusteriId\r\nORDER BY \"Tarih\";\r\n";
        public static string MusteriHareketDetaySqlRaw => "SELECT \r\n    H.\"Id\", \r\n    H.\"Miktar\",\r\n    H.\"AdisyonId\" AS \"BaslikId\", \r\n    H.\"UrunAdi\" AS \"Aciklama\", \r\n    H.\"Kdv\", \r\n    ROUND(\r\n        ((COALESCE(SUM(HO.\"Tutar\"), 0) + H.\"Fiyat\") * (1 - H.\"Indirim\" / 100.0)), \r\n        2\r\n    ) AS \"Fiyat\",\r\n    ROUND(\r\n        (((COALESCE(SUM(HO.\"Tutar\"), 0) * H.\"Miktar\") + H.\"Tutar\") * (1 - H.\"Indirim\" / 100.0)), \r\n        2\r\n    ) AS \"Tutar\",\r\n    H.\"SiraNo\"\r\nFROM public.\"Hareket\" H\r\nLEFT JOIN public.\"Hareket_Ozellik\" HO ON HO.\"HareketId\" = H.\"Id\"\r\nWHERE H.\"AdisyonId\" = @BaslikId\r\nGROUP BY H.\"Id\", H.\"AdisyonId\", H.\"UrunAdi\", H.\"Kdv\", H.\"Fiyat\", H.\"Miktar\", H.\"Tutar\", H.\"Indirim\", H.\"SiraNo\"\r\n\r\nUNION ALL\r\n\r\nSELECT \r\n    FH.\"Id\", \r\n    FH.\"Miktar\",\r\n    FH.\"FaturaBaslikId\" AS \"BaslikId\", \r\n    FH.\"UrunAdi\" AS \"Aciklama\", \r\n    FH.\"Kdv\", \r\n    ROUND(FH.\"Fiyat\" * (1 - FH.\"Indirim\" / 100.0), 2)::decimal(27,8) AS \"Fiyat\",\r\n    ROUND(FH.\"Tutar\" * (1 - FH.\"Indirim\" / 100.0), 2)::decimal(27,8) AS \"Tutar\",\r\n    FH.\"SiraNo\"\r\nFROM public.\"FaturaHareket\" FH\r\nWHERE FH.\"FaturaBaslikId\" = @BaslikId\r\n\r\nORDER BY \"SiraNo\";\r\n";
        public static string MusteriTarihBakiyeSqlRaw => "WITH \"HareketOzellikToplam\" AS (\r\n    SELECT \r\n        ho.\"HareketId\",\r\n        SUM(ho.\"Tutar\") AS \"ToplamOzellikTutar\"\r\n    FROM public.\"Hareket_Ozellik\" ho\r\n    GROUP BY ho.\"HareketId\"\r\n),\r\n\"BirlesmisTablo\" AS (\r\n    SELECT \r\n        a.\"Id\", \r\n        (CASE WHEN a.\"Sayfa\" = 0 THEN 22 \r\n              WHEN a.\"Sayfa\" = 1 THEN 23 \r\n              ELSE 24 END) AS \"Sayfa\",\r\n        a.\"Tarih\",\r\n        a.\"Aciklama\",\r\n        '' AS \"FaturaNo\",\r\n        a.\"MusteriId\",\r\n        SUM(h.\"Tutar\" * (1 - h.\"Indirim\" / 100.0)) + \r\n        SUM(h.\"Miktar\" * COALESCE(hot.\"ToplamOzellikTutar\", 0) * (1 - h.\"Indirim\" / 100.0))::decimal(27,8) AS \"Borc\",\r\n        COALESCE(MAX(o.\"Tutar\"), 0)::decimal(27,8) AS \"Alacak\"\r\n    FROM public.\"Adisyon\" a\r\n    INNER JOIN public.\"Hareket\" h ON a.\"Id\" = h.\"AdisyonId\" AND h.\"Iptal\" = 0\r\n    LEFT JOIN \"HareketOzellikToplam\" hot ON h.\"Id\" = hot.\"HareketId\"\r\n    LEFT JOIN (SELECT \"AdisyonId\", SUM(\"Tutar\") AS \"Tutar\" FROM public.\"Odeme\" WHERE \"Odeme_TuruId\" != 2 GROUP BY \"AdisyonId\") o ON a.\"Id\" = o.\"AdisyonId\"\r\n    WHERE a.\"MusteriId\" IS NOT NULL\r\n      AND a.\"Iptal\" = 0\r\n      AND h.\"Tutar\" > 0\r\n    GROUP BY a.\"Id\", a.\"Tarih\", a.\"Sayfa\", a.\"Aciklama\", a.\"MusteriId\"\r\n\r\n    UNION ALL\r\n\r\n    SELECT \r\n        kh.\"Id\",\r\n        (CASE WHEN kh.\"InOut\" = 0 THEN 30 ELSE 31 END) AS \"Sayfa\",\r\n        kh.\"Tarih\",\r\n        kh.\"Aciklama\",\r\n        '' AS \"FaturaNo\", \r\n        kh.\"MusteriId\",\r\n        COALESCE(CASE WHEN kh.\"InOut\" = 1 THEN kh.\"Tutar\" ELSE 0 END, 0) AS \"Borc\",\r\n        COALESCE(CASE WHEN kh.\"InOut\" = 0 THEN kh.\"Tutar\" ELSE 0 END, 0) AS \"Alacak\"\r\n    FROM public.\"KasaHareket\" kh\r\n\r\n    UNION ALL\r\n\r\n    SELECT \r\n        fb.\"Id\",\r\n        fb.\"InOut\" AS \"Sayfa\",\r\n        fb.\"Tarih\",\r\n        fb.\"Aciklama\",\r\n        fb.\"FaturaNo\",\r\n        fb.\"MusteriId\",\r\n        COALESCE(CASE WHEN fb.\"InOut\" IN (20, 21) THEN fb.\"Toplam\" ELSE 0 END, 0) AS \"Borc\",\r\n        COALESCE(CASE WHEN fb.\"InOut\" IN (10, 11, 12) THEN fb.\"Toplam\" ELSE 0 END, 0) AS \"Alacak\"\r\n    FROM public.\"FaturaBaslik\" fb\r\n)\r\nSELECT \r\n    \"MusteriId\",\r\n    SUM(COALESCE(\"Alacak\", 0) - COALESCE(\"Borc\", 0))::decimal(27,8) AS \"Bakiye\"\r\nFROM \"BirlesmisTablo\"\r\nWHERE \"MusteriId\" = @MusteriId AND \"Tarih\" < @Tarih\r\nGROUP BY \"MusteriId\"";
        public static string UrunlerSqlRaw => "SELECT \r\n    U.\"Id\",\r\n    B.\"Id\" AS \"BirimId\",\r\n    B.\"Barkod\",\r\n    (U.\"UrunAdi\" || ' ' || COALESCE(B.\"OzAdi\", '')) AS \"UrunAdi\",\r\n    U.\"Kategori\",\r\n    U.\"KisayolKodu\",\r\n    U.\"YaziciKodu\",\r\n    B.\"Fiyat\",\r\n    B.\"PaketFiyat\",\r\n    B.\"DovizId\",\r\n    U.\"Durum\",\r\n    U.\"Olusturma\",\r\n    COALESCE(H.\"Giren\", 0) AS \"Giren\",\r\n    COALESCE(H.\"Cikan\", 0) AS \"Cikan\",\r\n    (COALESCE(H.\"Giren\", 0) - COALESCE(H.\"Cikan\", 0)) AS \"Kalan\"\r\nFROM public.\"Urunler\" U\r\nINNER JOIN public.\"Urun_Birim\" B ON U.\"Id\" = B.\"UrunId\"\r\nLEFT JOIN (\r\n    SELECT \r\n        T.\"UrunId\", \r\n        SUM(T.\"Giren\") AS \"Giren\", \r\n        SUM(T.\"Cikan\") AS \"Cikan\"\r\n    FROM (\r\n        SELECT \r\n            A.\"UrunId\", \r\n            0 AS \"Giren\", \r\n            (A.\"Miktar\" * C.\"Carpan\") AS \"Cikan\"\r\n        FROM public.\"Hareket\" A\r\n        INNER JOIN public.\"Adisyon\" B ON A.\"AdisyonId\" = B.\"Id\"\r\n        INNER JOIN public.\"Urun_Birim\" C ON A.\"BirimId\" = C.\"Id\"\r\n        WHERE A.\"Iptal\" != 1 AND B.\"Iptal\" != 1\r\n\r\n        UNION ALL\r\n\r\n        SELECT \r\n\t\t    \"C\".\"UrunId\", \r\n\t\t    0 AS \"Giren\", \r\n\t\t    (\"A\".\"Miktar\" * \"C\".\"Carpan\") AS \"Cikan\"\r\n\t\tFROM public.\"Hareket_Ozellik\" AS \"S\"\r\n\t\tINNER JOIN public.\"Hareket\" AS \"A\" ON \"S\".\"HareketId\" = \"A\".\"Id\"\r\n\t\tINNER JOIN public.\"Adisyon\" AS \"B\" ON \"A\".\"AdisyonId\" = \"B\".\"Id\"\r\n\t\tINNER JOIN public.\"Urun_Birim\" AS \"C\" ON \"S\".\"BirimId\" = \"C\".\"Id\"\r\n\t\tWHERE \"A\".\"Iptal\" != 1 AND \"B\".\"Iptal\" != 1 AND \"S\".\"BirimId\" IS NOT NULL\r\n\r\n        UNION ALL\r\n\r\n        SELECT \r\n            C.\"UrunId\", \r\n            (CASE WHEN B.\"InOut\" IN (10,11,12,13) THEN (A.\"Miktar\" * C.\"Carpan\") ELSE 0 END) AS \"Giren\",\r\n            (CASE WHEN B.\"InOut\" IN (20,21,22) THEN (A.\"Miktar\" * C.\"Carpan\") ELSE 0 END) AS \"Cikan\"\r\n        FROM public.\"FaturaHareket\" A\r\n        INNER JOIN public.\"FaturaBaslik\" B ON A.\"FaturaBaslikId\" = B.\"Id\"\r\n        INNER JOIN public.\"Urun_Birim\" C ON A.\"BirimId\" = C.\"Id\"\r\n    ) T\r\n    GROUP BY T.\"UrunId\"\r\n) H ON H.\"UrunId\" = U.\"Id\"\r\nGROUP BY \r\n    U.\"Id\", U.\"UrunAdi\", B.\"OzAdi\", U.\"Kategori\", U.\"KisayolKodu\", U.\"YaziciKodu\", \r\n    B.\"Id\", B.\"Barkod\", B.\"Fiyat\", B.\"PaketFiyat\", B.\"DovizId\", \r\n    U.\"Durum\", U.\"Olusturma\", H.\"Giren\", H.\"Cikan\"\r\nHAVING \r\n    (U.\"UrunAdi\" || ' ' || COALESCE(B.\"OzAdi\", '')) ILIKE '%' || @Key || '%'\r\n    OR B.\"Barkod\" ILIKE '%' || @Key || '%'\r\n\r\n";
        /// <summary>
        /// The same per-unit stock figures as the product list, but counting only movements dated
        /// on or before :Tarih, with no text filter.
        /// </summary>
        public static string UrunlerEnvanterSqlRaw => "SELECT \r\n    U.\"Id\",\r\n    B.\"Id\" AS \"BirimId\",\r\n    B.\"Barkod\",\r\n    (U.\"UrunAdi\" || ' ' || COALESCE(B.\"OzAdi\", '')) AS \"UrunAdi\",\r\n    U.\"Kategori\",\r\n    U.\"KisayolKodu\",\r\n    U.\"YaziciKodu\",\r\n    B.\"Fiyat\",\r\n    B.\"PaketFiyat\",\r\n    B.\"DovizId\",\r\n    U.\"Durum\",\r\n    U.\"Olusturma\",\r\n    COALESCE(H.\"Giren\", 0) AS \"Giren\",\r\n    COALESCE(H.\"Cikan\", 0) AS \"Cikan\",\r\n    (COALESCE(H.\"Giren\", 0) - COALESCE(H.\"Cikan\", 0)) AS \"Kalan\"\r\nFROM public.\"Urunler\" U\r\nINNER JOIN public.\"Urun_Birim\" B ON U.\"Id\" = B.\"UrunId\"\r\nLEFT JOIN (\r\n    SELECT \r\n        T.\"UrunId\", \r\n        SUM(T.\"Giren\") AS \"Giren\", \r\n        SUM(T.\"Cikan\") AS \"Cikan\"\r\n    FROM (\r\n        SELECT \r\n            A.\"UrunId\", \r\n            0 AS \"Giren\", \r\n            (A.\"Miktar\" * C.\"Carpan\") AS \"Cikan\", \r\n            B.\"Tarih\"\r\n        FROM public.\"Hareket\" A\r\n        INNER JOIN public.\"Adisyon\" B ON A.\"AdisyonId\" = B.\"Id\"\r\n        INNER JOIN public.\"Urun_Birim\" C ON A.\"BirimId\" = C.\"Id\"\r\n        WHERE A.\"Iptal\" != 1 AND B.\"Iptal\" != 1 AND B.\"Tarih\" <= :Tarih\r\n\r\n        UNION ALL\r\n\r\n        SELECT \r\n            C.\"UrunId\", \r\n            0 AS \"Giren\", \r\n            (A.\"Miktar\" * C.\"Carpan\") AS \"Cikan\", \r\n            B.\"Tarih\"\r\n        FROM public.\"Hareket_Ozellik\" S\r\n        INNER JOIN public.\"Hareket\" A ON S.\"HareketId\" = A.\"Id\"\r\n        INNER JOIN public.\"Adisyon\" B ON A.\"AdisyonId\" = B.\"Id\"\r\n        INNER JOIN public.\"Urun_Birim\" C ON S.\"BirimId\" = C.\"Id\"\r\n        WHERE A.\"Iptal\" != 1 AND B.\"Iptal\" != 1 AND S.\"BirimId\" IS NOT NULL AND B.\"Tarih\" <= :Tarih\r\n\r\n        UNION ALL\r\n\r\n        SELECT \r\n            C.\"UrunId\", \r\n            (CASE WHEN B.\"InOut\" IN (10, 11, 12,13) THEN (A.\"Miktar\" * C.\"Carpan\") ELSE 0 END) AS \"Giren\", \r\n            (CASE WHEN B.\"InOut\" IN (20, 21,22) THEN (A.\"Miktar\" * C.\"Carpan\") ELSE 0 END) AS \"Cikan\", \r\n            B.\"Tarih\"\r\n        FROM public.\"FaturaHareket\" A\r\n        INNER JOIN public.\"FaturaBaslik\" B ON A.\"FaturaBaslikId\" = B.\"Id\"\r\n        INNER JOIN public.\"Urun_Birim\" C ON A.\"BirimId\" = C.\"Id\"\r\n        WHERE B.\"Tarih\" <= :Tarih\r\n    ) T\r\n    GROUP BY T.\"UrunId\"\r\n) H ON H.\"UrunId\" = U.\"Id\"\r\nGROUP BY \r\n    U.\"Id\", B.\"Id\", B.\"Barkod\", U.\"UrunAdi\", B.\"OzAdi\", \r\n    U.\"Kategori\", U.\"KisayolKodu\", U.\"YaziciKodu\", B.\"Fiyat\", \r\n    B.\"PaketFiyat\", B.\"DovizId\", U.\"Durum\", U.\"Olusturma\", \r\n    H.\"Giren\", H.\"Cikan\";\r\n";
        /// <summary>
        /// Only base units (Carpan 1) are listed. AlisFiyati is the Fiyat of the latest type 10
        /// invoice line for the product, picked with DISTINCT ON and Tarih DESC, or the product's
        /// own AlisFiyati if there is none. :Durum 2 returns all rows, 0 positive stock and 1
        /// negative, so zero stock appears only with 2. Every UNION branch lists Cikan before
        /// Giren, because UNION ALL matches columns by position.
        /// </summary>
        public static string Rapor_UrunStokDegerRaporu => "SELECT \r\n    U.\"Id\",\r\n    B.\"Id\" AS \"BirimId\",\r\n    B.\"Barkod\",\r\n    (U.\"UrunAdi\" || ' ' || COALESCE(B.\"OzAdi\", '')) AS \"UrunAdi\",\r\n    U.\"Kategori\",\r\n    U.\"KisayolKodu\",\r\n    U.\"YaziciKodu\",\r\n    B.\"Fiyat\",\r\n    B.\"PaketFiyat\",\r\n    COALESCE(F.\"SonAlis\", U.\"AlisFiyati\") AS \"AlisFiyati\",\r\n    B.\"DovizId\",\r\n    U.\"Durum\",\r\n    U.\"Olusturma\",\r\n    COALESCE(H.\"Giren\", 0) AS \"Giren\",\r\n    COALESCE(H.\"Cikan\", 0) AS \"Cikan\",\r\n    (COALESCE(H.\"Giren\", 0) - COALESCE(H.\"Cikan\", 0)) AS \"Kalan\"\r\nFROM public.\"Urunler\" U\r\nINNER JOIN public.\"Urun_Birim\" B ON U.\"Id\" = B.\"UrunId\" AND B.\"Carpan\" = 1\r\nLEFT JOIN (\r\n    SELECT \r\n        T.\"UrunId\", \r\n        SUM(T.\"Giren\") AS \"Giren\", \r\n        SUM(T.\"Cikan\") AS \"Cikan\"\r\n    FROM (\r\n        SELECT \r\n            A.\"UrunId\", \r\n            (A.\"Miktar\" * C.\"Carpan\") AS \"Cikan\", \r\n            0 AS \"Giren\", \r\n            B.\"Tarih\"\r\n        FROM public.\"Hareket\" A\r\n        INNER JOIN public.\"Adisyon\" B ON A.\"AdisyonId\" = B.\"Id\"\r\n        INNER JOIN public.\"Urun_Birim\" C ON A.\"BirimId\" = C.\"Id\"\r\n        WHERE A.\"Iptal\" != 1 AND B.\"Iptal\" != 1\r\n\r\n        UNION ALL\r\n\r\n        SELECT \r\n            C.\"UrunId\", \r\n            (A.\"Miktar\" * C.\"Carpan\") AS \"Cikan\", \r\n            0 AS \"Giren\", \r\n            B.\"Tarih\"\r\n        FROM public.\"Hareket_Ozellik\" S\r\n        INNER JOIN public.\"Hareket\" A ON S.\"HareketId\" = A.\"Id\"\r\n        INNER JOIN public.\"Adisyon\" B ON A.\"AdisyonId\" = B.\"Id\"\r\n        INNER JOIN public.\"Urun_Birim\" C ON S.\"BirimId\" = C.\"Id\"\r\n        WHERE A.\"Iptal\" != 1 AND B.\"Iptal\" != 1 AND S.\"BirimId\" IS NOT NULL\r\n\r\n        UNION ALL\r\n\r\n        SELECT \r\n            C.\"UrunId\",\r\n            CASE WHEN B.\"InOut\" IN (20, 21,22) THEN (A.\"Miktar\" * C.\"Carpan\") ELSE 0 END AS \"Cikan\",\r\n            CASE WHEN B.\"InOut\" IN (10, 11, 12,13) THEN (A.\"Miktar\" * C.\"Carpan\") ELSE 0 END AS \"Giren\",\r\n            B.\"Tarih\"\r\n        FROM public.\"FaturaHareket\" A\r\n        INNER JOIN public.\"FaturaBaslik\" B ON A.\"FaturaBaslikId\" = B.\"Id\"\r\n        INNER JOIN public.\"Urun_Birim\" C ON A.\"BirimId\" = C.\"Id\"\r\n    ) T\r\n    GROUP BY T.\"UrunId\"\r\n) H ON H.\"UrunId\" = U.\"Id\"\r\nLEFT JOIN (\r\n    SELECT DISTINCT ON (C.\"UrunId\")\r\n        C.\"UrunId\", \r\n        A.\"Fiyat\" AS \"SonAlis\",\r\n        B.\"Tarih\"\r\n    FROM public.\"FaturaHareket\" A\r\n    INNER JOIN public.\"FaturaBaslik\" B ON B.\"Id\" = A.\"FaturaBaslikId\"\r\n    INNER JOIN public.\"Urun_Birim\" C ON C.\"Id\" = A.\"BirimId\"\r\n    WHERE B.\"InOut\" = 10\r\n    ORDER BY C.\"UrunId\", B.\"Tarih\" DESC\r\n) F ON F.\"UrunId\" = U.\"Id\"\r\nWHERE \r\n    (:Durum = 2)\r\n    OR (:Durum = 0 AND (COALESCE(H.\"Giren\", 0) - COALESCE(H.\"Cikan\", 0)) > 0)\r\n    OR (:Durum = 1 AND (COALESCE(H.\"Giren\", 0) - COALESCE(H.\"Cikan\", 0)) < 0)\r\n\r\n";
        /// <summary>
        /// Returns at most one row, and only if the unit appears in any ticket line, option line or
        /// invoice line. An empty result means no movement references that unit.
        /// </summary>
        public static string BirimIdKontrolSqlRaw => "SELECT * FROM (\r\n    SELECT \"BirimId\" FROM public.\"Hareket\"\r\n    UNION ALL\r\n    SELECT \"BirimId\" FROM public.\"Hareket_Ozellik\"\r\n    UNION ALL\r\n    SELECT \"BirimId\" FROM public.\"FaturaHareket\"\r\n) T\r\nWHERE \"BirimId\" = :BirimId\r\nLIMIT 1;";
        /// <summary>
        /// Cash movements between :Tarih1 and :Tarih2, both inclusive. InOut 0 counts as Giren and
        /// 1 as Cikan. Kumulatif starts from zero at the first row in range. With ORDER BY and the
        /// default RANGE frame, rows with the same Tarih share one cumulative value. For each
        /// customer only the phone with the lowest Id is shown.
        /// </summary>
        public static string KasaHareketSqlRaw => "SELECT  \r\n    K.\"Id\", \r\n    K.\"Tarih\", \r\n    K.\"Islem\", \r\n    COALESCE(M.\"Adi\", '') AS \"MusteriAdi\", \r\n    M.\"Id\" AS \"MusteriId\", \r\n    COALESCE(T.\"Telefon\", '') AS \"Telefon\", \r\n    K.\"Aciklama\", \r\n    K.\"Odeme_TuruId\", \r\n    U.\"Kodu\" AS \"KullaniciAdi\",\r\n    (CASE WHEN K.\"InOut\" = 0 THEN K.\"Tutar\" ELSE 0 END) AS \"Giren\",\r\n    (CASE WHEN K.\"InOut\" = 1 THEN K.\"Tutar\" ELSE 0 END) AS \"Cikan\",\r\n    SUM(\r\n        (CASE WHEN K.\"InOut\" = 0 THEN K.\"Tutar\" ELSE 0 END) - \r\n        (CASE WHEN K.\"InOut\" = 1 THEN K.\"Tutar\" ELSE 0 END)\r\n    ) OVER (ORDER BY K.\"Tarih\") AS \"Kumulatif\"\r\nFROM public.\"KasaHareket\" K\r\nLEFT JOIN public.\"Musteri\" M ON M.\"Id\" = K.\"MusteriId\"\r\nLEFT JOIN (\r\n    SELECT DISTINCT ON (\"MusteriId\") *\r\n    FROM public.\"Musteri_Telefon\"\r\n    ORDER BY \"MusteriId\", \"Id\"\r\n) T ON T.\"MusteriId\" = M.\"Id\"\r\nLEFT JOIN public.\"Kullanici\" U ON U.\"Id\" = K.\"KullaniciId\"\r\nWHERE K.\"Tarih\"::timestamp BETWEEN :Tarih1 AND :Tarih2\r\nORDER BY K.\"Tarih\";\r\n";
        /// <summary>
        /// Child groups (UstGrupId &gt; 0) with their parent's name as Bolge, joined to their
        /// unpaid, non-cancelled tickets dated after :Tarih. Dakika counts minutes between now and
        /// the ticket date plus its latest line time: 12:00 against 12:45 gives 45. Groups with no
        /// open ticket still appear, with null ticket columns. A group with two open tickets
        /// appears twice.
        /// </summary>
        public static string MasalarSqlRaw => "SELECT \r\n    A.\"Id\", \r\n    A.\"Adi\", \r\n    A.\"UstGrupId\", \r\n    B.\"Adi\" as \"Bolge\", \r\n    C.\"Toplam\"::numeric(28,8) , \r\n    C.\"Id\" as \"AdisyonId\", \r\n    C.\"Tarih\", \r\n    C.\"Saat\",\r\n    ROUND(ABS(EXTRACT(EPOCH FROM (now()::timestamp - (C.\"Tarih\"::date + C.\"Saat\"::interval))) / 60))::int AS \"Dakika\"\r\nFROM public.\"Grup\" A\r\nINNER JOIN public.\"Grup\" B ON A.\"UstGrupId\" = B.\"Id\"\r\nLEFT JOIN (\r\n    WITH \"HareketOzellikToplam\" AS (\r\n        SELECT \r\n            ho.\"HareketId\",\r\n            SUM(ho.\"Tutar\") AS \"ToplamOzellikTutar\"\r\n        FROM public.\"Hareket_Ozellik\" ho\r\n        GROUP BY ho.\"HareketId\"\r\n    ),\r\n    \"BirlesmisTablo\" AS (\r\n        SELECT \r\n            a.\"Id\", \r\n            a.\"Tarih\",\r\n            a.\"GrupId\",\r\n            SUM(h.\"Tutar\" * (1 - h.\"Indirim\" / 100.0)) + \r\n            SUM(h.\"Miktar\" * COALESCE(hot.\"ToplamOzellikTutar\", 0) * (1 - h.\"Indirim\" / 100.0)) AS \"Toplam\",\r\n            MAX(o.\"Tutar\") as \"TahsilatTutari\",\r\n            MAX(h.\"Saat\") as \"Saat\"\r\n        FROM public.\"Adisyon\" a\r\n        INNER JOIN public.\"Hareket\" h ON a.\"Id\" = h.\"AdisyonId\" AND h.\"Iptal\" = 0\r\n        LEFT JOIN \"HareketOzellikToplam\" hot ON h.\"Id\" = hot.\"HareketId\"\r\n        LEFT JOIN (SELECT \"AdisyonId\", SUM(\"Tutar\") AS \"Tutar\" FROM public.\"Odeme\" WHERE \"Odeme_TuruId\" != 2 GROUP BY \"AdisyonId\") o ON a.\"Id\" = o.\"AdisyonId\"\r\n        WHERE a.\"GrupId\" > 0    \r\n            AND a.\"Iptal\" = 0\r\n            AND a.\"Tahsilat\" = 0\r\n            AND a.\"Tarih\" > :Tarih\r\n        GROUP BY a.\"Id\", a.\"Tarih\", a.\"GrupId\"\r\n    )\r\n    SELECT * FROM \"BirlesmisTablo\"\r\n) C ON  A.\"Id\" = C.\"GrupId\"\r\nWHERE A.\"UstGrupId\" > 0;\r\n";
        /// <summary>
        /// Unpaid, non-cancelled tickets with Sayfa 1 inside the date range, with their discounted
        /// total, line count and payment count. Unlike the balance queries, the payment count
        /// includes every payment type. The HAVING clause repeats the total expression because an
        /// alias cannot be used there, and tickets whose total is 0 or less are left out.
        /// </summary>
        public static string View_BekleyenAdisyonSqlRaw => "SELECT \r\n    a.\"Id\",\r\n    a.\"Tarih\",\r\n    a.\"Musteri\",\r\n    a.\"PaketId\",\r\n    COALESCE(SUM(\r\n        COALESCE(\r\n            (\r\n                COALESCE(h.\"Tutar\", 0) + \r\n                COALESCE((\r\n                    SELECT SUM(COALESCE(ho.\"Tutar\", 0))\r\n                    FROM public.\"Hareket_Ozellik\" ho\r\n                    WHERE ho.\"HareketId\" = h.\"Id\"\r\n                ), 0) * h.\"Miktar\"\r\n            ) * (1 - COALESCE(h.\"Indirim\", 0) / 100.0)\r\n        , 0)\r\n    ), 0)::decimal(27,8) AS \"ToplamTutar\",\r\n    COUNT(DISTINCT h.\"Id\") AS \"HareketSayisi\",\r\n    COALESCE(MAX(o.\"Sayi\"), 0) AS \"OdemeSayisi\"\r\nFROM public.\"Adisyon\" a\r\nLEFT JOIN public.\"Hareket\" h ON h.\"AdisyonId\" = a.\"Id\" AND h.\"Iptal\" = 0\r\nLEFT JOIN (SELECT \"AdisyonId\", COUNT(*) AS \"Sayi\" FROM public.\"Odeme\" GROUP BY \"AdisyonId\") o ON o.\"AdisyonId\" = a.\"Id\"\r\nWHERE a.\"Iptal\" = 0\r\n  AND a.\"Tahsilat\" = 0\r\n  AND a.\"Sayfa\" = 1\r\n  AND a.\"Tarih\" >= :baslangic\r\n  AND a.\"Tarih\" <= :bitis\r\nGROUP BY a.\"Id\", a.\"Tarih\", a.\"Musteri\", a.\"PaketId\"\r\nHAVING SUM(\r\n    COALESCE(\r\n        (\r\n            COALESCE(h.\"Tutar\", 0) + \r\n            COALESCE((\r\n                SELECT SUM(COALESCE(ho.\"Tutar\", 0))\r\n                FROM public.\"Hareket_Ozellik\" ho\r\n                WHERE ho.\"HareketId\" = h.\"Id\"\r\n            ), 0) * h.\"Miktar\"\r\n        ) * (1 - COALESCE(h.\"Indirim\", 0) / 100.0)\r\n    , 0)\r\n) > 0\r\nORDER BY a.\"Tarih\";\r\n";
        /// <summary>
        /// Price history of one product. Sale lines fold option amounts into the discounted unit
        /// price and are marked Giris false. Invoice lines are Giris true unless InOut is 20 to 22.
        /// Missing customers show as 'PEŞİN' for sales and 'SERBEST SAYIM' for invoices. Tutar is
        /// the discounted price times Carpan times Miktar. Both CTEs list their columns in the same
        /// order, because UNION ALL matches columns by position.
        /// </summary>
        public static string View_FiyatAnaliziSqlRaw => "WITH ho_sum AS (\r\n    SELECT \"HareketId\", SUM(\"Tutar\") AS oz_sum\r\n    FROM public.\"Hareket_Ozellik\"\r\n    GROUP BY \"HareketId\"\r\n),\r\nsatis AS (\r\n    SELECT\r\n        A.\"UrunId\",\r\n        B.\"Tarih\",\r\n        COALESCE(C.\"Adi\", 'PEŞİN') AS \"Adi\",\r\n        (UB.\"Carpan\" * A.\"Miktar\")::numeric(27,8)                    AS \"Miktar\",\r\n        COALESCE(ho_sum.oz_sum * A.\"Miktar\", 0)::numeric(27,8)       AS \"OzellikTutari\",\r\n        COALESCE(A.\"Indirim\", 0)::numeric(10,4)                      AS \"Indirim\",\r\n        ((COALESCE(ho_sum.oz_sum, 0) + A.\"Fiyat\")\r\n          * (1 - COALESCE(A.\"Indirim\",0)/100.0))::numeric(27,8)      AS \"Fiyat\",\r\n        (((COALESCE(ho_sum.oz_sum, 0) + A.\"Fiyat\")\r\n          * (1 - COALESCE(A.\"Indirim\",0)/100.0))\r\n          * (UB.\"Carpan\" * A.\"Miktar\"))::numeric(27,8)               AS \"Tutar\",\r\n        FALSE                                                        AS \"Giris\"\r\n    FROM public.\"Hareket\" AS A\r\n    JOIN public.\"Adisyon\" AS B\r\n      ON B.\"Id\" = A.\"AdisyonId\" AND B.\"Iptal\" = 0\r\n    JOIN public.\"Urun_Birim\" AS UB\r\n      ON UB.\"Id\" = A.\"BirimId\"\r\n    LEFT JOIN ho_sum ON ho_sum.\"HareketId\" = A.\"Id\"\r\n    LEFT JOIN public.\"Musteri\" AS C ON B.\"MusteriId\" = C.\"Id\"\r\n    WHERE A.\"Iptal\" = 0\r\n),\r\nalis AS (\r\n    SELECT\r\n        UB.\"UrunId\",\r\n        B.\"Tarih\",\r\n        COALESCE(C.\"Adi\", 'SERBEST SAYIM') AS \"Adi\",\r\n        (UB.\"Carpan\" * A.\"Miktar\")::numeric(27,8)                    AS \"Miktar\",\r\n        0::numeric(27,8)                                             AS \"OzellikTutari\",\r\n        COALESCE(A.\"Indirim\", 0)::numeric(10,4)                      AS \"Indirim\",\r\n        (A.\"Fiyat\" * (1 - COALESCE(A.\"Indirim\",0)/100.0))::numeric(27,8) AS \"Fiyat\",\r\n        ((A.\"Fiyat\" * (1 - COALESCE(A.\"Indirim\",0)/100.0))\r\n          * (UB.\"Carpan\" * A.\"Miktar\"))::numeric(27,8)               AS \"Tutar\",\r\n        (CASE WHEN B.\"InOut\" IN (20,21,22) THEN FALSE ELSE TRUE END)          AS \"Giris\"\r\n    FROM public.\"FaturaHareket\" AS A\r\n    INNER JOIN public.\"FaturaBaslik\" AS B ON A.\"FaturaBaslikId\" = B.\"Id\"\r\n    LEFT JOIN public.\"Musteri\"     AS C ON B.\"MusteriId\" = C.\"Id\"\r\n    INNER JOIN public.\"Urun_Birim\"  AS UB ON UB.\"Id\" = A.\"BirimId\"\r\n),\r\nunioned AS (\r\n    SELECT * FROM alis\r\n    UNION ALL\r\n    SELECT * FROM satis\r\n)\r\nSELECT *\r\nFROM unioned\r\nWHERE \"UrunId\" = @p_urunid AND \"Giris\" = @p_giris\r\nORDER BY\r\n  \"UrunId\",\r\n  \"Tarih\",\r\n  CASE WHEN \"Giris\" THEN 0 ELSE 1 END;";

        public static void WriteLog(string message)
        {
            // Writes one file per day, named Log-dd-MM-yyyy.txt, in a fixed folder on drive C.
            // AppendAllText creates the file but not the folder.
            string logFilePath = Path.Combine(@"C:\Dornedex\Temp\", "Log-" + DateTime.Now.ToString("dd-MM-yyyy") + ".txt");
            try
            {
                // Each entry starts with the time down to milliseconds, followed by the message,
                // one line per call.
                string logEntry = $"{DateTime.Now:HH:mm:ss.fff} - {message}";
                File.AppendAllText(logFilePath, logEntry + Environment.NewLine);
            }
            catch
            {

            }
        }
        /// <summary>
        /// The static constructor runs once, on first use. The INI file is required, so if it is
        /// missing that first access throws a TypeInitializationException, and every later access
        /// throws again. reloadOnChange re-reads the file when it is edited.
        /// </summary>
        public static class ConfigReader
        {
            private static IConfigurationRoot config;

            static ConfigReader()
            {
                config = new ConfigurationBuilder()
                    .SetBasePath(AppContext.BaseDirectory) // Exe'nin olduğu klasör
                    .AddIniFile(@"C:\Dornedex\TalriVia\db_config.ini", optional: false, reloadOnChange: true)
                    .Build();
            }

            public static string GetConnectionString(string section)
            {
                // INI sections become key prefixes: a [Main] section with a ConnectionString entry
                // is read with GetConnectionString("Main"). A missing section or key returns null.
                return config[$"{section}:ConnectionString"];
            }

            public static string GetProvider(string section)
            {
                // Reads the Provider entry of the same section. It returns null when the entry is
                // absent.
                return config[$"{section}:Provider"];
            }
        }
    }
}
