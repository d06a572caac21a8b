/*
 * Main application window. On load it reads Ayarlar.json into Ayar, then starts several
 * DispatcherTimers for the clock, the session check, caller polling and shift polling. It also
 * connects the OKC device, sets up the customer display (either a second-monitor window or a
 * VfdDisplay), starts the scale service and fetches the licence. Status colours and texts are
 * raised through SetProperty, so XAML bound to this window (DataContext = this) refreshes. Buttons
 * open modal child windows with this window as Ana, giving them access to Api, Ayar, Okc and User.
 * Closing asks for confirmation, logs out, stops the scale and shuts the application down.
 */
using TalriVia.Cekirdek.Sabit;
using TalriVia.Terminal.Kontroller;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows;
using System.Windows.Media;

namespace TalriVia.Terminal.Ekranlar;

/// <summary>
/// Interaction logic for AnaEkran.xaml
/// </summary>
public partial class AnaEkran : DevExpress.Xpf.Core.ThemedWindow, INotifyPropertyChanged
{
    /// <summary>
    /// Callback signature handed to the native cid.dll; every string argument is marshalled as a
    /// BSTR.
    /// </summary>
    private delegate void _CallerID([MarshalAs(UnmanagedType.BStr)] string DeviceSerial, [MarshalAs(UnmanagedType.BStr)] string Line, [MarshalAs(UnmanagedType.BStr)] string PhoneNumber, [MarshalAs(UnmanagedType.BStr)] string DateTime, [MarshalAs(UnmanagedType.BStr)] string Other);

    private delegate void _SetEvents(_CallerID CallerIDEvent, _Signal SignalEvent);

    private delegate void _Signal([MarshalAs(UnmanagedType.BStr)] string DeviceModel, [MarshalAs(UnmanagedType.BStr)] string DeviceSerial, int Signal1, int Signal2, int Signal3, int Signal4);

    private Cekirdek.Model.ApiLicModelBaslik _lisans;
    private string kadi;
    private DateTime saat;
    private string efRenk;
    private string okcRenk;
    private string paketServisRenk;
    private string ysepetRenk;
    private string trendyolRenk;
    private string teraziRenk;
    private string terazibilgi;
    private bool vardiyaacik;
    public Cekirdek.Model.ApiLicModelBaslik Lisans
    {
        get => _lisans;
        set => SetProperty(ref _lisans, value);
    }

    public string KullaniciAdi
    {
        get => kadi;
        set => SetProperty(ref kadi, value);
    }

    public DateTime Saat
    {
        get => saat;
        set => SetProperty(ref saat, value);
    }

    public string EfRenk
    {
        get => efRenk;
        set => SetProperty(ref efRenk, value);
    }

    public string OkcRenk
    {
        get => okcRenk;
        set => SetProperty(ref okcRenk, value);
    }

    public string TeraziRenk
    {
        get => teraziRenk;
        set => SetProperty(ref teraziRenk, value);
    }

    public string PaketServisRenk
    {
        get => paketServisRenk;
        set => SetProperty(ref paketServisRenk, value);
    }

    public string YSepetRenk
    {
        get => ysepetRenk;
        set => SetProperty(ref ysepetRenk, value);
    }

    public string TrendyolRenk
    {
        get => trendyolRenk;
        set => SetProperty(ref trendyolRenk, value);
    }

    public string TeraziBilgi
    {
        get => terazibilgi;
        set => SetProperty(ref terazibilgi, value);
    }

    public bool VardiyaAcik
    {
        get => vardiyaacik;
        set => SetProperty(ref vardiyaacik, value);
    }

    public ApiIslemleri Api = new ApiIslemleri();

    /// <summary>
    /// Fixed line settings for the scale port: 8 data bits, 9600 baud, no parity, one stop bit; the
    /// port name is not set here.
    /// </summary>
    public SerialPort TeraziPort = new SerialPort
    {
        DataBits = 8,
        BaudRate = 9600,
        Parity = Parity.None,
        StopBits = StopBits.One
    };

    public Ayarlar Ayar;

    public OKC.IOkcController Okc;

    public Cekirdek.Model.Kullanici User;

