/*
 * Collects payments from a courier for that courier's orders. On load it keeps only users from
 * KullaniciGetir(3) whose OdemeTipi is 0 or null. Changing the tKurye selection sets KuryeId and
 * reloads that courier's orders through Get_KuryeTahsilatlari. Per-row buttons and the all-rows
 * buttons give each non-cancelled order one payment of its AraToplam, as cash (1), open account
 * (2) or the configured credit-card type, and Hesapla then recomputes the totals. Saving writes
 * back orders that are cancelled or have collections, and marks the package cancelled for
 * cancelled orders.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for KuryedenOdemeAl.xaml
    /// </summary>
    public partial class KuryedenOdemeAl : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        private ObservableCollection<Adisyon> _adisyon;
        private List<Kullanici> _kurye;
        private int _kuryeid;
        private decimal _toptutar, toptahsil, topkalan, topnakit, topkredi, topacik;

        public AnaEkran Ana;
        public ObservableCollection<Adisyon> Adisyons
        {
            get => _adisyon;
            set => SetProperty(ref _adisyon, value);
        }
        public List<Kullanici> Kuryes
        {
            get => _kurye;
            set => SetProperty(ref _kurye, value);
        }

        public int KuryeId
        {
            get => _kuryeid;
            set => SetProperty(ref _kuryeid, value);
        }

        public decimal TopTutar
        {
            get => _toptutar;
            set => SetProperty(ref _toptutar, value);
        }
        public decimal TopTahsil
        {
            get => toptahsil;
            set => SetProperty(ref toptahsil, value);
        }
        public decimal TopKalan
        {
            get => topkalan;
            set => SetProperty(ref topkalan, value);
        }
        public decimal TopNakit
        {
            get => topnakit;
            set => SetProperty(ref topnakit, value);
        }
        public decimal TopKredi
        {
            get => topkredi;
            set => SetProperty(ref topkredi, value);
        }
        public decimal TopAcik
        {
            get => topacik;
            set => SetProperty(ref topacik, value);
        }
        public ApiIslemleri Api = new ApiIslemleri();
        public KuryedenOdemeAl()
        {
            InitializeComponent();
        }

        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var temp = await Api.KullaniciGetir(3);
            // A null API result becomes an empty list, and KuryeId is then 0.
            Kuryes = temp?.Where(s => s.OdemeTipi == 0 || s.OdemeTipi == null).ToList() ?? new List<Kullanici>();
            // Setting KuryeId here does not load any orders; only VeriGuncelle, called on
            // selection change, fills Adisyons.
            KuryeId = Kuryes.Count > 0 ? Kuryes[0].Id : 0;
            DataContext = this;
        }

        private async void HepsiNakit_Click(object sender, RoutedEventArgs e)
        {
            // Only rows with Iptal 0 are paid, one after another, with each payment awaited.
            foreach (var item in Adisyons.Where(s => s.Iptal.Equals((short)0)))
            {
                await OdemeGirisi(item, 1);
            }
            Hesapla();
        }

        private async void HepsiKredi_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in Adisyons.Where(s => s.Iptal.Equals((short)0)))
            {
                // Needs Ana to be assigned, because the credit-card payment type is read from
                // Ana.Ayar.
                await OdemeGirisi(item, Ana.Ayar.KrediKarti_Odeme_TuruId);
            }
            Hesapla();
        }

        public async void VeriGuncelle()
        {
            // Reuses the existing collection when there is one, and creates it on first use.
            if (Adisyons != null)
            {
                Adisyons.Clear();
            }
            else
            {
                Adisyons = new ObservableCollection<Adisyon>();
            }
            var temp = await Api.Get_KuryeTahsilatlari(KuryeId);
            if (temp != null)
            {
                foreach (var item in temp)
                {
                    Adisyons.Add(item);
                }
            }
            Hesapla();

        }
        public void Hesapla()
        {
            // Resets the three payment buckets. TopTutar and TopTahsil are derived again at the
            // end.
            TopNakit = TopKredi = TopAcik = 0;
            foreach (Adisyon item in Adisyons)
            {
                // HesaplaDegerler runs on each order before its payments are summed.
                item.HesaplaDegerler();
                // Type 1 counts as cash, type 2 as open account, and any type above 2 as credit.
                // For example, payments 1:50 and 4:30 add 50 to TopNakit and 30 to TopKredi.
                TopNakit += item.Odemes?.Where(s => s.Odeme_TuruId.Equals(1)).Sum(s => s.Tutar) ?? 0;
                TopKredi += item.Odemes?.Where(s => s.Odeme_TuruId > 2).Sum(s => s.Tutar) ?? 0;
                TopAcik += item.Odemes?.Where(s => s.Odeme_TuruId.Equals(2)).Sum(s => s.Tutar) ?? 0;
            }
            TopTutar = Adisyons != null ? Adisyons.Sum(s => s.AraToplam) : 0;
            // Open-account amounts are left out of the collected total. For example, Nakit 50,
            // Kredi 30 and Acik 20 give TopTahsil 80.
            TopTahsil = TopNakit + TopKredi;
        }

        private async void SimpleButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                var secili = Adisyons.FirstOrDefault(s => s.Id.Equals(btn.Tag));
                if (secili != null)
                {
                    // The button's Name chooses the action: "Iptal" toggles cancellation and drops
                    // the payments, "Nakit" pays type 1, "Acik" pays type 2, and any other name
                    // pays the credit-card type.
                    if (btn.Name.Equals("Iptal"))
                    {
                        secili.Odemes = new ObservableCollection<Odeme>();
                        // 1 becomes 0, and any other value becomes 1.
                        secili.Iptal = secili.Iptal.Equals(1) ? (short)0 : (short)1;
                        secili.HesaplaDegerler();
                    }
                    else
                    {
                        // Cancelled rows receive no payment.
                        if (secili.Iptal.Equals(0))
                        {
                            var odemetipi = btn.Name.Equals("Nakit") ? 1 : btn.Name.Equals("Acik") ? 2 : Ana.Ayar.KrediKarti_Odeme_TuruId;
                            await OdemeGirisi(secili, odemetipi);
                        }
                    }
                }
                Hesapla();
            }
        }

        /// <summary>
        /// Replaces all existing payments on the order with a single payment of the full order
        /// total after line discounts (AraToplam).
        /// </summary>
        private async Task OdemeGirisi(Adisyon adisyon, int odemetipiId)
        {
            // The payment-type list is fetched again on each call, and its entry supplies the name
            // stored in Tip.
            var oturu = (await Api.OdemeTuruGetir()).FirstOrDefault(s => s.Id.Equals(odemetipiId));
            if (adisyon.Odemes != null)
            {
                adisyon.Odemes.Clear();
            }
            else
            {
                adisyon.Odemes = new ObservableCollection<Odeme>();
            }

            // Both Tutar and AlinanTutar are set to AraToplam, so the order is recorded as fully
            // paid with no change due.
            adisyon.Odemes.Add(new Odeme
            {
                Odeme_TuruId = odemetipiId,
                Tip = oturu.Adi,
                Tutar = adisyon.AraToplam,
                AlinanTutar = adisyon.AraToplam
            });
            await Task.CompletedTask;
        }

        private async void bKaydet_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in Adisyons)
            {
                // Rows that are neither cancelled nor hold any collection are not saved.
                if (item.Iptal.Equals((short)1) || item.ToplamTahsilat > 0)
                {
                    var paket = await Api.PaketGetir(item.PaketId);
                    if (paket != null)
                    {
                        // The package is marked cancelled only when PaketGetir returns it.
                        if (item.Iptal.Equals(1))
                        {
                            paket.Iptal = 1;
                            await Api.PaketKaydet(paket);
                        }
                    }
                    // Iptal is reset to 0 before the order is saved, so the cancellation is stored
                    // on the package record.
                    item.Iptal = 0;
                    await Api.AdisyonKaydet(item);
                }
            }
            // The dialog returns true only after every qualifying order has been saved in turn.
            DialogResult = true;
            Close();
        }

        private void tKurye_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Choosing a courier replaces the list with that courier's orders.
            if (tKurye.SelectedItem is Kullanici item)
            {
                KuryeId = item.Id;
                VeriGuncelle();
            }
        }
    }
}
