/*
 * Dialog for choosing a courier. On load it fetches users through KullaniciGetir with argument 3,
 * preselects the first one's Id, and binds both the tKurye list and the window. Saving goes ahead
 * only when KuryeId is positive; it then stores the selected list item in SeciliKurye and closes
 * with DialogResult true. PaketSayisi and PaketToplamTutari are bindable values that this class
 * never sets.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for KuryeTeslimati.xaml
    /// </summary>
    public partial class KuryeTeslimati : System.ComponentModel.INotifyPropertyChanged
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

        private List<Kullanici> kuryes;
        private int paketsayisi, kuryeid;
        private decimal pakettutari;

        public List<Kullanici> Kuryes
        {
            get => kuryes;
            set => SetProperty(ref kuryes, value);
        }

        public int KuryeId
        {
            get => kuryeid;
            set => SetProperty(ref kuryeid, value);
        }

        public int PaketSayisi
        {
            get => paketsayisi;
            set => SetProperty(ref paketsayisi, value);
        }

        public decimal PaketToplamTutari
        {
            get => pakettutari;
            set => SetProperty(ref pakettutari, value);
        }

        /// <summary>
        /// A plain auto-property with no change notification. Only bKaydet_Click sets it.
        /// </summary>
        public Kullanici SeciliKurye { get; set; }

        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Kuryes = await Api.KullaniciGetir(3);
            // When the list is null or empty, KuryeId stays 0, and saving then shows the "no
            // courier selected" message.
            if (Kuryes != null && Kuryes.Count > 0)
            {
                KuryeId = Kuryes[0].Id;
            }
            // ItemsSource is set directly as well as through the DataContext that follows it.
            tKurye.ItemsSource = Kuryes;
            DataContext = this;
        }

        private void bKaydet_Click(object sender, RoutedEventArgs e)
        {
            // The check uses KuryeId, not the selected item. If KuryeId is positive while tKurye
            // has no Kullanici selected, the dialog still returns true and SeciliKurye keeps its
            // earlier value, which starts as null.
            if (KuryeId > 0)
            {
                if (tKurye.SelectedItem is Kullanici item)
                {
                    SeciliKurye = item;
                }
                DialogResult = true;
                Close();
            }
            else
            {
                OzelMesajKutusu.Show("Bilgi", "Seçili kurye yok!", MessageBoxButton.OK);
            }
        }

        public ApiIslemleri Api = new ApiIslemleri();
        public KuryeTeslimati()
        {
            InitializeComponent();
        }
    }
}
