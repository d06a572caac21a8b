/*
 * Settings window that edits the Ayarlar object the caller puts in Veri before showing it. On load
 * it derives Monitor from that object, fetches a filtered list of payment types from the API, and
 * fills the serial port, printer behaviour and EFT-POS lists. Only after that does it bind the
 * window to itself. Saving writes Veri as JSON next to the executable and hands it to the open
 * AnaEkran window. Changing the customer display type switches DisplayPorts between screen device
 * names and serial port names.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Threading;
using Color = System.Drawing.Color;
using Screen = System.Windows.Forms.Screen;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for Ayar.xaml
    /// </summary>
    public partial class Ayar : ThemedWindow, INotifyPropertyChanged
    {
        public ApiIslemleri Api = new ApiIslemleri();

        public Ayar()
        {
            InitializeComponent();

            // Both handlers append to ayar_error.log in the working directory. The dispatcher
            // handler also marks the exception handled, so a UI-thread error is logged by its
            // message instead of ending the process.
            try
            {
                // Genel hata yakalama ekle (constructor'da)
                AppDomain.CurrentDomain.UnhandledException += (s, e) =>
                {
                    File.AppendAllText("ayar_error.log",
                        $"{DateTime.Now}: {e.ExceptionObject}\n");
                };

                // UI thread hatası
                Dispatcher.UnhandledException += (s, e) =>
                {
                    File.AppendAllText("ayar_error.log",
                        $"{DateTime.Now}: {e.Exception.Message}\n");
                    e.Handled = true;
                };
            }
            catch { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and raises PropertyChanged only when it differs under the type's
        /// default equality, and returns whether it changed. For the list properties that equality
        /// is by reference, so assigning a new list notifies, while editing the existing list does
        /// not.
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


        private Ayarlar veri;

        public Ayarlar Veri
        {
            get { return veri; }
            set { SetProperty(ref veri, value); }
        }

        private List<string> comports;

        public List<string> ComPorts
        {
            get { return comports; }
            set { SetProperty(ref comports, value); }
        }

        private List<string> displayports;

        public List<string> DisplayPorts
        {
            get { return displayports; }
            set { SetProperty(ref displayports, value); }
        }

        private bool monitor;

        public bool Monitor
        {
            get { return monitor; }
            set { SetProperty(ref monitor, value); }
        }

        private ObservableCollection<ComboBoxItem> yaziciDavranis;

        public ObservableCollection<ComboBoxItem> YaziciDavranis
        {
            get { return yaziciDavranis; }
            set { SetProperty(ref yaziciDavranis, value); }
        }

        private ObservableCollection<ComboBoxItem> eftpos;

        public ObservableCollection<ComboBoxItem> EftPOS
        {
            get { return eftpos; }
            set { SetProperty(ref eftpos, value); }
        }


        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Monitör kontrolünü önce yap
                if (Veri != null)
                {
                    Monitor = Veri.MusteriEkraniTuru != null && Veri.MusteriEkraniTuru.Equals("Monitör");
                }
                else
                {
                    Monitor = false;
                }

                List<Odeme_Turu> odemeturu = new List<Odeme_Turu>();
                try
                {
                    // An API failure is only logged: odemeturu stays empty and the payment-type
                    // combo keeps its previous items.
                    odemeturu = await Api.OdemeTuruGetir();
                }
                catch (Exception ex)
                {
                    Fonksiyon.WriteLog("Ödeme türleri alınamadı: " + ex.Message);
                }

                if (odemeturu != null && odemeturu.Any())
                    tOdemeTuru.ItemsSource = odemeturu.Where(s => s.Kredi == 1 && s.Id > 2).ToList();

                ComPorts = SerialPort.GetPortNames().ToList();
                YaziciDavranis = Fonksiyon.YaziciDavranisSekli();
                EftPOS = Fonksiyon.AktifPasif();
                // The binding source is set after every list is filled. If any earlier step
                // throws, the catch below runs and DataContext is never set.
                DataContext = this;
            }
            catch (Exception ex)
            {
                Fonksiyon.WriteLog("Ayarlar ekranı yükleme hatası: " + ex.Message);
                OzelMesajKutusu.Show("Hata", "Ayarlar ekranı yüklenemedi:\n" + ex.Message);
            }
        }
        private void bKaydet_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var path = System.Windows.Forms.Application.StartupPath + "\\Ayarlar.json";
                var ekran = System.Windows.Application.Current.Windows
            .OfType<AnaEkran>()
            .FirstOrDefault();
                var jsondata = JsonSerializer.Serialize(this.Veri);
                System.IO.File.WriteAllText(path, jsondata);
                // This assignment runs after the file is written, so if it fails (for example,
                // with no AnaEkran open) the file is still saved and the error message is shown.
                ekran.Ayar = this.Veri;
                OzelMesajKutusu.Show("Bilgi", "Kayıt İşlemi Başarılı", MessageBoxButton.OK);
            }
            catch (Exception ex)
            {
                OzelMesajKutusu.Show("Hata", "Ayarlar kaydedilemedi:\n" + ex.Message);
            }
        }

        private void ComboBoxEdit_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only "Koyu" selects the dark theme; any other value, including null, selects the
            // light one, and the change applies to the whole application immediately.
            if (e.NewValue?.ToString() == "Koyu")
                DevExpress.Xpf.Core.ApplicationThemeHelper.ApplicationThemeName = "Win11Dark";
            else
                DevExpress.Xpf.Core.ApplicationThemeHelper.ApplicationThemeName = "Win11Light";
        }

        private void LogoAc_DefaultButtonClick(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Resim Dosyaları|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Tüm Dosyalar|*.*",
                Title = "Resim Dosyası Aç",
                Multiselect = false
            };
            // Only the chosen path is stored in Veri.Logo; cancelling leaves the previous path.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Veri.Logo = openFileDialog.FileName;
            }
        }


        private void MusteriEkraniTuru_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // A null selection leaves Monitor and DisplayPorts unchanged.
            if (sender is DevExpress.Xpf.Editors.ComboBoxEdit buttonEdit && buttonEdit.EditValue != null)
            {
                Monitor = buttonEdit.EditValue.Equals("Monitör");

                DisplayPorts ??= new List<string>();
                // Clear empties the old list in place without notifying; the new list assigned
                // below is what raises PropertyChanged.
                DisplayPorts.Clear();

                if (Monitor)
                {
                    var result = Screen.AllScreens
            .Select(s => s.DeviceName);

                    DisplayPorts = result.ToList();
                }
                else
                {
                    DisplayPorts = SerialPort.GetPortNames().ToList();
                }
            }

        }
    }
}