    public string Token;

    public TeraziServisi teraziServisi;

    private System.Windows.Threading.DispatcherTimer saatTimer;

    private System.Windows.Threading.DispatcherTimer oturumTimer;

    private VfdDisplay vfd;

    private System.Windows.Threading.DispatcherTimer monitorTimer;

    private MediaPlayer mediaPlayer = new MediaPlayer();

    /// <summary>
    /// Together with bagliAdisyon, records which Satis window's Adisyon the VFD is currently
    /// following, so CompositionTarget_Rendering binds only when that changes.
    /// </summary>
    private bool satisBaglandi = false;

    private Cekirdek.Model.Adisyon bagliAdisyon = null;

    /// <summary>
    /// Keeping the callback delegates in fields holds a managed reference to them, so they are not
    /// garbage-collected while the native library can still invoke them.
    /// </summary>
    private _CallerID CallerIDEvent1;

    private _Signal SignalEvent1;

    /// <summary>
    /// Notification popups currently open, in stacking order; the count decides where a new one is
    /// placed and the order decides restacking.
    /// </summary>
    private readonly List<Bildiri> Bildirimler = new List<Bildiri>();
    public event Action<string> TeraziBilgiGuncellendi;
    public event Action<decimal> AgirlikGuncellendi;

    #region PropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Returns false and raises nothing when the new value equals the stored one; otherwise it
    /// stores the value and raises PropertyChanged under the caller's property name, supplied by
    /// CallerMemberName.
    /// </summary>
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
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion


    public AnaEkran()
    {
        InitializeComponent();
        // Points bindings in the XAML at this window's own properties.
        DataContext = this;
    }

    private void SetSaat()
    {
        saatTimer = new()
        {
            Interval = TimeSpan.FromSeconds(1)
        };

        saatTimer.Tick += (sender, args) =>
        {
            DateTime now = DateTime.Now;
            // Ticks are not aligned to second boundaries, so Saat is updated only when the second
            // or minute differs. For example, a tick at 12:00:06.2 after 12:00:05.2 differs in the
            // second and updates; two ticks inside the same second do not.
            if (now.Second != Saat.Second || now.Minute != Saat.Minute)
            {
                Saat = now;
            }
        };

        saatTimer.Start();
    }

    public void SetOturumKontrol()
    {
        Owner = null;
        // An already running session timer is kept, so repeated calls never stack a second timer.
        if (oturumTimer != null && oturumTimer.IsEnabled)
        {
            return;
        }

        oturumTimer = new()
        {
            Interval = TimeSpan.FromSeconds(30)
        };

        oturumTimer.Tick += async (sender, args) =>
        {
            // The check runs only while a Giris window exists but is hidden, meaning the user is
            // logged in and working.
            Giris gg = Application.Current.Windows.OfType<Giris>().LastOrDefault();
            if (gg == null || gg.IsVisible)
            {
                return;
            }

            try
            {

                // A string result from OturumKontrolEt is treated as the error message; any other
                // result means the session is still valid.
                if (await Api.OturumKontrolEt() is string hata)
                {
                    // The timer is paused while the modal login is open so later ticks cannot open
                    // it again, and it resumes once ShowDialog returns.
                    oturumTimer.Stop();
                    OzelMesajKutusu.Show("Bilgi", hata, MessageBoxButton.OK);
                    if (gg != null)
                    {
                        gg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                        gg.ShowDialog();
                    }
                    oturumTimer.Start();
                }
            }
            catch { }
        };

        oturumTimer.Start();
    }

    private void MonitorEkraniAyarla()
    {
        monitorTimer = new()
        {
            Interval = TimeSpan.FromSeconds(5)
        };

        monitorTimer.Tick += async (sender, args) =>
        {

            await MonitorKontrol();
        };

        monitorTimer.Start();
    }


