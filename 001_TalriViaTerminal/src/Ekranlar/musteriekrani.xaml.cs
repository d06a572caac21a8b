/*
 * Drives a customer-facing display: a 500 ms DispatcherTimer picks one of three views for tGrid by
 * looking at the application's other open windows. A visible Giris window shows EkranKapali. A
 * Satis window with an order or a positive scale weight shows EkranSatis. Otherwise EkranMesaj is
 * shown with the main window's settings. Weight changes from AnaEkran's AgirlikGuncellendi event
 * are pushed into _ekranSatis. Load subscribes to that event and starts the timer, and Closing
 * undoes both.
 */
using TalriVia.Terminal.Kontroller;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Ekranlar.EkranKontroller;
using DevExpress.Xpf.Editors;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for musteriekrani.xaml
    /// </summary>
    public partial class MusteriEkrani : DevExpress.Xpf.Core.ThemedWindow
    {
        System.Windows.Threading.DispatcherTimer _timer;
        /// <summary>
        /// Receives weight updates even before a sale view is on screen; a new instance replaces it
        /// whenever a sale view is created.
        /// </summary>
        private EkranSatis _ekranSatis = new EkranSatis();
        public MusteriEkrani()
        {
            InitializeComponent();
        }

        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            AnaEkran? va = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
            if (va != null)
            {
                va.AgirlikGuncellendi += Ana_AgirlikGuncellendi;
            }
            SetEkranMesaji();
        }
        private void Ana_AgirlikGuncellendi(decimal agirlik)
        {
            // Invoke runs the assignment on this window's UI thread, whichever thread raised the
            // weight event.
            this.Dispatcher.Invoke(() =>
            {
                _ekranSatis.Agirlik = agirlik;
            });
        }
        private void SetEkranMesaji()
        {
            _timer =
                 new System.Windows.Threading.DispatcherTimer();
            _timer.Interval = TimeSpan.FromMilliseconds(500);
            _timer.Tick += EkranGuncelle;
            _timer.Start();
        }

        /// <summary>
        /// Stopping the timer and unsubscribing keeps the main window from calling into this window
        /// after it closes.
        /// </summary>
        private void ThemedWindow_Closing(object sender, CancelEventArgs e)
        {
            _timer?.Stop();
            _timer = null;
            AnaEkran? va = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
            if (va != null)
            {
                va.AgirlikGuncellendi -= Ana_AgirlikGuncellendi;
            }
        }
        private void EkranGuncelle(object? sender, EventArgs args)
        {
            // Any exception during a tick is swallowed, so that tick just ends and the next one
            // tries again.
            try
            {
                Giris? girisWindow = Application.Current.Windows.OfType<Giris>().LastOrDefault();
                Satis? satisWindow = Application.Current.Windows.OfType<Satis>().LastOrDefault();
                AnaEkran? anaEkranWindow = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
                if (girisWindow?.IsVisible ?? false)
                {
                    // Views are rebuilt only when the current child is of a different type, so an
                    // existing view is not recreated every 500 ms.
                    if (tGrid.Children.Count == 0 || !(tGrid.Children[0] is EkranKapali))
                    {
                        tGrid.Children.Clear();
                        tGrid.Children.Add(new EkranKapali());       
                    }
                }
                else
                {
                    // A null Adisyons makes the Id comparison true, so a Satis window with no
                    // order object also shows the sale view.
                    if (satisWindow is not null && (satisWindow.Adisyons?.Id != Guid.Empty || satisWindow.Ana.teraziServisi.TeraziAgirlik > 0.0m))
                    {
                        if (tGrid.Children.Count == 0 || !(tGrid.Children[0] is EkranSatis))
                        {
                            // A new sale view is stored in _ekranSatis so later weight
                            // events reach the view on screen.
                            _ekranSatis = new EkranSatis()
                            {
                                Veri = satisWindow.Ana.Ayar,
                                Adisyons = satisWindow.Adisyons,
                                Agirlik = satisWindow.Ana.teraziServisi.TeraziAgirlik
                            };
                            tGrid.Children.Clear();
                            tGrid.Children.Add(_ekranSatis);
                        }
                        else if (tGrid.Children[0] is EkranSatis ekranSatis)
                        {
                            // When the sale view is already showing, only its Adisyons is
                            // refreshed; weight keeps arriving through the event handler.
                            ekranSatis.Adisyons = satisWindow.Adisyons;
                        }
                    }
                    else
                    {
                        // Without an AnaEkran there are no settings for the message view, and
                        // tGrid keeps whatever it had.
                        if(anaEkranWindow is not null)
                        {
                            if (tGrid.Children.Count == 0 || !(tGrid.Children[0] is EkranMesaj))
                            {
                                tGrid.Children.Clear();
                                tGrid.Children.Add(new EkranMesaj
                                {
                                    Veri = anaEkranWindow.Ayar
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
