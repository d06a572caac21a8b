/*
 * Runs a package-order screen that lists delivery orders in a grid and a list of incoming phone
 * calls, and acts on them. VeriGuncelle reloads the grid for the filter in TipIndex, while
 * ArayanGuncelle reloads the call list. Row buttons carry a package Id in their Tag, which is
 * looked up in Veri. Most actions open a dialog, send the change through ApiIslemleri and then
 * reload. Row selections (Sec) live on the grid objects, so they are saved by Id before a reload
 * and put back after it. Ana must be set by the caller before any Satis window is opened, since
 * its Ayar supplies scale and kiosk settings.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.Sabit;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace TalriVia.Terminal.Ekranlar
{
    public partial class PaketEkrani : ThemedWindow, INotifyPropertyChanged
    {
        public PaketEkrani()
        {
            InitializeComponent();
            // Cagri starts as an empty collection so ArayanGuncelle can Clear it on the first load
            // without a null check.
            Cagri = [];
        }

        private decimal olcek;
        public decimal Olcek {
            get { return olcek; }
            set => SetProperty(ref olcek, value);
        }
        /// <summary>
        /// Set by the opener; used as owner of the Satis and customer windows and as the source of
        /// Ayar.Olcek and Ayar.Kiosk. It is read without a null check.
        /// </summary>
        public AnaEkran Ana;

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when the value really changes and returns whether it did.
        /// For the list properties the default comparer compares references, so assigning a freshly
        /// loaded list always notifies the bindings.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string? propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private List<View_Paketler>? _veri;
        public List<View_Paketler>? Veri
        {
            get => _veri;
            set => SetProperty(ref _veri, value);
        }

        private ObservableCollection<Paket_Hareket> _cagri;
        public ObservableCollection<Paket_Hareket>? Cagri
        {
            get => _cagri;
            set => SetProperty(ref _cagri, value);
        }

        private int _tipindex;
        public int TipIndex
        {
            get => _tipindex;
            set => SetProperty(ref _tipindex, value);
        }

        ApiIslemleri Api = new();
        /// <summary>
        /// Ids of the rows that were ticked before the last reload. SaveSelectedRows fills this
        /// list and RestoreSelectedRows reads it.
        /// </summary>
        List<Guid> seciliPaketIdleri = new List<Guid>();

        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // TipIndex and DataContext are set before the first load, so VeriGuncelle builds its
            // route from filter 0 and the bindings see the result.
            TipIndex = 0;
            DataContext = this;
            VeriGuncelle();
            ArayanGuncelle();
        }
         
        /// <summary>
        /// SecimiKaldir true skips the save and restore steps, so the ticks from before the reload
        /// are not carried over to the new rows.
        /// </summary>
        public async void VeriGuncelle(bool SecimiKaldir = false)
        {
            //Eğer Satis ekranı açıksa yenileme işlemi yapılmasın
            var acikSatis = Application.Current.Windows.OfType<TalriVia.Terminal.Ekranlar.Satis>().FirstOrDefault();            
            // While a Satis window is open, nothing is reloaded, including the selection save and
            // restore.
            if (acikSatis == null)
            {
                if(!SecimiKaldir)
                    SaveSelectedRows();
                // The filter index picks the service route. For example, 1 gives
                // "Islem_Servis/Paket_Teslim", and any index other than 0, 1 or 2 gives
                // "Islem_Servis/Paket_Tumu".
                string siptip = TipIndex == 0 ? "Paket_Aktif" : TipIndex == 1 ? "Paket_Teslim" : TipIndex == 2 ? "Paket_Iptal" : "Paket_Tumu";
                Veri = await ApiClient.GetAsync<List<View_Paketler>?>("Islem_Servis/" + siptip);
                if(!SecimiKaldir)
                    RestoreSelectedRows();
            }
        }

        /// <summary>
        /// Fetches the calls on a worker thread, then changes Cagri on the UI thread. The bound
        /// collection is rebuilt in place, newest SipTarih first, and ends up empty when the API
        /// returns null.
        /// </summary>
        public async void ArayanGuncelle()
        {
            var lsttemp = await Task.Run(()=> Api.ArayanNumaraListesi());
            Dispatcher.Invoke(() =>
            {
                Cagri.Clear();
                if (lsttemp != null)
                    foreach (var item in lsttemp.OrderByDescending(s => s.SipTarih))
                        Cagri.Add(item);
            });
        }

        /// <summary>
        /// Rows are matched by Id because Veri is replaced with new objects on every reload, so the
        /// old Sec flags would otherwise be lost.
        /// </summary>
        private void SaveSelectedRows()
        {
            seciliPaketIdleri.Clear();
            if (Veri != null)
                foreach (var item in Veri.Where(s => s.Sec))
                {
                    seciliPaketIdleri.Add(item.Id);
                }
        }

        /// <summary>
        /// Only rows whose Id was saved are ticked again. Rows that no longer exist after the
        /// reload are simply not found.
        /// </summary>
        private void RestoreSelectedRows()
        {
            if (Veri != null)
                foreach (var paket in Veri.Where(s => seciliPaketIdleri.Contains(s.Id)).ToList())
                {
                    paket.Sec = true;
                }
        }

        private void YeniSiparis_Click(object sender, RoutedEventArgs e)
        {
            MusteriListesi MusteriListesi = new()
            {
                Owner = this
            };
            // A sale is started only when the customer picker returns true. An empty adisyon Id
            // marks it as a new order for the chosen customer.
            if (MusteriListesi.ShowDialog() == true)
                SatisEkrani(Guid.Empty, MusteriListesi.SelectedMusteriId, "PAKET SİPARİŞ");
        }
        /// <summary>
        /// Two paths exist. With a customer Id, the window opens that customer at the current time
        /// with an empty call Id. Without one, it is given the existing AdisyonId.
        /// IslemSonuHazirlik is awaited first in both cases. Any exception is shown in full in a
        /// message box.
        /// </summary>
        public async void SatisEkrani(Guid AdisyonId, Guid? MusteriId = null, string Tip = "PAKET SİPARİŞ")
        {
            try
            {
                Satis Window = new Satis
                {
                    Owner = this.Ana,
                    Ana = this.Ana,
                    Olcek = Ana.Ayar.Olcek,
                    Kiosk = !Ana.Ayar.Kiosk,
                    Sayfa = (short)Sayfalar.Paket
                };
                if(MusteriId != null && MusteriId != Guid.Empty)
                {
                    await Window.IslemSonuHazirlik();
                    await Window.MusteriAcAsync((Guid)MusteriId, "PAKET SİPARİŞ", DateTime.Now, Guid.Empty);
                }
                else
                {
                    // Prepared first, as above, so the currencies (IlkYukleme) are loaded.
                    await Window.IslemSonuHazirlik();
                    Window.AdisyonId = AdisyonId;
                }
                Window.ShowDialog();
                // Runs after the modal sale window closes. A Satis window still open elsewhere
                // would block this reload.
                VeriGuncelle();
            }
            catch (Exception ex)
            {
                OzelMesajKutusu.Show("Hata", ex.ToString(), MessageBoxButton.OK);
            }
        }
        private void bPaketAc_Click(object sender, RoutedEventArgs e)
        {
            var btnTemp = sender as SimpleButton;            
            // The button's Tag must hold the row's Guid. The row supplies the adisyon that is
            // reopened.
            var _veri = Veri?.FirstOrDefault(s => s.Id == (Guid)btnTemp.Tag);
            if(_veri != null)
                SatisEkrani(_veri.AdisyonId, null, "PAKET SİPARİŞ");
        }
        private void ComboBoxEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            VeriGuncelle();
        }
        private async void bGelenSiparisAl_Click(object sender, RoutedEventArgs e)
        {
            var _btn = sender as SimpleButton;
            if (_btn != null)
            {                
                // The Tag is compared as an object with the call's Id, so it matches only when the
                // Tag holds the same Guid value.
                var _yenisiparis = Cagri.FirstOrDefault(s => s.Id.Equals(_btn.Tag));
                if (_yenisiparis != null)
                {
                    //Müşteri kaydı yoksa kaydı bu noktada ekleyeceğiz
                    if (_yenisiparis.MusteriId == null || _yenisiparis.MusteriId == Guid.Empty)
                    {
                        // The caller gets a new customer record prefilled with a "XXXX" code,
                        // active status, zero balance, no addresses and the calling number as its
                        // only phone.
                        var _tempmusteri = new MusteriEkle()
                        {
                            Veri = new Musteri()
                            {
                                Kodu = "XXXX",
                                Adres = new ObservableCollection<Musteri_Adres>(),
                                Telefons = new ObservableCollection<Musteri_Telefon>()
                                {
                                    new Musteri_Telefon()
                                    {
                                        Telefon = _yenisiparis.Telefon
                                    }
                                },
                                Durum = 1,
                                Bakiye = 0
                            },
                            Owner = Ana
                        };
                        // If the new-customer dialog is cancelled MusteriId stays null or
                        // Guid.Empty; the check below then skips opening Satis.
                        if (_tempmusteri.ShowDialog() == true)
                            _yenisiparis.MusteriId = _tempmusteri.Veri.Id;
                    }
                    if (_yenisiparis.MusteriId != null && _yenisiparis.MusteriId != Guid.Empty)
                    {
                        var _Window = new Satis()
                        {
                            Owner = this.Ana,
                            Ana = this.Ana,
                            Olcek = Ana.Ayar.Olcek,
                            Kiosk = !Ana.Ayar.Kiosk,
                            Sayfa = (short)Sayfalar.Paket
                        };
                        await _Window.IslemSonuHazirlik();
                        // The call's own Tip, SipTarih and Id are passed, so the sale opens with
                        // the order type and time of the call.
                        await _Window.MusteriAcAsync((Guid)_yenisiparis.MusteriId, _yenisiparis.Tip, _yenisiparis.SipTarih, _yenisiparis.Id);
                        _Window.ShowDialog();
                        VeriGuncelle();
                        // Both lists are reloaded, because taking a call can change the package
                        // grid and the call list.
                        ArayanGuncelle();
                    }
                }
            }
        }
        private void bSayfayiKapat_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        private async void bPaketleriTeslimEt_Click(object sender, RoutedEventArgs e)
        {
            if (Veri != null)
            {
                // Only ticked rows still in "Sipariş hazırlanıyor" state are handed to a courier.
                // Other ticked rows are ignored.
                var _kuryesiparisleri = Veri.Where(s => s.Sec && s.Durum.Equals("Sipariş hazırlanıyor")).ToList();
                if (_kuryesiparisleri != null && _kuryesiparisleri.Count > 0)
                {
                    // The dialog shows the batch size and total. For example, three rows of 50, 30
                    // and 20 give PaketSayisi 3 and PaketToplamTutari 100.
                    var _win = new KuryeTeslimati()
                    {
                        Owner = this,
                        PaketSayisi = _kuryesiparisleri.Count,
                        PaketToplamTutari = _kuryesiparisleri.Sum(s => s.Tutar)
                    };
                    if (_win.ShowDialog() == true)
                    {
                        bool sonuc = false;
                        foreach (var item in _kuryesiparisleri)
                        {
                            // Packages are assigned one at a time, and sonuc keeps only the result
                            // of the latest call.
                            sonuc = await Api.PaketTeslim(item.Id, _win.KuryeId);
                            if (sonuc)
                            {
                                var _siparis = await Api.AdisyonGetir(item.AdisyonId);
                                var _paket = await Api.PaketGetir(item.Id);
                                var _musteri = await Api.MusteriGetir(_paket.MusteriId);
                                // For a courier with GonderimSekli 1, a payment method is asked
                                // for each package, and the order, package and customer are passed
                                // to RoogoSiparis.SiparisYaz.
                                if (_win.SeciliKurye.GonderimSekli == 1)
                                {
                                    var _win2 = new OdemeYontemi()
                                    {
                                        Owner = this
                                    };
                                    if (_win2.ShowDialog() == true)
                                    {
                                        var _roogo = new RoogoSiparis();
                                        await _roogo.SiparisYaz(_siparis, _paket, _musteri, _win2.SeciliOdemeYontemi);
                                    }
                                }
                            }
                        }
                        // The refresh depends on the final package's result and does not restore
                        // ticks, so the delivered rows come back unticked.
                        if(sonuc)
                            VeriGuncelle(true);
                    }
                }
            }
        }

        /// <summary>
        /// The box is toggled on mouse-down. For a null IsChecked the negation stays null.
        /// </summary>
        private void InternalDefaultCheckEdit_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            (sender as CheckEdit).IsChecked = !(sender as CheckEdit).IsChecked;
        }
        private async void bKuryeVer_Click(object sender, RoutedEventArgs e)
        {
            var _btn = sender as SimpleButton;
            var _veri = Veri.FirstOrDefault(s => s.Id == (Guid)_btn.Tag);
            if(_veri != null && !_veri.Durum.Equals("İptal edildi"))
            {
                // A KuryeId of null or 0 counts as no courier, which leads to assignment. Any
                // other value leads to removal.
                if (_veri.KuryeId.GetValueOrDefault() == 0)
                {
                    var _win = new KuryeTeslimati()
                    {
                        Owner = this,
                        PaketSayisi = 1,
                        PaketToplamTutari = _veri.Tutar
                    };
                    if (_win.ShowDialog() == true)
                    {
                        if (await Api.PaketTeslim(_veri.Id, _win.KuryeId))
                        {
                            var _siparis = await Api.AdisyonGetir(_veri.AdisyonId);
                            var _paket = await Api.PaketGetir(_veri.Id);
                            var _musteri = await Api.MusteriGetir(_paket.MusteriId);
                            if (_win.SeciliKurye.GonderimSekli == 1)
                            {
                                var _win2 = new OdemeYontemi()
                                {
                                    Owner = this
                                };
                                if (_win2.ShowDialog() == true)
                                {
                                    var _roogo = new RoogoSiparis();
                                    await _roogo.SiparisYaz(_siparis, _paket, _musteri, _win2.SeciliOdemeYontemi);
                                }
                            }
                            VeriGuncelle();
                        }
                    }
                }
                else
                {
                    var _sonuc = OzelMesajKutusu.Show("Onay", "Kurye bilgisi kaldırılsınmı?", MessageBoxButton.YesNo);
                    if(_sonuc == MessageBoxResult.Yes)
                    {
                        // Passing courier 0 to PaketTeslim is how the assignment is cleared here.
                        await Api.PaketTeslim(_veri.Id, 0);
                        VeriGuncelle();
                    }
                }
            }
        }
        private async void bPaketTahsil_Click(object sender, RoutedEventArgs e)
        {
            var _btn = sender as SimpleButton;
            if (_btn != null)
            {
                View_Paketler? _veri = Veri.FirstOrDefault(s => s.Id.Equals(_btn.Tag));
                if (_veri != null && !_veri.Durum.Equals("İptal edildi"))
                {
                    var _adisyon = await Api.AdisyonGetir(_veri.AdisyonId);
                    if (_adisyon != null)
                    {
                        // Payment is taken only while ToplamTahsilat differs from AraToplam (the
                        // total after line discounts); a fully paid bill does nothing.
                        if (!_adisyon.ToplamTahsilat.Equals(_adisyon.AraToplam))
                        {
                            var _window = new Tahsilat
                            { 
                                Owner = this,
                                AdisyonTutar = _adisyon.AraToplam,
                                Adisyons = _adisyon
                            };
                            if (_window.ShowDialog() == true)
                            {
                                // The dialog's payments replace the bill's payment list, and the
                                // bill is marked collected and locked before it is saved.
                                _adisyon.Odemes = _window.Veri;
                                _adisyon.Tahsilat = 1;
                                _adisyon.Kilit = 1;
                                await Api.AdisyonKaydet(_adisyon);
                                VeriGuncelle();
                            }
                        }
                    }
                }
            }
        }
        private async void bPaketIptal_Click(object sender, RoutedEventArgs e)
        {
            var _btn = sender as SimpleButton;
            if (_btn != null)
            {
                var _veri = Veri.FirstOrDefault(s => s.Id.Equals(_btn.Tag));
                if(_veri != null)
                {
                    var _paket = await Api.PaketGetir(_veri.Id);
                    if(_paket != null)
                    {
                        // Iptal 0 means the package is active, so the button cancels it. Any other
                        // value means it is cancelled, so the button restores it.
                        if (_paket.Iptal.Equals(0))
                        {
                            var _sonuc = OzelMesajKutusu.Show("Onay",_veri.Musteri + "\nisimli müşteri siparişini silmek üzeresiniz! İşleme devam edilsinmi?", MessageBoxButton.YesNo);
                            if (_sonuc == MessageBoxResult.Yes)
                            {
                                //Sipariş iptal edilmiş demektir
                                var _adisyon = await Api.AdisyonGetir(_paket.AdisyonId ?? Guid.Empty);
                                // The bill is cancelled and its payments deleted only when
                                // payments are present. Otherwise only the package record is
                                // changed.
                                if(_adisyon != null && _adisyon.Odemes != null)
                                {
                                    _adisyon.Iptal = 1;
                                    // The bill is saved as cancelled before its payments are
                                    // deleted one by one.
                                    await Api.AdisyonKaydet(_adisyon);
                                    //Geri Dönüş Yapılmayacağı için direk ödemeler siliniyor
                                    foreach (var item in _adisyon.Odemes)
                                        await Api.OdemeSil(item.Id);
                                }
                                _paket.Iptal = 1;
                                // Cancelling also clears the courier assignment.
                                _paket.KuryeId = null;
                                await Api.PaketKaydet(_paket);
                                VeriGuncelle();
                            }
                        }
                        else
                        {
                            var _sonuc = OzelMesajKutusu.Show("Onay", _veri.Musteri + "\nisimli müşteri siparişinin iptal işlemi geri alınsınmı?", MessageBoxButton.YesNo);
                            if (_sonuc == MessageBoxResult.Yes)
                            {
                                //İptal eden veya arayan sipariş geri alınmış olsun
                                var _adisyon = await Api.AdisyonGetir(_paket.AdisyonId ?? Guid.Empty);
                                if (_adisyon != null)
                                {
                                    _adisyon.Iptal = 0;
                                    await Api.AdisyonKaydet(_adisyon);
                                }
                                //bir işlem gördüğüne göre kurye bilgisi geçersiz hale getiriyoruz
                                _paket.Iptal = 0;
                                // Restoring clears the courier too, so a courier has to be
                                // assigned again.
                                _paket.KuryeId = null;
                                await Api.PaketKaydet(_paket);
                                VeriGuncelle();
                            }
                        }
                    }
                }
            }
        }
        private void bKuryedenOdemeAl_Click(object sender, RoutedEventArgs e)
        {
            var _win = new KuryedenOdemeAl()
            {
                Ana = this.Ana,
                Owner = this
            };
            // The grid is reloaded only when the courier payment dialog confirms.
            if (_win.ShowDialog() == true)
                VeriGuncelle();
        }

        private async void bVeriYenile_Click(object sender, RoutedEventArgs e)
        {
            RoogoSiparis roogoSiparis = new RoogoSiparis();
            // New orders are read through RoogoSiparis first. The reload that follows does not
            // restore earlier ticks.
            await roogoSiparis.SiparisOku("1");
            VeriGuncelle(true);
        }

        private async void AramaGecmisiTemizle_Click(object sender, RoutedEventArgs e)
        {
            if (Cagri != null)
            {
                // Each call record is marked cancelled and saved in turn. The list is then fetched
                // again from ArayanNumaraListesi rather than edited in place.
                foreach (var item in Cagri)
                {
                    item.Iptal = 1;
                    await Api.PaketKaydet(item);
                }
                ArayanGuncelle();
            }
        }

        private async void AdisyonYazdir_Click(object sender, RoutedEventArgs e)
        {
            if(Veri != null && Veri.Count > 0)
            {
                foreach (var item in Veri.Where(s => s.Sec))
                {
                    // One print-queue entry is added for each ticked row, flagged as a bill and
                    // not yet printed.
                    Yazici_Kuyruk? _yazici = new()
                    {
                        Adisyon = 1,
                        AdisyonId = item.AdisyonId,
                        Yazildi = 0
                    };
                    await Api.YaziciKuyrukEkle(_yazici);
                }
                // The print job is started once, after all entries are queued, and it is also
                // started when no row was ticked.
                await Api.YaziciGorevBaslat();
            }
        }

        private void tTopluSecim_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (Veri != null && Veri.Count > 0)
            {
                var temp = sender as CheckEdit;
                if(temp != null)
                {
                    // An indeterminate (null) header box leaves the rows unchanged. Otherwise
                    // every row's Sec is set to its value.
                    if (temp.IsChecked != null)
                    {
                        bool sonuc = (bool)temp.IsChecked;
                        foreach(var item in Veri)
                            item.Sec = sonuc;
                    }
                }
            }
        }

    }
}