    /// <summary>
    /// Screen.AllScreens is read on the thread pool, and window work is marshalled back through
    /// Dispatcher.Invoke. With more than one screen it creates a MusteriEkrani if none exists,
    /// placed on the screen whose DeviceName equals Ayar.MusteriEkraniPort; if no screen matches,
    /// the window is created but not shown. With one screen, any open MusteriEkrani is closed.
    /// Because this runs every 5 seconds, plugging or unplugging a monitor takes effect on the next
    /// tick.
    /// </summary>
    private async Task MonitorKontrol()
    {
        await Task.Run(() =>
        {


            var monitörler = System.Windows.Forms.Screen.AllScreens;

            if (monitörler.Length > 1)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var ekran = Application.Current.Windows.OfType<Ekranlar.MusteriEkrani>().FirstOrDefault();
                    if (ekran == null)
                    {
                        ekran = new Ekranlar.MusteriEkrani
                        {
                            Title = "Müşteri Ekranı",
                            WindowStyle = WindowStyle.None,
                            ResizeMode = ResizeMode.NoResize,
                            Topmost = true
                        };

                        var hedef = monitörler.FirstOrDefault(s => s.DeviceName == Ayar.MusteriEkraniPort);

                        if (hedef != null)
                        {
                            // Screen bounds are physical pixels, while WPF Left/Top use units of
                            // 1/96 inch, so they are divided by the DPI ratio. For example, at 144
                            // DPI the ratio is 1.5, and a screen starting at pixel 2880 gives Left
                            // = 1920.
                            double dpi = VisualTreeHelperExtensions.DpiHelper.GetDpi() / 96.0;
                            ekran.Left = hedef.Bounds.Left / dpi;
                            ekran.Top = hedef.Bounds.Top / dpi;
                            ekran.Show();
                            // Maximizing after Show makes the window fill the monitor it was just
                            // moved to.
                            ekran.WindowState = WindowState.Maximized;
                        }
                    }
                });
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    Application.Current.Windows.OfType<Ekranlar.MusteriEkrani>().FirstOrDefault()?.Close();
                });
            }


        });

    }

    /// <summary>
    /// Stops any earlier monitor polling first so a repeated call starts from a known state. Type
    /// "Monitör" starts monitor polling; any other non-empty type opens a VfdDisplay on
    /// Ayar.MusteriEkraniPort; a disabled setting or empty type closes every display.
    /// </summary>
    public void SetMusteriEkrani()
    {
        monitorTimer?.Stop();

        if (Ayar.MusteriEkrani && !string.IsNullOrEmpty(Ayar.MusteriEkraniTuru))
        {
            if (Ayar.MusteriEkraniTuru.Equals("Monitör"))
            {
                MonitorEkraniAyarla();
                return;
            }

            else
            {
                // The previous VfdDisplay is closed before a new one is created on the same port.
                vfd?.Close();
                vfd = null;
                vfd = new VfdDisplay(Ayar.MusteriEkraniPort, 2400);
                vfd.Open();
                // Removing before adding keeps exactly one Rendering handler however often this
                // method runs.
                CompositionTarget.Rendering -= CompositionTarget_Rendering;
                CompositionTarget.Rendering += CompositionTarget_Rendering;
            }
        }
        else
        {
            EkranlariKapat();
        }
    }

    /// <summary>
    /// Runs on every rendered frame and polls for an open Satis window. It binds to that window's
    /// Adisyons object whenever it differs from the bound one, and clears the display once the
    /// window or its Adisyons is gone. On most frames it only performs the window lookup.
    /// </summary>
    private void CompositionTarget_Rendering(object sender, EventArgs e)
    {
        var satisEkrani = Application.Current.Windows.OfType<Ekranlar.Satis>().FirstOrDefault();

        if (satisEkrani != null && satisEkrani.Adisyons != null)
        {
            // Binding happens on first sight, or when the Satis window has swapped in a different
            // Adisyon object, compared by reference.
            if (!satisBaglandi || bagliAdisyon != satisEkrani.Adisyons)
            {
                satisBaglandi = true;
                bagliAdisyon = satisEkrani.Adisyons;

                // Removing before adding avoids duplicate handlers when the same window or Adisyon
                // is bound again.
                satisEkrani.Closed -= Satis_Closed;
                satisEkrani.Closed += Satis_Closed;

                bagliAdisyon.PropertyChanged -= Adisyon_PropertyChanged;
                bagliAdisyon.PropertyChanged += Adisyon_PropertyChanged;

                vfd?.Total();
                // Using en-US with "n2" gives the same text on any machine culture; for example,
                // 1234.5 becomes "1,234.50".
                vfd?.WriteText(bagliAdisyon.Toplam.ToString("n2", new CultureInfo("en-US")));             
            }

        }
        else if (satisBaglandi)
        {
            satisBaglandi = false;
            bagliAdisyon = null;
            vfd?.ClearIcons();
            vfd?.ClearDigits();
        }
    }

    private void Satis_Closed(object sender, EventArgs e)
    {
        // Only the flag is reset, so the next rendered frame with a Satis window binds afresh.
        satisBaglandi = false;
        vfd?.ClearIcons();
        vfd?.ClearDigits();
    }

    private void Adisyon_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only Toplam changes reach the display, and only while the VFD is open; write failures
        // are logged instead of thrown.
        if (e.PropertyName == "Toplam")
        {
            if (sender is Cekirdek.Model.Adisyon adisyon)
            {
                if (vfd != null && vfd.IsOpen)
                {
                    try
                    {
                        vfd.WriteText(adisyon.Toplam.ToString("n2", new CultureInfo("en-US")));
                    }
                    catch (Exception ex)
                    {
                        Cekirdek.Fonksiyon.WriteLog("VFD toplam gösterim hatası: " + ex.Message);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Closes the monitor window through the dispatcher, then stops monitor polling and releases
    /// the VFD, so neither display mode stays active.
    /// </summary>
    private void EkranlariKapat()
    {
        Application.Current.Dispatcher.Invoke(() =>
        {
            Application.Current.Windows.OfType<Ekranlar.MusteriEkrani>().FirstOrDefault()?.Close();
        });


        monitorTimer?.Stop();
        vfd?.Close();
        vfd = null;

    }

    public void SetCallerID()
    {
        // Reads Lisans and Ayar, so it must run after both are loaded; ThemedWindow_Loaded calls
        // it last for that reason.
        if (Lisans.ModulPaket && Ayar.CallerID)
        {
            CallerIDEvent1 = new _CallerID(CallerID);
            SignalEvent1 = new _Signal(Signal);
            SetEvents(CallerIDEvent1, SignalEvent1);
        }
    }

    /// <summary>
    /// The same native entry point is bound from two library folders, one per process bitness;
    /// SetEvents picks between them at run time.
    /// </summary>
    [DllImport("cidshow_x64/cid.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetEvents")]
    private static extern void SetEvents_x64(_CallerID CallerIDEvent, _Signal SignalEvent);


    [DllImport("cidshow_x86/cid.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetEvents")]
    private static extern void SetEvents_x86(_CallerID CallerIDEvent, _Signal SignalEvent);

    private static void SetEvents(_CallerID CallerIDEvent, _Signal SignalEvent)
    {
        // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one.
        if (IntPtr.Size == 8)
        {
            SetEvents_x64(CallerIDEvent, SignalEvent);
        }
        else
        {
            SetEvents_x86(CallerIDEvent, SignalEvent);
        }
    }

    private async void CallerID([MarshalAs(UnmanagedType.BStr)] string DeviceSerial, [MarshalAs(UnmanagedType.BStr)] string Line, [MarshalAs(UnmanagedType.BStr)] string PhoneNumber, [MarshalAs(UnmanagedType.BStr)] string DateTime, [MarshalAs(UnmanagedType.BStr)] string Other)
    {
        // Only the phone number is used; it is stored through the API with the fixed source "PTT".
        await Api.ArayanNumaraKaydet(PhoneNumber, "PTT");
    }

    private void Signal([MarshalAs(UnmanagedType.BStr)] string DeviceModel, [MarshalAs(UnmanagedType.BStr)] string DeviceSerial, int Signal1, int Signal2, int Signal3, int Signal4)
    {
        string str = DeviceModel + " - " + DeviceSerial;
    }

    private void bPesinSatis_Click(object sender, RoutedEventArgs e)
    {
        // Each of these button handlers opens its screen modally, with this window as both Ana and
        // Owner and Ayar.Olcek as the scale, so the main window is blocked until the screen
        // closes.
        new Ekranlar.Satis
        {
            Ana = this,
            Owner = this,
            Olcek = Ayar.Olcek,
            Kiosk = !Ayar.Kiosk,
            Sayfa = (short)Sayfalar.Pesin
        }.ShowDialog();
    }

    private void bAdisyon_Click(object sender, RoutedEventArgs e)
    {
        new Ekranlar.Masalar
        {
            Ana = this,
            Owner = this,
            Olcek = Ayar.Olcek
        }.ShowDialog();
    }

    private void bPaket_Click(object sender, RoutedEventArgs e)
    {
        new Ekranlar.PaketEkrani
        {
            Ana = this,
            Owner = this,
            Olcek = Ayar.Olcek
        }.ShowDialog();
    }

    private void bGunsonu_Click(object sender, RoutedEventArgs e)
    {
        new Ekranlar.GunSonu
        {
            Ana = this,
            Owner = this,
            Olcek = Ayar.Olcek
        }.ShowDialog();
    }

    private void Ayarlar_Click(object sender, RoutedEventArgs e)
    {
        // Opens the menu button's context menu in code and keeps it open.
        this.bMenu.ContextMenu.IsItemItsOwnContainer(this.bMenu);
        this.bMenu.ContextMenu.StaysOpen = true;
        this.bMenu.ContextMenu.IsOpen = true;
    }

    /// <summary>
    /// Does nothing unless OKC is enabled in settings. Okc is created once from the current
    /// settings through OkcFactory and reused on later clicks. The device calls run on the thread
    /// pool, so the wait window can still update through Dispatcher.Invoke. The finally block
    /// closes the wait window even when a device call throws.
    /// </summary>
    private async void bOkcBaglan_Click(object sender, RoutedEventArgs e)
    {
        if (Ayar.OKC_Aktif)
        {
            LutfenBekleyin bekle1 = new LutfenBekleyin

            {
                Owner = this,
                Baslik = "ÖKC Bağlantısı",
                Aciklama = "Bağlanıyor..",
                Scale = Ayar.Olcek
            };
            bekle1.Show();

            try
            {
                if (Okc == null)
                {
                    Okc = OKC.OkcFactory.Create(new()
                    {
                        OKC_Seri = Ayar.OKC_Seri,
                        OKC_Modeli = Ayar.OKC_Modeli,
                        FisLimiti = Ayar.FisLimiti,
                        OKC_Aktif = Ayar.OKC_Aktif,
                        OKC_BaglantiId = Ayar.OKC_BaglantiId,
                        OKC_BaglantiTipi = Ayar.OKC_BaglantiTipi,
                        OKC_SicilNo = Ayar.OKC_SicilNo,
                    });
                }

                await Task.Run(() =>
                {
                    // Baglan is called twice for an open connection, once to take it down and once
                    // to bring it back up, so each click starts from a fresh connection.
                    if (Okc.OKC_Baglanti && Okc.IsOpen)
                    {
                        Dispatcher.Invoke(() => bekle1.Aciklama = "Bağlantı kapatılıyor.");
                        Okc.Baglan(); //Bağlantıyı sonlandır
                    }

                    Dispatcher.Invoke(() => bekle1.Aciklama = "Bağlantı kuruluyor.");
                    Okc.Baglan(); //Bağlantı Aç
                    Okc.OKCDurum();
                    if (Okc.OKC_Baglanti)
                    {
                        Dispatcher.Invoke(() => bekle1.Aciklama = "Bağlandı");
                        // The pause leaves "Bağlandı" on screen briefly before the wait window
                        // closes.
                        System.Threading.Thread.Sleep(1000);
                    }

                    // Status codes are read after OKCDurum. A document left in one of these states
                    // is cancelled, or finished for code 5, so the next sale starts with no open
                    // receipt.
                    if (Okc.DurumKodu == 2 || Okc.DurumKodu == 3 || Okc.DurumKodu == 4) //Belge Açılı Kapandı, Belge Açık, Ödeme Girildi, Bilgi Girildi
                    {
                        Okc.Fis_Iptal();
                    }

                    if (Okc.DurumKodu == 5) //Belge Açık Uygun
                    {
                        Okc.Fis_Bitir();
                    }

                    // The colour is a bound property, so it is set on the UI thread.
                    Dispatcher.Invoke(() => OkcRenk = Okc.OKC_Baglanti ? "#4169E1" : "#808080");

                });
            }
            finally
            {
                bekle1.Close();
            }
        }
    }

    private void bKasa_Click(object sender, RoutedEventArgs e)
    {
        new Ekranlar.KasaEkrani
        {
            Ana = this,
            Owner = this,
            Olcek = Ayar.Olcek
        }.ShowDialog();
    }

    private async void bOturumuKapat_Click(object sender, RoutedEventArgs e)
    {
        // A logout error is only shown; the login dialog opens whether or not logout succeeded.
        if (await Api.CikisYap() is string hata)
        {
            OzelMesajKutusu.Show("Bilgi", hata, MessageBoxButton.OK);
        }
        Giris gg = Application.Current.Windows.OfType<Giris>().LastOrDefault();

        gg.Owner = this;
        gg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        gg.ShowDialog();
    }

    private void bOkcBaglantiKapat_Click(object sender, RoutedEventArgs e)
    {
        if (Okc != null)
        {
            // For this adapter Baglan acts as the disconnect and is called only while connected;
            // other adapters use Kapat(true) when they report themselves open.
            if (Okc is OKC.HuginOkcAdapter hugin)
            {
                if (Okc.OKC_Baglanti)
                {
                    Okc.Baglan(); //Bağlantıyı sonlandır
                }
            }
            else
            {
                bool acikMi = false;
                try
                {
                    if (Okc is OKC.HuginOkcAdapter h) acikMi = h.IsOpen;
                    if (Okc is OKC.PavoOkcAdapter p) acikMi = p.OKC_Baglanti;
                }
                catch { }

                if (acikMi)
                {
                    Okc.Kapat(true);
                }
            }

            // The colour reflects the state after the close attempt.
            OkcRenk = Okc.OKC_Baglanti ? "#4169E1" : "#808080";
        }
    }

    public void SetArayanNumara()
    {
        // The ring sound is loaded once; every notification rewinds and replays the same player.
        Uri soundUri = new Uri("pack://siteoforigin:,,,/Ses/zil.wav", UriKind.RelativeOrAbsolute);
        mediaPlayer.Open(soundUri);

        // The timer is local, but a running DispatcherTimer stays referenced by its dispatcher, so
        // polling continues every 3 seconds.
        System.Windows.Threading.DispatcherTimer arayanTimer1 = new()
        {
            Interval = TimeSpan.FromSeconds(3)
        };

        arayanTimer1.Tick += async (sender, arg) =>
        {
            // Polling is skipped while the login window is active.
            if (Application.Current.Windows.OfType<Giris>().LastOrDefault()?.IsActive ?? false)
            {
                return;
            }

            var arayanlar = await Api.ArayanNumara();

            if (arayanlar != null)
            {
                foreach (var item in arayanlar)
                {
                    // With notifications enabled, each caller is marked as notified, the sound
                    // plays and a popup appears; the package screen is refreshed for every caller
                    // either way.
                    if (Ayar.Bildiri)
                    {
                        await Api.ArayanNumaraBildirildi(item.Id);
                        this.Dispatcher.Invoke(() =>
                        {
                            try
                            {
                                // Rewinding first makes the sound restart even if an earlier play
                                // has already finished.
                                mediaPlayer.Position = TimeSpan.Zero;
                                mediaPlayer.Play();
                            }
                            catch { }
                        });
                        BildirimGoster(item);
                    }
                    Application.Current.Windows.OfType<PaketEkrani>().LastOrDefault()?.ArayanGuncelle();
                }
            }
        };

        arayanTimer1.Start();
    }

    public void SetVardiya()
    {
        var vardiyaTimer = new System.Windows.Threading.DispatcherTimer()
        {
            Interval = TimeSpan.FromSeconds(3)
        };
        vardiyaTimer.Tick += async (sender, arg) =>
        {
            await KontrolEt();
        };
        vardiyaTimer.Start();
        // The first check also runs immediately, so VardiyaAcik is set without waiting for the
        // first 3-second tick.
        KontrolEt();
    }
    /// <summary>
    /// Last shift state seen. VardiyaAcik is assigned only when this changes, and a null result
    /// from Get_Vardiya counts as closed. A thrown error is swallowed, leaving the previous state
    /// in place.
    /// </summary>
    private bool _sonVardiyaDurumu = false;
    private async Task KontrolEt()
    {
        try
        {
            var vardiya = (await Api.Get_Vardiya()) != null;            
            if (vardiya != _sonVardiyaDurumu)
            {
                _sonVardiyaDurumu = vardiya;
                VardiyaAcik = vardiya;              
            }
        }
        catch (Exception) { }
    }
    public void BildirimGoster(Cekirdek.Model.Paket_Hareket paket)
    {
        var bildiri = new Bildiri();
        bildiri.Veri = paket;
        // The offset uses the count before this popup is added. For example, with two already open
        // it is 10 + 2 × 140 = 290 below the window's top, right-aligned 10 units inside the right
        // edge.
        double yukselis = 10 + (Bildirimler.Count * 140); // aşağı basamak
        bildiri.Top = this.Top + yukselis;
        bildiri.Left = this.Left + this.Width - bildiri.Width - 10;

        bildiri.Show(); // non-blocking
        Bildirimler.Add(bildiri);

        // Kapanınca listeden temizle
        bildiri.Closed += (s, e) =>
        {
            // Removing the closed popup and restacking closes the gap it left.
            Bildirimler.Remove(bildiri);
            BildirimleriYenidenDuzenle();
        };
    }

    public void BildirimleriYenidenDuzenle()
    {
        // Restacking starts at 20 and steps by 140, so two remaining popups land at 20 and 160
        // below the window top.
        double currentY = 20;
        foreach (var b in Bildirimler)
        {
            b.Top = this.Top + currentY; // Tüm pencerelerin üstten hizasını koru
            currentY += 140;
        }
    }

    private void bAyarlar_Click(object sender, RoutedEventArgs e)
    {
        // Only Yetki 0 may open settings, and Ayar is replaced only when the dialog returns true.
        if (User.Yetki == 0)
        {
            Ayar aa = new Ayar
            {
                Owner = this,
                Veri = this.Ayar
            };
            if (aa.ShowDialog().GetValueOrDefault())
            {
                Ayar = aa.Veri;
            }
        }
        else
        {
            OzelMesajKutusu.Show("Bilgi", "Bu işlem için yetkiniz yok!", MessageBoxButton.OK);
        }
    }

    private async void bYazdirmaHataTemizle_Click(object sender, RoutedEventArgs e)
    {
        await Api.YaziciKuyrukTemizle();
    }

    private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
    {
        // hataBaslik is set before each step so the catch can name the step that failed; the first
        // exception stops every later step.
        String hataBaslik = "";
        try
        {
            // Registers the code-page encodings, which .NET does not provide by default, so
            // Encoding.GetEncoding can return them.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            hataBaslik = "Vardiya Servisi";
            SetVardiya();

            OkcRenk = TeraziRenk = "#808080";
            TeraziBilgi = "Terazi bağlı değil";

            string path = System.Windows.Forms.Application.StartupPath + "\\Ayarlar.json";
            // The OKC layer is given the same settings file path.
            OKC.OKC.Ayar_Dosyasi = path;

            if (File.Exists(path))
            {
                string json = File.ReadAllText(path);
                Ayar = JsonSerializer.Deserialize<Ayarlar>(json);
            }

            hataBaslik = "Saat Ayarla";
            SetSaat();

            hataBaslik = "Saat Arayan Numara Servisi";
            SetArayanNumara();

            hataBaslik = "Oturum Servisi";
            SetOturumKontrol();

            // Triggers the OKC connect handler as if its button had been pressed, so it uses the
            // settings just loaded.
            this.bOkcBaglan.PerformClick(); //ÖKC Bağlan

            hataBaslik = "Müşteri Ekranı Ekranı";
            SetMusteriEkrani(); //Müşteri ekranı

            // The service is always created, so reading TeraziAgirlik and TeraziBilgi below works
            // even when the scale is disabled.
            teraziServisi = new();
            if (Ayar.Terazi)
            {
                teraziServisi.Baslat(Ayar.TeraziPort, Ayar.TeraziModel, Ayar.OtomatikDara);
                teraziServisi.AgirlikDegisti += (s, w) =>
                {
                    // BeginInvoke delivers each weight to AgirlikGuncellendi subscribers on the UI
                    // thread without making the service wait for them.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        AgirlikGuncellendi?.Invoke(w);
                    }));
                };

                teraziServisi.PropertyChanged += TeraziServisi_PropertyChanged;
            }

            // Pushes the current weight and status once, so existing subscribers start with a
            // value.
            AgirlikGuncellendi?.Invoke(teraziServisi.TeraziAgirlik);
            TeraziBilgiGuncellendi?.Invoke(teraziServisi.TeraziBilgi);

            hataBaslik = "Lisans Servisi";
            Lisans = await TalriVia.Cekirdek.Fonksiyon.LisansBilgisi(ApiClient.Url);

            // Module flags from the licence pick the status colours: a feature colour when
            // licensed, grey otherwise.
            PaketServisRenk = Lisans.ModulPaketEntegrasyon ? "#FFA500" : "#808080";
            EfRenk = Lisans.ModulEFatura ? "#228B22" : "#808080";

            // In kiosk mode three buttons are hidden and the table screen is opened straight away.
            if (Ayar.Kiosk)
            {
                this.bGunsonu.Visibility = Visibility.Hidden;
                this.bPesinSatis.Visibility = Visibility.Hidden;
                this.bKasa.Visibility = Visibility.Hidden;
                this.bAdisyon.PerformClick();
            }

            hataBaslik = "CallerID Servisi";
            SetCallerID();

        }
        catch (Exception ex)
        {
            OzelMesajKutusu.Show(hataBaslik, ex.Message, MessageBoxButton.OK);
        }
    }

    private void TeraziServisi_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // The colour is a bound property, so it is copied on the UI thread; the info text is
        // forwarded to TeraziBilgiGuncellendi directly.
        if (e.PropertyName == "TeraziRenk")
        {
            Dispatcher.Invoke(() =>
            {
                TeraziRenk = ((TeraziServisi)sender).TeraziRenk;
            });
        }

        if (e.PropertyName == "TeraziBilgi")
        {
            TeraziBilgiGuncellendi?.Invoke(teraziServisi.TeraziBilgi);
        }
    }

    public void OkcBaglantiAc()
    {
        // Does nothing until an Okc exists, since it is created only by the connect button
        // handler.
        if (Okc == null)
            return;

        // Eğer bağlantı zaten açıksa, kullanıcıdan yarım kalmış işlem bilgisi al
        if (Okc.IsOpen || Okc.OKC_Baglanti)
        {
            Okc.OKCDurum();
            // Any status above 1 counts as unfinished work, and the user decides whether to cancel
            // it.
            if (Okc.DurumKodu != 0 && Okc.DurumKodu > 1) // Yarım kalmış işlem varsa
            {
                var result = OzelMesajKutusu.Show("Onay", "ÖKC üzerinde yarım kalmış bir işlem olabilir.\nİşlem iptal edilsin mi?", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    Okc.Fis_Iptal();
                }
            }
        }
        else
        {
            // Bağlantı yoksa, bağlantıyı başlat
            Okc.Baglan();
        }

        OkcRenk = Okc.OKC_Baglanti ? "#4169E1" : "#808080";
    }

    private async void ThemedWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // e.Cancel is set before any await, so a "No" answer reliably stops the close; on "Yes"
        // the app logs out, stops the scale and shuts down.
        if (OzelMesajKutusu.Show("Uyarı", "Uygulamayı sonladırmak üzeresiniz!\nbunu yapmak istediğinizden emin misiniz?", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
        {
            await Api.CikisYap();
            teraziServisi?.Durdur();
            Application.Current.Shutdown();
        }
        else
        {
            e.Cancel = true;
        }
    }
}
