/*
 * Runs the payment window for a bill. The user types or taps an amount into Anahtar and picks a
 * payment type, and each choice becomes an Odeme row in Veri, from which the amount still due,
 * Sonuc, is recomputed. OdemeEkle_Click adds cash, card, open-account, complimentary and FAST/EFT
 * rows, and a card payment can instead be charged on the connected register (Ana.Okc) through
 * OkcIslemServisi. Enter opens the cash drawer when cash was taken and, if the register is active,
 * starts a receipt, posts the non-EFT-POS rows and finishes the receipt before closing. Closing is
 * intercepted once, so an unfinished register sale can either block the close or be voided, and
 * DialogResult then reports whether the window ended as completed.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WindowsInput;
using WindowsInput.Native;

namespace TalriVia.Terminal.Ekranlar
{
    public partial class Tahsilat : ThemedWindow, INotifyPropertyChanged
    {

        #region PROPS
        /// <summary>
        /// Payment rows entered so far. Rows with a positive Odeme_TuruId count as paid, and rows
        /// with a null id (complimentary) count as a discount; both feed Sonuc.
        /// </summary>
        private ObservableCollectionCore<Odeme> veri;
        private string sonucmetni;

        private string sonucrenk;
        private string anahtar;
        private bool tahsilekle;
        private bool tamam;
        private short eftpos;
        /// <summary>
        /// Set by the Enter path and by UrunAyir_Click; the deferred close in ThemedWindow_Closing
        /// turns it into DialogResult = true, so a window closed any other way does not return
        /// true.
        /// </summary>
        private bool islemtamamladi = false;
        /// <summary>
        /// Set together with islemtamamladi in UrunAyir_Click, so a true DialogResult alone does
        /// not separate this case from a finished payment; this flag does.
        /// </summary>
        public bool urunAyir = false;

        // Fields for one-time close logic
        private bool _canClose = false;
        /// <summary>
        /// _canClose lets the second, programmatic Close pass straight through; _isBusy stops a
        /// repeated close request from starting another register check while the first is still
        /// awaiting.
        /// </summary>
        private bool _isBusy = false;

        /// <summary>
        /// Assigns the value and raises PropertyChanged only when the value differs under the
        /// default comparer; TahsilatEkle and EFTPOS use the returned bool to raise EftposEnabled
        /// only on a real change.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public Satis SatisFrm { get; set; }
        private Adisyon adisyon;
        /// <summary>The bill being paid: the sale window's, or the one the delivery screen hands in.</summary>
        public Adisyon Adisyons { get => SatisFrm?.Adisyons ?? adisyon; set => adisyon = value; }
        public ObservableCollectionCore<Odeme> Veri
        {
            get => veri;
            set => SetProperty(ref veri, value);
        }
        /// <summary>
        /// These totals are computed on each read and raise nothing themselves; the
        /// CollectionChanged handlers wired in ThemedWindow_Loaded re-raise them whenever Veri
        /// gains or loses a row. A null Odeme_TuruId fails the &gt; 0 test, so complimentary rows
        /// land only in Indirim. Example: AdisyonTutar 100, one İKRAM row of 20 and one cash row of
        /// 50 give Indirim 20, AraToplam 80, ToplamOdeme 50 and Sonuc 30.
        /// </summary>
        public decimal ToplamOdeme => Veri.Where(s => s.Odeme_TuruId > 0).Sum(s => s.AlinanTutar);
        public decimal Indirim => Veri.Where(s => s.Odeme_TuruId == null).Sum(s => s.AlinanTutar);
        /// <summary>
        /// Raises no PropertyChanged, unlike the other bound values.
        /// </summary>
        public decimal AdisyonTutar { get; set; }
        public decimal AraToplam => AdisyonTutar - Indirim;
        public decimal Sonuc => AraToplam - ToplamOdeme;
        /// <summary>
        /// The amount being typed, kept as text. It starts at "0", digits replace a lone "0", and
        /// OdemeEkle_Click parses it and resets it to "0" after adding a row.
        /// </summary>
        public string Anahtar
        {
            get => anahtar;
            set => SetProperty(ref anahtar, value);
        }
        public string SonucMetni
        {
            get => sonucmetni;
            set => SetProperty(ref sonucmetni, value);
        }
        public string SonucRenk
        {
            get => sonucrenk;
            set => SetProperty(ref sonucrenk, value);
        }
        public bool TahsilatEkle
        {
            get => tahsilekle;
            set
            {
                if (SetProperty(ref tahsilekle, value))
                    OnPropertyChanged(nameof(EftposEnabled));
            }
        }
        public bool Tamam
        {
            get => tamam;
            set => SetProperty(ref tamam, value);
        }
        public short EFTPOS
        {
            get => eftpos;
            set
            {
                if (SetProperty(ref eftpos, value))
                    OnPropertyChanged(nameof(EftposEnabled));
            }
        }
        /// <summary>
        /// True only while something is still due and the settings' EFTPOS value is 1. It decides
        /// whether the card button charges through the register or only records a card row.
        /// </summary>
        public bool EftposEnabled => TahsilatEkle && EFTPOS == 1;
        #endregion
        public List<Odeme_Turu> Odeme_Turus { get; set; }
        ApiIslemleri Api = new();
        public Tahsilat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handles the on-screen keypad. Every key except Enter is sent as a simulated keystroke
        /// through InputSimulator instead of editing Anahtar directly.
        /// </summary>
        private async void VirtualKey_Click(object sender, RoutedEventArgs e)
        {
            var clickedButton = sender as SimpleButton;
            if (clickedButton != null)
            {
                InputSimulator s = new InputSimulator();
                string key = clickedButton.Tag.ToString();

                // Sil, Esc, Enter gibi özel tuşlar için doğrudan sanal tuş basımı
                if (key.Equals("Sil"))
                {
                    s.Keyboard.KeyPress(VirtualKeyCode.BACK);
                }
                else if (key.Equals("Esc"))
                {
                    s.Keyboard.KeyPress(VirtualKeyCode.ESCAPE);
                }
                else if (key.Equals("Enter"))
                {
                    // Enter finishes the payment. AnaEkran supplies the settings and the register,
                    // and the cash drawer opens when any row has type id 1, whether or not a
                    // register is used.
                    AnaEkran Ana = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
                    if (Veri.FirstOrDefault(s => s.Odeme_TuruId.Equals(1)) != null)
                    {
                        new TermalYaziciParaCekmecesiAc(Ana.Ayar);
                    }
                    // The register path runs only when it is enabled in settings and connected;
                    // otherwise the window closes as completed straight away.
                    if (Ana.Ayar.OKC_Aktif && Ana.Okc.OKC_Baglanti)
                    {
                        var bekle = new LutfenBekleyin
                        {
                            Owner = this,
                            Baslik = "Ökc İşlemi",
                            Aciklama = "İşlem yapılıyor...",
                            Scale = Ana.Ayar.Olcek
                        };
                        bekle.Show();

                        try
                        {
                            var okcServis = new OkcIslemServisi(Ana.Okc, new(), Ana.Ayar);
                            // OKCDurum refreshes DurumKodu. A receipt is started only when the
                            // register is idle, so a receipt already opened by an EFT-POS charge
                            // in OdemeEkle_Click is continued rather than restarted.
                            Ana.Okc.OKCDurum();
                            if (Ana.Okc.DurumKodu == (int)OkcIslemServisi.OkcState.IDLE)
                            {
                                bekle.Aciklama = "Fiş başlatılıyor...";

                                // A failed start, payment or finish shows its message for two
                                // seconds and returns. The finally still closes the wait window,
                                // but islemtamamladi stays false and this window stays open.
                                if (!await okcServis.FisBaslatAsync(Adisyons))
                                {
                                    bekle.Aciklama = "Fiş başlatılamadı!";
                                    await Task.Delay(2000);
                                    return;
                                }
                            }

                            bekle.Aciklama = "Ödemeler işleniyor...";

                            // EFT-POS rows are skipped because they were already charged on the
                            // register when they were added.
                            foreach (var odeme in Veri.Where(s => !s.Tip.Equals("EFT-POS")))
                            {
                                string sonuc;

                                // The numeric codes passed to OdemeYapAsync are register payment
                                // parameters that depend on the payment type. Rows with any other
                                // type id, such as complimentary, are skipped. The ids are the ones
                                // this window stores: 2 open account, the configured card id.
                                if (odeme.Odeme_TuruId == 1) // Nakit
                                {
                                    sonuc = await okcServis.OdemeYapAsync(odeme.AlinanTutar, 1, false, 0);
                                }
                                else if (odeme.Odeme_TuruId == 2) // Açık Hesap
                                {
                                    sonuc = await okcServis.OdemeYapAsync(odeme.AlinanTutar, 2, false, 0);
                                }
                                else if (odeme.Odeme_TuruId == Ana.Ayar.KrediKarti_Odeme_TuruId) // Kredi Kart
                                {
                                    sonuc = await okcServis.OdemeYapAsync(odeme.AlinanTutar, 2, false, 1);
                                }
                                else if (odeme.Odeme_TuruId == 5) // FAST & EFT
                                {
                                    sonuc = await okcServis.OdemeYapAsync(odeme.AlinanTutar, 2, false, 2);
                                }
                                else
                                {
                                    continue;
                                }

                                // An empty result from OdemeYapAsync counts as a failed payment.
                                if (string.IsNullOrEmpty(sonuc))
                                {
                                    bekle.Aciklama = odeme.Tip + " ödemesi başarısız!";
                                    await Task.Delay(2000);
                                    return;
                                }
                            }

                            bekle.Aciklama = "Fiş tamamlanıyor...";

                            // The receipt is closed with a reference built from the settings'
                            // PosNo and the bill Id joined by a hyphen; for example, PosNo 3 gives
                            // "3-" followed by the Id.
                            if (!await okcServis.FisBitirAsync($"{Ana.Ayar.PosNo}-{Adisyons.Id}"))
                            {
                                bekle.Aciklama = "Fiş kapatılamadı!";
                                await Task.Delay(2000);
                                return;
                            }

                            bekle.Aciklama = "İşlem başarılı!";
                            await Task.Delay(1000);
                        }
                        catch (Exception ex)
                        {
                            // Unlike the failure returns above, an exception is shown for two
                            // seconds and control then continues past the finally, so the payment
                            // is marked complete and the window closes.
                            bekle.Aciklama = "Hata: " + ex.Message;
                            await Task.Delay(2000);
                        }
                        finally
                        {
                            bekle.Close();
                        }
                    }
                    // Reached after success, after an exception, or directly when the register is
                    // off; the flag makes ThemedWindow_Closing set DialogResult to true.
                    islemtamamladi = true;
                    this.Close();
                }
                else // Diğer harf ve semboller için VirtualKeyCodeHelper kullanılıyor
                {
                    // Key tag değerini VirtualKeyCode enum'una dönüştür
                    VirtualKeyCode keyCode = VirtualKeyCodeHelper.GetVirtualKeyCode(key);
                    // Ardından keyCode ile simülasyon yap
                    s.Keyboard.KeyPress(keyCode);
                }
            }
        }
        /// <summary>
        /// Resets the entry, creates an empty Veri, loads the payment types from the API, then
        /// wires the total notifications, reads EFTPOS from AnaEkran's settings and binds the
        /// window to itself. Because the handler is async void, everything after the await runs
        /// only once the API call returns, including setting DataContext.
        /// </summary>
        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Anahtar = "0";
            Veri = new();
            Odeme_Turus = await Api.OdemeTuruGetir();
            // The totals are computed properties, so each change to the list re-raises all four.
            Veri.CollectionChanged += (s, b) =>
            {
                OnPropertyChanged(nameof(ToplamOdeme));
            };
            Veri.CollectionChanged += (s, c) =>
            {
                OnPropertyChanged(nameof(AraToplam));
            };
            Veri.CollectionChanged += (s, g) =>
            {
                OnPropertyChanged(nameof(Sonuc));
            };
            Veri.CollectionChanged += (s, h) =>
            {
                OnPropertyChanged(nameof(Indirim));
            };
            var Ana = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
            if (Ana != null)
            {
                // With no AnaEkran open, EFTPOS keeps its default of 0, so EftposEnabled stays
                // false.
                EFTPOS = Ana.Ayar.EFTPOS;
            }
            this.DataContext = this;
        }
        /// <summary>
        /// Closes the window as completed but records that the user chose to split items instead of
        /// paying. The register checks in ThemedWindow_Closing still run.
        /// </summary>
        private void UrunAyir_Click(object sender, RoutedEventArgs e)
        {
            // Kullanıcı Ürün Ayır butonuna bastığında
            urunAyir = true;
            islemtamamladi = true;
            this.Close();
        }
        private void SatirSil_Click(object sender, RoutedEventArgs e)
        {
            var clickedButton = sender as SimpleButton;
            if (clickedButton != null)
            {
                // The clicked delete button's DataContext is its payment row; the Veri handlers
                // update the totals after the removal.
                var satir = clickedButton.DataContext as Odeme;
                if (satir != null)
                {
                    // Removing a type-2 row (an open-account payment) clears the customer chosen
                    // for it. This is not done for a delivery (Pakets set, or the delivery screen's bill).
                    if (satir.Odeme_TuruId.Equals(2) && SatisFrm != null && SatisFrm.Pakets == null)
                    {
                        SatisFrm.Adisyons.MusteriId = null;
                    }
                    Veri.Remove(satir);
                }
            }
        }


        /// <summary>
        /// Intercepts every close request once. e.Cancel must be set before the first await,
        /// because the event has already returned by the time the awaited register check finishes.
        /// The real close is issued later through the dispatcher, with _canClose set so that this
        /// handler lets it pass.
        /// </summary>
        private async void ThemedWindow_Closing(object sender, CancelEventArgs e)
        {
            if (_canClose)
                return;

            e.Cancel = true;

            if (_isBusy)
                return;

            _isBusy = true;

            try
            {
                var Ana = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();

                // 🔴 ÖKC durum kontrolü and tamamlanmamış EFT işlemi
                if (Ana.Okc != null && Tamam == false && Ana.Okc.OKC_Baglanti == true)
                {
                    // This runs only while the payment is not complete (Tamam false) and the
                    // register is connected. PAYMENT and OPEN_SALE keep the window open with a
                    // warning, and any other non-idle state is voided unless an EFT-POS row
                    // exists.
                    var okcServisi = new OkcIslemServisi(Ana.Okc, new ApiIslemleri(), Ana.Ayar);
                    var state = await okcServisi.GetCurrentStateAsync();
                    if (state == OkcIslemServisi.OkcState.PAYMENT)
                    {
                        // Returning here leaves e.Cancel true and _canClose false, so the window
                        // stays open and the next close attempt checks the register again.
                        OzelMesajKutusu.Show(
                            "Uyarı",
                            "ÖKC üzerinden EFT-POS işlemi yapıldı. İşlemi tamamlamalısınız!",
                            MessageBoxButton.OK);
                        return;
                    }
                    if (state == OkcIslemServisi.OkcState.OPEN_SALE)
                    {
                        OzelMesajKutusu.Show("Uyarı", "Ödeme Tamamlandı. İşlemi Tamam ile bitirin.", MessageBoxButton.OK);
                        return;
                    }

                    if (state != OkcIslemServisi.OkcState.IDLE)
                    {
                        if (Veri.Any(s => s.Tip.Equals("EFT-POS")))
                        {
                            OzelMesajKutusu.Show(
                                            "Uyarı",
                                            "ÖKC üzerinden EFT-POS işlemi yapıldı. İşlemi tamamlamalısınız!",
                                            MessageBoxButton.OK);
                            return;
                        }
                        // Fis_Iptal runs through Task.Run, off the UI thread. After the void, each
                        // Hareket of the bill gets OKC = 0.
                        await Task.Run(() => Ana.Okc.Fis_Iptal());
                        foreach (Hareket item in Adisyons.Harekets)
                        {
                            item.OKC = 0;
                        }

                    }
                }

                // 🔒 Kapanış onaylandıktan sonra
                _canClose = true;

                // Deferred with BeginInvoke so that the new Close starts after this cancelled
                // Closing event has finished; a completed payment sets DialogResult to true first.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (islemtamamladi == true)
                    {
                        this.DialogResult = true;
                    }
                    this.Close();
                }));
            }
            finally
            {
                _isBusy = false;
            }
        }

        /// <summary>
        /// Adds the banknote value on the clicked button to the typed amount; for example, Anahtar
        /// "20" and a 50 button give "70". A button whose content does not parse as a positive
        /// decimal does nothing.
        /// </summary>
        private void ParaTik_Click(object sender, RoutedEventArgs e)
        {
            SimpleButton tiklanan = sender as SimpleButton;
            if (tiklanan != null)
            {
                decimal deger = 0;
                decimal.TryParse(tiklanan.Content.ToString(), out deger);
                if (deger > 0)
                {
                    Anahtar = (decimal.Parse(Anahtar) + deger).ToString();
                }
            }
        }
        /// <summary>
        /// Turns the typed amount into a payment row of the type named in the button's Tag. Each
        /// type is a separate if that re-reads Sonuc, so every clamp uses the amount still due at
        /// that moment.
        /// </summary>
        private async void OdemeEkle_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as SimpleButton;
            if (btn != null && btn.IsEnabled)
            {
                var Ana = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
                if (Ana == null)
                    return;

                // TryParse overwrites miktar even on failure (with 0), so the initial Sonuc is not
                // the fallback; the zero check below is. An empty or "0" entry therefore pays the
                // whole remaining amount: Sonuc 30 and Anahtar "0" give miktar 30.
                decimal miktar = Sonuc;
                decimal.TryParse(Anahtar, out miktar);
                if (miktar == 0)
                    miktar = Sonuc;

                // OKC servis instance
                var okcServisi = new OkcIslemServisi(Ana.Okc, new ApiIslemleri(), Ana.Ayar);

                try
                {
                    // NAKİT
                    if (btn.Tag.Equals("NAKIT"))
                    {
                        // Cash is the only type not limited to Sonuc and not gated on Sonuc > 0.
                        // AlinanTutar keeps the amount handed over while Tutar is capped at what
                        // was due. Example: Sonuc 30 and an entry of 50 give AlinanTutar 50, Tutar
                        // 30, and Sonuc -20, which is shown as change.
                        new TermalYaziciParaCekmecesiAc(Ana.Ayar);
                        Veri.Add(new Odeme
                        {
                            AlinanTutar = miktar,
                            Tutar = (Sonuc > miktar ? miktar : Sonuc),
                            Odeme_TuruId = 1,
                            Tip = "NAKİT"
                        });
                    }

                    // KREDİ KARTI (EFT-POS)
                    if (btn.Tag.Equals("KREDI") && Sonuc > 0)
                    {
                        // Charges on the register only when EftposEnabled is true and the register
                        // is connected; otherwise the else branch only records a card row.
                        if (EftposEnabled && Ana.Okc != null && Ana.Okc.OKC_Baglanti)
                        {
                            var okcAktif = await okcServisi.OkcBaglantiKontrolAsync();
                            if (okcAktif == false)
                            {
                                OzelMesajKutusu.Show(
                                    "Bilgi",
                                    "ÖKC cihazına bağlanılamadı!",
                                    MessageBoxButton.OK);
                                return;
                            }
                            var bekle = new LutfenBekleyin
                            {
                                Owner = this,
                                Baslik = "Ökc İşlemi",
                                Aciklama = "Durum kontrol ediliyor.",
                                Scale = Ana.Ayar.Olcek
                            };
                            bekle.Show();
                            try
                            {
                                bool sonucDegistirildi = false;
                                // An amount above Sonuc is cut back to Sonuc after the user is
                                // told, so Sonuc 30 and an entry of 50 charge 30. The other
                                // non-cash branches apply the same rule.
                                if (miktar > Sonuc)
                                {
                                    OzelMesajKutusu.Show("Bilgi", $"Bu işlem için maksimum tahsil edebileceğiniz tutar\n{Sonuc:c2} olabilir.\nTutar giriş işlemini bu şekilde düzeltiyorum!");
                                    sonucDegistirildi = true;
                                }
                                decimal MaxTutar = sonucDegistirildi == true ? Sonuc : miktar;
                                Ana.Okc.OKCDurum();
                                // A receipt is opened only when the register is idle, so later
                                // card charges on the same bill reuse the open receipt.
                                if (Ana.Okc.DurumKodu == (int)OkcIslemServisi.OkcState.IDLE)
                                {
                                    var baslatildi = await okcServisi.FisBaslatAsync(Adisyons);
                                    if (baslatildi == false)
                                    {
                                        OzelMesajKutusu.Show("Hata", "Fiş başlatılamadı!");
                                        // This return and the one below skip the reset of Anahtar
                                        // at the end, so the typed amount stays for a retry; the
                                        // finally still closes the wait window.
                                        return;
                                    }

                                }

                                bekle.Aciklama = "Ödeme bekleniyor...";


                                // POS ödemesini başlat
                                var sonuc = await okcServisi.OdemeYapAsync(MaxTutar, 2, true, 0);
                                if (string.IsNullOrEmpty(sonuc))
                                {
                                    // İşlem başarısız
                                    OzelMesajKutusu.Show("Hata", "Ödeme alınamadı!");
                                    return;
                                }

                                // Tagged "EFT-POS" so that the Enter path does not post it again
                                // and ThemedWindow_Closing knows a register charge happened.
                                Veri.Add(new Odeme
                                {
                                    AlinanTutar = MaxTutar,
                                    Tutar = MaxTutar,
                                    Odeme_TuruId = Ana.Ayar.KrediKarti_Odeme_TuruId,
                                    Tip = "EFT-POS"
                                });
                            }
                            finally
                            {
                                bekle.Close();
                            }
                        }
                        else
                        {
                            bool sonucDegistirildi = false;
                            if (miktar > Sonuc)
                            {
                                OzelMesajKutusu.Show("Bilgi", $"Bu işlem için maksimum tahsil edebileceğiniz tutar\n{Sonuc:c2} olabilir.\nTutar giriş işlemini bu şekilde düzeltiyorum!");
                                sonucDegistirildi = true;
                            }
                            Veri.Add(new Odeme
                            {
                                AlinanTutar = (sonucDegistirildi == true ? Sonuc : miktar),
                                Tutar = (sonucDegistirildi == true ? Sonuc : miktar),
                                Odeme_TuruId = Ana.Ayar.KrediKarti_Odeme_TuruId,
                                Tip = "KREDİ KARTI"
                            });
                        }
                    }

                    // AÇIK HESAP (CARI)
                    if (btn.Tag.Equals("CARI") && Sonuc > 0)
                    {
                        var Satis = this.SatisFrm;
                        bool yoksaDevam = true;
                        // An open-account payment needs a customer on the sale. If none is set,
                        // the customer list is shown, and cancelling it adds no row. Without
                        // SatisFrm, no customer is asked for.
                        if (Satis != null && (Satis.Adisyons.MusteriId ?? Guid.Empty) == Guid.Empty)
                        {
                            var musteriListesi = new MusteriListesi();
                            bool? result = musteriListesi.ShowDialog();
                            if (result == true)
                            {
                                Satis.Adisyons.MusteriId = musteriListesi.SelectedMusteriId;
                            }
                            else
                            {
                                yoksaDevam = false;
                            }
                        }



                        if (yoksaDevam == true)
                        {
                            bool sonucDegistirildi = false;
                            if (miktar > Sonuc)
                            {
                                OzelMesajKutusu.Show("Bilgi", $"Bu işlem için maksimum tahsil edebileceğiniz tutar\n{Sonuc:c2} olabilir.\nTutar giriş işlemini bu şekilde düzeltiyorum!");
                                sonucDegistirildi = true;
                            }
                            Veri.Add(new Odeme
                            {
                                AlinanTutar = (sonucDegistirildi == true ? Sonuc : miktar),
                                Tutar = (sonucDegistirildi == true ? Sonuc : miktar),
                                Odeme_TuruId = 2,
                                Tip = "AÇIK HESAP"
                            });
                        }
                    }

                    // İKRAM
                    if (btn.Tag.Equals("IKRAM") && Ana.User.Yetki == 0 && Sonuc > 0)
                    {
                        bool sonucDegistirildi = false;
                        if (miktar > Sonuc)
                        {
                            OzelMesajKutusu.Show("Bilgi", $"Bu işlem için maksimum tahsil edebileceğiniz tutar\n{Sonuc:c2} olabilir.\nTutar giriş işlemini bu şekilde düzeltiyorum!");
                            sonucDegistirildi = true;
                        }
                        Veri.Add(new Odeme
                        {
                            AlinanTutar = (sonucDegistirildi == true ? Sonuc : miktar),
                            Tutar = (sonucDegistirildi == true ? Sonuc : miktar),
                            Odeme_TuruId = null,
                            Tip = "İKRAM"
                        });
                    }
                    if (btn.Tag.Equals("FASTEFT") && Sonuc > 0)
                    {
                        bool sonucDegistirildi = false;
                        if (miktar > Sonuc)
                        {
                            OzelMesajKutusu.Show("Bilgi", $"Bu işlem için maksimum tahsil edebileceğiniz tutar\n{Sonuc:c2} olabilir.\nTutar giriş işlemini bu şekilde düzeltiyorum!");
                            sonucDegistirildi = true;
                        }
                        Veri.Add(new Odeme
                        {
                            AlinanTutar = (sonucDegistirildi == true ? Sonuc : miktar),
                            Tutar = (sonucDegistirildi == true ? Sonuc : miktar),
                            Odeme_TuruId = 5,
                            Tip = "FAST & EFT"
                        });
                    }
                    // Reached only when the try block runs to its end.
                    Anahtar = "0";
                }
                catch (Exception ex)
                {
                    OzelMesajKutusu.Show("Hata", "İşlem sırasında hata oluştu: " + ex.Message);
                }
            }
        }
        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace drops the last character and falls back to "0" when one character remains;
            // Escape requests a close, which goes through ThemedWindow_Closing.
            if (e.Key == Key.Back)
            {
                if (Anahtar.Length > 1)
                {
                    Anahtar = Anahtar.Substring(0, Anahtar.Length - 1);
                }
                else
                {
                    Anahtar = "0";
                }
            }
            else if (e.Key == Key.Escape)
            {
                this.Close();
            }
            else if (
                       (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
                       (e.Key >= Key.D0 && e.Key <= Key.D9)
                   )
            {
                char sonuc =
                    e.Key == Key.NumPad0 || e.Key == Key.D0 ? '0' :
                    e.Key == Key.NumPad1 || e.Key == Key.D1 ? '1' :
                    e.Key == Key.NumPad2 || e.Key == Key.D2 ? '2' :
                    e.Key == Key.NumPad3 || e.Key == Key.D3 ? '3' :
                    e.Key == Key.NumPad4 || e.Key == Key.D4 ? '4' :
                    e.Key == Key.NumPad5 || e.Key == Key.D5 ? '5' :
                    e.Key == Key.NumPad6 || e.Key == Key.D6 ? '6' :
                    e.Key == Key.NumPad7 || e.Key == Key.D7 ? '7' :
                    e.Key == Key.NumPad8 || e.Key == Key.D8 ? '8' :
                                                               '9';
                // Digits replace a lone "0" and are appended otherwise; "0" then 5 then 0 gives
                // "50".
                if (Anahtar == "0")
                {
                    Anahtar = sonuc.ToString();
                }
                else
                {
                    Anahtar += sonuc;
                }
            }
            else if (e.Key == Key.OemPeriod || e.Key == Key.OemComma)
            {
                // Either the period or the comma key inserts the current culture's decimal
                // separator, and only once, so Anahtar stays parsable by decimal.Parse and
                // TryParse in that same culture.
                string ondalikKarakteri = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (Anahtar.IndexOf(ondalikKarakteri) < 0)
                {
                    Anahtar = Anahtar + ondalikKarakteri;
                }
            }
        }

        private void tSonuc_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Positive Sonuc means an amount is still due, zero means fully paid, and negative
            // means change to give back.
            SonucMetni = Sonuc > 0 ? "KALAN ÖDEME TUTARI" : Sonuc == 0 ? "ÖDEME TAMAMLANDI" : "PARA ÜSTÜ";
            // One color is used for zero or change, another for an amount still due.
            SonucRenk = Sonuc < 0 ? "#006400" : Sonuc == 0 ? "#006400" : "#FF4500";
            // TahsilatEkle, and with it EftposEnabled, is true only while something is due. Tamam
            // is its opposite and also tells ThemedWindow_Closing whether to check the register.
            TahsilatEkle = Sonuc > 0;
            Tamam = !TahsilatEkle;
        }
    }
}
