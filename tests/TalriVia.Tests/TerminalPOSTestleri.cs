/*
 * Runs the terminals screen against TerminalServisi.exe. Each test starts the service under mono
 * on a free local port, with a temporary folder where it keeps each kind of data as a JSON file.
 * Tests use Yaz and Oku on those files to see what a sync sent or to give an import something to
 * fetch, and they check the database afterwards. Screen work runs inside Calistir: handlers are
 * called through Isle, and Bekle waits until Mesajlar reaches the expected count. The database
 * collection keeps these tests from running alongside the other database tests.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Ekranlar;
using Xunit;
using static TalriVia.Tests.Ekranlar.Ekran;

namespace TalriVia.Tests
{
    /// <summary>The terminals screen syncing with a terminal through the service stand-in.</summary>
    [Collection("Veritabani")]
    public class TerminalPOSTestleri : IDisposable
    {
        private readonly Process _servis;
        /// <summary>
        /// The service's store folder, unique to each test instance and deleted in Dispose.
        /// </summary>
        private readonly string _depo = Path.Combine(Path.GetTempPath(), "terminal-" + Guid.NewGuid());
        /// <summary>
        /// Five minutes before the test: records are stamped with it, and a terminal date later
        /// than it shows that a sync or import moved that date forward.
        /// </summary>
        private readonly DateTime _simdi = DateTime.Now.AddMinutes(-5);

        /// <summary>A fresh database with one terminal (as TerminalEkle writes it) and its service running.</summary>
        public TerminalPOSTestleri()
        {
            VeritabaniKur();
            // Binding to port 0 lets the system choose a free port; the listener is stopped so the
            // service can take that port.
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            _servis = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppContext.BaseDirectory, "TerminalServisi.exe")}\" {port} \"{_depo}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Waits for the service's first output line, so no request is sent before it listens.
            Assert.StartsWith("Dinleniyor", _servis.StandardOutput.ReadLine());
            using var db = new Veri();
            db.terminalBilgisayars.Add(new TerminalBilgisayar
            {
                Adi = "Şube 1", Url = $"http://127.0.0.1:{port}", Kategori = "Salon",
                UzakTarih = new DateTime(1900, 1, 1), LokalTarih = new DateTime(1900, 1, 1),
            });
            db.SaveChanges();
        }

        public void Dispose()
        {
            // The process is killed and waited for before its folder is deleted.
            _servis.Kill();
            _servis.WaitForExit();
            Directory.Delete(_depo, true);
        }

        /// <summary>
        /// Each kind of data is one JSON file named after it in the store folder.
        /// </summary>
        private void Yaz(string ad, object veri) => File.WriteAllText(Path.Combine(_depo, ad + ".json"), JsonConvert.SerializeObject(veri));
        private JToken Oku(string ad) => JToken.Parse(File.ReadAllText(Path.Combine(_depo, ad + ".json")));

        [Fact]
        public void Esitle_UrunBilgiKodVeKullanicilariGonderir()
        {
            var urun = new Cekirdek.Model.Urunler
            {
                UrunAdi = "Su", Durum = 1, DovizId = 1, Kdv = 10,
                Birimler = new ObservableCollection<Urun_Birim> { new Urun_Birim { Barkod = "8690000000011", BirimAdi = "ADET", Carpan = 1, Fiyat = 20, DovizId = 1 } },
            };
            using (var db = new Veri())
            {
                db.urunlers.Add(urun);
                db.kodlars.Add(new Cekirdek.Model.Kodlar { Kodu = "TRM", Adi = "Salon" });
                db.SaveChanges();
            }
            Calistir(async () =>
            {
                var f = Ac<TerminalPOS>();
                // "Yes": every product card is sent.
                Isle(f, "bEsitle_Click");
                await Bekle(() => Mesajlar.Count == 2);
                Assert.Contains("Şube 1 → Eşitleme başarılı", Mesajlar[1]);
                // The grid's rows were reloaded: only the new row is polled.
                var izlenen = Al<Dictionary<TerminalBilgisayar, CancellationTokenSource>>(f, "_ciroTasks");
                await Bekle(() => izlenen.ContainsKey(f.Veris.Single()));
                Assert.Single(izlenen);
                // The poll map is keyed by the row object; deleting the row must also remove its
                // entry.
                Isle(f, "bSil_ItemClick", new ItemClickEventArgs(null));
                Assert.Empty(izlenen);
                f.Close();
            });
            // Once the screen has closed, the service's files show what the sync sent: the product
            // with its barcode, the firm info, the one code and the user list.
            var gonderilen = Assert.Single(Oku("urunler"));
            Assert.Equal(urun.Id, (Guid)gonderilen["Id"]);
            Assert.Equal("8690000000011", (string)gonderilen["Birimler"][0]["Barkod"]);
            Assert.Equal("FİRMA ADI", (string)Oku("info")["Unvan"]);
            Assert.Equal("Salon", (string)Assert.Single(Oku("kodlar"))["Adi"]);
            Assert.Equal("Admin", (string)Assert.Single(Oku("kullanici"))["Kodu"]);
        }

        [Fact]
        public void Esitle_BasarisizAdimEsitlemeyiBasarisizSayar()
        {
            using (var db = new Veri()) { db.kodlars.Add(new Cekirdek.Model.Kodlar { Kodu = "TRM", Adi = "Salon" }); db.SaveChanges(); }
            // A folder where the service keeps the codes: setkodlar answers 500.
            Directory.CreateDirectory(Path.Combine(_depo, "kodlar.json"));
            Calistir(async () =>
            {
                var f = Ac<TerminalPOS>();
                Isle(f, "bEsitle_Click");
                await Bekle(() => Mesajlar.Count == 2);
                Assert.Contains("❌ Şube 1", Mesajlar[1]);
                f.Close();
            });
            using var v = new Veri();
            // A failed step must not move LokalTarih forward, so it stays before _simdi.
            Assert.True(v.terminalBilgisayars.Single().LokalTarih < _simdi);
        }

        [Fact]
        public void Duzenle_SatirYeniAdiAlir()
        {
            Calistir(async () =>
            {
                var f = Ac<TerminalPOS>();
                // The timer starts before the edit click so it can fill and save the TerminalEkle
                // window while that click is running; the new name is read as soon as the click
                // returns.
                var saat = new System.Windows.Forms.Timer { Interval = 50 };
                saat.Tick += (s, e) =>
                {
                    var pencere = Application.OpenForms.OfType<TerminalEkle>().FirstOrDefault();
                    if (pencere == null) return;
                    // The timer stops first so the window is filled and saved only once; until the
                    // window opens it keeps polling every 50 ms.
                    saat.Stop();
                    Al<TextEdit>(pencere, "tAdi").Text = "Şube 2";
                    // Clicking Kaydet takes the focus, which writes the box into its binding.
                    pencere.ValidateChildren();
                    Isle(pencere, "bKaydet_Click");
                };
                saat.Start();
                Isle(f, "bDuzenle_ItemClick", new ItemClickEventArgs(null));
                Assert.Equal("Şube 2", f.Veris.Single().Adi);
                f.Close();
            });
            using var db = new Veri();
            Assert.Equal("Şube 2", db.terminalBilgisayars.Single().Adi);
        }

        [Fact]
        public void SatislariIceriAl_BirKezAktarirCiroServistenGelir()
        {
            var musteri = new Cekirdek.Model.Musteri { Id = Guid.NewGuid(), Kodu = "M1", Adi = "Ali", Olusturma = _simdi, Guncelleme = _simdi };
            DepoyaSatisYaz(musteri);
            Calistir(async () =>
            {
                var f = Ac<TerminalPOS>();
                // 2 × 15 less 10 % on one line: the turnover of the shift's bill.
                await Bekle(() => f.Veris.Single().Ciro == 27m);
                // Importing twice checks that the second run adds no copies: afterwards each table
                // holds a single row.
                Isle(f, "bSatislariIceriAl_Click");
                await Bekle(() => Mesajlar.Count == 1);
                Isle(f, "bSatislariIceriAl_Click");
                await Bekle(() => Mesajlar.Count == 2);
                Assert.All(Mesajlar, m => Assert.Contains("Şube 1 → Satış verileri başarıyla alındı", m));
                f.Close();
            });
            using var db = new Veri();
            Assert.Equal("Ali", db.musteri.Single().Adi);
            var adisyon = db.adisyons.Single();
            // Imported bills are tagged with the terminal's name.
            Assert.Equal("Şube 1", adisyon.SubeNo);
            Assert.Equal(2m, db.harekets.Single().Miktar);
            Assert.Equal(50m, db.kasaHarekets.Single().Tutar);
            Assert.Equal("F1", db.faturaBasliks.Single().FaturaNo);
            // A successful import moves UzakTarih past _simdi.
            Assert.True(db.terminalBilgisayars.Single().UzakTarih > _simdi);
        }

        [Fact]
        public void SatislariIceriAl_KaydedilemeyenGrupDigerleriniDurdurmaz()
        {
            // A customer without its required code cannot be saved.
            DepoyaSatisYaz(new Cekirdek.Model.Musteri { Id = Guid.NewGuid(), Adi = "Kodsuz", Olusturma = _simdi, Guncelleme = _simdi });
            Calistir(async () =>
            {
                var f = Ac<TerminalPOS>();
                Isle(f, "bSatislariIceriAl_Click");
                // Any message ends the wait; the outcome is read from the database.
                await Bekle(() => Mesajlar.Any());
                f.Close();
            });
            using var db = new Veri();
            // The customer group is lost, yet the bill and invoice are saved and UzakTarih still
            // advances.
            Assert.Empty(db.musteri);
            Assert.Single(db.adisyons);
            Assert.Single(db.faturaBasliks);
            Assert.True(db.terminalBilgisayars.Single().UzakTarih > _simdi);
        }

        /// <summary>The terminal's open shift, and one customer, bill, cash movement and invoice.</summary>
        private void DepoyaSatisYaz(Cekirdek.Model.Musteri musteri)
        {
            // The shift starts an hour before the bill's stamp, so the bill falls inside it.
            Yaz("vardiya", new[] { new Model_Vardiya { Id = 1, KullaniciId = 1, VardiyaBaslangicTarihi = _simdi.AddHours(-1) } });
            Yaz("musteri", new[] { musteri });
            var adisyonId = Guid.NewGuid();
            Yaz("adisyon", new[] { new Adisyon
            {
                Id = adisyonId, Tarih = _simdi, Kod = "A1", Olusturma = _simdi, Guncelleme = _simdi,
                Harekets = new ObservableCollection<Hareket> { new Hareket { Id = Guid.NewGuid(), AdisyonId = adisyonId, UrunAdi = "Su", Barkod = "8690000000011", BirimAdi = "ADET", Miktar = 2, Fiyat = 15, Indirim = 10 } },
            } });
            // A cash entry of 50, the one the import test finds in kasaHarekets.
            Yaz("kasa", new[] { new KasaHareket { Id = Guid.NewGuid(), Odeme_TuruId = 1, KullaniciId = 1, Islem = "GİRİŞ", Aciklama = "", InOut = 1, Tutar = 50, Tarih = _simdi, Olusturma = _simdi, Guncelleme = _simdi } });
            Yaz("fatura", new[] { new Model_FaturaBaslik { Id = Guid.NewGuid(), InOut = 10, FaturaNo = "F1", Aciklama = "", Tarih = _simdi, Olusturma = _simdi, Guncelleme = _simdi } });
        }
    }
}
