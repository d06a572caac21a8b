/*
 * Tests of the program's start through Program.Main and of the management window. Main runs on its
 * own STA thread. The test thread meanwhile polls Application.OpenForms with FormBekle, answers
 * Mono's message boxes through reflection on their private type and text field, and works on the
 * forms through Invoke. The other tests drive the management window on the shared screens thread
 * through Calistir.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using TalriVia.Cekirdek;
using TalriVia.Ekranlar;
using TalriVia.Ekranlar.Raporlar;
using Xunit;
using static TalriVia.Tests.Ekranlar.Ekran;

namespace TalriVia.Tests.Ekranlar
{
    /// <summary>The program's start up to the main window, and what the main window opens.</summary>
    [Collection("Veritabani")]
    public class YonetimTestleri
    {
        /// <summary>The first open form that meets the condition, once its window is up.</summary>
        private static T FormBekle<T>(Func<T, bool> kosul = null) where T : Form
        {
            // 600 tries, 50 ms apart: about 30 seconds.
            for (int i = 0; i < 600; i++)
            {
                try
                {
                    // Needs a created handle and a visible window, so a form that is still being
                    // built is not returned.
                    var f = Application.OpenForms.OfType<T>().FirstOrDefault(s => s.IsHandleCreated && s.Visible && (kosul == null || kosul(s)));
                    if (f != null) return f;
                }
                catch (InvalidOperationException) { }
                Thread.Sleep(50);
            }
            throw new TimeoutException("No " + typeof(T).Name + " was shown.");
        }

        /// <summary>Answers Mono's message box (a form of its own) that shows the text.</summary>
        private static void MesajCevapla(string metin, DialogResult cevap)
        {
            var tur = typeof(MessageBox).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
            var yazi = tur.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            var f = FormBekle<Form>(s => tur.IsInstanceOfType(s) && (string)yazi.GetValue(s) == metin);
            // The result is set on the form's own thread, which closes the message box.
            f.Invoke(new Action(() => f.DialogResult = cevap));
        }

        [Fact]
        public void Main_VeritabaniniKurarGirisiDenetlerVeAnaPencereyiAcar()
        {
            // Mono posts every WinForms await to one control, made on the thread that first builds a
            // WindowsFormsSynchronizationContext: that must be the screens' thread, which outlives Main's.
            Calistir(async () => { });
            // The database is deleted so Main finds none and asks to create it.
            TestVeritabani.Sil();
            var dil = Fonksiyon.dil;
            var kullanici = Program.User;
            // Cleared so that only the login can set it; the finally block restores both values.
            Program.User = null;
            Exception hata = null;
            // An exception in Main is kept and checked after the thread ends.
            var program = new Thread(() => { try { Program.Main(); } catch (Exception e) { hata = e; } });
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();
            try
            {
                // Answered in the order Main shows them: first the create question, then the
                // confirmation.
                MesajCevapla("Veritabanı mevcut değil. Oluşturulsun mu?", DialogResult.Yes);
                MesajCevapla("Yeni veritabanı oluşturuldu.", DialogResult.OK);
                var giris = FormBekle<Giris>();
                giris.Invoke(new Action(() =>
                {
                    Al<TextBox>(giris, "tKodu").Text = "Admin";
                    Al<TextBox>(giris, "tSifre").Text = "yanlis";
                    Isle(giris, "bTamam_Click");
                    Assert.Equal("Kullanıcı kodu ya da şifre hatalı.", Al<Label>(giris, "lHata").Text);
                    Assert.Null(Program.User);
                    Al<TextBox>(giris, "tSifre").Text = "";
                    // The empty password then logs in as Admin, which the assertion after the
                    // Invoke checks.
                    Isle(giris, "bTamam_Click");
                }));
                Assert.Equal("Admin", Program.User.Kodu);
                var yonetim = FormBekle<Yonetim>();
                // The captions come from Dil/Dil.tr.json, the language the new database stores.
                Assert.Equal("Ürünler", Fonksiyon.dil.Urunler);
                yonetim.Invoke(new Action(() =>
                {
                    Assert.Equal("TalriVia - Yönetim", yonetim.Text);
                    Assert.Equal(Fonksiyon.dil.UygulamaSonu, Al<ToolStripMenuItem>(yonetim, "mUygulamaSonu").Text);
                    Isle(yonetim, "mUygulamaSonu_Click");
                }));
                // Main ends when the main window closes.
                Assert.True(program.Join(TimeSpan.FromSeconds(30)));
                Assert.Null(hata);
                using var db = new Veri();
                // No migrations are left pending in the database Main created.
                Assert.Empty(db.Database.GetPendingMigrations());
            }
            finally
            {
                Fonksiyon.dil = dil;
                Program.User = kullanici;
            }
        }

        [Fact]
        public void Yonetim_EkranAcarVeRaporBarindirir()
        {
            VeritabaniKur();
            Calistir(async () =>
            {
                var y = Ac<Yonetim>();
                Isle(y, "mUrunler_Click");
                // The second click must not open a second product screen.
                Isle(y, "mUrunler_Click");
                // An open screen is brought forward, not opened twice.
                var urunler = Assert.Single(Application.OpenForms.OfType<Urunler>());
                Assert.Same(y, urunler.Owner);
                var icerik = Al<Panel>(y, "pIcerik");
                Isle(y, "mRaporSatislar_Click");
                var satislar = Assert.IsType<Rapor_Satislar>(Assert.Single(icerik.Controls.Cast<Control>()));
                Assert.Equal(DockStyle.Fill, satislar.Dock);
                // The next report takes the previous one's place.
                Isle(y, "mRaporStokDeger_Click");
                Assert.IsType<Rapor_StokDegerRaporu>(Assert.Single(icerik.Controls.Cast<Control>()));
                // The replaced report is disposed, not just removed from the panel.
                Assert.True(satislar.IsDisposed);
                urunler.Close();
                y.Close();
            });
        }

        [Fact]
        public void Yonetim_AlinanYedekBosaltilanVeritabaninaYuklenir()
        {
            VeritabaniKur();
            using (var db = new Veri())
            {
                db.kodlars.Add(new Cekirdek.Model.Kodlar { Kodu = "KAT1", Adi = "İçecek" });
                db.SaveChanges();
            }
            // A temp file holds the backup and is deleted in finally.
            string dosya = Path.GetTempFileName();
            try
            {
                Calistir(async () =>
                {
                    var y = Ac<Yonetim>();
                    y.YedekIslemi(b => b.YedekAl(dosya));
                    Assert.Equal(new[] { "Tamamlandı." }, Mesajlar);
                    y.Close();
                });
                // The database is emptied before the load, so KAT1 can only come back from the
                // backup.
                VeritabaniKur();
                Calistir(async () =>
                {
                    var y = Ac<Yonetim>();
                    y.YedekIslemi(b => b.Yukle(dosya));
                    Assert.Equal(new[] { "Tamamlandı." }, Mesajlar);
                    y.Close();
                });
                using var v = new Veri();
                Assert.Equal("İçecek", v.kodlars.Single().Adi);
                Assert.Equal("Admin", v.kullanicis.Single().Kodu);
            }
            finally { File.Delete(dosya); }
        }
    }
}
