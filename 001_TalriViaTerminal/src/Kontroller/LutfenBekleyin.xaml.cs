/*
 * Themed window that is its own binding source: setting Baslik or Aciklama stores the value and
 * raises PropertyChanged, so bindings against those properties refresh immediately.
 */
using System.ComponentModel;
using System.Windows.Controls;
using DevExpress.Xpf.Core;

namespace TalriVia.Terminal.Kontroller;

public partial class LutfenBekleyin : ThemedWindow, INotifyPropertyChanged
{
    private string _baslik;
    private string _aciklama;

    /// <summary>
    /// Scale raises no PropertyChanged, so changing it after bindings first read it will not update
    /// them.
    /// </summary>
    public decimal Scale { get; set; } = 1.0m;

    public LutfenBekleyin()
    {
        InitializeComponent();

        // Bindings resolve against this instance's Baslik, Aciklama and Scale.
        DataContext = this;
    }

    public string Baslik
    {
        get { return _baslik; }
        set
        {
            _baslik = value;
            OnPropertyChanged("Baslik");
        }
    }
    public string Aciklama
    {
        get { return _aciklama; }
        set
        {
            _aciklama = value;
            OnPropertyChanged("Aciklama");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
