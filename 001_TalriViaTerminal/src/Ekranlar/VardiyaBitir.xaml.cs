/*
 * An end-of-shift cash count that compares counted money against the expected till total and saves
 * the count onto the current shift. On load it fetches payment types and the current shift, then
 * builds Veris with zero banknote counts and one zero-amount row per payment type except Id 1. The
 * Veris setter subscribes to the report, its DigerToplamlar collection and each item in it, so any
 * change rebuilds the summary list through LoadSummary. Increment and decrement commands take a
 * count property's name as their parameter. Saving asks for confirmation, writes the end time and
 * the JSON of Veris into the shift, and sends it with PUT.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.RaporModel;
using DevExpress.Xpf.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// One line of the summary list. Rows with empty Description and Value act as spacers.
    /// </summary>
    public class SummaryItem
    {
        public string Description { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Wraps delegates as an ICommand. A null canExecute means the command is always enabled.
    /// CanExecuteChanged forwards to CommandManager.RequerySuggested, so WPF re-checks it on its
    /// own triggers.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Func<object, bool> canExecute;

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => canExecute == null || canExecute(parameter);

        public void Execute(object parameter) => execute(parameter);
    }

    public partial class VardiyaBitir : ThemedWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// Only assign this through Veris, so handler subscriptions stay matched to the report
        /// being shown.
        /// </summary>
        private Rapor_VardiyaSonuParaToplamlari veris;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unhooks the old report, hooks the new one, then rebuilds the summary. LoadSummary reads
        /// Veris and its DigerToplamlar, so a report given here needs a non-null DigerToplamlar and
        /// must not itself be null.
        /// </summary>
        public Rapor_VardiyaSonuParaToplamlari Veris
        {
            get => veris;
            set
            {
                if (veris != value)
                {
                    if (veris != null)
                    {
                        veris.PropertyChanged -= Veris_PropertyChanged;
                        veris.DigerToplamlar.CollectionChanged -= DigerToplamlar_CollectionChanged;
                        foreach (var item in veris.DigerToplamlar)
                            item.PropertyChanged -= DigerToplam_PropertyChanged;
                    }

                    veris = value;

                    if (veris != null)
                    {
                        veris.PropertyChanged += Veris_PropertyChanged;
                        veris.DigerToplamlar.CollectionChanged += DigerToplamlar_CollectionChanged;
                        foreach (var item in veris.DigerToplamlar)
                            item.PropertyChanged += DigerToplam_PropertyChanged;
                    }

                    OnPropertyChanged(nameof(Veris));
                    LoadSummary();
                }
            }
        }

        private void Veris_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            LoadSummary();
        }

        /// <summary>
        /// New rows get the Tutar handler and removed rows lose it, so later edits to any current
        /// row still refresh the summary.
        /// </summary>
        private void DigerToplamlar_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Rapor_VardiyaSonuDigerParaToplamlari item in e.NewItems)
                    item.PropertyChanged += DigerToplam_PropertyChanged;
            }

            if (e.OldItems != null)
            {
                foreach (Rapor_VardiyaSonuDigerParaToplamlari item in e.OldItems)
                    item.PropertyChanged -= DigerToplam_PropertyChanged;
            }

            LoadSummary();
        }

        private void DigerToplam_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            LoadSummary();
        }

        private DateTime tarih_bitis;
        public DateTime BitisTarihi
        {
            get => tarih_bitis;
            set => SetProperty(ref tarih_bitis, value);
        }

        private Model_Vardiya vardiya;
        public Model_Vardiya Vardiya
        {
            get => vardiya;
            set => SetProperty(ref vardiya, value);
        }

        public AnaEkran Ana { get; set; }

        /// <summary>
        /// The expected till total that LoadSummary compares the counted money against.
        /// </summary>
        private decimal kasatoplami;
        public decimal KasaToplami
        {
            get => kasatoplami;
            set => SetProperty(ref kasatoplami, value);
        }

        ApiIslemleri Api = new ApiIslemleri();

        public VardiyaBitir()
        {
            InitializeComponent();
            // The bound parameter is a count property's name such as "YuzTLMiktar", so it is cast
            // to string.
            IncrementCommand = new RelayCommand(param => Increment((string)param));
            DecrementCommand = new RelayCommand(param => Decrement((string)param));
        }

        async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Veris is assigned before its DigerToplamlar rows are added, so each Add fires
            // CollectionChanged, which subscribes the new row and rebuilds the summary.
            // DataContext is set last.
            var odemeturu = await Api.OdemeTuruGetir();
            Vardiya = await Api.Get_Vardiya();
            BitisTarihi = DateTime.Now;
            Veris = new Rapor_VardiyaSonuParaToplamlari
            {
                BesTLMiktar     = 0,
                BesYuzTLMiktar  = 0,
                ElliTLMiktar    = 0,
                IkiYuzTLMiktar  = 0,
                OnTLMiktar      = 0,
                YirmiTLMiktar   = 0,
                YuzTLMiktar     = 0,

                DigerToplamlar  = new ObservableCollection<Rapor_VardiyaSonuDigerParaToplamlari>()
            };

            // Every payment type except Id 1 gets a zero-amount row under the other totals.
            foreach (var item in odemeturu.Where(s => s.Id != 1))
            {
                Veris.DigerToplamlar.Add(new Rapor_VardiyaSonuDigerParaToplamlari { Adi = item.Adi, OdemeTuruId = item.Id, Tutar = 0 });
            }

            this.DataContext = this;
        }

        public ICommand IncrementCommand { get; }
        public ICommand DecrementCommand { get; }

        /// <summary>
        /// An unknown name changes nothing. The summary refreshes only through
        /// Veris_PropertyChanged, so it depends on Veris raising PropertyChanged for the changed
        /// count.
        /// </summary>
        private void Increment(string param)
        {
            switch (param)
            {
                case "BesTLMiktar":
                    Veris.BesTLMiktar++;
                    break;
                case "OnTLMiktar":
                    Veris.OnTLMiktar++;
                    break;
                case "YirmiTLMiktar":
                    Veris.YirmiTLMiktar++;
                    break;
                case "ElliTLMiktar":
                    Veris.ElliTLMiktar++;
                    break;
                case "YuzTLMiktar":
                    Veris.YuzTLMiktar++;
                    break;
                case "IkiYuzTLMiktar":
                    Veris.IkiYuzTLMiktar++;
                    break;
                case "BesYuzTLMiktar":
                    Veris.BesYuzTLMiktar++;
                    break;
            }
        }

        /// <summary>
        /// Counts never go below zero, and decrementing a count at 0 is ignored.
        /// </summary>
        private void Decrement(string param)
        {
            switch (param)
            {
                case "BesTLMiktar": if (Veris.BesTLMiktar > 0) Veris.BesTLMiktar--; break;
                case "OnTLMiktar": if (Veris.OnTLMiktar > 0) Veris.OnTLMiktar--; break;
                case "YirmiTLMiktar": if (Veris.YirmiTLMiktar > 0) Veris.YirmiTLMiktar--; break;
                case "ElliTLMiktar": if (Veris.ElliTLMiktar > 0) Veris.ElliTLMiktar--; break;
                case "YuzTLMiktar": if (Veris.YuzTLMiktar > 0) Veris.YuzTLMiktar--; break;
                case "IkiYuzTLMiktar": if (Veris.IkiYuzTLMiktar > 0) Veris.IkiYuzTLMiktar--; break;
                case "BesYuzTLMiktar": if (Veris.BesYuzTLMiktar > 0) Veris.BesYuzTLMiktar--; break;
            }
        }

        private async void bKaydet_Click(object sender, RoutedEventArgs e)
        {
            var mesaj = Kontroller.OzelMesajKutusu.Show("Bilgi", "Vardiya'yı sonlandırmak istediğinizden eminmisiniz?", MessageBoxButton.YesNo);

            // Any answer other than Yes leaves the shift and the counts untouched.
            if (mesaj == MessageBoxResult.Yes)
            {
                Vardiya.VardiyaBitisTarihi = this.BitisTarihi;
                // The whole count, including banknote counts and other payment rows, is stored as
                // JSON on the shift.
                Vardiya.JsonParaBirimleri = JsonConvert.SerializeObject(Veris);
                // Vardiya is replaced with the API result. A null reply (the service refused or
                // failed) keeps the window open with its shift. The save goes straight to the
                // service: Api.VardiyaKaydet is the opening path (records the opening cash again
                // and marks the shift open).
                var kaydedilen = await ApiClient.PutAsync<Model_Vardiya>("Islem_Servis/VardiyaKaydet", Vardiya);
                if (kaydedilen == null)
                {
                    Kontroller.OzelMesajKutusu.Show("Hata", "Vardiya sonlandırılamadı!", MessageBoxButton.OK);
                    return;
                }
                Vardiya = kaydedilen;

                // The refresh happens only when the owner is a GunSonu window. It clicks that
                // window's bVeriYenile button so the owner reloads its data.
                var yonetim = this.Owner as GunSonu;
                if (yonetim != null)
                {
                    yonetim.bVeriYenile.PerformClick();
                }
                // WPF allows setting DialogResult only on a window opened with ShowDialog. The
                // caller sees true only after a successful save.
                this.DialogResult = true;
                this.Close();
            }
        }

        /// <summary>
        /// Builds a new list each time and replaces ItemsSource, because a plain List does not
        /// notify the ListBox of changes. Example: KasaToplami 1000, cash amounts totalling 600 and
        /// other totals of 350 give a combined 950, which is below 1000, so the last row reads
        /// "AÇIK VAR" with 50.00.
        /// </summary>
        private void LoadSummary()
        {
            var dataList = new List<SummaryItem>();

            // Kasa Toplamı
            dataList.Add(new SummaryItem { Description = "KASA TOPLAMI", Value = KasaToplami.ToString("c2") });
            // The "C2" formats throughout use the current culture's currency format, not a per-row
            // currency.
            dataList.Add(new SummaryItem { Description = "", Value = "" });

            // Madeni para ve para birimleri
            if (Veris.MadeniPara > 0)
                dataList.Add(new SummaryItem { Description = "Madeni para", Value = Veris.MadeniPara.ToString("C2") });
            if (Veris.BesTLMiktar > 0)
                dataList.Add(new SummaryItem { Description = $"5 TL X {Veris.BesTLMiktar}", Value = Veris.BesTL.ToString("C2") });
            if (Veris.OnTLMiktar > 0)
                dataList.Add(new SummaryItem { Description = $"10 TL X {Veris.OnTLMiktar}", Value = Veris.OnTL.ToString("C2") });
            if (Veris.YirmiTLMiktar > 0)
                dataList.Add(new SummaryItem { Description = $"20 TL X {Veris.YirmiTLMiktar}", Value = Veris.YirmiTL.ToString("C2") });
            if (Veris.ElliTLMiktar > 0)
                dataList.Add(new SummaryItem { Description = $"50 TL X {Veris.ElliTLMiktar}", Value = Veris.ElliTL.ToString("C2") });
            if (Veris.YuzTLMiktar > 0)
                dataList.Add(new SummaryItem { Description = $"100 TL X {Veris.YuzTLMiktar}", Value = Veris.YuzTL.ToString("C2") });
            if (Veris.IkiYuzTLMiktar > 0)
                dataList.Add(new SummaryItem { Description = $"200 TL X {Veris.IkiYuzTLMiktar}", Value = Veris.IkiYuzTL.ToString("C2") });
            if (Veris.BesYuzTLMiktar > 0)
                dataList.Add(new SummaryItem { Description = $"500 TL X {Veris.BesYuzTLMiktar}", Value = Veris.BesYuzTL.ToString("C2") });

            // Only positive amounts are listed here, but the sum below adds every row, so a
            // negative Tutar is missing from the lines yet still counts in DİĞER TOPLAMLAR.
            var digerlist = Veris.DigerToplamlar.Where(odeme => odeme.Tutar > 0);
            foreach (var odeme in digerlist)
            {
                dataList.Add(new SummaryItem { Description = odeme.Adi, Value = odeme.Tutar.ToString("C2") });
            }

            dataList.Add(new SummaryItem { Description = "", Value = "" });

            // Nakit toplam
            var nakittoplam = Veris.MadeniPara + Veris.BesTL + Veris.OnTL + Veris.YirmiTL + Veris.ElliTL + Veris.YuzTL + Veris.IkiYuzTL + Veris.BesYuzTL;
            dataList.Add(new SummaryItem { Description = "NAKİT TOPLAM", Value = nakittoplam.ToString("C2") });

            // Diğer toplamlar
            var digerlerisum = Veris.DigerToplamlar.Sum(odeme => odeme.Tutar);
            dataList.Add(new SummaryItem { Description = "DİĞER TOPLAMLAR", Value = digerlerisum.ToString("C2") });

            dataList.Add(new SummaryItem { Description = "", Value = "" });

            // Kasa kontrolü (açık/fazla)
            var totalToplamlar = nakittoplam + digerlerisum;
            // Both sides are rounded to two decimals with Math.Round's default to-even rounding,
            // so 999.996 against 1000 counts as balanced. The shortage and surplus branches
            // compare the unrounded values.
            if (Math.Round(totalToplamlar,2) == Math.Round(KasaToplami, 2))
            {
                dataList.Add(new SummaryItem { Description = "KASA TAMAM", Value = "" });
            }
            else if (totalToplamlar < KasaToplami)
            {
                dataList.Add(new SummaryItem { Description = "AÇIK VAR", Value = (KasaToplami - totalToplamlar).ToString("C2") });
            }
            else
            {
                dataList.Add(new SummaryItem { Description = "KASA FAZLA", Value = (totalToplamlar - KasaToplami).ToString("C2") });
            }

            summaryListBox.ItemsSource = dataList;
        }

        /// <summary>
        /// Closes without saving and without setting DialogResult.
        /// </summary>
        private void Kapat_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
