/*
 * Lists the available campaigns and returns the one the user picks: on Loaded it finds the last
 * open AnaEkran, fills Veris from ApiIslemleri and binds the window to itself. The apply button
 * puts the grid's selected item into SecilenKampanyalar and closes with DialogResult true, so a
 * caller reads that list after ShowDialog returns true.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for KampanyaEkrani.xaml
    /// </summary>
    public partial class KampanyaEkrani : DevExpress.Xpf.Core.ThemedWindow, INotifyPropertyChanged
    {
        private ObservableCollection<Model_Kampanya> veris;
        public AnaEkran Ana;

        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Starts empty and is replaced, not appended to, on apply; it holds at most one campaign,
        /// since only the single selected item is taken.
        /// </summary>
        public List<Model_Kampanya> SecilenKampanyalar { get; set; } = new List<Model_Kampanya>();

        public ObservableCollection<Model_Kampanya> Veris { get => veris; set => SetProperty(ref veris, value); }

        public ApiIslemleri Api = new ApiIslemleri();
        public KampanyaEkrani()
        {
            InitializeComponent();
        }

        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Takes the last AnaEkran among the application's open windows, or null if none is
            // open.
            Ana = System.Windows.Application.Current.Windows.OfType<AnaEkran>().LastOrDefault();
            Veris = new ObservableCollection<Model_Kampanya>();
            // Not awaited, so DataContext is set while campaigns are still loading; the
            // collection's notifications update the grid as items arrive.
            VeriGuncelle();
            DataContext = this;
        }

        /// <summary>
        /// Clears and refills the existing collection so the bound grid sees each addition; a null
        /// reply leaves it empty.
        /// </summary>
        public async void VeriGuncelle()
        {
            Veris.Clear();
            var kampanyalar = await Api.Get_Kampanya();
            if (kampanyalar != null)
            {
                foreach (var u in kampanyalar)
                {
                    Veris.Add(u);
                }
            }
        }

        private void bKampanyaUygula_Click(object sender, RoutedEventArgs e)
        {
            List<Model_Kampanya> kampanyalist = new List<Model_Kampanya>();
            if (tVeri.SelectedItem is Model_Kampanya secilen) kampanyalist.Add(secilen);
            if (kampanyalist != null && kampanyalist.Count > 0)
            {
                SecilenKampanyalar = kampanyalist;
                DialogResult = true;
                Close();
            }
            else
            {
                OzelMesajKutusu.Show("Uyarı", "Lütfen en az bir kampanya seçin.", MessageBoxButton.OK);
            }
        }
    }
}
