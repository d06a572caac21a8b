/*
 * Lists cash-register movements and lets the user open, delete or add money-in and money-out
 * records. The Loaded handler fills Veri through VeriGuncelle and then sets DataContext to the
 * window itself, so bindings read Olcek and Veri and follow their change notifications. Each row
 * button holds its record Id in Tag, and the handlers find the row in Veri by that Id.
 * ParaGirisCikisi dialogs get InOut 0 for money in and 1 for money out, and the list reloads when
 * a dialog returns true.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for KasaEkrani.xaml
    /// </summary>
    public partial class KasaEkrani : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Assigns the value and raises PropertyChanged only when the default equality comparer
        /// sees a difference. CallerMemberName fills the name from the calling setter, so setting
        /// Olcek raises "Olcek". Returns whether anything changed.
        /// </summary>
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

        private decimal olcek;
        public decimal Olcek
        {
            get => olcek;
            set => SetProperty(ref olcek, value);
        }

        /// <summary>
        /// Handed on to every ParaGirisCikisi dialog; this class never assigns it.
        /// </summary>
        public AnaEkran Ana;
        private ObservableCollection<View_KasaHareket> _kasaHareket;
        public ObservableCollection<View_KasaHareket> Veri
        {
            get => _kasaHareket;
            set => SetProperty(ref _kasaHareket, value);
        }
        private ApiIslemleri Api = new ApiIslemleri();
        public KasaEkrani()
        {
            InitializeComponent();

            // Veri is created once here. VeriGuncelle clears and refills this same instance rather
            // than replacing it.
            Veri = new ObservableCollection<View_KasaHareket>();
        }
        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            VeriGuncelle();
            DataContext = this;
        }

        private void BelgeAc_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                // Id is compared with the boxed Tag through Equals, so a match needs Tag to hold
                // the same type as Id; a string "5" would not match an int 5.
                var secili = Veri.FirstOrDefault(s => s.Id.Equals(btn.Tag));
                if (secili != null)
                {
                    // The direction comes from the row: a positive Giren opens the dialog as money
                    // in (0), and anything else as money out (1). For example, Giren 0 gives 1.
                    var giriscikis = secili != null && secili.Giren > 0 ? (short)0 : (short)1;

                    var y = new ParaGirisCikisi()
                    {
                        Owner = this,
                        Islem = secili.Islem,
                        KasaHareketId = secili.Id,
                        Ana = Ana,
                        InOut = giriscikis
                    };
                    if (y.ShowDialog() == true)
                    {
                        VeriGuncelle();
                    }
                }
            }
        }

        private async void BelgeIptali_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                var secili = Veri.FirstOrDefault(s => s.Id.Equals(btn.Tag));
                // The record is deleted only after the user answers Yes. The delete is awaited
                // before the reload, so the refreshed list no longer shows it.
                if (secili != null && OzelMesajKutusu.Show("Onay", "Kasa işlemini silmek istediğinizden eminmisiniz?", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    await Api.KasaHareketSil(secili.Id);
                    VeriGuncelle();
                }
            }
        }

        private void ParaGirisi_Click(object sender, RoutedEventArgs e)
        {
            var y = new ParaGirisCikisi()
            {
                Owner = this,
                Islem = "GİRİŞ",
                Ana = Ana,
                InOut = 0
            };
            if (y.ShowDialog() == true)
            {
                VeriGuncelle();
            }
        }

        private void ParaCikisi_Click(object sender, RoutedEventArgs e)
        {
            var y = new ParaGirisCikisi()
            {
                Owner = this,
                Islem = "ÇIKIŞ",
                Ana = Ana,
                InOut = 1
            };
            if (y.ShowDialog() == true)
            {
                VeriGuncelle();
            }
        }

        private void bSayfayiKapat_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the list before awaiting the API, so it stays empty while the request runs and
        /// also when the result is null. Because it is async void, callers cannot await its
        /// completion.
        /// </summary>
        public async void VeriGuncelle()
        {
            Veri.Clear();
            var temp = await Api.KasaHareketleri();
            if (temp != null)
            {
                foreach (var item in temp)
                {
                    Veri.Add(item);
                }
            }
        }
    }
}
