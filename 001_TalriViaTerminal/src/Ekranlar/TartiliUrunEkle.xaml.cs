/*
 * Dialog for adding a weighed product to a sale. On load it finds the open main window, subscribes
 * to that window's weight and scale-info events, and seeds both values from the main window's
 * scale service. It then loads currencies to fill in currency symbols. Finally it builds a sale
 * line from the product's first unit. Each later weight change rewrites the line's quantity and
 * amount through the TeraziAgirlik setter. The caller must set Urun before the window loads, then
 * read Harekets after OK.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;

namespace TalriVia.Terminal.Ekranlar;

public partial class TartiliUrunEkle : ThemedWindow, INotifyPropertyChanged
{
    private AnaEkran ana;
    private decimal teraziAgirlik;
    private Urunler urun;
    public Hareket hareket;
    public List<Doviz> Dovizs;
    private readonly ApiIslemleri Api = new();
    private string teraziBilgi = "";
    private bool _subscribed;
    public AnaEkran Ana
    {
        get => ana;
        set => SetProperty(ref ana, value, nameof(Ana));
    }

    public decimal TeraziAgirlik
    {
        get => teraziAgirlik;
        set
        {
            // Runs only when the weight actually changed and a line exists: the weight becomes the
            // quantity and the amount is weight times unit price, e.g. 0.750 × 40 = 30.
            if (SetProperty(ref teraziAgirlik, value, nameof(TeraziAgirlik)) && Harekets != null)
            {
                Harekets.Miktar = teraziAgirlik;
                Harekets.Tutar = teraziAgirlik * Harekets.Fiyat;
            }
        }
    }

    /// <summary>
    /// Returns false and raises no notification when the value is unchanged, so a setter can attach
    /// extra work to a true result.
    /// </summary>
    protected bool SetProperty<T>(ref T storage, T value,
            [CallerMemberName] string propertyName = null)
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

    public event PropertyChangedEventHandler PropertyChanged;

    public Urunler Urun
    {
        get => urun;
        set => SetProperty(ref urun, value, nameof(Urun));
    }

    public Hareket Harekets
    {
        get => hareket;
        set => SetProperty(ref hareket, value, nameof(Harekets));
    }

    public string TeraziBilgi
    {
        get => teraziBilgi;
        set => SetProperty(ref teraziBilgi, value, nameof(TeraziBilgi));
    }

    public TartiliUrunEkle()
    {
        InitializeComponent();
    }
    private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
    {
    }
    private void Ana_AgirlikGuncellendi(decimal agirlik)
    {
        // Scale events may arrive off the UI thread; Invoke runs the assignment on the dispatcher
        // thread so bindings update there, and blocks the caller until it is done.
        this.Dispatcher.Invoke(() =>
            TeraziAgirlik = agirlik
        );
    }
    private void Ana_TeraziBilgiGuncellendi(string bilgi)
    {
        this.Dispatcher.Invoke(() =>
            TeraziBilgi = bilgi
        );
    }
    private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
    {
        // Takes the first AnaEkran among the application's open windows; when none is found, no
        // events are subscribed and the weight stays at its default.
        Ana = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
        if (Ana != null)
        {
            Ana.AgirlikGuncellendi += Ana_AgirlikGuncellendi;
            Ana.TeraziBilgiGuncellendi += Ana_TeraziBilgiGuncellendi;
            _subscribed = true;
            var ts = Ana.teraziServisi;
            if (ts != null)
            {
                // Seeds the current readings so the dialog shows a weight and status before the
                // next scale event arrives.
                TeraziAgirlik = ts.TeraziAgirlik;
                TeraziBilgi = ts.TeraziBilgi;
            }
        }
        // Each symbol is found by matching an item's DovizId to a currency Id.
        Dovizs = await Api.DovizGetir();
        Urun.Kultur = Dovizs.FirstOrDefault(s => s.Id == Urun.DovizId).Simge;
        foreach (var item in Urun.Birimler)
        {
            item.Kultur = Dovizs.FirstOrDefault(s => s.Id == item.DovizId).Simge;
        }
        foreach (var item in Urun.Ozellik)
        {
            item.Kultur = Dovizs.FirstOrDefault(s => s.Id == item.DovizId).Simge;
        }
        // The first unit defines the line, and its price is converted by that currency's rate,
        // e.g. price 10 at rate 3 gives Fiyat 30 and, at 0.5 weight, Tutar 15.
        var tempBirim = Urun.Birimler[0];
        var kur = Dovizs.FirstOrDefault(s => s.Id == tempBirim.DovizId);
        Harekets = new Hareket
        {
            BirimAdi = tempBirim.BirimAdi,
            Barkod = tempBirim.Barkod,
            Tart = tempBirim.Tart,
            Saat = DateTime.Now.TimeOfDay,
            BirimId = tempBirim.Id,
            GarsonId = Ana.User.Id,
            Etiket = tempBirim.Etiket,
            Indirim = 0,
            Fiyat = tempBirim.Fiyat * kur.Kur,
            OKC = 0,
            Tutar = TeraziAgirlik * (tempBirim.Fiyat * kur.Kur),
            Miktar = TeraziAgirlik,
            Kdv = Urun.Kdv,
            Ozelliks = [],
            Yazildi = 0,
            UrunAdi = Urun.UrunAdi + " " + tempBirim.OzAdi,
            UrunId = Urun.Id,
            Iptal = 0,
            Aciklama = ""
        };
        // Set only after Harekets is built, so the bindings see the finished line.
        DataContext = this;
    }
    private void bTamam_Click(object sender, RoutedEventArgs e)
    {
        // A negative quantity is refused with a message, and the dialog stays open.
        if (Harekets.Miktar < 0)
        {
            OzelMesajKutusu.Show("Hata", "Miktar negatif olamaz."
                , MessageBoxButton.OK);
            return;
        }
        // A zero weight falls back to one unit at the unit price.
        if (Harekets.Miktar == 0)
        {
            Harekets.Miktar = 1;
            Harekets.Tutar = Harekets.Fiyat;
        }
        // Setting DialogResult closes the dialog and makes ShowDialog return true.
        DialogResult = true;
    }
    private void bDara_Click(object sender, RoutedEventArgs e)
    {
        // Sends a tare command for the configured scale model; nothing happens when the main
        // window or its scale service is missing.
        Ana?.teraziServisi?.TeraziDara(Ana.Ayar.TeraziModel);
    }

    // Event aboneliklerini kapanırken kaldır (leak önle)
    private void ThemedWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (Ana != null)
        {
            Ana.AgirlikGuncellendi -= Ana_AgirlikGuncellendi;
            Ana.TeraziBilgiGuncellendi -= Ana_TeraziBilgiGuncellendi;
        }
    }
}
