using System.ComponentModel;
using System.Windows.Controls;

namespace TalriVia.Terminal.Ekranlar.EkranKontroller;

/// <summary>
/// The customer display's idle view: the logo of the terminal's settings and a welcome.
/// </summary>
public partial class EkranMesaj : UserControl, INotifyPropertyChanged
{
    private Ayarlar veri;

    public Ayarlar Veri
    {
        get => veri;
        set
        {
            veri = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Veri)));
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public EkranMesaj()
    {
        InitializeComponent();
        DataContext = this;
    }
}
