/*
 * Drives an end-of-day window: it pulls the current shift's sales, users, payment types, products
 * and cash movements from ApiIslemleri and folds them into a Rapor_GunlukOzet held in Veris, which
 * the window binds to once Loaded sets DataContext to itself. Buttons send Z and X report requests
 * to the device held in Ana.Okc after checking its status, print Veris through YaziciEkrani, and
 * open the shift start and shift end dialogs. Row buttons carry either an Adisyon or its Guid in
 * Tag and reopen, queue for printing, cancel or restore that record, then pass bVeriYenile to
 * Uzantilar.PerformClick. Ana must be set before any handler that reads Ana.Ayar or Ana.Okc runs.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.RaporModel;
using TalriVia.Cekirdek.SabitModel;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for GunSonu.xaml
    /// </summary>
    public partial class GunSonu : ThemedWindow, INotifyPropertyChanged
    {
        private decimal olcek;


        /// <summary>
        /// Backing field for Veris; refreshes replace the whole object instead of mutating it, so
        /// SetProperty raises PropertyChanged and bindings pick up the new report.
        /// </summary>
        private Rapor_GunlukOzet veris;


        private AnaEkran ana;


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the write and the notification when the new value equals the stored one under the
        /// default comparer; for a reference type such as Rapor_GunlukOzet a fresh instance
        /// therefore notifies unless that type overrides Equals.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public decimal Olcek
        { get => olcek; set => SetProperty(ref olcek, value); }
        public Rapor_GunlukOzet Veris { get => veris; set => SetProperty(ref veris, value); }
        public AnaEkran Ana { get => ana; set => SetProperty(ref ana, value); }

        /// <summary>
        /// One client per window, shared by every handler below.
        /// </summary>
        private ApiIslemleri Api = new ApiIslemleri();

        public GunSonu()
        {
            InitializeComponent();
            // Starts with an empty report so bindings and the ToplamSatis check in
            // bKasaRaporu_Click have a non-null object before any refresh.
            Veris = new Rapor_GunlukOzet();
        }

        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext is set only here, so bindings to Olcek, Veris and Ana resolve after the
            // window has loaded.
            DataContext = this;
        }

        /// <summary>
        /// Only DurumKodu 1 or 2 lets the request reach the device; any other code shows DurumKodu,
        /// Durum and Hata instead. The status read and the report call run through Task.Run so the
        /// wait window stays responsive, and the finally closes it on every path inside the
        /// connected branch.
        /// </summary>
        private async void bZRaporu_Click(object sender, RoutedEventArgs e)
        {
            if (Ana.Okc != null && Ana.Okc.OKC_Baglanti)
            {
                LutfenBekleyin bekle = new LutfenBekleyin() { Owner = this, Baslik = "Ökc İşlemi", Aciklama = "Z Raporu Yazdırılıyor..", Scale = Ana.Ayar.Olcek };
                bekle.Show();
                try
                {
                    // Awaiting the short delay yields to the dispatcher so the wait window just
                    // shown can render before the device calls start.
                    await Task.Delay(100);
                    await Task.Run(() => Ana.Okc.OKCDurum());
                    if (Ana.Okc.DurumKodu == 1 || Ana.Okc.DurumKodu == 2)
                    {
                        string yanit = await Task.Run(() => Ana.Okc.ZRaporu_Al());

                        // Success is judged only by the reply text containing "Başarılı"; a null,
                        // blank or any other reply is shown as the error code.
                        if (!string.IsNullOrWhiteSpace(yanit) && yanit.Contains("Başarılı"))
                        {
                            OzelMesajKutusu.Show("Bilgi", "Z Raporu başarıyla alındı.", MessageBoxButton.OK);
                        }
                        else
                        {
                            OzelMesajKutusu.Show("Hata", $"Z Raporu alınamadı!\nKod: {yanit}", MessageBoxButton.OK);
                        }
                    }
                    else
                    {
                        OzelMesajKutusu.Show("Hata", $"ÖKC uygun durumda değil!\nKod: {Ana.Okc.DurumKodu}\nMesaj: {Ana.Okc.Durum}\nHata: {Ana.Okc.Hata}", MessageBoxButton.OK);
                    }
                }
                catch (Exception ex)
                {
                    OzelMesajKutusu.Show("Hata", $"Beklenmeyen istisna oluştu:\n{ex.Message}", MessageBoxButton.OK);
                }
                finally
                {
                    bekle.Close();
                }
            }
            else
            {
                OzelMesajKutusu.Show("Bilgi", $"ÖKC Bağlantısı yok!", MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Same flow as the Z report handler, calling XRaporu_Al and showing its own messages.
        /// </summary>
        private async void bXRaporu_Click(object sender, RoutedEventArgs e)
        {
            if (Ana.Okc != null && Ana.Okc.OKC_Baglanti)
            {
                LutfenBekleyin bekle = new LutfenBekleyin() { Owner = this, Baslik = "Ökc İşlemi", Aciklama = "X Raporu Yazdırılıyor..", Scale = Ana.Ayar.Olcek };
                bekle.Show();
                try
                {
                    await Task.Delay(100);
                    await Task.Run(() => Ana.Okc.OKCDurum());
                    if (Ana.Okc.DurumKodu == 1 || Ana.Okc.DurumKodu == 2)
                    {
                        string yanit = await Task.Run(() => Ana.Okc.XRaporu_Al());

                        if (!string.IsNullOrWhiteSpace(yanit) && yanit.Contains("Başarılı"))
                        {
                            OzelMesajKutusu.Show("Bilgi", "X Raporu başarıyla alındı.", MessageBoxButton.OK);
                        }
                        else
                        {
                            OzelMesajKutusu.Show("Hata", $"X Raporu alınamadı!\nKod: {yanit}", MessageBoxButton.OK);
                        }
                    }
                    else
                    {
                        OzelMesajKutusu.Show("Hata", $"ÖKC uygun durumda değil!\nKod: {Ana.Okc.DurumKodu}\nMesaj: {Ana.Okc.Durum}\nHata: {Ana.Okc.Hata}", MessageBoxButton.OK);
                    }
                }
                catch (Exception ex)
                {
                    OzelMesajKutusu.Show("Hata", $"Beklenmeyen istisna oluştu:\n{ex.Message}", MessageBoxButton.OK);
                }
                finally
                {
                    bekle.Close();
                }
            }
            else
            {
                OzelMesajKutusu.Show("Bilgi", $"ÖKC Bağlantısı yok!", MessageBoxButton.OK);
            }
        }

        private void bKasaRaporu_Click(object sender, RoutedEventArgs e)
        {
            // A zero or negative ToplamSatis, including the empty report from the constructor
            // before any refresh, skips printing.
            if (Veris.ToplamSatis > 0)
            {
                // The print window gets the report object as its data source plus a template
                // folder, and is shown modeless, so this window stays usable while it is open.
                YaziciEkrani YaziDialog = new YaziciEkrani
                {
                    SablonDosyasiYolu = @"c:\\Dornedex\Dizayn\Raporlar\Gunsonu\",
                    Owner = this,
                    Veri = { DataSource = Veris }
                };
                YaziDialog.Show();
            }
            else
            {
                OzelMesajKutusu.Show("Bilgi", $"Yazdıracak bir veri yok!", MessageBoxButton.OK);
            }
        }

        private void bVardiyaBaslat_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the shift start window closes; its result is not read and
            // the report is not refreshed here.
            new VardiyaBaslat() { Owner = this }.ShowDialog();
        }

        /// <summary>
        /// Wraps RaporOlustur so an exception from any API call surfaces as a message box instead
        /// of escaping the async void handler.
        /// </summary>
        private async void bVeriYenile_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await RaporOlustur();
            }
            catch (Exception ex)
            {
                OzelMesajKutusu.Show("Hata", $"Beklenmeyen istisna oluştu:\n{ex.Message}", MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Re-entrancy guard: a second refresh while one is still awaiting returns at once instead
        /// of stacking another wait window and another set of API calls.
        /// </summary>
        private bool isProcessing = false;
        private async Task RaporOlustur()
        {
            if (isProcessing) return;
            isProcessing = true;
            
            LutfenBekleyin bekle = new LutfenBekleyin() { Owner = this, Baslik = "Rapor oluşturuluyor", Aciklama = "Lütfen bekleyin...", Scale = Ana.Ayar.Olcek };
            bekle.Show();

            try
            {

                Model_Vardiya vardiya = await Api.Get_Vardiya();
                if (vardiya != null)
                {
                    // Users come in three groups, by the arguments 0, 1 and 2, and are merged with
                    // Union, which drops items equal under the default comparer; for yetkili [A],
                    // terminal [B] and kullanici [C] the result is [A, B, C].
                    List<Kullanici> yetkili = await Api.KullaniciGetir(0);
                    List<Kullanici> kullanici = await Api.KullaniciGetir(1);
                    List<Kullanici> terminal = await Api.KullaniciGetir(2);
                    List<Odeme_Turu> odeme_turleri = await Api.OdemeTuruGetir();
                    if (terminal != null) yetkili = yetkili.Union(terminal).ToList();

                    if (kullanici != null) yetkili = yetkili.Union(kullanici).ToList();

                    // Sales are requested from the shift start up to the moment of this call.
                    List<Adisyon> adisyonveri = await Api.RaporSatislar_Yeni(new Api_IkiTarihArasi()
                    {
                        Baslangic_Tarihi = vardiya.VardiyaBaslangicTarihi,
                        Bitis_Tarihi = DateTime.Now,
                    });
                    // Gathers the product Id of every line of every sale, duplicates included, so
                    // product details for all sold items are fetched in one call.
                    List<Guid> urunIdler =adisyonveri.SelectMany(s => s.Harekets.Select(a => a.UrunId)).ToList();
                    List<Urunler> urunler = await Api.Rapor_Urunler(urunIdler);
                    List<View_KasaHareket> kasaHareketleri = await Api.KasaHareketleri();
                    // The start date is set on the new report before RaporVerileriGetir fills it
                    // from the fetched lists.
                    Veris = new Rapor_GunlukOzet
                    {
                        RaporBaslangicTarihi = vardiya.VardiyaBaslangicTarihi
                    };
                    Veris.RaporVerileriGetir(adisyonveri, yetkili, odeme_turleri, kasaHareketleri, urunler);
                }
                else
                {
                    // Without a current shift the report is reset to empty instead of keeping the
                    // previous figures.
                    Veris = new Rapor_GunlukOzet();
                }
            }
            finally
            {
                // Runs even when an API call throws, so the wait window closes and the guard
                // resets; the exception itself still passes to the caller.
                bekle.Close();
                isProcessing = false;
            }
        }

        /// <summary>
        /// Asks the server whether the shift can be closed; only Basari equal to 1 opens
        /// VardiyaBitir, which receives the current ToplamSatis as its cash total, so that figure
        /// comes from the last refresh.
        /// </summary>
        private async void bGunSonu_Click(object sender, RoutedEventArgs e)
        {
            LutfenBekleyin bekle = new LutfenBekleyin() { Owner = this, Baslik = "Lütfen Bekleyin", Aciklama = "Vardiya verileri kontrol ediliyor.", Scale = Ana.Ayar.Olcek };
            bekle.Show();
            try
            {
                await Task.Delay(50);
                var sonuc = await Api.VardiyaKontrol();
                if (sonuc != null)
                {
                    if (sonuc.Basari.Equals(1))
                    {
                        var w = new VardiyaBitir { Owner = this };
                        w.Ana = this.Ana;
                        w.KasaToplami = this.Veris.ToplamSatis;
                        
                        // The wait window is closed before the modal shift end dialog opens; every
                        // other branch closes it separately, since there is no finally here.
                        bekle.Close();
                        
                        // A Z report follows only when the shift end dialog returns true and the
                        // device is present and connected; otherwise the handler ends.
                        if (w.ShowDialog() == true)
                        {
                            if (Ana.Okc != null)
                            {
                                if (Ana.Okc.OKC_Baglanti)
                                {
                                    //Z raporu butonuna tıkla
                                    Uzantilar.PerformClick(bZRaporu);
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        bekle.Close();
                        // Falls back to a generic text when the server sent no message.
                        OzelMesajKutusu.Show("Bilgi", sonuc.Mesaj ?? "Vardiya kontrolünde bilinmeyen hata oluştu!", MessageBoxButton.OK);
                    }
                }
                else
                {
                    bekle.Close();
                    OzelMesajKutusu.Show("Bilgi", "Vardiya kontrolünde bilinmeyen hata oluştu!", MessageBoxButton.OK);
                }
            }
            catch (Exception ex)
            {
                bekle.Close();
                OzelMesajKutusu.Show("Hata", $"Vardiya kontrolü sırasında beklenmeyen bir hata oluştu.\n\n{ex.Message}", MessageBoxButton.OK);
            }
        }

        private void bSayfayiKapat_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fetches the full record by Id instead of using the row's object, then opens a Satis
        /// window on it with IslemSonuSayfayiKapat set; IslemSonuHazirlik is awaited before
        /// ShowDialog so the window is prepared first.
        /// </summary>
        private async void IslemAc_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                if (btn.Tag is Adisyon adisyon)
                {
                    var adis = await Api.AdisyonGetir(adisyon.Id);
                    Satis sat = new Satis
                    {
                        Olcek = Ana.Ayar.Olcek,
                        Owner = this,
                        Ana = this.Ana,
                        AdisyonId = adis?.Id,
                        Kiosk = !this.Ana.Ayar.Kiosk,
                        Sayfa = (short)adis.Sayfa,
                        IslemSonuSayfayiKapat = true
                    };
                    await sat.IslemSonuHazirlik();
                    sat.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Here Tag holds the record's Guid, not an Adisyon; a confirmed print becomes a queue
        /// entry with Yazildi 0, after which YaziciGorevBaslat is awaited.
        /// </summary>
        private async void IslemYaz_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                var secim = OzelMesajKutusu.Show("Bilgi", "Belge yazıdırlsın mı?", MessageBoxButton.YesNo);
                if (secim == MessageBoxResult.Yes)
                {
                    Yazici_Kuyruk kuyruk = new Yazici_Kuyruk()
                    {
                        Adisyon = 1,
                        AdisyonId = (Guid)btn.Tag,
                        Tarih = DateTime.Now,
                        Yazildi = 0,
                    };
                    await Api.YaziciKuyrukEkle(kuyruk);
                    await Api.YaziciGorevBaslat();
                }
            }
        }

        /// <summary>
        /// The record and its package are fetched before the question, so a No answer still costs
        /// two API calls. Cancelling sets Iptal and Kilit to 1 on the record and Iptal on the
        /// package when one exists, then the report is refreshed.
        /// </summary>
        private async void IslemSil_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                var adisyon = await Api.AdisyonGetir((Guid)btn.Tag);
                var paket = await Api.PaketGetir(adisyon.PaketId);
                var secim = OzelMesajKutusu.Show("Bilgi", $"Belge iptal edilsinm mı?", MessageBoxButton.YesNo);
                if (secim == MessageBoxResult.Yes)
                {
                    adisyon.Iptal = 1;
                    adisyon.Kilit = 1;
                    await Api.AdisyonKaydet(adisyon);
                    if (paket != null)
                    {
                        paket.Iptal = 1;
                        await Api.PaketKaydet(paket);
                    }
                    Uzantilar.PerformClick(bVeriYenile);
                }
            }
        }

        /// <summary>
        /// Restoring clears Iptal on the record and, when PaketId is set, on its package, saving
        /// the package first; Kilit is left as it is. The record is then reopened in Satis, and
        /// because ShowDialog blocks, the report is refreshed only after that window closes.
        /// </summary>
        private async void bGeriAl_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                if (btn.Tag is Adisyon adisyon)
                {
                    var secim = OzelMesajKutusu.Show("Bilgi", $"Bu işlem geri alınsın mı?\nYetkiniz yoksa işlemi yeniden iptal etmek isterseniz için yetki gerekebilir!", MessageBoxButton.YesNo);
                    if (secim == MessageBoxResult.Yes)
                    {
                        //iptal edilen işlemi geri al
                        var adis = await Api.AdisyonGetir(adisyon.Id);
                        adis.Iptal = 0;
                        if (adis.PaketId != null)
                        {
                            var paket = await Api.PaketGetir(adis.PaketId);
                            paket.Iptal = 0;
                            await Api.PaketKaydet(paket);
                        }
                        await Api.AdisyonKaydet(adis);
                        Satis sat = new Satis
                        {
                            Olcek = Ana.Ayar.Olcek,
                            Owner = this,
                            Ana = this.Ana,
                            AdisyonId = adis?.Id,
                            Kiosk = !this.Ana.Ayar.Kiosk,
                            Sayfa = (short)adis.Sayfa,
                            IslemSonuSayfayiKapat = true
                        };
                        await sat.IslemSonuHazirlik();
                        sat.ShowDialog();

                        Uzantilar.PerformClick(bVeriYenile);
                    }
                }
            }
        }
    }
} 
