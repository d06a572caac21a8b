/*
 * Asks the user to pick a payment method. The dropdown is filled from
 * Fonksiyon.Roogo_OdemeYontemi() on load. Saving keeps the chosen ComboBoxItem in
 * SeciliOdemeYontemi and closes with DialogResult true, and the caller reads it after ShowDialog.
 */
using TalriVia.Terminal.Kontroller;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.Xpf.Editors;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for odemeyontemi.xaml
    /// </summary>
    public partial class OdemeYontemi : DevExpress.Xpf.Core.ThemedWindow, INotifyPropertyChanged
    {
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] String propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            this.OnPropertyChanged(propertyName);
            return true;
        }
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private ObservableCollection<String> veris;
        public ObservableCollection<String> Veris
        {
            get => veris;
            set => SetProperty(ref veris, value);
        }

        /// <summary>
        /// Null until a selection is saved.
        /// </summary>
        public ComboBoxItem SeciliOdemeYontemi { get; set; }
        private RoogoSiparis siparis = new RoogoSiparis();
        public OdemeYontemi()
        {
            InitializeComponent();
            Veris = new ObservableCollection<String>();
        }
       

        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            tIslem.ItemsSource = Fonksiyon.Roogo_OdemeYontemi();
        }

        private void bKaydet_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, or an item that is not a ComboBoxItem, the click does nothing
            // and the window stays open.
            if(tIslem.SelectedItem is ComboBoxItem item)
            {
                SeciliOdemeYontemi = item;
                DialogResult = true;
                Close();
            }
        }
        
    }
}
