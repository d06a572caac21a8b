/*
 * Runs the sales screen for one open document (Adisyons) at a time. Product buttons, scanned or
 * typed barcodes and scale readings become lines (Hareket), which are saved to the server through
 * ApiIslemleri and ApiClient; the line buttons then change the quantity, price, total or discount
 * of lines that are still editable. The document's line collection is watched, so totals and the
 * chosen campaigns are recalculated whenever lines are added, removed or repriced. A payment goes
 * either through the fiscal device (Ana.Okc) in staged steps or straight to the server.
 * IslemSonuHazirlik then either closes the window or replaces Adisyons with a fresh document. Ana
 * must be set before the window loads, and IslemSonuHazirlik (through IlkYukleme) must have loaded
 * the currency list before any product is added.
 */
#nullable disable
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.Sabit;
using TalriVia.OKC;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace TalriVia.Terminal.Ekranlar
{
    public partial class Satis : ThemedWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// Re-entrancy guard for KampanyaHesapla. It stays true for the whole run, awaits included.
        /// Collection and property changes raised while campaigns are being applied therefore do
        /// not start a nested pass.
        /// </summary>
        private bool _kampanyaHesaplaCalisiyor = false;

        /// <summary>
        /// Backing value of Olcek. bSatirSil_Click passes it as the Scale of its wait window, and
        /// the split-off Satis window receives Ana.Ayar.Olcek through it.
        /// </summary>
        private decimal olcek;
        /// <summary>
        /// Backing value of Sayfa. Every fresh document built by IslemSonuHazirlik or
        /// UrunAyirma_Ekrani copies it into Adisyon.Sayfa.
        /// </summary>
        private short sayfa;
        public decimal Olcek
        {
            get => olcek;
            set => SetProperty(ref olcek, value);
        }
        public short Sayfa
        {
            get => sayfa;
            set => SetProperty(ref sayfa, value);
        }

        /// <summary>
        /// Currency list that UrunEkle searches for the rate of a unit's currency. It is filled
        /// only by IlkYukleme, so UrunEkle depends on IslemSonuHazirlik having run at least once on
        /// this window.
        /// </summary>
        private List<Doviz> _dovizler;

        /// <summary>
        /// Replaces the cached currency list with the server's. IslemSonuHazirlik calls it each
        /// time a fresh document is prepared, so rate changes are picked up between documents but
        /// not during one.
        /// </summary>
        public async Task IlkYukleme()
        {
            _dovizler = await Api.DovizGetir();
        }

        /// <summary>
        /// Main screen that supplies the settings (Ayar), the logged-in user, the fiscal device
        /// (Okc), the scale service and the license flags used throughout this window. Most
        /// handlers dereference it without a null check.
        /// </summary>
        private AnaEkran ana;

        public AnaEkran Ana
        {
            get => ana;
            set => SetProperty(ref ana, value);
        }


        public string ImagePath { get; set; } = "c:\\Dornedex\\logo.png";
        /// <summary>
        /// One API client is shared by every server call made from this window. The payment
        /// handlers build separate ApiIslemleri instances only for their local OkcIslemServisi
        /// objects.
        /// </summary>
        private ApiIslemleri Api = new ApiIslemleri();

        private Paket_Hareket pakets;
        private Adisyon adisyons;

        private List<Model_Kampanya> kampanyaUygulama;


        /// <summary>
        /// When true, IslemSonuHazirlik does not prepare a new document once the current saved one
        /// is finished. It queues AnaEkranaDon instead, which brings the main screen forward and
        /// closes this window. UrunAyirma_Ekrani sets it for the window it opens for a split-off
        /// document.
        /// </summary>
        public bool IslemSonuSayfayiKapat { get; set; } = false;

        private decimal miktar;
        private string barkod;
        private bool kiosk;


        /// <summary>
        /// Table this window serves, if any. A fresh document takes GrupId = Masa.Id and Musteri =
        /// Masa.Adi from it; without it, GrupId is null and Musteri is "PEŞİN".
        /// </summary>
        public Views_Masalar Masa;


        /// <summary>
        /// Built at the end of ThemedWindow_Loaded from Ana.Okc, Api and Ana.Ayar. bNakit_Click and
        /// bKrediKarti_Click declare local instances of the same name and use those instead.
        /// </summary>
        public OkcIslemServisi okcServis;

        public bool Hata { get; set; } = false;
        /// <summary>
        /// Set while bUrun_Click is awaiting a product add. A second click in that time returns at
        /// once, so rapid taps cannot add the same product twice in parallel.
        /// </summary>
        private bool isProcessing = false;

        public bool Kiosk
        {
            get => kiosk;
            set => SetProperty(ref kiosk, value);
        }
        public Paket_Hareket Pakets
        {
            get => pakets;
            set => SetProperty(ref pakets, value);
        }

        /// <summary>
        /// Setting a new, non-null list applies the campaigns at once. Setting null, as
        /// IslemSonuHazirlik does, clears the selection without a recalculation. Because
        /// SetProperty compares with default equality, assigning the same list object again does
        /// not re-run KampanyaHesapla.
        /// </summary>
        public List<Model_Kampanya> KampanyaUygulamas
        {
            get => kampanyaUygulama;
            set
            {
                if (SetProperty(ref kampanyaUygulama, value) && kampanyaUygulama != null)
                {
                    KampanyaHesapla();
                }
            }
        }

        /// <summary>Each applied campaign of a bill, once recorded through Set_Kampanya.</summary>
        private readonly HashSet<(Guid AdisyonId, int KampanyaId)> kaydedilenKampanyalar = new HashSet<(Guid, int)>();

        /// <summary>
        /// Applies the chosen campaigns to the bill, whose totals then show the discount, and
        /// records each applied campaign once for the saved bill with the amount deducted.
        /// </summary>
        public async void KampanyaHesapla()
        {
            // Nothing happens while a pass is already running, when there is no document, or when
            // no campaigns are chosen. The many calls that come from collection and property
            // events are therefore cheap when no campaign is active.
            if (_kampanyaHesaplaCalisiyor || Adisyons == null || KampanyaUygulamas == null) return;
            // The flag is raised before the first await. An event fired by KampanyaUygula or by
            // Set_Kampanya's continuation then sees it and does not start another pass.
            _kampanyaHesaplaCalisiyor = true;
            try
            {
                // KampanyaUygula is re-run on every pass, so the document reflects the current
                // lines. Only the recording to the server is deduplicated through
                // kaydedilenKampanyalar.
                foreach (var uygulama in Adisyons.KampanyaUygula(KampanyaUygulamas))
                {
                    // The key pairs the document Id with the campaign Id. The same campaign on
                    // another document, or on this document after it has been saved under a new
                    // Id, is recorded separately.
                    var anahtar = (uygulama.AdisyonId, uygulama.KampanyaId);
                    // Records with an empty AdisyonId (document not yet saved) are skipped and not
                    // added to the set. A later pass after the first line is saved can then record
                    // them. A key is added only when Set_Kampanya returns true; any other result
                    // leaves it out so the next pass tries again.
                    if (uygulama.AdisyonId != Guid.Empty && !kaydedilenKampanyalar.Contains(anahtar) && await Api.Set_Kampanya(uygulama) is true)
                        kaydedilenKampanyalar.Add(anahtar);
                }
            }
            catch (Exception ex)
            {
                // The first exception ends the loop. Keys added before it stay in the set, and the
                // remaining campaigns are recorded on a later pass.
                OzelMesajKutusu.Show("Hata", "Kampanya uygulanamadı:\n" + ex.Message);
            }
            finally
            {
                // Cleared in finally, so an exception or a failed API call cannot leave campaign
                // recalculation permanently disabled for this window.
                _kampanyaHesaplaCalisiyor = false;
            }
        }
        public Adisyon Adisyons
        {
            get => adisyons;
            set
            {
                // The collection hook is set up only when a different document object is assigned.
                // Handlers on a replaced document's collection are not removed here.
                if (SetProperty(ref adisyons, value))
                {
                    // Harekets koleksiyonuna CollectionChanged aboneliği
                    var hareketlerCollection = adisyons?.Harekets;
                    // Only CollectionChanged is hooked here. Lines already present in a loaded
                    // document receive Hareket_PropertyChanged only if they pass through
                    // Hareketler_CollectionChanged later, so edits to them depend on the explicit
                    // HesaplaDegerler calls in the button handlers.
                    if (hareketlerCollection != null)
                    {
                        // Removing before adding keeps a single subscription when the same
                        // collection object is reached through a new Adisyon, so one change does
                        // not trigger two campaign passes.
                        hareketlerCollection.CollectionChanged -= Hareketler_CollectionChanged;
                        hareketlerCollection.CollectionChanged += Hareketler_CollectionChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps PropertyChanged hooked on every line added to the current document and unhooked
        /// from removed ones, then recalculates campaigns for the new set of lines.
        /// </summary>
        private void Hareketler_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Yeni eklenen item'lara PropertyChanged bağla
            if (e.NewItems != null)
            {
                // The loop variable is typed Hareket, so every item put into Harekets must be a
                // Hareket or the cast throws here.
                foreach (Hareket yeni in e.NewItems)
                    yeni.PropertyChanged += Hareket_PropertyChanged;
            }

            // Çıkarılan item'lardan bağlantıyı kaldır
            if (e.OldItems != null)
            {
                foreach (Hareket eski in e.OldItems)
                    eski.PropertyChanged -= Hareket_PropertyChanged;
            }

            // Runs after every add or remove, including lines added by HareketKaydet and removed
            // by bSatirSil_Click or UrunAyirma_Ekrani. With no campaigns chosen it returns
            // immediately.
            KampanyaHesapla();
        }

        /// <summary>
        /// Only the four properties that affect money or line status trigger work. Other property
        /// changes, such as Yazildi or Aciklama, are ignored.
        /// </summary>
        private void Hareket_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Sadece fiyat, miktar, indirim veya iptal değiştiğinde yeniden hesapla
            if (e.PropertyName == "Fiyat" || e.PropertyName == "Miktar" || e.PropertyName == "Indirim" || e.PropertyName == "Iptal")
            {
                // Totals are refreshed even during a campaign pass, so the displayed sums follow
                // each change that KampanyaUygula or an edit makes.
                Adisyons.HesaplaDegerler();
                // While KampanyaHesapla is running, the change only refreshes totals.
                // KampanyaHesapla checks the same flag itself; this check just avoids the call.
                if (!_kampanyaHesaplaCalisiyor)
                    KampanyaHesapla();
            }
        }

        public decimal Miktar
        {
            get => miktar;
            set => SetProperty(ref miktar, value);
        }
        public string Barkod
        {
            get => barkod;
            set => SetProperty(ref barkod, value);
        }



        /// <summary>
        /// Returns true only when the value really changed. The Adisyons and KampanyaUygulamas
        /// setters use that result to decide whether to hook collections or apply campaigns. An
        /// equal value raises no PropertyChanged and returns false.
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

        // Bildirim onayı
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Document to open when the window loads. Null or Guid.Empty makes ThemedWindow_Loaded
        /// start a fresh document instead. bAcikIslemler_Click sets it to the chosen document, and
        /// bYeniBelge_Click sets it to null.
        /// </summary>
        public Guid? AdisyonId = Guid.Empty;
        /// <summary>
        /// Collects printable characters typed outside the barcode box until Enter or a pause of
        /// more than 4 s. Barkod mirrors it for display and is what BarkodluUrunCagirAsync actually
        /// searches.
        /// </summary>
        private readonly StringBuilder _barkodBuilder = new StringBuilder();

        // Ses oynatıcı: hata sesi için (wav veya mp3 formatında olmalı)
        private readonly MediaPlayer hataSesi = new MediaPlayer();


        /// <summary>
        /// The window is its own DataContext, so the XAML bindings read the properties of this
        /// class directly.
        /// </summary>
        public Satis()
        {
            InitializeComponent();
            // The error sound is loaded from a siteoforigin pack URI, which WPF resolves against
            // the folder the application was started from rather than against embedded resources.
            this.DataContext = this;

            // Ses dosyasını hazırlayın (ör. bin/Debug/Ses/hatasesi.wav)
            hataSesi.Open(new Uri("pack://siteoforigin:,,,/Ses/hatasesi.wav", UriKind.RelativeOrAbsolute));


        }




        /// <summary>
        /// Each product button carries the product's Guid in its Tag. HandleButtonClickAsync casts
        /// it, so a button without a Guid tag throws there.
        /// </summary>
        private async void bUrun_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton b)
            {
                // The processing flag and the disabled button together reject both repeat clicks
                // on the same button and clicks on other product buttons while an add is in
                // progress.
                if (isProcessing) return;

                isProcessing = true;
                b.IsEnabled = false;
                try
                {
                    // Clicks on a paid document (Tahsilat set to 1 by the payment handlers) do
                    // nothing.
                    if (Adisyons.Tahsilat == 0)
                    {
                        await HandleButtonClickAsync(b); // Asenkron işlem
                    }
                }
                finally
                {
                    // The flag and the button are restored in finally, so a failed add does not
                    // leave the product grid locked.
                    isProcessing = false;
                    b.IsEnabled = true;
                }
            }
        }
        /// <summary>
        /// Saves one line to the server and adds the returned copy to the document. When the
        /// document has no lines yet, the document header is saved first so the line has a server
        /// Id to point to.
        /// </summary>
        private async Task HareketKaydet(Hareket hareket)
        {
            // An empty line collection is treated as "document not yet saved". The document date
            // is stamped now and the saved copy, which carries the server Id, replaces Adisyons
            // (rehooking its collection).
            if (Adisyons.Harekets.Count == 0)
            {
                Adisyons.Tarih = DateTime.Now;
                Adisyon adisyon = await Api.AdisyonKaydet(Adisyons);
                // If the header save returns null, the local unsaved document stays in place, and
                // the line below is sent with its empty Id.
                if (adisyon != null)
                    Adisyons = adisyon;
            }
            hareket.AdisyonId = Adisyons.Id;
            // Sequence numbers follow the local line count, cancelled lines included. With 3 lines
            // already listed, the new line gets SiraNo 4.
            hareket.SiraNo = Adisyons.Harekets.Count + 1;

            // The server's returned line, not the local object, is what gets added. It carries the
            // Id that later updates, cancellations and splits look up.
            Hareket kaydedilenHareket = await ApiClient.PostAsync<Hareket>("Islem_Servis/AdisyonHareketKaydet", hareket);
            if (kaydedilenHareket != null)
            {
                // The add runs on the UI thread because the grid is bound to this collection. It
                // raises CollectionChanged, which hooks the line's PropertyChanged and
                // recalculates campaigns.
                await Dispatcher.InvokeAsync(() =>
                {
                    Adisyons.Harekets.Add(kaydedilenHareket);
                });
                // The short pause lets the grid create the new row before ScrollIntoView is asked
                // to show it.
                await Task.Delay(50); // kısa bekleme
                tTablo.ScrollIntoView(kaydedilenHareket);
            }
            else
            {
                OzelMesajKutusu.Show("Hata", "Hareket sunucuya kaydedilemedi!");
            }
        }

        /// <summary>
        /// Loads the clicked product and routes it by unit and product type. Plain products go
        /// straight to UrunEkle. Products with options and menus are built in their own dialogs.
        /// Weighed products use either the weighing dialog or the live scale reading.
        /// </summary>
        private async Task HandleButtonClickAsync(SimpleButton b)
        {
            // Asenkron olarak ürün bilgilerini al
            var urun = await Api.Get_Urun((Guid)b.Tag, "", "");
            // Exactly one match is required. No match or several matches for the Guid leave the
            // document unchanged without a message.
            if (urun?.Count == 1)
            {
                var selectedUrun = urun.First();
                // Only the first unit of the product is examined. A Tart value other than 0 sends
                // the product down the weighed branch.
                if (selectedUrun.Birimler[0].Tart.Equals((short)0)) // Normal
                {
                    if (selectedUrun.UrunTuru.Equals((short)0)) // Basit Ürün Seçimi
                    {
                        // The pending quantity (set with the numpad '*' key) is used once, then
                        // reset to 1 for the next product.
                        await UrunEkle(selectedUrun, Miktar);
                        Miktar = 1;
                    }
                    else if (selectedUrun.UrunTuru.Equals((short)1)) // Özellikli Ürün Seçimi
                    {
                        // PaketSiparisi tells the dialog whether a delivery package is attached,
                        // which also decides between PaketFiyat and Fiyat in UrunEkle.
                        var window = new UrunEkle { Owner = this, Urun = selectedUrun, PaketSiparisi = Pakets != null };
                        if (window.ShowDialog() == true)
                        {
                            // Any receipt open on the fiscal device is cancelled before the
                            // document changes, as UrunEkle does for direct adds.
                            OKCIslemIptali();
                            await HareketKaydet(window.Harekets);
                        }
                    }
                    else if (selectedUrun.UrunTuru.Equals((short)3)) // Menü Seçimi
                    {
                        var window = new MenuUrunuEkle { Owner = this, Urun = selectedUrun, PaketSiparisi = Pakets != null };
                        if (window.ShowDialog() == true)
                        {
                            OKCIslemIptali();
                            await HareketKaydet(window.Harekets);
                        }
                    }
                }
                else
                {
                    // Tartılı ürün
                    if (Ana.Ayar.TartimEkrani)
                    {
                        var window = new TartiliUrunEkle { Owner = this, Urun = selectedUrun };
                        if (window.ShowDialog() == true)
                        {
                            OKCIslemIptali();
                            await HareketKaydet(window.Harekets);
                        }
                    }
                    else
                    {
                        // Used when the weighing dialog setting is off. The weight then comes from
                        // the scale service that the main screen keeps reading.
                        var _tmpTerazi = Ana?.teraziServisi;

                        // Three outcomes. A connected, fresh (under 10 s, see ScaleAlive) and
                        // positive reading is added as the quantity. A negative reading is
                        // refused. Anything else asks whether to add 1 unit. Example: connected,
                        // last reading 3 s old, 0.450 gives quantity 0.450; the same reading 12 s
                        // old falls to the question with the text "Ağırlık yok!".
                        if (_tmpTerazi?.IsConnected == true &&
                          ScaleAlive() &&
                          _tmpTerazi.TeraziAgirlik > 0)
                        {
                            await UrunEkle(selectedUrun, _tmpTerazi.TeraziAgirlik);
                        }
                        else if (_tmpTerazi?.IsConnected == true &&
                            ScaleAlive() &&
                            _tmpTerazi.TeraziAgirlik < 0)
                        {
                            OzelMesajKutusu.Show("Bilgi", "Ağırlık negatif olamaz!");
                        }
                        else
                        {
                            // The message names the cause. "Ağırlık yok!" is shown when the scale
                            // is connected but the reading is zero or stale, and "Terazi
                            // bağlantısı yok!" when there is no connection or no scale service.
                            if (OzelMesajKutusu.Show(
                                "Bilgi",
                                (_tmpTerazi?.IsConnected == true ? "Ağırlık yok!" : "Terazi bağlantısı yok!") +
                                "\nÜrün miktarı olarak \"1\" adet giriş yapayım mı?",
                                MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                await UrunEkle(selectedUrun, 1);
                            }
                        }
                    }

                    // Taring is requested after every weighed-product click when the Terazi
                    // setting is on, whichever branch ran and even if the user declined the 1-unit
                    // question.
                    if (Ana.Ayar.Terazi)
                        Ana.teraziServisi.TeraziDaraAl(
                            Ana.Ayar.OtomatikDara,
                            Ana.Ayar.TeraziModel);
                }
            }
        }

        /// <summary>
        /// true  → terazi bağlı ve son okuma 10 s'den yeni  
        /// false → ya bağlantı yok ya da son okuma çok eski
        /// </summary>
        private bool ScaleAlive()
        {
            // Both a missing scale service and a disconnected one count as not alive, so callers
            // need no null checks of their own.
            var ter = Ana?.teraziServisi;
            if (ter == null || !ter.IsConnected) return false;

            // The scale counts as alive only if its last reading is less than 10 s old.
            // TeraziVeriAkisi is a local time (DateTime.Now), so it is compared with Now.
            return (DateTime.Now - ter.TeraziVeriAkisi).TotalSeconds < 10;
        }

        /// <summary>
        /// Cancels the fiscal device's current receipt when the device is open and its DurumKodu is
        /// anything but 1. The cancellation runs on a pool thread and is not awaited, so the line
        /// add that follows does not wait for the device. Errors only go to the console.
        /// </summary>
        public void OKCIslemIptali()
        {
            // OKC iptal işlemi

            if (Ana.Okc != null && Ana.Okc.IsOpen && Ana.Okc.DurumKodu != 1)
            {
                Task.Run(() =>
                {
                    try
                    {
                        Ana.Okc.Fis_Iptal();
                    }
                    catch (Exception ex)
                    {
                        // Log error but continue
                        Console.WriteLine($"OKC iptal hatası: {ex.Message}");
                    }
                });
            }
        }


        /// <summary>
        /// Adds quantity _Miktar of the product's first unit. It either raises an existing matching
        /// line or creates a new line priced in local currency and saves it through HareketKaydet.
        /// Errors are shown in a message box rather than thrown to the caller.
        /// </summary>
        public async Task UrunEkle(Urunler urun, decimal _Miktar)
        {
            // The receipt cancel runs before validation, so even a rejected add cancels an open
            // receipt.
            OKCIslemIptali();
            // A null product and a zero or negative quantity share the same message.
            if (urun == null || _Miktar <= 0)
            {
                OzelMesajKutusu.Show("Hata!", "Miktar sıfır(0)'dan küçük olamaz!");
                return;
            }
            try
            {
                Urun_Birim birim = urun.Birimler[0];

                // birimDoviz is null when no cached currency has the unit's DovizId. Reading its
                // Kur below then throws and ends in the catch, which shows the exception message.
                var birimDoviz = _dovizler.FirstOrDefault(s => s.Id == birim.DovizId);

                // With a package attached, PaketFiyat is used when it is above 0 and otherwise
                // Fiyat. Without a package it is always Fiyat. Example: Fiyat 50 and PaketFiyat 55
                // give 55 for a package order; PaketFiyat 0 gives 50.
                var fiyati = Pakets != null ? birim.PaketFiyat > 0 ? birim.PaketFiyat : birim.Fiyat : birim.Fiyat;
                var yeniekle = true;

                // Merging needs the SatirBirlestir setting and a line of the same unit that is not
                // printed (Yazildi 0), not cancelled, not sent to the fiscal device (OKC 0), has
                // no options and was added by the current user. Otherwise a separate line is
                // created.
                if (Ana.Ayar.SatirBirlestir && Adisyons.Harekets.Any(s => s.BirimId.Equals(birim.Id) && s.Yazildi.Equals(0) && s.Iptal.Equals(0) && s.OKC.Equals(0) && s.Ozelliks.Count == 0 && s.GarsonId.Equals(Ana.User.Id)))
                {
                    var hareket = Adisyons.Harekets.First(s => s.BirimId.Equals(birim.Id) && s.Yazildi.Equals(0) && s.Iptal.Equals(0) && s.OKC.Equals(0) && s.Ozelliks.Count == 0 && s.GarsonId.Equals(Ana.User.Id));
                    // The quantity is raised first and the totals refreshed, so the PUT below
                    // sends the new quantity. The merge path adds the line's existing Fiyat and
                    // does not recompute it from the current price or rate.
                    hareket.Miktar += _Miktar;
                    Adisyons.HesaplaDegerler();
                    // A line without a server Id only changes in memory. yeniekle stays true on
                    // that path, and also when the update fails: the raise is then taken back and
                    // a new line is created instead.
                    if (hareket.Id != Guid.Empty)
                    {
                        // ApiClient.PutAsync returning null counts as a failed update.
                        if (await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", hareket) == null)
                        {
                            OzelMesajKutusu.Show("Hata", "Miktar artırılamadı.");
                        }
                        else
                        {
                            yeniekle = false;
                        }
                    }
                    if (yeniekle)
                    {
                        hareket.Miktar -= _Miktar;
                        Adisyons.HesaplaDegerler();
                    }

                }

                if (yeniekle)
                {
                    // Price and total are converted with the unit currency's rate. Example: price
                    // 10, rate 1, quantity 2 give Fiyat 10 and Tutar 20; with rate 30 the same
                    // entry gives Fiyat 300 and Tutar 600. Id starts empty and is filled from the
                    // server's copy in HareketKaydet.
                    Hareket hareket = new Hareket
                    {
                        Id = Guid.Empty,
                        AdisyonId = Adisyons.Id,
                        Saat = DateTime.Now.TimeOfDay,
                        Aciklama = "",
                        BirimId = birim.Id,
                        UrunId = urun.Id,
                        GarsonId = Ana.User.Id,
                        BirimAdi = birim.BirimAdi,
                        Etiket = birim.Etiket,
                        Barkod = birim.Barkod,
                        Tart = birim.Tart,
                        Fiyat = fiyati * birimDoviz.Kur,
                        Miktar = _Miktar,
                        Tutar = birimDoviz.Kur * (_Miktar * fiyati),
                        UrunAdi = urun.UrunAdi + " " + birim.OzAdi,
                        Kdv = urun.Kdv,
                        Ozelliks = new ObservableCollection<Hareket_Ozellik>()
                    };
                    // HareketKaydet overwrites AdisyonId and SiraNo. This matters for the very
                    // first line, whose document only gets its server Id inside that call.
                    await HareketKaydet(hareket);
                }
            }
            catch (Exception ex)
            {
                OzelMesajKutusu.Show("Hata", ex.Message);
            }
        }


        /// <summary>
        /// Collects keyboard-wedge scanner input typed anywhere in the window into _barkodBuilder
        /// and starts the search on Enter. Text typed while Ctrl is held is passed through
        /// untouched.
        /// </summary>
        private void ThemedWindow_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Scanning is ignored on a paid document. The typed characters then reach the focused
            // control as usual.
            if (Adisyons.Tahsilat != 0)
                return;

            // Eğer Ctrl tuşu basılıysa (örneğin, Ctrl+C gibi bir işlem yapılıyorsa)
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                e.Handled = false;
                return;
            }

            // e.Text'ten tüm karakterleri alıyoruz, ancak sadece ilk karakteri kullanıyoruz
            char c = e.Text.FirstOrDefault(); // LINQ kullanarak ilk karakteri alıyoruz

            // Eğer karakter kontrol karakteri değilse ve ASCII aralığındaysa (0-127):
            if (!char.IsControl(c) && c <= 127)
            {
                // Zaman aşımı kontrolü: 4000 ms (4 sn) geçmişse sıfırla
                DateTime now = DateTime.Now;
                // A gap of more than 4000 ms since the previous character starts a new code.
                // Example: characters at 0 ms and 100 ms form one code, while a third one 5 s
                // later clears the builder first. The timestamp starts at DateTime.MinValue, so
                // the first character also clears the (empty) builder.
                if ((now - _barkodBaslamaZamani).TotalMilliseconds > 4000)
                {
                    _barkodBuilder.Clear();
                }
                // The timestamp moves with every character, so the 4 s limit applies between
                // consecutive characters, not to the code as a whole.
                _barkodBaslamaZamani = now;

                // Only non-control characters up to code 127 are collected and swallowed. Other
                // characters, such as non-ASCII letters, reach the focused control.
                _barkodBuilder.Append(c);
                Barkod = _barkodBuilder.ToString(); // Ekranda göstermek için
                e.Handled = true;
            }

            // Eğer karakter, Enter (\r ya da \n) ise  
            // -> Aranan gerçek barkod = _barkodBuilder  
            // -> 'Barkod' text kutusunu da sıfırla veya göster (tercihine bağlı).
            if (e.Text == "\r" || e.Text == "\n")
            {
                // '\r' and '\n' are control characters, so they were not appended above. The
                // finished code is copied to Barkod before the builder is cleared because
                // BarkodluUrunCagirAsync reads Barkod.
                Barkod = _barkodBuilder.ToString(); // Ekranda göstermek için
                _barkodBuilder.Clear();             // Artık temizlenebilir

                // The search is started without awaiting. Its own catch swallows errors, and its
                // finally clears Barkod and resets Miktar once it completes.
                _ = BarkodluUrunCagirAsync();      // Gerçek barkod ile sorguyu yap

                e.Handled = true;
            }
        }
        /// <summary>
        /// Window-level shortcuts, skipped while the barcode box has focus or the document is paid.
        /// '*' turns the typed digits into the pending quantity; Backspace, Esc and Enter edit,
        /// clear or submit the collected code; Ctrl+V is blocked.
        /// </summary>
        private async void ThemedWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // With focus in tBarkod the box handles its own keys, so typing a code there does not
            // also trigger these shortcuts.
            if (tBarkod.IsKeyboardFocusWithin || Adisyons.Tahsilat != 0)
            {
                // Kullanıcı takı (tBarkod) içindeyse klavye kısayol olaylarını çalıştırmıyoruz
                return;
            }
            // NUMPAD'deki '*' tuşuna basılırsa (Key.Multiply)
            if (e.Key == Key.Multiply || (int)e.Key == 153)
            {
                // 'Barkod' içinde yazanı sayıya çevirip 'Miktar'a atıyoruz
                if (decimal.TryParse(Barkod, out decimal parsedMiktar))
                {
                    // Example: typing 3 then '*' sets Miktar to 3 for the next product. Text that
                    // does not parse (with current-culture rules) leaves both Miktar and Barkod as
                    // they are, but the key is still consumed.
                    Miktar = parsedMiktar;        // Ekranda miktar güncellensin
                    Barkod = "";                  // Barkod kutusunu temizle
                    _barkodBuilder.Clear();       // Barkod'un arka planını da sıfırla
                }
                e.Handled = true;
            }
            // Backspace
            else if (e.Key == Key.Back)
            {
                // Removes one character from both the displayed code and the builder so they stay
                // in step. An empty Barkod leaves the builder untouched.
                if (!string.IsNullOrEmpty(Barkod))
                {
                    // Sondan karakter sil
                    Barkod = Barkod.Substring(0, Barkod.Length - 1);
                    // ve barkodBuilder tarafından da bir karakter silebiliriz, tercihe bağlı
                    if (_barkodBuilder.Length > 0)
                        _barkodBuilder.Remove(_barkodBuilder.Length - 1, 1);
                }
                e.Handled = true;
            }
            // Esc tuşu
            else if (e.Key == Key.Escape)
            {
                // Tüm barkodu sıfırla
                Barkod = "";
                // Esc also resets the pending quantity to 1, cancelling an earlier '*' entry.
                Miktar = 1;
                _barkodBuilder.Clear();
                e.Handled = true;
            }
            // Enter tuşu: Barkodu sorgula
            else if (e.Key == Key.Enter)
            {
                // When the builder is empty, Barkod keeps whatever it already shows, such as a
                // code typed into the barcode box, and that value is searched.
                if (_barkodBuilder.Length > 0)
                {
                    Barkod = _barkodBuilder.ToString();  // Ekranda gerçek barkod
                    _barkodBuilder.Clear();             // Temizlenebilir
                }

                // Handled is set before the await, while the key is still being routed.
                e.Handled = true;

                // Awaited here, unlike in PreviewTextInput. Barkod and Miktar are reset only after
                // the search and any product add have finished.
                await BarkodluUrunCagirAsync();         // Gerçek barkod ile arat
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && e.Key == Key.V)
            {
                // Ctrl+V => yapıştırmayı engelle
                e.Handled = true;
            }
        }


        /// <summary>
        /// Looks up the code in Barkod, adds the first match with the pending quantity, and plays
        /// the error sound with a message when nothing is found. Barkod is cleared and Miktar reset
        /// to 1 at the end, whatever the outcome.
        /// </summary>
        public async Task BarkodluUrunCagirAsync()
        {
            // A blank code returns without reaching the try, so Barkod and Miktar keep their
            // values in that case.
            if (!string.IsNullOrWhiteSpace(Barkod))
            {
                string girilenBarkod = Barkod; // ekranda göstereceğiniz ham değer
                List<Urunler> urunler = null;

                // Length picks the check. A valid EAN-8 (8), EAN-13 (13) or UPC-A (12) is searched
                // as is, and any other code longer than one character is searched verbatim. An 8-,
                // 12- or 13-character code that fails its check falls to that last branch. A
                // single character is never searched and ends in the not-found message.
                try
                {
                    // EAN-8 mi?
                    if (girilenBarkod.Length == 8 && (bool)girilenBarkod.EAN8GeneratorAndValidate(true))
                    {
                        // direk ürünü ara
                        urunler = await Api.Get_Urun(null, "", girilenBarkod);
                    }
                    // EAN-13 mi?
                    else if (girilenBarkod.Length == 13 && (bool)girilenBarkod.EAN13GeneratorAndValidate(true))
                    {
                        // Önce tam 13 haneden arıyoruz
                        urunler = await Api.Get_Urun(null, "", girilenBarkod);

                        // Eğer sonuç yoksa, eski "27/28/29 → 7 hane" mantığını kullan
                        if ((urunler == null || urunler.Count == 0)
                        && (girilenBarkod.StartsWith("27")
                         || girilenBarkod.StartsWith("28")
                         || girilenBarkod.StartsWith("29")))
                        {
                            // İlk 7 haneyi alip ARA
                            urunler = await Api.Get_Urun(null, "", girilenBarkod.Substring(0, 7));

                            // For 13-digit codes starting 27, 28 or 29 with no exact match, the
                            // first 7 digits are searched as the product code, and digits 8 to 12
                            // (Substring(7, 5)) set the quantity in thousandths. Example: digits
                            // 01234 at positions 8 to 12 give Miktar 1.234.
                            if (urunler != null && urunler.Count > 0)
                            {
                                // Tartı miktarı
                                Miktar = decimal.Parse(girilenBarkod.Substring(7, 5)) / 1000;
                            }
                        }
                    }
                    // UPC-A mı?
                    else if (girilenBarkod.Length == 12 && (bool)girilenBarkod.UPCAGeneratorAndValidate(true))
                    {
                        // direk ürünü ara
                        urunler = await Api.Get_Urun(null, "", girilenBarkod);
                    }
                    // Eğer UPC/EAN değil gibi bir şey ise, "1 karakterden uzun = kod" varsayımı
                    else if (girilenBarkod.Length > 1)
                    {
                        // Diyelim M4X6X6I8Z gibi bir “Kod”
                        urunler = await Api.Get_Urun(null, "", girilenBarkod);
                    }

                    // Ürün bulunabildi mi?
                    if (urunler != null && urunler.Count > 0)
                    {
                        // UrunEkle: miktarı Miktar'dan al
                        await UrunEkle(urunler.First(), Miktar);
                        return;
                    }
                    else
                    {
                        // Ürün bulunamadıysa uyarı ver
                        if (!_hataMesajiAcilmis)
                        {
                            // The flag prevents a second not-found message from stacking while one
                            // is still open, for example when another scan finishes meanwhile.
                            _hataMesajiAcilmis = true;

                            // Ses çal
                            hataSesi.Position = TimeSpan.Zero;
                            // The player is rewound first, so the sound also plays from the start
                            // when it was played before.
                            hataSesi.Play();

                            // Kısa bir bekleme (sesin başlaması için)
                            await Task.Delay(100);

                            // Mesaj kutusu
                            OzelMesajKutusu.Show("Ürün yok!", "Aradığınız ürün bulunamadı!");

                            _hataMesajiAcilmis = false;
                        }
                        return;
                    }
                }
                catch (Exception)
                {
                    // Hata durumunda sessizce yut
                    return;
                }
                finally
                {
                    // Her türlü sonuçta UI’daki textboxları temizle
                    Barkod = "";
                    // Runs after a successful add, after the not-found message and after a
                    // swallowed error. The next scan therefore always starts with an empty code
                    // and quantity 1.
                    Miktar = 1;
                }
            }
        }

        private decimal agirlik;
        private string teraziBilgi;

        public decimal sonAgirlik
        {
            get => agirlik;
            // The property name is passed explicitly, so bindings are notified as "sonAgirlik"
            // with the same lower-case spelling as the property.
            set => SetProperty(ref agirlik, value, nameof(sonAgirlik));
        }

        public string TeraziBilgi
        {
            get => teraziBilgi;
            set => SetProperty(ref teraziBilgi, value, nameof(TeraziBilgi));
        }

        /// <summary>
        /// Time of the last weight shown. It is set alongside sonAgirlik but raises no change
        /// notification itself.
        /// </summary>
        public DateTime sonAgirlikZamani { get; set; }

        /// <summary>
        /// Called by the main screen's weight event, possibly from another thread. Invoke blocks
        /// until the UI thread has applied the value. The time comes from the scale service's last
        /// reading, or is the current UTC time when no service is reachable.
        /// </summary>
        private void Ana_AgirlikGuncellendi(decimal agirlik)
        {
            this.Dispatcher.Invoke(() =>
            {
                sonAgirlik = agirlik;
                sonAgirlikZamani = Ana?.teraziServisi?.TeraziVeriAkisi ?? DateTime.UtcNow;
            });
        }
        /// <summary>
        /// Same marshalling as Ana_AgirlikGuncellendi, but the property is set directly when the
        /// call already arrives on the UI thread.
        /// </summary>
        private void Ana_TeraziBilgiGuncellendi(string bilgi)
        {
            // UI thread’inde mi değil mi?
            if (!Dispatcher.CheckAccess())
            {
                // Yanlış thread’deyiz, dispatch ile UI thread’ine geri dönün
                Dispatcher.Invoke(() => TeraziBilgi = bilgi);
                return;
            }
            // Burada UI thread’indeyiz
            TeraziBilgi = bilgi;
        }


        /// <summary>
        /// True while the not-found message is open, so BarkodluUrunCagirAsync shows only one at a
        /// time.
        /// </summary>
        bool _hataMesajiAcilmis = false;
        /// <summary>
        /// Time of the last scanned character. PreviewTextInput compares against it for the 4 s
        /// reset.
        /// </summary>
        DateTime _barkodBaslamaZamani;

        /// <summary>
        /// Loads the user lists for the waiter-code converter, fills categories and products in the
        /// background, then either loads the requested document or prepares a fresh one. It also
        /// closes the matching delivery notice, hooks the scale events and builds okcServis. Ana
        /// must be set by the opener, since the last step reads Ana.Okc without a null check.
        /// </summary>
        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {

            // The four requests start together and are awaited as a group, so loading takes about
            // as long as the slowest one. Reading Result after WhenAll does not block.
            var kullaniciTask = Api.KullaniciGetir(1);
            var yetkiliTask = Api.KullaniciGetir(0);
            var terminalTask = Api.KullaniciGetir(2);
            var odemeTask = Api.OdemeTuruGetir();

            await Task.WhenAll(yetkiliTask, kullaniciTask, terminalTask, odemeTask);

            var yetkilis = yetkiliTask.Result;
            var kullanicis = kullaniciTask.Result;
            var terminals = terminalTask.Result;
            var odeme_Turus = odemeTask.Result;

            // Lines are added by users of every role, so the converter gets all three lists.
            ((GarsonIdToKoduConverter)Resources["GarsonIdToKoduConverter"]).Garsonlar =
                new[] { yetkilis, kullanicis, terminals }.Where(l => l != null).SelectMany(l => l).ToList();

            // The pending quantity starts at 1, so the first product added uses one unit unless
            // '*' changes it.
            Miktar = 1;
            // Keyboard focus goes to the window, where the preview handlers collect scanner
            // characters.
            this.Focus();

            // Kategorileri arka planda yükle
            _ = Task.Run(async () =>
            {
                // Categories load on a pool thread. ItemsSource is set through the Dispatcher
                // because grid controls can only be touched on the UI thread.
                var items = await Api.KategoriGetir();
                await this.Dispatcher.InvokeAsync(() => tKategori.ItemsSource = items);

                if (items?.Count > 0)
                {
                    // Products of the first category are shown at once, so the product grid is not
                    // empty on opening.
                    var urunler = await Api.UrunleriGetir(items.First().Adi);
                    await this.Dispatcher.InvokeAsync(() => tUrunler.ItemsSource = urunler);
                }
            });

            // Skipped when the opener already attached a package. The document is then taken as
            // set up by the opener.
            if (Pakets == null)
            {
                // The stored document and its package load on a pool thread without being awaited.
                // The Bildiri check and the scale hooks below run before they are assigned, so
                // Pakets is still null for that check on this path.
                if (AdisyonId != null && AdisyonId != Guid.Empty)
                {
                    _ = Task.Run(async () =>
                    {
                        var adisyon = await Api.AdisyonGetir(AdisyonId.Value);
                        // The package is fetched only when the document's PaketId differs from
                        // Guid.Empty; otherwise Pakets becomes null.
                        var paket = adisyon?.PaketId != Guid.Empty
                            ? await Api.PaketGetir(adisyon.PaketId)
                            : null;

                        // Both assignments run on the UI thread. Setting Adisyons hooks the line
                        // collection for campaign recalculation.
                        await Dispatcher.InvokeAsync(() =>
                        {
                            Adisyons = adisyon;
                            Pakets = paket;
                        });
                    });
                }
                else
                {
                    // Awaited, so a fresh empty document and the currency list are ready before
                    // the event handler continues.
                    await IslemSonuHazirlik();
                }
            }

            // Sadece eşleşen açık paket formu kapanır
            if (Pakets != null && Pakets.Id != Guid.Empty)
            {
                // Only the first open notice window whose Veri.Id matches this package is closed.
                // The list is copied first because closing a window changes
                // Application.Current.Windows.
                foreach (var open in Application.Current.Windows.OfType<Bildiri>().ToList())
                {
                    if (open.Veri.Id.Equals(Pakets.Id))
                    {
                        open.Close();
                        break;
                    }
                }
            }

            if (Ana != null)
            {
                // Unsubscribed in ThemedWindow_Unloaded. Without that, the main screen would keep
                // calling into a closed sales window.
                Ana.AgirlikGuncellendi += Ana_AgirlikGuncellendi;

                if (Ana.teraziServisi != null)
                {
                    // UIVeriAktif is turned on while this window is shown and off again in
                    // ThemedWindow_Unloaded.
                    Ana.teraziServisi.UIVeriAktif = true;
                    sonAgirlik = Ana.teraziServisi.TeraziAgirlik;
                    // DateTime.MinValue means the service has no reading yet. The current time is
                    // shown instead so the display does not start with the minimum date.
                    sonAgirlikZamani = (Ana.teraziServisi.TeraziVeriAkisi ==
                        DateTime.MinValue) ? DateTime.Now : Ana.teraziServisi.TeraziVeriAkisi;
                    TeraziBilgi = Ana.teraziServisi.TeraziBilgi;
                }
                Ana.TeraziBilgiGuncellendi += Ana_TeraziBilgiGuncellendi;
            }

            // OKC servis nesnesini hazırla
            okcServis = new OkcIslemServisi(
                okc: Ana.Okc,
                apiService: Api,
                ayar: Ana.Ayar,
                logger: null);
        }
        /// <summary>
        /// Adds one to the selected line's quantity and saves it when the line is already on the
        /// server. Printed, fiscal or cancelled lines are left alone without a message.
        /// </summary>
        private async void bArttir_Click(object sender, RoutedEventArgs e)
        {
            // Arttırma işlemi sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Arttırma işlemi sadece açık satışlarda kullanılabilir!");
                return;
            }

            Hareket selectedHareket = tTablo.SelectedItem as Hareket;
            // The line must be unprinted (Yazildi 0), not sent to the fiscal device (OKC 0) and
            // not cancelled. The same rule is used by bEksilt_Click and bMiktarDegistir_Click.
            if (selectedHareket != null && selectedHareket.Yazildi.Equals(0) && selectedHareket.OKC.Equals(0) && selectedHareket.Iptal.Equals(0))
            {
                // The increment raises PropertyChanged("Miktar"), so a line hooked through
                // Hareketler_CollectionChanged also triggers HesaplaDegerler and campaign
                // recalculation there.
                selectedHareket.Miktar++;
                Adisyons.HesaplaDegerler();
                // Lines without a server Id change only in memory. A failed PUT shows a message
                // but, unlike the merge in UrunEkle, keeps the local increase.
                if (selectedHareket.Id != Guid.Empty)
                {
                    if (await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", selectedHareket) == null)
                    {
                        OzelMesajKutusu.Show("Hata", "Miktar artırılamadı.");
                    }
                }
            }
        }

        /// <summary>
        /// Lowers the selected editable line's quantity by one and saves it. At a quantity of 1 or
        /// less it hands over to the row-delete button instead.
        /// </summary>
        private async void bEksilt_Click(object sender, RoutedEventArgs e)
        {
            // Eksiltme işlemi sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Eksiltme işlemi sadece açık satışlarda kullanılabilir!");
                return;
            }

            Hareket selectedHareket = tTablo.SelectedItem as Hareket;
            if (selectedHareket != null && selectedHareket.Yazildi.Equals(0) && selectedHareket.OKC.Equals(0) && selectedHareket.Iptal.Equals(0))
            {
                // Example: quantity 2 becomes 1 and is saved. Quantity 1 (or a fraction such as
                // 0.5) goes to deletion rather than reaching 0.
                if (selectedHareket.Miktar > 1)
                {
                    selectedHareket.Miktar--;
                    Adisyons.HesaplaDegerler();
                    if (selectedHareket.Id != Guid.Empty)
                    {
                        if (await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", selectedHareket) == null)
                        {
                            OzelMesajKutusu.Show("Hata", "Miktar azaltılamadı.");
                        }
                    }
                }
                else
                {
                    // PerformClick runs bSatirSil_Click with its own permission rules. A user
                    // without Yetki 0 may therefore be asked for a reason, or be refused, instead
                    // of just seeing the quantity drop.
                    bSatirSil.PerformClick();
                }
            }
        }

        /// <summary>
        /// Sets the selected editable line's quantity to a number entered on the keypad, rebuilds
        /// its total and saves it. The same Tahsilat and line-status rules apply as for the +1 and
        /// -1 buttons.
        /// </summary>
        private async void bMiktarDegistir_Click(object sender, RoutedEventArgs e)
        {
            // Miktar değişimi sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Miktar değişim işlemi sadece açık satışlarda kullanılabilir!");
                return;
            }

            Hareket selectedHareket = tTablo.SelectedItem as Hareket;
            if (selectedHareket != null && selectedHareket.Yazildi.Equals(0) && selectedHareket.OKC.Equals(0) && selectedHareket.Iptal.Equals(0))
            {
                // Anahtar is both the initial value and the result read after the dialog. MaxDeger
                // caps the entry at 100000 and Olcek scales the keypad to the configured size.
                NumaraGirisi numaraGirisi = new NumaraGirisi
                {
                    MaxDeger = 100000,
                    IslemTutar = 0,
                    IslemTipiAcik = false,
                    Anahtar = 0,
                    Owner = this,
                    Topmost = true,
                    ShowInTaskbar = false,
                    Olcek = Ana.Ayar.Olcek
                };
                if (numaraGirisi.ShowDialog() == true)
                {
                    selectedHareket.Miktar = numaraGirisi.Anahtar;
                    // The total is rebuilt from quantity and price only: Tutar is the undiscounted
                    // amount and HesaplamayiYenidenYap applies the percent discount on top of it.
                    selectedHareket.Tutar = selectedHareket.Miktar * selectedHareket.Fiyat;
                    Adisyons.HesaplaDegerler();
                    if (selectedHareket.Id != Guid.Empty)
                    {
                        if (await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", selectedHareket) == null)
                        {
                            OzelMesajKutusu.Show("Hata", "Miktar güncellenemedi.");
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Sets the selected line's unit price. Only users whose Yetki equals 0 may do this, and
        /// the line must not be sent to the fiscal device or cancelled. Unlike the quantity
        /// buttons, printed lines (Yazildi 1) can be repriced.
        /// </summary>
        private async void bFiyatDegistir_Click(object sender, RoutedEventArgs e)
        {
            // Fiyat değişimi sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Fiyat değişimi sadece açık satışlarda kullanılabilir!");
                return;
            }

            Hareket selectedHareket = tTablo.SelectedItem as Hareket;
            if (selectedHareket != null)
            {
                // Other users get a message, but only after selecting a row; with no selection
                // nothing happens.
                if (Ana.User.Yetki.Equals(0))
                {
                    if (selectedHareket.OKC.Equals(0) && selectedHareket.Iptal.Equals(0))
                    {
                        NumaraGirisi numaraGirisi = new NumaraGirisi
                        {
                            MaxDeger = 100000,
                            IslemTutar = 0,
                            IslemTipiAcik = false,
                            IslemTipi = false,
                            Anahtar = 0,
                            Owner = this,
                            Topmost = true,
                            ShowInTaskbar = false,
                            Olcek = Ana.Ayar.Olcek
                        };
                        if (numaraGirisi.ShowDialog() == true)
                        {
                            // Only Fiyat is replaced here. Tutar is not rebuilt from it in this
                            // handler.
                            selectedHareket.Fiyat = numaraGirisi.Anahtar;
                            Adisyons.HesaplaDegerler();
                            if (selectedHareket.Id != Guid.Empty)
                            {
                                if (await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", selectedHareket) == null)
                                {
                                    OzelMesajKutusu.Show("Hata", "Fiyat güncellenemedi.");
                                }
                            }
                        }
                    }
                }
                else
                {
                    OzelMesajKutusu.Show("Bilgi", "Bu işlem için yetkiniz yok!");
                }
            }
        }

        /// <summary>
        /// Sets the selected line's total and derives the unit price from it. The permission and
        /// line rules are the same as for the price button.
        /// </summary>
        private async void bTutarDegistir_Click(object sender, RoutedEventArgs e)
        {
            // Tutar değişimi sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Tutar değişikliği sadece açık satışlarda kullanılabilir!");
                return;
            }

            Hareket selectedHareket = tTablo.SelectedItem as Hareket;
            if (selectedHareket != null)
            {
                if (Ana.User.Yetki.Equals(0))
                {
                    if (selectedHareket.OKC.Equals(0) && selectedHareket.Iptal.Equals(0))
                    {
                        NumaraGirisi numaraGirisi = new NumaraGirisi
                        {
                            MaxDeger = 100000,
                            IslemTutar = 0,
                            IslemTipiAcik = false,
                            IslemTipi = false,
                            Anahtar = 0,
                            Owner = this,
                            Topmost = true,
                            ShowInTaskbar = false,
                            Olcek = Ana.Ayar.Olcek
                        };
                        if (numaraGirisi.ShowDialog() == true)
                        {
                            // The entered total becomes Tutar, and Fiyat follows from it. Example:
                            // total 90 on quantity 4 gives Fiyat 22.5.
                            selectedHareket.Tutar = numaraGirisi.Anahtar;
                            // A zero quantity keeps the old Fiyat and avoids dividing by zero.
                            if (selectedHareket.Miktar != 0)
                            {
                                selectedHareket.Fiyat = (selectedHareket.Tutar / selectedHareket.Miktar);
                            }
                            Adisyons.HesaplaDegerler();
                            if (selectedHareket.Id != Guid.Empty)
                            {
                                if (await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", selectedHareket) == null)
                                {
                                    OzelMesajKutusu.Show("Hata", "Tutar güncellenemedi.");
                                }
                            }
                        }
                    }
                }
                else
                {
                    OzelMesajKutusu.Show("Bilgi", "Bu işlem için yetkiniz yok!");
                }
            }
        }

        /// <summary>
        /// Applies a discount to the selected line, restricted like the price and total buttons.
        /// The keypad opens in discount mode, with the line's undiscounted total as its reference
        /// amount.
        /// </summary>
        private async void bIndirim_Click(object sender, RoutedEventArgs e)
        {
            // İndirim uygulaması sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "İndirim sadece açık satışlarda kullanılabilir!");
                return;
            }

            Hareket selectedHareket = tTablo.SelectedItem as Hareket;
            if (selectedHareket != null)
            {
                if (Ana.User.Yetki.Equals(0))
                {
                    if (selectedHareket.OKC.Equals(0) && selectedHareket.Iptal.Equals(0))
                    {
                        // IslemTipiAcik lets the user switch IslemTipi in the dialog. Its value
                        // after the dialog decides how Anahtar is interpreted below. MaxDeger is 0
                        // here, unlike the other keypads.
                        NumaraGirisi numaraGirisi = new NumaraGirisi
                        {
                            IslemTutar = selectedHareket.IndirimsizToplam,
                            MaxDeger = 0,
                            IslemTipiAcik = true,
                            IslemTipi = true,
                            Anahtar = 0,
                            Owner = this,
                            Topmost = true,
                            ShowInTaskbar = false,
                            Olcek = Ana.Ayar.Olcek
                        };
                        if (numaraGirisi.ShowDialog() == true)
                        {
                            // With IslemTipi true, the entered value is stored as Indirim as is.
                            // Otherwise the entered value and IndirimsizToplam go through
                            // Fonksiyon.HesaplaOranBul, and its result is stored instead.
                            selectedHareket.Indirim = numaraGirisi.IslemTipi ? numaraGirisi.Anahtar : Fonksiyon.HesaplaOranBul(numaraGirisi.Anahtar, selectedHareket.IndirimsizToplam);
                            Adisyons.HesaplaDegerler();
                            if (selectedHareket.Id != Guid.Empty)
                            {
                                if (await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", selectedHareket) == null)
                                {

                                    OzelMesajKutusu.Show("Hata", "İndirim güncellenemedi.");
                                }
                            }
                        }
                    }
                }
                else
                {
                    OzelMesajKutusu.Show("Bilgi", "Bu işlem için yetkiniz yok!");
                }
            }
        }

        /// <summary>
        /// Cancels or removes the selected line. Lines already on the server are marked Iptal = 1
        /// and kept; unsaved lines are removed from the collection. Lines sent to the fiscal device
        /// or already cancelled cannot be touched.
        /// </summary>
        private async void bSatirSil_Click(object sender, RoutedEventArgs e)
        {
            // Satır silme sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Satır silme sadece açık satışlarda kullanılabilir!");
                return;
            }

            var selectedItem = tTablo.SelectedItem; // Yalnızca bir kez çağır
            if (selectedItem is Hareket selectedHareket && selectedHareket.OKC.Equals(0) && selectedHareket.Iptal.Equals(0))
            {
                bool izin = false;
                // Users with Yetki 0 may delete any eligible line. Others may delete a line added
                // in the last minute, or an older one after giving a reason.
                if (Ana.User.Yetki.Equals(0))
                {
                    izin = true;
                }
                else
                {
                    // Ürünü çekten son 1 dakika içinde eklendiyse sil.
                    DateTime tarih = Adisyons.Tarih.Date + selectedHareket.Saat;
                    // The line time is the document's date plus the line's Saat. Example: Saat
                    // 14:05:30 on the document's day with the clock at 14:06:10 is 40 s old and
                    // allowed. A line added after midnight on a document dated the day before
                    // counts as a day older.
                    if (tarih >= DateTime.Now.AddMinutes(-1))
                    {
                        izin = true;
                    }
                    else
                    {
                        // Closing the reason dialog without confirming leaves izin false, and the
                        // line stays as it is.
                        BelgeIptaliAciklama belgeIptaliAciklama = new BelgeIptaliAciklama
                        {
                            Owner = this
                        };
                        if (belgeIptaliAciklama.ShowDialog() == true)
                        {
                            selectedHareket.IptalSebebi = belgeIptaliAciklama.Aciklama;
                            izin = true;
                        }
                    }
                }
                if (izin)
                {
                    // The wait window is scaled with this window's Olcek and closed in finally,
                    // including on the early return after a failed update.
                    LutfenBekleyin bekle = new LutfenBekleyin
                    {
                        Owner = this,
                        Baslik = "Satır Siliniyor",
                        Aciklama = "Lütfen bekleyin...",
                        Scale = Olcek
                    };
                    bekle.Show();

                    try
                    {
                        // Saved lines are cancelled rather than deleted, so they stay in the grid
                        // with Iptal = 1. The flag is set on the local object before the PUT.
                        if (selectedHareket.Id != Guid.Empty)
                        {
                            selectedHareket.Iptal = 1;
                            if (await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", selectedHareket) != null)
                            {
                                Adisyons.HesaplaDegerler();
                                // A line that had been printed has its Yazildi reset to 0 and is
                                // saved again. YaziciDavranisiKontrolEt then queues printer jobs
                                // for the document, without being awaited.
                                if (selectedHareket.Yazildi == 1)
                                {
                                    selectedHareket.Yazildi = 0;
                                    await ApiClient.PutAsync<Hareket>("Islem_Servis/AdisyonHareketGuncelle", selectedHareket);
                                    YaziciDavranisiKontrolEt();
                                }
                            }
                            else
                            {
                                OzelMesajKutusu.Show("Hata", "Satır güncellenemedi.");
                                return;
                            }
                        }
                        else
                        {
                            // Removing the line raises CollectionChanged, which unhooks it and
                            // recalculates campaigns before totals are refreshed here.
                            Adisyons.Harekets.Remove(selectedHareket);
                            Adisyons.HesaplaDegerler();
                        }
                    }
                    finally
                    {
                        bekle.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the whole saved document, after confirmation or a reason depending on the user
        /// and the document type. It also cancels an open fiscal receipt and deletes any attached
        /// package, then moves on through IslemSonuHazirlik. Unsaved documents are ignored.
        /// </summary>
        private async void bBelgeIptali_Click(object sender, RoutedEventArgs e)
        {
            if (Adisyons.Id != Guid.Empty)
            {
                var iptal = false;
                var sor = true;
                // Users with Yetki 0 proceed but are still asked yes/no. For table or package
                // documents under a minute old, others are asked yes/no only. Older ones, and
                // every other document, need a reason, which replaces the yes/no question.
                // Dismissing the reason dialog cancels the whole action.
                if (Ana.User.Yetki.Equals(0))
                {
                    iptal = true;
                }
                else if (Adisyons.PaketId != null || Adisyons.GrupId > 0)
                {
                    // Table or delivery documents opened within the last minute can be cancelled
                    // without a reason. Users without Yetki 0 must otherwise give a reason, and
                    // giving one skips the yes/no question.
                    if (Adisyons.Tarih >= DateTime.Now.AddMinutes(-1))
                    {
                        iptal = true;
                    }
                    else
                    {
                        BelgeIptaliAciklama belgeIptaliAciklama = new BelgeIptaliAciklama
                        {
                            Owner = this
                        };
                        if (belgeIptaliAciklama.ShowDialog() == true)
                        {
                            Adisyons.IptalSebebi = belgeIptaliAciklama.Aciklama;
                            Adisyons.Iptal_KullaniciId = Ana.User.Id;
                            sor = false;
                            iptal = true;
                        }
                    }
                }
                else
                {
                    BelgeIptaliAciklama belgeIptaliAciklama = new BelgeIptaliAciklama
                    {
                        Owner = this
                    };
                    if (belgeIptaliAciklama.ShowDialog() == true)
                    {
                        Adisyons.IptalSebebi = belgeIptaliAciklama.Aciklama;
                        Adisyons.Iptal_KullaniciId = Ana.User.Id;
                        sor = false;
                        iptal = true;
                    }
                }
                // A "No" here overrides every earlier permission, including the Yetki 0 one.
                if (sor)
                {
                    if (OzelMesajKutusu.Show("Onay", "Belgeyi iptal etmek istediğinizden eminmisiniz?", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    {
                        iptal = false;
                    }
                }
                if (iptal)
                {
                    // The device receipt is cancelled only when DurumKodu is 2, 3 or 4. The call
                    // is awaited on a pool thread so the UI is not blocked while the device
                    // answers.
                    if (Ana.Okc != null && Ana.Okc.OKC_Baglanti)
                    {
                        if (Ana.Okc.DurumKodu == 2 || Ana.Okc.DurumKodu == 3 || Ana.Okc.DurumKodu == 4)
                        {
                            await Task.Run(() =>
                            {
                                Ana.Okc.Fis_Iptal();
                            });
                        }
                    }
                    // PaketId is cleared before the package is deleted, so the document saved
                    // below no longer points at it. The result of PaketSil is not checked here.
                    if (Pakets != null && Pakets.Id != Guid.Empty)
                    {
                        Adisyons.PaketId = null;
                        await Api.PaketSil(Pakets);
                    }

                    // The document is saved with Iptal = 1. IslemSonuHazirlik then either closes
                    // the window (IslemSonuSayfayiKapat) or replaces it with a fresh document.
                    Adisyons.Iptal = 1;
                    await Api.AdisyonKaydet(Adisyons);
                    await IslemSonuHazirlik();
                }
            }
        }

        private void bYukari_Click(object sender, RoutedEventArgs e)
        {
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - 30);
        }
        private void bAssagi_Click(object sender, RoutedEventArgs e)
        {
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + 30);
        }

        /// <summary>
        /// The button's content text is passed as the category name, and the product grid is
        /// replaced with that category's products.
        /// </summary>
        private async void bKategori_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton b)
            {
                tUrunler.ItemsSource = await Api.UrunleriGetir(b.Content.ToString() ?? "ANTPOSGECERSIZKATEGORINULL");
            }
        }

        /// <summary>
        /// Clearing the selection straight away makes the list act as a set of buttons: an item
        /// never stays highlighted after it has been picked.
        /// </summary>
        private void ListBoxEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender is ListBoxEdit list)
            {
                list.SelectedItem = null;
            }
        }

        private void tInvoceDetail_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
        }


        /// <summary>
        /// Opens the product search. Any match for the chosen Id is added with the pending
        /// quantity; when there are several, only the first is used.
        /// </summary>
        private async void bUrunAra_Click(object sender, RoutedEventArgs e)
        {
            // Ürün arama sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Ürün arama sadece açık satışlarda kullanılabilir!");
                return;
            }

            var window = new UrunListesi
            {
                Owner = this
            };
            if (window.ShowDialog() == true)
            {
                List<Urunler> u = await Api.Get_Urun(window.SelectedUrunId, "", "");
                if (u?.Count > 0)
                {
                    await UrunEkle(u.First(), Miktar);
                }
                // The pending quantity is reset once the dialog is confirmed, whether or not a
                // product was found.
                Miktar = 1;
            }
        }
        /// <summary>
        /// Toggles the document's customer. With a customer set, the button clears the customer and
        /// any delivery package and saves the document as "PEŞİN". Without one, it opens the
        /// customer list and attaches the chosen customer with a new package.
        /// </summary>
        private async void MusteriSec_Click(object sender, RoutedEventArgs e)
        {
            // Müşteri seçimi sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Müşteri seçimi sadece açık satışlarda kullanılabilir!");
                return;
            }

            // MusteriId is cleared locally before the package deletion. If PaketSil fails, the
            // method returns with the customer cleared in memory but the document not saved.
            if (Adisyons.MusteriId != null)
            {
                Adisyons.MusteriId = null;
                // A customer set by an open-account payment has no delivery.
                if (Pakets != null && Pakets.Id != Guid.Empty)
                {
                    Adisyons.PaketId = null;
                    // A package with an empty Id was never saved, so it takes the else branch and
                    // is only dropped locally.
                    if (!await Api.PaketSil(Pakets))
                    {
                        return;
                    }
                    Pakets = null;
                    Adisyons.Musteri = "PEŞİN";
                }
                else
                {
                    Pakets = null;
                    Adisyons.Musteri = "PEŞİN";
                }
                // The document is saved without customer and package, labelled "PEŞİN" like a
                // fresh document.
                await Api.AdisyonKaydet(Adisyons);
            }
            else
            {
                MusteriListesi window = new MusteriListesi
                {
                    Owner = this
                };
                if (window.ShowDialog() == true)
                {
                    await MusteriAcAsync(window.SelectedMusteriId, "PEŞİN", DateTime.Now);
                }
            }
        }
        /// <summary>
        /// Loads the customer, makes sure the document is saved, then saves a delivery package
        /// built from the customer's first address and first phone number. It links the document to
        /// the package and refreshes an open PaketEkrani. The default paketId of an empty Guid asks
        /// for a new package.
        /// </summary>
        public async Task MusteriAcAsync(Guid musteriId, string Tip, DateTime Tarih, Guid paketId = new Guid())
        {
            Musteri musteri = await Api.MusteriGetir(musteriId);
            if (musteri != null)
            {
                // An unsaved document is saved first, so the package can carry the document's
                // server Id.
                if (Adisyons.Id == Guid.Empty)
                {
                    Adisyons.Tarih = DateTime.Now;
                    Adisyons = await Api.AdisyonKaydet(Adisyons);
                }

                // PaketKaydet's result replaces Pakets, so the package Id used below is the
                // server's.
                Pakets = await Api.PaketKaydet(new Paket_Hareket
                {
                    Id = paketId,
                    Adres = musteri.Adres[0],
                    AdresId = musteri.Adres[0].Id,
                    Saat = TimeOnly.FromTimeSpan(Tarih.TimeOfDay),
                    SipTarih = Tarih,
                    AdisyonId = Adisyons.Id,
                    Bildiri = 1,
                    GarsonId = Ana.User.Id,
                    Iptal = 0,
                    Telefon = musteri.Telefons[0].Telefon,
                    MusteriId = musteri.Id,
                    Tip = Tip
                });
                // Customer name, customer Id and package Id are written together and saved in one
                // AdisyonKaydet call.
                Adisyons.Musteri = musteri.Adi;
                Adisyons.MusteriId = musteri.Id;
                Adisyons.PaketId = Pakets.Id;
                await Api.AdisyonKaydet(Adisyons);
                // Only the first open PaketEkrani is refreshed. When none is open, nothing
                // happens.
                PaketEkrani screen = Application.Current.Windows.OfType<PaketEkrani>().FirstOrDefault();
                screen?.ArayanGuncelle();
            }
        }

        /// <summary>
        /// With a customer attached, it opens the customer card for editing. Without one, on
        /// documents with no table, it toggles a free-text customer name. A name other than "PEŞİN"
        /// is reset to "PEŞİN"; "PEŞİN" opens a text box for a new name.
        /// </summary>
        private async void bMusteriDuzenle_Click(object sender, RoutedEventArgs e)
        {
            // Müşteri düzenlemesi sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Müşteri kartı düzenleme sadece açık satışlarda kullanılabilir!");
                return;
            }

            // The card is edited in its own dialog. Nothing on the document is changed or saved
            // here.
            if (Adisyons.MusteriId != null)
            {
                MusteriEkle musteriEkle = new MusteriEkle
                {
                    Owner = this,
                    MusteriId = Adisyons.MusteriId.Value
                };
                musteriEkle.ShowDialog();
            }
            // This check runs after the card dialog, but the card dialog does not clear MusteriId
            // here, so it applies only to documents that had no customer to begin with.
            if (Adisyons.MusteriId == null)
            {
                if (Adisyons.GrupId == null)
                {
                    // Example: a document named "Ali" is reset to "PEŞİN" on the first click, and
                    // a second click asks for a new name.
                    if (Adisyons.Musteri != "PEŞİN")
                    {
                        Adisyons.Musteri = "PEŞİN";
                        await Api.AdisyonKaydet(Adisyons);
                    }
                    else
                    {
                        MetinGirisi window = new MetinGirisi
                        {
                            Owner = this,
                            Metin = "",
                            Scale = Ana.Ayar.Olcek,
                        };
                        if (window.ShowDialog() == true)
                        {
                            Adisyons.Musteri = window.Metin;
                            await Api.AdisyonKaydet(Adisyons);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Edits the document's note, prefilled with the current one, and saves the document when
        /// confirmed.
        /// </summary>
        private async void bSiparisNotu_Click(object sender, RoutedEventArgs e)
        {
            // Sipariş notu sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Sipariş notu sadece açık satışlarda kullanılabilir!");
                return;
            }

            MetinGirisi window = new MetinGirisi
            {
                Owner = this,
                Metin = Adisyons.Aciklama,
                Scale = Ana.Ayar.Olcek
            };
            if (window.ShowDialog() == true)
            {
                Adisyons.Aciklama = window.Metin;
                await Api.AdisyonKaydet(Adisyons);
            }
        }
        /// <summary>
        /// Lets a customer document switch its delivery to another of the customer's addresses.
        /// Only the package is saved; the document is unchanged. Pakets is used without a null
        /// check, so a customer document is expected to have one.
        /// </summary>
        private async void tFarkliAdres_Click(object sender, RoutedEventArgs e)
        {
            // Farklı adres sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Farklı adres sadece açık satışlarda kullanılabilir!");
                return;
            }

            if (Adisyons.MusteriId != null)
            {
                FarkliAdres window = new FarkliAdres
                {
                    Owner = this,
                    MusteriId = Adisyons.MusteriId.Value
                };
                if (window.ShowDialog() == true)
                {
                    Pakets.Adres = window.SeciliAdres;
                    Pakets.AdresId = window.SeciliAdres.Id;
                    await Api.PaketKaydet(Pakets);
                }
            }
        }
        /// <summary>
        /// Moves the document to a table. An empty table simply receives this document. A table
        /// with its own open document receives this document's lines and payments, and this
        /// document is then deleted. Either way any package is deleted and the table's document
        /// becomes the current one.
        /// </summary>
        private async void bMasayaTasi_ClickAsync(object sender, RoutedEventArgs e)
        {
            // Masa taşıma sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Masa taşıma işlemi sadece açık satışlarda kullanılabilir!");
                return;
            }

            Masalar masalar = new Masalar
            {
                Owner = this,
                WindowState = WindowState.Normal,
                MasaTasi = true,
                Olcek = 1,
                Ana = Ana
            };
            if (masalar.ShowDialog() == true)
            {
                bool Aktar = false;
                Guid adisyonId = Guid.Empty;
                // A table counts as occupied when its AdisyonId is neither null nor Guid.Empty.
                if (masalar.SeciliMasa.AdisyonId != null && masalar.SeciliMasa.AdisyonId != Guid.Empty)
                {
                    if (OzelMesajKutusu.Show("Onay", "Bu masada açık bir adisyon var!\nBu işlemi onaylarsanız burada ki hesap masaya aktarılacaktır.") == MessageBoxResult.OK)
                    {
                        // The lines and payments are appended to the table's document in memory
                        // and saved in one call. Aktar is true only when that save returns a
                        // document.
                        var ad = await Api.AdisyonGetir(masalar.SeciliMasa.AdisyonId ?? Guid.Empty);
                        if (ad != null)
                        {
                            foreach (var item in Adisyons.Harekets)
                            {
                                ad.Harekets.Add(item);
                            }
                            foreach (var item in Adisyons.Odemes)
                            {
                                ad.Odemes.Add(item);
                            }
                            // The source is deleted only once the table's document holds its lines.
                            Aktar = await Api.AdisyonKaydet(ad) != null;
                        }

                        // The target Id is set even when loading or saving failed. With Aktar
                        // false, nothing below runs.
                        adisyonId = masalar.SeciliMasa.AdisyonId ?? Guid.Empty;
                    }
                }
                else
                {
                    // Belgeyi seçilen masaya taşı
                    Adisyons.Sayfa = (short)Sayfalar.Masa;
                    // Moving to an empty table turns this document into a table document: page
                    // Masa, no package or customer, the table's Id as GrupId and its name as
                    // customer label.
                    Adisyons.PaketId = null;
                    Adisyons.MusteriId = null;
                    Adisyons.GrupId = masalar.SeciliMasa.Id;
                    Adisyons.Musteri = masalar.SeciliMasa.Adi;
                    await Api.AdisyonKaydet(Adisyons);
                    adisyonId = Adisyons.Id;
                    Aktar = true;
                }
                // The package is deleted before the source document. A failed PaketSil stops here,
                // leaving the source document in place even if its lines were already copied to
                // the table.
                if (Aktar)
                {
                    if (Pakets != null)
                    {
                        if (Pakets.Id != Guid.Empty)
                        {
                            if (!await Api.PaketSil(Pakets))
                            {
                                return;
                            }
                        }
                        Pakets = null;
                    }
                    // The source is deleted only when the lines went to another table's document.
                    // After a plain move the Ids match and the document is kept.
                    if (adisyonId != Adisyons.Id)
                    {
                        await Api.AdisyonSil(Adisyons.Id);
                    }
                    // The window then shows the table's document. Example: merging into table
                    // document X deletes the current document and loads X.
                    Adisyons = await Api.AdisyonGetir(adisyonId);
                }
            }
        }
        /// <summary>
        /// Opens the payment dialog for documents with at least one line. It records the chosen
        /// payments, or hands over to the split screen when the user asks to pay by product.
        /// </summary>
        private async void bTahsilat_Click(object sender, RoutedEventArgs e)
        {
            // Adisyonda ürün yoksa tahsilat yapılamaz
            if (Adisyons.Harekets.Count <= 0)
            {
                return;
            }
            var window = new Tahsilat
            {
                Owner = this,
                AdisyonTutar = Adisyons.Toplam,
                SatisFrm = this
            };
            if (window.ShowDialog() == true)
            {
                // The split screen takes over and this document is left unpaid here.
                if (window.urunAyir)
                {
                    // Sayfayı ürün ayırmaya aktararak ürünlerin hangi ödeme yöntemiyle ödebileceği belirlenecek.
                    UrunAyirma_Ekrani();
                    return;
                }
                else
                {
                    // Payments come from the dialog's Veri. Tahsilat and Kilit are set to 1 before
                    // saving, which is what blocks the line buttons afterwards.
                    Adisyons.Odemes = window.Veri;
                    Adisyons.Tahsilat = 1;
                    Adisyons.Kilit = 1;
                    await Api.AdisyonKaydet(Adisyons);
                    await IslemSonuHazirlik();
                }
            }
        }

        /// <summary>
        /// Splits chosen units of the document's live lines into a new document, saves both, and
        /// opens the new one in its own modal sales window. That window is set to close once it has
        /// been dealt with. Choosing every unit does nothing.
        /// </summary>
        public async void UrunAyirma_Ekrani()
        {
            UrunAyir urunAyir = new UrunAyir
            {
                Owner = this
            };
            // One row per live line. The unit price is taken from the line's Toplam, so discounts
            // are included: Toplam 45 over quantity 3 shows 15. Each row starts at 0 units, capped
            // at the line's quantity.
            var urunler = Adisyons.Harekets.Where(s => s.Iptal == 0).Select(a => new Cekirdek.SabitModel.UrunAyir_Model { Id = a.Id, Fiyat = a.Toplam / a.Miktar, Miktar = 0, UrunAdi = a.UrunAdi, MaxMiktar = a.Miktar });

            urunAyir.Veris = new ObservableCollection<Cekirdek.SabitModel.UrunAyir_Model>();

            foreach (var item in urunler)
            {
                urunAyir.Veris.Add(item);
            }
            if (urunAyir.ShowDialog() == true)
            {
                // A new document is split off only when fewer units are chosen than the document's
                // live (not cancelled) lines hold. Picking everything leaves the document as it is.
                if (urunAyir.Veris.Sum(s => s.Miktar) < Adisyons.Harekets.Where(s => s.Iptal == 0).Sum(s => s.Miktar))
                {
                    // The new document uses the same defaults as a fresh one from
                    // IslemSonuHazirlik: this window's table, if any, and page.
                    var newAdisyon = new Adisyon
                    {
                        Tarih = DateTime.Now,
                        Harekets = new System.Collections.ObjectModel.ObservableCollection<Cekirdek.Model.Hareket>(),
                        Kilit = 0,
                        MusteriId = null,
                        PaketId = null,
                        GrupId = Masa?.Id,
                        Iptal = 0,
                        Tahsilat = 0,
                        Kod = "",
                        Musteri = Masa != null ? Masa.Adi : "PEŞİN",
                        Aciklama = "",
                        Sayfa = Sayfa
                    };

                    List<Guid> SilinecekId = new List<Guid>();
                    // Only rows with a chosen quantity above zero are processed.
                    foreach (var item in urunAyir.Veris.Where(s => s.Miktar > 0).ToList())
                    {

                        var yeni = Adisyons.Harekets.FirstOrDefault(s => s.Id == item.Id);
                        // Taking part of a line copies it with the chosen quantity and lowers the
                        // original. Example: a line of 5 with 2 chosen gives a new line of 2 and
                        // leaves 3. The copy has no Id and refers to the same Ozelliks collection
                        // as the original.
                        if (yeni.Miktar > item.Miktar)
                        {
                            newAdisyon.Harekets.Add(new Hareket
                            {
                                Aciklama = yeni.Aciklama,
                                Miktar = item.Miktar,
                                Ozelliks = yeni.Ozelliks,
                                Saat = yeni.Saat,
                                Yazildi = yeni.Yazildi,
                                IptalSebebi = yeni.IptalSebebi,
                                Barkod = yeni.Barkod,
                                BirimAdi = yeni.BirimAdi,
                                YaziciKodu = yeni.YaziciKodu,
                                Fiyat = yeni.Fiyat,
                                BirimId = yeni.BirimId,
                                Etiket = yeni.Etiket,
                                GarsonId = yeni.GarsonId,
                                Indirim = yeni.Indirim,
                                Iptal = yeni.Iptal,
                                Kdv = yeni.Kdv,
                                OKC = yeni.OKC,
                                Tart = yeni.Tart,
                                UrunAdi = yeni.UrunAdi,
                                UrunId = yeni.UrunId
                            });
                            // The original is only changed in memory here. It reaches the server
                            // with the AdisyonKaydet call after the new document is saved.
                            yeni.Miktar = yeni.Miktar - item.Miktar;
                            Adisyons.HesaplaDegerler();
                        }
                        else
                        {
                            // The old Id is kept for deletion on the server before it is cleared.
                            // Clearing the line's and its options' Ids lets them be saved as new
                            // records under the new document.
                            SilinecekId.Add(yeni.Id);
                            Adisyons.Harekets.Remove(yeni);
                            // The line is already removed from the source collection, so this
                            // change does not raise a campaign pass on the source document.
                            yeni.Id = Guid.Empty;
                            yeni.AdisyonId = Guid.Empty;
                            foreach (var item2 in yeni.Ozelliks)
                            {
                                item2.Id = Guid.Empty;
                            }
                            newAdisyon.Harekets.Add(yeni);
                        }


                    }
                    // If this save fails, none of the server deletions or the source save below
                    // run. The source changes made above then stay in memory only.
                    newAdisyon = await Api.AdisyonKaydet(newAdisyon);

                    if (newAdisyon != null && newAdisyon.Id != Guid.Empty)
                    {
                        // Each moved line's old record is deleted on the server one by one, before
                        // the reduced source document is saved.
                        foreach (var item in SilinecekId)
                        {
                            await Api.AdisyonHareketSil(item);
                        }
                        await Api.AdisyonKaydet(Adisyons);

                        // The new window shares Ana and gets the new document's Id through
                        // AdisyonId, so its Loaded handler opens that document.
                        Satis satis = new Satis
                        {
                            Owner = this,
                            Ana = Ana,
                            Olcek = Ana.Ayar.Olcek,
                            Kiosk = !Ana.Ayar.Kiosk,
                            Sayfa = (short)Sayfalar.Pesin,
                            IslemSonuSayfayiKapat = true,
                            AdisyonId = newAdisyon.Id
                        };
                        // Prepared before ShowDialog, as the other openers do, so the currencies
                        // (IlkYukleme) are loaded.
                        await satis.IslemSonuHazirlik();
                        satis.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Takes the whole document total as one cash payment. With a connected fiscal device this
        /// happens in stages: check, start receipt, pay, note, finish. Each failed stage shows its
        /// message for 2 s and leaves the document unpaid. Without a device the payment is just
        /// recorded.
        /// </summary>
        private async void bNakit_Click(object sender, RoutedEventArgs e)
        {
            // Adisyonda ürün yoksa ödeme yapılmaz
            if (Adisyons.Harekets.Count == 0)
            {
                return;
            }

            // The wait window doubles as the status display for each stage and is closed in
            // finally on every exit path.
            LutfenBekleyin bekle = new LutfenBekleyin
            {
                Baslik = "Nakit Ödeme",
                Aciklama = "İşlem başlatılıyor...",
                Owner = this
            };
            bekle.Show();

            try
            {
                // Para çekmecesi aç (varsa)
                new TermalYaziciParaCekmecesiAc(Ana.Ayar);

                // ÖKC bağlantısı varsa fiş işlemini başlat
                if (Ana.Okc != null && Ana.Okc.OKC_Baglanti)
                {
                    // A local service is built for this payment, with a fresh ApiIslemleri, rather
                    // than using the okcServis field.
                    OkcIslemServisi okcServis = new OkcIslemServisi(
                        okc: Ana.Okc,
                        apiService: new ApiIslemleri(),
                        ayar: Ana.Ayar,
                        logger: null);

                    // AŞAMA 1: ÖKC durum kontrol
                    bekle.Aciklama = "ÖKC kontrol ediliyor...";
                    // A device that is not ready stops the payment before any receipt is opened.
                    if (!await okcServis.OkcBaglantiKontrolAsync())
                    {
                        bekle.Aciklama = "ÖKC hazır değil!";
                        await Task.Delay(2000);
                        return;
                    }

                    // AŞAMA 2: Fişi başlat
                    bekle.Aciklama = "Fiş başlatılıyor...";
                    // The receipt is started from the current document's lines.
                    if (!await okcServis.FisBaslatAsync(Adisyons, false))
                    {
                        bekle.Aciklama = "Fiş başlatılamadı!";
                        await Task.Delay(2000);
                        return;
                    }

                    // AŞAMA 3: Ödeme işlemi
                    bekle.Aciklama = "Nakit ödeme yapılıyor...";

                    // HUGIN: Kağıt bitti mi kontrolü
                    if (Ana.Okc is HuginOkcAdapter)
                    {
                        // Only for Hugin devices: when the paper check fails,
                        // KagitBittiMiBekleVeCozumleAsync is called with 5 and 2000. Only if that
                        // also fails is the payment abandoned.
                        if (!await okcServis.KagitBittiMiCozumleAsync())
                        {
                            bekle.Aciklama = "Kağıt hatası çözülüyor...";
                            if (!await okcServis.KagitBittiMiBekleVeCozumleAsync(5, 2000))
                            {
                                bekle.Aciklama = "Kağıt hatası çözülemedi!";
                                await Task.Delay(2000);
                                return;
                            }
                        }
                    }

                    // The amount is rounded to two decimals with OkcMatematik.OkcOndalik before it
                    // is sent to the device.
                    string odemeResult = Ana.Okc.Fis_Odeme(0, -1, OkcMatematik.OkcOndalik(Adisyons.Toplam, 2));
                    // An empty result and the string "0" both count as a failed payment. The card
                    // handler treats only an empty result as a failure.
                    if (string.IsNullOrEmpty(odemeResult) || odemeResult == "0")
                    {
                        bekle.Aciklama = "Ödeme başarısız!";
                        await Task.Delay(2000);
                        return;
                    }

                    // AŞAMA 4: Notları yaz ve fişi kapat
                    bekle.Aciklama = "Fiş tamamlanıyor...";

                    // HUGIN: Kağıt bitti mi kontrolü tekrar
                    if (Ana.Okc is HuginOkcAdapter)
                    {
                        if (!await okcServis.KagitBittiMiCozumleAsync())
                        {
                            bekle.Aciklama = "Kağıt hatası çözülüyor...";
                            if (!await okcServis.KagitBittiMiBekleVeCozumleAsync(5, 2000))
                            {
                                bekle.Aciklama = "Kağıt hatası çözülemedi!";
                                await Task.Delay(2000);
                                return;
                            }
                        }
                    }

                    // HUGIN için SIRA NO notu yaz
                    if (Ana.Okc is HuginOkcAdapter)
                    {
                        // The note has the form "SIRA NO: {PosNo}-{document Id}" and is written
                        // just before the receipt is closed.
                        Ana.Okc.Fis_Not_Yaz($"SIRA NO: {Ana.Ayar.PosNo}-{Adisyons.Id}");
                    }

                    // The document is marked paid only after the device confirms the finished
                    // receipt. A failed finish leaves it open and unpaid.
                    bool fisBitirResult = await okcServis.FisBitirAsync();
                    if (fisBitirResult)
                    {
                        Adisyons.Tahsilat = 1;
                        Adisyons.Kilit = 1;
                        // Any earlier payments are replaced by a single cash payment for the full
                        // total, with Odeme_TuruId 1.
                        Adisyons.Odemes = new ObservableCollection<Odeme> { new Odeme {
                    AlinanTutar = Adisyons.Toplam,
                    Tutar = Adisyons.Toplam,
                    Odeme_TuruId = 1,
                    Tip = "NAKİT"
                } };

                        await Api.AdisyonKaydet(Adisyons);
                        await IslemSonuHazirlik();
                    }
                    else
                    {
                        bekle.Aciklama = "Fiş kapatılamadı!";
                        await Task.Delay(2000);
                    }
                    return;
                }

                // Normal akış - ÖKC yoksa
                bekle.Aciklama = "Offline mod: Kaydediliyor...";
                // Offline path: the same payment is recorded directly with no device involved.
                Adisyons.Tahsilat = 1;
                Adisyons.Kilit = 1;
                Adisyons.Odemes = new ObservableCollection<Odeme> { new Odeme {
                    AlinanTutar = Adisyons.Toplam,
                    Tutar = Adisyons.Toplam,
                    Odeme_TuruId = 1,
                    Tip = "NAKİT"
                } };
                await Api.AdisyonKaydet(Adisyons);
                await IslemSonuHazirlik();
            }
            catch (Exception ex)
            {
                // Any exception shows its text for 2 s. The device receipt cancel is then tried,
                // and exceptions from that cancel are ignored.
                bekle.Aciklama = "Hata: " + ex.Message;
                await Task.Delay(2000);
                try { Ana.Okc?.Fis_Iptal(); } catch { }
            }
            finally
            {
                bekle.Close();
            }
        }
        /// <summary>
        /// Card counterpart of bNakit_Click with the same stages and failure handling. The EFTPOS
        /// setting decides whether the amount goes to the device's EFT payment or to its ordinary
        /// card payment.
        /// </summary>
        private async void bKrediKarti_Click(object sender, RoutedEventArgs e)
        {
            // Adisyonda ürün yoksa ödeme yapılmaz
            if (Adisyons.Harekets.Count == 0)
            {
                return;
            }

            LutfenBekleyin bekle = new LutfenBekleyin
            {
                Baslik = "Kartlı Ödeme",
                Aciklama = "İşlem başlatılıyor...",
                Owner = this
            };
            bekle.Show();

            try
            {
                // EFT-POS mode is on only when the setting equals 1.
                bool eftPos = Ana.Ayar.EFTPOS.Equals((short)1);

                // ÖKC bağlantısı varsa fiş işlemini başlat
                if (Ana.Okc != null && Ana.Okc.OKC_Baglanti)
                {
                    OkcIslemServisi okcServis = new OkcIslemServisi(
                        okc: Ana.Okc,
                        apiService: new ApiIslemleri(),
                        ayar: Ana.Ayar,
                        logger: null);

                    // AŞAMA 1: ÖKC durum kontrol
                    bekle.Aciklama = "ÖKC kontrol ediliyor...";
                    if (!await okcServis.OkcBaglantiKontrolAsync())
                    {
                        bekle.Aciklama = "ÖKC hazır değil!";
                        await Task.Delay(2000);
                        return;
                    }

                    // AŞAMA 2: Fişi başlat
                    bekle.Aciklama = "Fiş başlatılıyor...";
                    if (!await okcServis.FisBaslatAsync(Adisyons, false))
                    {
                        bekle.Aciklama = "Fiş başlatılamadı!";
                        await Task.Delay(2000);
                        return;
                    }

                    // AŞAMA 3: Ödeme işlemi
                    bekle.Aciklama = eftPos ? "EFT-POS cihazı bekleniyor..." : "Kart işlemi yapılıyor...";

                    // HUGIN: Kağıt bitti mi kontrolü
                    if (Ana.Okc is HuginOkcAdapter)
                    {
                        if (!await okcServis.KagitBittiMiCozumleAsync())
                        {
                            bekle.Aciklama = "Kağıt hatası çözülüyor...";
                            if (!await okcServis.KagitBittiMiBekleVeCozumleAsync(5, 2000))
                            {
                                bekle.Aciklama = "Kağıt hatası çözülemedi!";
                                await Task.Delay(2000);
                                return;
                            }
                        }
                    }

                    string odemeResult;
                    // The EFT call takes only the amount. The ordinary card payment is sent
                    // through Fis_Odeme with 1 and 0 as its first two arguments.
                    if (eftPos)
                        odemeResult = Ana.Okc.Fis_EFT_Odeme(OkcMatematik.OkcOndalik(Adisyons.Toplam, 2));
                    else
                        odemeResult = Ana.Okc.Fis_Odeme(1, 0, OkcMatematik.OkcOndalik(Adisyons.Toplam, 2));
                    // Only a null or empty result counts as failure here.
                    if (string.IsNullOrEmpty(odemeResult))
                    {
                        bekle.Aciklama = "Ödeme başarısız!";
                        await Task.Delay(2000);
                        return;
                    }

                    // AŞAMA 4: Notları yaz ve fişi kapat
                    bekle.Aciklama = "Fiş tamamlanıyor...";

                    // HUGIN: Kağıt bitti mi kontrolü tekrar
                    if (Ana.Okc is HuginOkcAdapter)
                    {
                        if (!await okcServis.KagitBittiMiCozumleAsync())
                        {
                            bekle.Aciklama = "Kağıt hatası çözülüyor...";
                            if (!await okcServis.KagitBittiMiBekleVeCozumleAsync(5, 2000))
                            {
                                bekle.Aciklama = "Kağıt hatası çözülemedi!";
                                await Task.Delay(2000);
                                return;
                            }
                        }
                    }

                    // HUGIN için SIRA NO notu yaz
                    if (Ana.Okc is HuginOkcAdapter)
                    {
                        Ana.Okc.Fis_Not_Yaz($"SIRA NO: {Ana.Ayar.PosNo}-{Adisyons.Id}");
                    }

                    bool fisBitirResult = await okcServis.FisBitirAsync();
                    if (fisBitirResult)
                    {
                        Adisyons.Tahsilat = 1;
                        Adisyons.Kilit = 1;
                        // The payment type comes from the KrediKarti_Odeme_TuruId setting, and the
                        // payment is labelled "EFT-POS" or "KREDİ KARTI" depending on the mode
                        // used.
                        Adisyons.Odemes = new ObservableCollection<Odeme> { new Odeme {
                    AlinanTutar = Adisyons.Toplam,
                    Tutar = Adisyons.Toplam,
                    Odeme_TuruId = Ana.Ayar.KrediKarti_Odeme_TuruId,
                    Tip = eftPos ? "EFT-POS" : "KREDİ KARTI"
                } };

                        await Api.AdisyonKaydet(Adisyons);
                        await IslemSonuHazirlik();
                    }
                    else
                    {
                        bekle.Aciklama = "Fiş kapatılamadı!";
                        await Task.Delay(2000);
                    }
                    return;
                }

                // Normal akış - ÖKC yoksa
                bekle.Aciklama = "Offline mod: Kaydediliyor...";
                // Offline card payments are always labelled "KREDİ KARTI", whatever the EFTPOS
                // setting.
                Adisyons.Tahsilat = 1;
                Adisyons.Kilit = 1;
                Adisyons.Odemes = new ObservableCollection<Odeme> { new Odeme {
            AlinanTutar = Adisyons.Toplam,
            Tutar = Adisyons.Toplam,
            Odeme_TuruId = Ana.Ayar.KrediKarti_Odeme_TuruId,
            Tip = "KREDİ KARTI"
        } };
                await Api.AdisyonKaydet(Adisyons);
                await IslemSonuHazirlik();
            }
            catch (Exception ex)
            {
                bekle.Aciklama = "Hata: " + ex.Message;
                await Task.Delay(2000);
                try { Ana.Okc?.Fis_Iptal(); } catch { }
            }
            finally
            {
                bekle.Close();
            }
        }
        /// <summary>
        /// Opens the cash drawer through TermalYaziciParaCekmecesiAc using the current settings,
        /// without touching the document.
        /// </summary>
        private void bCekmeceAc_Click(object sender, RoutedEventArgs e)
        {
            new TermalYaziciParaCekmecesiAc(Ana.Ayar);
        }
        /// <summary>
        /// Cancels an open device receipt before closing. Closing then goes through
        /// ThemedWindow_Closing, which decides what happens to the document.
        /// </summary>
        private async void bKapat_Click(object sender, RoutedEventArgs e)
        {
            // OKC fiş durumunda ise iptal et
            if (Ana?.Okc != null && Ana.Okc.OKC_Baglanti)
            {
                // Only DurumKodu 2, 3 or 4 triggers the cancel, the same set used by
                // bBelgeIptali_Click and bYeniBelge_Click.
                if (Ana.Okc.DurumKodu == 2 || Ana.Okc.DurumKodu == 3 || Ana.Okc.DurumKodu == 4)
                {
                    try
                    {
                        await Task.Run(() =>
                        {
                            Ana.Okc.Fis_Iptal();
                        });
                    }
                    catch (Exception ex)
                    {
                        // Failures are appended to okc_hata.log in the current working directory,
                        // and the window still closes.
                        System.IO.File.AppendAllText("okc_hata.log", $"{DateTime.Now}: {ex}\n");
                    }
                }
            }

            // Close raises Closing, where the first request is always cancelled and handled
            // asynchronously.
            this.Close();
        }
        #region Closing Control
        /// <summary>
        /// Pencere kapatılırken dikkat edilen 3 durum:
        /// 
        /// 1-Olayın tekrar tekrar çalışması(IsClosing/IsCancel)
        ///     Birden fazla kez Closing olayının tetiklenmesi.
        ///     Bir bayrak ile sadece ilk denemede kapatma işleminin devam etmesini sağlıyorum.
        /// 
        /// 2-OperationCanceled istisnaları(Close gecikmesi)
        ///     Close() çağrısının beklenmeden içeride diğer awaitler tarafından engellenmesi.
        ///     Close() çağrısının Dispatcher.BeginInvoke ile programın akışını etkilemeden yapıyorum.
        /// 
        /// 3-Async void içinde kapatma
        ///     Kapatma sonrasında uygulamanın beklenmedik şekilde çökmesi.
        ///     BeginInvoke ile ana thread(UI) üzerinden pencere kapatılmasını sağlıyorum.
        /// </summary>
        private bool _isClosingHandled = false;
        private bool _closingInProgress = false;
        /// <summary>
        /// Every first close request is cancelled so the async document handling can finish. A
        /// package without lines needs the user's confirmation and is then cancelled and deleted
        /// with its document; any other document goes through IslemSonuHazirlik. Only then is Close
        /// called again, and that second Closing passes straight through because _isClosingHandled
        /// is true.
        /// </summary>
        private async void ThemedWindow_Closing(object sender, CancelEventArgs e)
        {
            // Eğer zaten işlemi yaptıysak ikinci kez gelirse serbest bırak
            if (_isClosingHandled)
                return;

            // İlk kapanış isteğini her zaman iptal edip kendi mantığımızı çalıştırıyoruz
            e.Cancel = true;

            // Eğer şu anda bir kapanış işlemi sürüyorsa yeni bir ciddi kapanış denemesini yok say
            if (_closingInProgress)
                return;
            // Requests that arrive while the handling is awaiting are cancelled and ignored, so a
            // double click on close cannot run the handling twice.
            _closingInProgress = true;

            try
            {
                var canClose = true;
                // A saved package with no lines counts as an abandoned order. If the user declines
                // the cancellation in SiparisKontrolu, the window stays open.
                if (Pakets is { Id: var id } && id != Guid.Empty
                && Adisyons.Harekets.Count == 0)
                {
                    // SiparisKontrolu saves the package and document as cancelled, and they are
                    // then deleted. Pakets and Adisyons are null-checked again because the awaits
                    // in between give other handlers a chance to change them.
                    canClose = await SiparisKontrolu();
                    if (canClose)
                    {
                        if (Pakets != null)
                        {
                            await Api.PaketSil(Pakets);
                        }
                        if (Adisyons != null && Adisyons.Id != Guid.Empty)
                        {
                            await Api.AdisyonSil(Adisyons.Id);
                        }
                    }
                }
                else
                {
                    // Finishing goes through the same path as after a payment. With
                    // IslemSonuSayfayiKapat and a saved document, this queues AnaEkranaDon, which
                    // also calls Close.
                    await IslemSonuHazirlik();
                }

                if (!canClose)
                {
                    // Refused closings leave the flag false, so the next close request runs the
                    // whole check again.
                    _isClosingHandled = false;
                    return;
                }

                // Set before the queued Close, so the Closing it raises returns at the first check
                // and lets the window close.
                _isClosingHandled = true;

                // Pencere UI thread'ini serbest bırakabilir; BeginInvoke kullan
                // İşlemin bitmesini beklemeden çağır, böylece InvalidOperationException vs. önlenir
                _ = Dispatcher.BeginInvoke(new Action(Close), System.Windows.Threading.DispatcherPriority.Background);
            }
            finally
            {
                // Reset in finally, so an exception during the handling does not block later close
                // attempts.
                _closingInProgress = false;
            }
        }
        #endregion
        /// <summary>
        /// Queues bill and kitchen printer jobs for the saved document and starts the printer task.
        /// It is async void, so callers do not wait for it, and errors are not reported to them.
        /// </summary>
        public async void YaziciDavranisiKontrolEt()
        {
            // null ya da henüz hiç hareket eklenmemiş
            if (Adisyons == null ||
                Adisyons.Harekets.Where(s => s.Iptal.Equals(0)).ToList().Count <= 0 ||
                Adisyons.Id == Guid.Empty)
                return;

            // Toplamı yeniden hesapla
            Adisyons.HesaplaDegerler();
            // A cancelled document is printed only when at least one of its lines was printed
            // before. Next, documents with no table (GrupId 0 or null) and no package are skipped
            // unless their total is zero.
            if (Adisyons.Iptal == 1 &&
                Adisyons.Harekets.FirstOrDefault(s => s.Yazildi == 1) == null)
                return;

            // Paket id varsa, onu al; yoksa Guid.Empty
            var paketIdGuid = Adisyons.PaketId ?? Guid.Empty;
            // Paket id boş mu?
            var paketIdIsEmpty = paketIdGuid.Equals(Guid.Empty);

            // Masa ya da paket siparişi değilse ve tutar varsa yazıcıya gönderme
            if (Adisyons.GrupId.GetValueOrDefault() <= 0 && paketIdIsEmpty && Adisyons.Toplam != 0)
                return;

            // Two queue entries are prepared for the same document: adisyonKuyruk with Adisyon = 1
            // and mutfakKuyruk with Adisyon = 0.
            Yazici_Kuyruk adisyonKuyruk = new Yazici_Kuyruk()
            {
                Adisyon = 1,
                AdisyonId = Adisyons.Id,
                Yazildi = 0
            };

            Yazici_Kuyruk mutfakKuyruk = new Yazici_Kuyruk()
            {
                Adisyon = 0,
                AdisyonId = Adisyons.Id,
                Yazildi = 0
            };

            // Adisyon toplamı 0 ise
            // veya Paket siparişi ise
            if (Adisyons.Iptal.Equals(0) && Adisyons.Toplam.Equals(0) || !(Pakets == null))
            {
                // The first entry is considered for an active document with a zero total, or for
                // any document with a package attached (&& binds tighter than ||). Example: a
                // cancelled zero-total document without a package skips it.
                var yazicikuyrugu = await Api.YaziciKuyrukGetir(Adisyons.Id);
                // It is added only when the server has no queue entries for the document yet, so
                // it is queued at most once per document.
                if (yazicikuyrugu == null || (yazicikuyrugu != null && yazicikuyrugu.Count == 0))
                {
                    // YaziciDavranis 0 queues it without asking, 1 asks first, and any other value
                    // never queues it.
                    if (Ana.Ayar.YaziciDavranis.Equals(0))
                    {
                        await Api.YaziciKuyrukEkle(adisyonKuyruk);
                    }
                    if (Ana.Ayar.YaziciDavranis.Equals(1))
                    {
                        if (OzelMesajKutusu.Show("Uyarı",
                            "Adisyon/Bilgi fişi yazdırılsın mı?",
                            MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            await Api.YaziciKuyrukEkle(adisyonKuyruk);
                        }
                    }
                }
            }

            // The second entry is queued every time, except for package documents when
            // PaketMutfakYazdirma is on.
            bool mutfakYazilsinMi = true;
            if (!(Pakets == null) && Ana.Ayar.PaketMutfakYazdirma)
            {
                mutfakYazilsinMi = false;
            }
            if (mutfakYazilsinMi)
                await Api.YaziciKuyrukEkle(mutfakKuyruk);
            // Starts the printer task after queuing, including when nothing new was queued.
            await Api.YaziciGorevBaslat();
        }
        /// <summary>
        /// Returns true when closing or starting a new document may go ahead. A saved package with
        /// no lines needs a yes/no answer. Yes marks both package and document cancelled and saves
        /// them; no returns false. Every other case returns true without asking.
        /// </summary>
        public async Task<bool> SiparisKontrolu()
        {
            if (Pakets != null && Pakets.Id != Guid.Empty && Adisyons.Harekets.Count == 0)
            {
                if (OzelMesajKutusu.Show("Uyarı", "Sipariş iptal edilsinmi?", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    Pakets.Iptal = 1;
                    Adisyons.Iptal = 1;
                    await Api.PaketKaydet(Pakets);
                    await Api.AdisyonKaydet(Adisyons);
                    return true;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Starts a new document when SiparisKontrolu allows it, after cancelling an open device
        /// receipt (DurumKodu 2, 3 or 4).
        /// </summary>
        private async void bYeniBelge_Click(object sender, RoutedEventArgs e)
        {
            bool yeniislemac = true;
            if (!await SiparisKontrolu())
            {
                yeniislemac = false;
            }
            if (yeniislemac)
            {
                if (Ana.Okc != null && Ana.Okc.OKC_Baglanti)
                {
                    if (Ana.Okc.DurumKodu == 2 || Ana.Okc.DurumKodu == 3 || Ana.Okc.DurumKodu == 4)
                    {
                        await Task.Run(() =>
                        {
                            Ana.Okc.Fis_Iptal();
                        });
                    }
                }
                // AdisyonId is cleared so the window no longer refers to the finished document.
                AdisyonId = null;
                await IslemSonuHazirlik();
            }
        }
        /// <summary>
        /// Finishes the current document and either closes the window or replaces the document with
        /// a fresh one. It may first offer to move a customer document to the package page. Errors
        /// are shown in a message box and the current document is kept.
        /// </summary>
        public async Task IslemSonuHazirlik()
        {
            try
            {
                // The offer is made only with the package module licensed, for a document that has
                // a customer, is not already on the package page and has no payments.
                if (Ana.Lisans.ModulPaket)
                {
                    if (Adisyons?.Sayfa != (short)Sayfalar.Paket && Adisyons?.MusteriId != null)
                    {
                        if (Adisyons?.Odemes == null || Adisyons?.Odemes.Count == 0)
                        {
                            if (OzelMesajKutusu.Show("Soru", "Bu belge pakete taşınsın mı?", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                Adisyons.Sayfa = (short)Sayfalar.Paket;
                                await Api.AdisyonKaydet(Adisyons);
                            }
                        }
                    }
                }
                // In closing mode, a saved document ends the window. Table and package documents
                // get their printer jobs queued first. An unsaved document falls through and is
                // replaced like in normal mode.
                if (IslemSonuSayfayiKapat)
                {
                    if (Adisyons != null && Adisyons.Id != Guid.Empty)
                    {
                        if (Adisyons.Sayfa == (short)Sayfalar.Paket
                        || Adisyons.Sayfa == (short)Sayfalar.Masa)
                        {
                            YaziciDavranisiKontrolEt();
                        }
                        // AnaEkranaDon is queued rather than called, so this method returns before
                        // the window is closed.
                        this.Dispatcher.BeginInvoke(new Action(AnaEkranaDon));
                        return;
                    }
                }
                // The currency cache is refreshed before the next document can receive lines
                // through UrunEkle.
                await IlkYukleme();
                // Not awaited. It builds its queue entries from the finishing document before its
                // first await, while the lines below already replace Adisyons and Pakets, which it
                // reads again after that await.
                YaziciDavranisiKontrolEt();
                Pakets = null;
                // Assigning the new document hooks its line collection. Any package is detached
                // first.
                Adisyons = new Adisyon
                {
                    Tarih = DateTime.Now,
                    Harekets = new System.Collections.ObjectModel.ObservableCollection<Hareket>(),
                    Kilit = 0,
                    MusteriId = null,
                    PaketId = null,
                    GrupId = Masa?.Id,
                    Iptal = 0,
                    Tahsilat = 0,
                    Kod = "",
                    Musteri = Masa != null ? Masa.Adi : "PEŞİN",
                    Aciklama = "",
                    Sayfa = Sayfa
                };
                // Campaigns are cleared for the new document without a recalculation. The recorded
                // keys in kaydedilenKampanyalar stay, but they contain the old document's Id.
                KampanyaUygulamas = null;
            }
            catch (Exception ex)
            {
                OzelMesajKutusu.Show("Hata", "İşlem Sonu Hatası:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Brings the first open main screen forward and closes this window. Without a main screen
        /// the window stays open.
        /// </summary>
        private void AnaEkranaDon()
        {
            AnaEkran anaEkran = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
            anaEkran?.Activate();
            if (anaEkran == null)
                return;
            anaEkran.Focus();
            Close();
        }

        /// <summary>
        /// Opens a pending document chosen from BekleyenIslem together with its package and scrolls
        /// to its last line.
        /// </summary>
        private async void bAcikIslemler_Click(object sender, RoutedEventArgs e)
        {
            BekleyenIslem bekleyenIslem = new BekleyenIslem
            {
                Owner = this
            };
            if (bekleyenIslem.ShowDialog() == true)
            {
                AdisyonId = bekleyenIslem.AdisyonId;
                if (AdisyonId != null && AdisyonId != Guid.Empty)
                {
                    Adisyons = await Api.AdisyonGetir(AdisyonId.Value);
                    // The package is loaded whenever PaketId differs from Guid.Empty.
                    if (Adisyons?.PaketId != Guid.Empty)
                    {
                        Pakets = await Api.PaketGetir(Adisyons.PaketId);
                    }
                    // The pause lets the grid create the rows of the new document before
                    // scrolling.
                    await Task.Delay(100);
                    // A document without lines has nothing to scroll to.
                    if (Adisyons.Harekets.Any())
                        tTablo.ScrollIntoView(Adisyons.Harekets.Last());
                }
            }
        }
        /// <summary>
        /// Records the whole total as one meal-voucher payment (Odeme_TuruId 4) and finishes the
        /// document, without any fiscal device step. Documents without lines are ignored.
        /// </summary>
        private async void bYemekCeki_Click(object sender, RoutedEventArgs e)
        {
            // Adisyonda ürün yoksa ödeme yapılmaz
            if (Adisyons.Harekets.Count > 0)
            {
                LutfenBekleyin bekle = new LutfenBekleyin
                {
                    Baslik = "Belge İşleniyor",
                    Aciklama = "lütfen bekleyin.",
                    Owner = this
                };
                bekle.Show();

                try
                {
                    // The document is marked paid and locked before the save. If the save fails,
                    // IslemSonuHazirlik is not reached and the flags stay set in memory.
                    Adisyons.Tahsilat = 1;
                    Adisyons.Kilit = 1;
                    Adisyons.Odemes = new ObservableCollection<Odeme> { new Odeme {
                AlinanTutar = Adisyons.Toplam,
                Tutar = Adisyons.Toplam,
                Odeme_TuruId = 4,
                Tip = "YEMEK ÇEKİ"
            } };

                    await Api.AdisyonKaydet(Adisyons);

                    await IslemSonuHazirlik();
                }
                finally
                {
                    bekle.Close();
                }
            }
        }

        /// <summary>
        /// Reopens the option or menu dialog for a live, unprinted line of those product types,
        /// then saves the whole document and refreshes totals. Other product types do nothing.
        /// </summary>
        private async void tTablo_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Fiziksel seçimi al
            var selectedItem = tTablo.SelectedItem;
            // The same line rule as elsewhere for editing: not cancelled and not printed. Lines
            // sent to the fiscal device are not excluded here.
            if (selectedItem is Hareket secilenHareket && secilenHareket.Iptal.Equals(0) && secilenHareket.Yazildi.Equals(0))
            {
                var urun = await Api.Get_Urun(secilenHareket.UrunId, "", "");
                // A product that is not found counts as type 0, which matches neither branch.
                var urunTuru = urun.FirstOrDefault()?.UrunTuru ?? 0;
                if (urunTuru == 1)
                {
                    UrunEkle window = new UrunEkle
                    {
                        Owner = this,
                        Urun = urun.FirstOrDefault(),
                        PaketSiparisi = (Pakets != null),
                        Harekets = secilenHareket
                    };
                    if (window.ShowDialog() == true)
                    {
                        // The edited line is passed in through Harekets. After the dialog, the
                        // document as it stands is saved through AdisyonKaydet rather than through
                        // a single-line update.
                        secilenHareket = window.Harekets;
                        await Api.AdisyonKaydet(Adisyons);
                        Adisyons.HesaplaDegerler();
                    }
                }
                else if (urunTuru == 3)
                {
                    MenuUrunuEkle menuUrunu = new MenuUrunuEkle
                    {
                        Owner = this,
                        Urun = urun.FirstOrDefault(),
                        PaketSiparisi = (Pakets != null),
                        Harekets = secilenHareket
                    };
                    if (menuUrunu.ShowDialog() == true)
                    {
                        secilenHareket = menuUrunu.Harekets;
                        await Api.AdisyonKaydet(Adisyons);
                        Adisyons.HesaplaDegerler();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the campaign list for an unpaid document. A confirmed non-empty selection replaces
        /// the campaigns, and the KampanyaUygulamas setter applies it at once.
        /// </summary>
        private void KampanyaSecimi_Click(object sender, RoutedEventArgs e)
        {
            // Kampanya sadece açık satışlarda çalışır
            if (Adisyons.Tahsilat == 1)
            {
                OzelMesajKutusu.Show("Bilgi", "Kampanya sadece açık satışlarda kullanılabilir!");
                return;
            }

            KampanyaEkrani kampanyaEkrani = new KampanyaEkrani
            {
                Owner = this
            };
            if (kampanyaEkrani.ShowDialog() == true)
            {
                // An empty selection leaves the current campaigns in force.
                if (kampanyaEkrani.SecilenKampanyalar?.Count > 0)
                {
                    KampanyaUygulamas = kampanyaEkrani.SecilenKampanyalar;
                }
            }
        }

        /// <summary>
        /// Queues the bill slip (Adisyon = 1) and starts the printer task, regardless of the
        /// YaziciDavranis setting and of whether the slip was queued before.
        /// </summary>
        private async void bFisYazdir_Click(object sender, RoutedEventArgs e)
        {
            // Yazdırılacak belge yoksa işlem yapma
            if (Adisyons.Harekets.Count > 0)
            {
                Yazici_Kuyruk adisyonKuyruk = new Yazici_Kuyruk()
                {
                    Adisyon = 1,
                    AdisyonId = Adisyons.Id,
                    Yazildi = 0
                };

                await Api.YaziciKuyrukEkle(adisyonKuyruk);
                await Api.YaziciGorevBaslat();
            }
            else
            {
                OzelMesajKutusu.Show("Bilgi", "Yazdırılacak bir belge bulunamadı!");
            }
        }

        /// <summary>
        /// Reverses the recorded payments after confirmation. Every line's OKC flag is reset, each
        /// payment is deleted on the server, and the document is saved as unpaid.
        /// </summary>
        private async void bOdemeIptali_Click(object sender, RoutedEventArgs e)
        {
            if (OzelMesajKutusu.Show("Uyarı", "Ödeme iptal edilsin mi?", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                return;
            // Resetting OKC to 0 makes the lines pass the line rules of the edit, delete and
            // discount buttons again.
            foreach (var item in Adisyons.Harekets)
            {
                item.OKC = 0;
            }
            // Each payment is deleted on the server one by one before the local list is cleared.
            // Results of OdemeSil are not checked.
            foreach (var item in Adisyons.Odemes)
            {
                await Api.OdemeSil(item.Id);
            }
            Adisyons.Tahsilat = 0;
            Adisyons.Odemes.Clear();
            await Api.AdisyonKaydet(Adisyons);
        }

        /// <summary>
        /// Undoes the hooks made in ThemedWindow_Loaded. The scale events are unsubscribed and the
        /// scale's UI data flag is turned off, so the main screen stops feeding this window.
        /// </summary>
        private void ThemedWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            if (Ana != null)
            {
                Ana.AgirlikGuncellendi -= Ana_AgirlikGuncellendi;
                Ana.TeraziBilgiGuncellendi -= Ana_TeraziBilgiGuncellendi;
                if (Ana.teraziServisi != null)
                    Ana.teraziServisi.UIVeriAktif = false;
            }
        }
    }

}
