/*
 * Shows the tables of one group as buttons. When the window loads, it fetches the groups from the
 * API and fills the list with the first group's tables. Pressing a category button refills the
 * list for that group. A two-second timer fetches the current group's tables again and copies the
 * new values onto the existing items, so the bound buttons update without the collection being
 * rebuilt. Clicking a table does one of two things: with MasaTasi set, it returns the table as
 * SeciliMasa with a true DialogResult; otherwise it opens the sale window, first asking for a
 * waiter login in kiosk mode.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.Sabit;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;

namespace TalriVia.Terminal.Ekranlar
{
    public partial class Masalar : ThemedWindow, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Assigns and raises PropertyChanged only when the default equality comparer sees a
        /// difference, and returns whether it did, so setting the same value twice notifies once.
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



        #region Properties
        private decimal olcek;
        public decimal Olcek
        {
            get { return olcek; }
            set { SetProperty(ref olcek, value); }
        }
        /// <summary>
        /// The caller must assign this before a table is clicked or the window closes, because its
        /// Ayar settings and User are read and replaced here.
        /// </summary>
        public AnaEkran Ana;

        private ObservableCollection<Views_Masalar>? veri;
        public ObservableCollection<Views_Masalar>? Veri
        {
            get { return veri; }
            set { this.SetProperty(ref this.veri, value, "Veri"); }
        }
        ApiIslemleri Api = new ApiIslemleri();
        /// <summary>
        /// While true, the timer tick skips the refresh.
        /// </summary>
        bool Hata;
        /// <summary>
        /// When set, a table click hands the table back to the caller instead of opening a sale,
        /// and the kiosk login on closing is skipped.
        /// </summary>
        public bool MasaTasi;
        public Views_Masalar SeciliMasa;
        #endregion
        public Masalar()
        {
            InitializeComponent();
            Veri = new ObservableCollection<Views_Masalar>();
        }

        #region Metodlar
        private async void SimpleButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton tBtn)
            {
                // The button's Tag holds the table Id, and the cast requires it to be a boxed int.
                Views_Masalar? gelenSatir = Veri?.FirstOrDefault(s => s.Id == (int)tBtn.Tag);
                if (gelenSatir != null)
                {
                    if (MasaTasi)
                    {
                        SeciliMasa = gelenSatir;
                        // Setting DialogResult on a window opened with ShowDialog makes that call
                        // return true, after which the caller reads SeciliMasa.
                        DialogResult = true;
                        Close();
                    }
                    else
                    {
                        bool Devam = true;
                        // In kiosk mode a waiter logs in for every table. Cancelling the login
                        // leaves Ana.User unchanged and opens no sale window.
                        if (Ana.Ayar.Kiosk)
                        {
                            GarsonGirisi Pencere = new GarsonGirisi() { Owner = this };
                            var Deger = Pencere.ShowDialog();
                            if (Deger ?? false)
                            {
                                Ana.User = Pencere.User;
                                Devam = true;
                            }
                            else
                                Devam = false;
                        }

                        if (Devam)
                            try
                            {
                                var tSatis = new Satis() { Olcek = Ana.Ayar.Olcek, Owner = this, Ana = Ana, AdisyonId = gelenSatir?.AdisyonId, Masa = gelenSatir, Kiosk = !Ana.Ayar.Kiosk, Sayfa = (short)Sayfalar.Masa, IslemSonuSayfayiKapat = true };
                                // Awaited before the modal ShowDialog, so the sale window is
                                // prepared before it blocks this one.
                                await tSatis.IslemSonuHazirlik();
                                tSatis.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                // A failure while preparing or showing the sale window only shows
                                // a message, and this window stays open.
                                OzelMesajKutusu.Show("Hata", $"Hata oluştu: {ex.Message}", MessageBoxButton.OK);
                            }
                    }
                }
            }
        }
        #endregion

        #region EventMetodlar
        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // If this call throws, the catch shows the message and neither the timer nor
                // DataContext is set.
                var Gruplar = await Api.GruplariGetir();
                tKategori.ItemsSource = Gruplar;

                if ((Gruplar?.Count ?? 0) > 0)
                    MasaVerileriGuncelle(Gruplar.First().Id, true);

                MasaYenilemeBaslat();
                // Set last, so the bindings first see the collection already filled.
                DataContext = this;
            }
            catch (Exception t)
            {
                OzelMesajKutusu.Show("Hata!", t.Message);
            }
        }

        /// <summary>
        /// With VerileriSil true it clears and refills the list. That path is used on load and on a
        /// category change, and the list stays empty while the request runs. With false, as the
        /// timer calls it, only items already in Veri are updated by Id. For example, if Veri holds
        /// Ids 1 and 2 and the reply has 2 and 3, then item 2 is overwritten, 3 is not added, and 1
        /// is kept.
        /// </summary>
        public async void MasaVerileriGuncelle(int UstGrupId, bool VerileriSil)
        {
            if (VerileriSil)
                Veri.Clear();

            var Masalar = await Api.MasalariGetir(UstGrupId);
            if ((Masalar?.Count ?? 0) > 0)
            {
                if (VerileriSil)
                {
                    foreach (var masa in Masalar!)
                        Veri.Add(masa);
                }
                else
                {
                    // Grouping by Id means that when the reply repeats an Id, only its first entry
                    // is copied.
                    var yeniVeriler = Masalar.GroupBy(v => v.Id).ToList();

                    foreach (var mevcutMasa in Veri)
                    {
                        var YeniMasa = yeniVeriler.FirstOrDefault(g => g.Key == mevcutMasa.Id);
                        if (YeniMasa != null)
                        {
                            var MasaverisiNesnesi = YeniMasa.First();
                            mevcutMasa.Tarih = MasaverisiNesnesi?.Tarih;
                            mevcutMasa.Saat = MasaverisiNesnesi?.Saat;
                            mevcutMasa.Adi = MasaverisiNesnesi?.Adi;
                            mevcutMasa.AdisyonId = MasaverisiNesnesi?.AdisyonId;
                            mevcutMasa.Bolge = MasaverisiNesnesi?.Bolge;
                            mevcutMasa.Toplam = MasaverisiNesnesi?.Toplam;
                            mevcutMasa.Dakika = MasaverisiNesnesi?.Dakika;
                        }
                    }
                }
            }
        }

        private void MasaYenilemeBaslat()
        {
            // Timer
            var timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(2) };
            timer.Tick += async (sender, arg) =>
            {
                try
                {
                    // The group is taken from the first listed table, so a group with no tables
                    // gets no refresh until another group is chosen.
                    var UstGrupId = Veri.FirstOrDefault()?.UstGrupId;
                    if (UstGrupId != null && !Hata)
                        MasaVerileriGuncelle(UstGrupId.Value, false);
                }
                catch (Exception ex)
                {
                    //Hata
                    string logFilePath = "Hata.txt";
                    // The time, message and stack trace are appended to Hata.txt in the current
                    // working directory, and the StreamWriter's true argument keeps earlier
                    // entries.
                    string logMessage = $"Hata Zamanı: {DateTime.Now}\nHata Mesajı: {ex.Message}\nHata Detayları: {ex.StackTrace}\n";

                    using (StreamWriter writer = new StreamWriter(logFilePath, true))
                        writer.WriteLine(logMessage);
                }
            };
            // Stopping on Closed keeps the timer from ticking for a window that is already gone.
            Closed += (s, a) => timer.Stop();
            timer.Start();
        }
        #endregion

        private void bKategori_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton tBtn)
            {
                int result = 0;
                // The Tag is parsed as text. If parsing fails, result is 0 and group 0 is
                // requested.
                int.TryParse(tBtn.Tag.ToString(), out result);
                MasaVerileriGuncelle(result, true);
            }
        }

        private void bYukari_Click(object sender, RoutedEventArgs e)
        {
            // Each press moves the view up by 30 units, and the down button moves it by the same
            // amount.
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - 30);
        }

        private void bAssagi_Click(object sender, RoutedEventArgs e)
        {
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + 30);
        }

        private void bSayfayiKapat_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private async void ThemedWindow_Closing(object sender, CancelEventArgs e)
        {
            // On a successful login the user is replaced and the window closes. On a failed one,
            // answering Yes logs out and shuts the application down, while No sets e.Cancel before
            // any await so the window stays open.
            if (!MasaTasi && Ana.Ayar.Kiosk)
            {
                GarsonGirisi Pencere = new GarsonGirisi() { Owner = this, Garson = false };
                var Deger = Pencere.ShowDialog();
                if (Deger ?? false)
                {
                    Ana.User = Pencere.User;
                }
                else
                {
                    var onay = OzelMesajKutusu.Show("Uyarı", $"Uygulamayı sonladırmak üzeresiniz!\nbunu yapmak istediğinizden emin misiniz?", MessageBoxButton.YesNo);
                    if (onay == MessageBoxResult.Yes)
                    {
                        await Api.CikisYap();
                        Application.Current.Shutdown();
                    }
                    else
                        e.Cancel = true;
                }
            }
        }
    }
}
