/*
 * Window for splitting a sale's items. It holds a collection of item models whose amounts sum into
 * ToplamTutar. The Veris setter moves PropertyChanged subscriptions from the old collection to the
 * new one, so any item's Tutar change re-raises ToplamTutar. Plus and minus buttons step an item's
 * quantity between 0 and its MaxMiktar, and OK closes with a true result.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.SabitModel;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;

namespace TalriVia.Terminal.Ekranlar;

public partial class UrunAyir : ThemedWindow, INotifyPropertyChanged
{
    private ObservableCollection<UrunAyir_Model> _veris;

    public ObservableCollection<UrunAyir_Model> Veris
    {
        get => _veris;
        set
        {
            if (_veris != value)
            {
                // eski abonelikleri kaldır
                if (_veris != null)
                {
                    // Hooks and unhooks only the items present when the collection is assigned.
                    foreach (var u in _veris)
                        u.PropertyChanged -= Urun_PropertyChanged;
                }

                _veris = value;

                // yeni abonelikleri başlat
                if (_veris != null)
                {
                    foreach (var u in _veris)
                        u.PropertyChanged += Urun_PropertyChanged;
                }

                OnPropertyChanged(nameof(Veris));
                OnPropertyChanged(nameof(ToplamTutar)); // ToplamTutar'ı güncelle
            }
        }
    }

    private void Urun_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Tutar")
        {
            OnPropertyChanged(nameof(ToplamTutar)); // Her bir ürün tutarı değiştiğinde Toplam Tutarı da güncelle
        }
    }


    /// <summary>
    /// Computed on each read, so bindings refresh it only when a notification for it is raised.
    /// </summary>
    public decimal ToplamTutar => Veris.Sum(u => u.Tutar);

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public UrunAyir()
    {
        InitializeComponent();
        // The window is its own binding source, so XAML binds directly to Veris and ToplamTutar.
        DataContext = this;
    }

    private void ListBoxEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
    {

    }
    private void bTamam_Click(object sender, RoutedEventArgs e)
    {
        this.DialogResult = true;
        this.Close();
    }
    private void MiktarDegistir_Click(object sender, RoutedEventArgs e)
    {
        if (sender is SimpleButton button)
        {
            if (button.Tag is UrunAyir_Model veri)
            {
                // The clicked button is told apart by Name. "Arttir" raises Miktar while it is
                // below MaxMiktar, and any other name lowers Miktar while it is above 0. For
                // example, Miktar 2 with MaxMiktar 2 stays at 2.
                if (button.Name.Equals("Arttir"))
                {
                    if (veri.MaxMiktar > veri.Miktar)
                        veri.Miktar++;
                }
                else
                {
                    if (veri.Miktar > 0)
                        veri.Miktar--;
                }

                // Raised here as well, so the total refreshes even when the model raises no Tutar
                // change.
                OnPropertyChanged(nameof(ToplamTutar));
            }
        }
    }
}
