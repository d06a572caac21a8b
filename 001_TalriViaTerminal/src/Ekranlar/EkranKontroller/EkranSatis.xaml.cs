using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using TalriVia.Cekirdek.Model;

namespace TalriVia.Terminal.Ekranlar.EkranKontroller;

/// <summary>
/// The customer display's view of the sale in progress: the bill's lines and amount due, and the
/// scale's weight when the terminal has a scale.
/// </summary>
public partial class EkranSatis : UserControl, INotifyPropertyChanged
{
    private Ayarlar veri;
    private Adisyon adisyons;
    private decimal agirlik;

    public Ayarlar Veri { get => veri; set => SetProperty(ref veri, value); }

    public Adisyon Adisyons { get => adisyons; set => SetProperty(ref adisyons, value); }

    public decimal Agirlik { get => agirlik; set => SetProperty(ref agirlik, value); }

    public event PropertyChangedEventHandler PropertyChanged;

    private void SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(storage, value)) return;
        storage = value;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public EkranSatis()
    {
        InitializeComponent();
        DataContext = this;
    }
}
