/*
 * A shift-opening window that records who starts the shift, when, and with how much cash in the
 * till. On load it defaults the date to now and the opening cash to 0, then binds to itself.
 * Saving builds a Model_Vardiya from those values and the user of the open AnaEkran window, and
 * sends it through Api.VardiyaKaydet. A non-null reply closes the window, while null shows a
 * failure message and leaves it open.
 */
using TalriVia.Cekirdek.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace TalriVia.Terminal.Ekranlar
{
    public partial class VardiyaBaslat : DevExpress.Xpf.Core.ThemedWindow, INotifyPropertyChanged
    {
        DateTime tarih;
        public DateTime VardiyaTarihi { get => tarih; set => SetProperty(ref tarih, value); }

        decimal acilistutari;
        public decimal KasaAcilisTutari { get => acilistutari; set => SetProperty(ref acilistutari, value); }

        /// <summary>
        /// Skips the update and the notification when the value is unchanged. Otherwise it stores
        /// the value and raises PropertyChanged for the calling property.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public event PropertyChangedEventHandler PropertyChanged;

        ApiIslemleri Api = new ApiIslemleri();

        public VardiyaBaslat()
        {
            InitializeComponent();
        }

        void Cikis_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        async void bKaydet_Click(object sender, RoutedEventArgs e)
        {
            // An AnaEkran window with a User must already be open, because its User.Id becomes the
            // shift's KullaniciId on the next line.
            AnaEkran anaEkran = System.Windows.Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
            var model = new Model_Vardiya { KullaniciId = anaEkran.User.Id ,  VardiyaBaslangicTarihi = VardiyaTarihi, KasaAcilisTutari = KasaAcilisTutari };
            var sonuc = await Api.VardiyaKaydet(model);
            // A null reply counts as failure. The window stays open with its values, so the user
            // can try again.
            if (sonuc != null)
            {
                this.Close();
            }
            else
            {
                Kontroller.OzelMesajKutusu.Show("Bilgi", "İşlem başarısız oldu!", System.Windows.MessageBoxButton.OK);
            }


        }

        void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Defaults are set before DataContext, so the bound editors first show the current
            // time and 0.
            this.VardiyaTarihi = DateTime.Now;
            this.KasaAcilisTutari = 0;
            this.DataContext = this;
        }
    }
}
