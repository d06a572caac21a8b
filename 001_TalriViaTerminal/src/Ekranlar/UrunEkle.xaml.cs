/*
 * A WPF dialog that builds or edits one order line (`Harekets`) for the product set in `Urun`,
 * pricing it from the product's units, extras and the currency rates fetched when the window
 * loads. The caller sets `Urun`, and optionally `Harekets` and `PaketSiparisi`, before showing it.
 * Unit buttons, an on-screen keypad, physical digit keys and extras buttons then change the line's
 * name, price, quantity, total and extras list. Closing with `DialogResult` true depends on the
 * bound quantity being positive.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.OKC;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using WindowsInput;
using WindowsInput.Native;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for UrunEkle.xaml
    /// </summary>
    public partial class UrunEkle : ThemedWindow, INotifyPropertyChanged
    {


        /// <summary>
        /// Uses the default equality comparer, so assigning the same object again returns false and
        /// raises no `PropertyChanged`; otherwise it stores the value and raises the event with the
        /// caller's property name.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string? propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        private Urunler urun;
        public Urunler Urun
        {
            get { return urun; }
            set { SetProperty(ref urun, value); }
        }

        /// <summary>
        /// Writing this public field directly skips the change notification that the `Harekets`
        /// setter raises.
        /// </summary>
        public Hareket hareket;
        public Hareket Harekets
        {
            get { return hareket; }
            set { SetProperty(ref hareket, value); }
        }
        /// <summary>
        /// Filled by `ThemedWindow_Loaded`; every handler that converts a price looks up a rate
        /// here by `DovizId`.
        /// </summary>
        public List<Doviz> Dovizs;
        public bool PaketSiparisi { get; set; }

        private ApiIslemleri Api = new ApiIslemleri();
        /// <summary>
        /// While true, the first digit typed replaces the loaded quantity instead of appending to
        /// it, so a preset quantity of 1 followed by 5 becomes 5, not 15.
        /// </summary>
        private bool IlkAcilis = true;
        /// <summary>
        /// Text of the quantity being typed; it is parsed into `Harekets.Miktar` after each digit
        /// or backspace.
        /// </summary>
        private string miktarBuffer = "";

        public UrunEkle()
        {
            InitializeComponent();
        }

        private void bBirim_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as SimpleButton;

            if (btn != null)
            {
                object tagValue = btn.Tag;

                if (tagValue is Urun_Birim urun_birim)
                {


                    // The unit's currency supplies `Kur`, which converts its price into the line's
                    // price.
                    var dvz = Dovizs.FirstOrDefault(s => s.Id == urun_birim.DovizId);
                    // The package price is used only for package orders and only when it is
                    // positive; a `PaketFiyat` of 0 falls back to `Fiyat`.
                    decimal fiyat = PaketSiparisi && urun_birim.PaketFiyat > 0 ? urun_birim.PaketFiyat : urun_birim.Fiyat;


                    Harekets.UrunAdi = Urun.UrunAdi + " " + urun_birim.OzAdi;
                    // Example: a unit `fiyat` of 2, `Kur` of 30 and `Miktar` of 3 give a `Fiyat`
                    // of 60 and a `Tutar` of 180, keeping the quantity the user already entered.
                    Harekets.Fiyat = fiyat * dvz.Kur;
                    Harekets.Tutar = fiyat * Harekets.Miktar * dvz.Kur;
                    Harekets.BirimAdi = urun_birim.BirimAdi;
                    Harekets.BirimId = urun_birim.Id;
                    Harekets.Barkod = urun_birim.Barkod;
                    Harekets.Tart = urun_birim.Tart;
                    Harekets.Etiket = urun_birim.Etiket;



                }


            }
        }

        /// <summary>
        /// Runs once on load: it awaits the currency list, then sets each price's `Kultur` from its
        /// currency's `Simge`, prepares the line, and only then sets `DataContext`, so bindings see
        /// the finished `Harekets`.
        /// </summary>
        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The main window's logged-in user becomes the `GarsonId` of a new line.
            var ana = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();

            Dovizs = await Api.DovizGetir();
            Urun.Kultur = Dovizs.FirstOrDefault(s => s.Id == Urun.DovizId).Simge;
            foreach (Urun_Birim birim in Urun.Birimler)
            {
                birim.Kultur = Dovizs.FirstOrDefault(s => s.Id == birim.DovizId).Simge;
            }
            foreach (Urun_Ozellik ozel in Urun.Ozellik)
            {
                ozel.Kultur = Dovizs.FirstOrDefault(s => s.Id == ozel.DovizId).Simge;
            }

            // The first unit is the default for a new line, so `Urun.Birimler` needs at least one
            // entry.
            Urun_Birim tempBirim = Urun.Birimler[0];
            var dvz = Dovizs.FirstOrDefault(s => s.Id == tempBirim.DovizId);
            decimal fiyat = PaketSiparisi && tempBirim.PaketFiyat > 0 ? tempBirim.PaketFiyat : tempBirim.Fiyat;

            // A line passed in by the caller is kept as it is for editing; only when none is given
            // is a new one built with quantity 1 and no extras.
            if (Harekets == null)
            {
                Harekets = new Hareket()
                {
                    BirimAdi = tempBirim.BirimAdi,
                    Barkod = tempBirim.Barkod,
                    Tart = tempBirim.Tart,
                    Saat = DateTime.Now.TimeOfDay,
                    BirimId = tempBirim.Id,
                    GarsonId = ana.User.Id,
                    Etiket = tempBirim.Etiket,
                    Indirim = 0,
                    Fiyat = fiyat * dvz.Kur,
                    OKC = 0,
                    Tutar = fiyat * dvz.Kur,
                    Miktar = 1,
                    Kdv = Urun.Kdv,
                    Ozelliks = new ObservableCollection<Hareket_Ozellik>(),
                    Yazildi = 0,
                    UrunAdi = Urun.UrunAdi + " " + tempBirim.OzAdi,
                    UrunId = Urun.Id,
                    Iptal = 0,
                    Aciklama = "",

                };
            }
            else
            {
                if (Harekets.Miktar % 1 == 0 && Harekets.Miktar % 1 == 0) 
                {
                    // A whole-number quantity such as 2.00 is stored back as the integer 2.
                    Harekets.Miktar = (int)Harekets.Miktar;
                }
            }


            // The format has no decimal places, so the buffer starts as whole-number text.
            miktarBuffer = Harekets.Miktar.ToString("0");
            DataContext = this;

        }

        /// <summary>
        /// The on-screen keypad sends real key presses through `InputSimulator`, so they reach a
        /// focused text box or `ThemedWindow_KeyDown` exactly as physical keys would.
        /// </summary>
        private void Num_Tik(object sender, RoutedEventArgs e)
        {
            var btn = sender as SimpleButton;

            if (btn != null)
            {
                // Marking the click handled stops it from reaching parent elements before the
                // simulated key press is sent.
                e.Handled = true;

                InputSimulator simulator = new InputSimulator();


                // The "Sil" tag sends Backspace; any tag other than "Sil" or a single digit
                // throws.
                if (btn.Tag.Equals("Sil"))
                    simulator.Keyboard.KeyPress(VirtualKeyCode.BACK);
                else
                {

                    var tuslar = btn.Tag as String;

                    switch (tuslar)
                    {
                        case "0":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD0);
                            break;
                        case "1":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD1);
                            break;
                        case "2":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD2);
                            break;
                        case "3":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD3);
                            break;
                        case "4":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD4);
                            break;
                        case "5":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD5);
                            break;
                        case "6":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD6);
                            break;
                        case "7":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD7);
                            break;
                        case "8":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD8);
                            break;
                        case "9":
                            simulator.Keyboard.KeyPress(VirtualKeyCode.NUMPAD9);
                            break;
                        default:
                            throw new InvalidOperationException("Geçersiz tuş etiketi!");
                    }

                }

            }



        }

        /// <summary>
        /// Keeps the typed quantity in step with `miktarBuffer` and recalculates `Tutar` after any
        /// key.
        /// </summary>
        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            IInputElement focusedControl = FocusManager.GetFocusedElement(this);
            // Keys typed while a control whose type name contains "TextBox" has focus are left to
            // that control and do not change the quantity.
            if (focusedControl != null && focusedControl.GetType().Name.Contains("TextBox"))
                return;

            if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key >= Key.D0 && e.Key <= Key.D9))
            {

                char eklenecekKarakter = e.Key switch
                {
                    Key.D0 or Key.NumPad0 => '0',
                    Key.D1 or Key.NumPad1 => '1',
                    Key.D2 or Key.NumPad2 => '2',
                    Key.D3 or Key.NumPad3 => '3',
                    Key.D4 or Key.NumPad4 => '4',
                    Key.D5 or Key.NumPad5 => '5',
                    Key.D6 or Key.NumPad6 => '6',
                    Key.D7 or Key.NumPad7 => '7',
                    Key.D8 or Key.NumPad8 => '8',
                    Key.D9 or Key.NumPad9 => '9',
                    _ => throw new InvalidOperationException("Bilinmeyen tuş!")
                };

                // Example: the buffer "1" with `IlkAcilis` true and 5 pressed becomes "5";
                // pressing 2 next gives "52" and a quantity of 52.
                if (IlkAcilis)
                {
                    miktarBuffer = eklenecekKarakter.ToString();
                    IlkAcilis = false;
                }
                else
                    miktarBuffer += eklenecekKarakter;

                if (decimal.TryParse(miktarBuffer, out decimal miktar))
                    Harekets.Miktar = miktar;
                else
                    miktarBuffer = Harekets.Miktar.ToString(CultureInfo.InvariantCulture);

                IlkAcilis = false;

            }
            else if (e.Key == Key.Back)
            {
                // Backspace trims one character: "52" becomes "5", then "", and an empty buffer
                // sets the quantity to 0.
                if (!string.IsNullOrEmpty(miktarBuffer))
                    miktarBuffer = miktarBuffer[..^1];

                if (string.IsNullOrEmpty(miktarBuffer))
                    Harekets.Miktar = 0;
                else
                {
                    if (decimal.TryParse(miktarBuffer, out decimal miktar))
                        Harekets.Miktar = miktar;
                }
            }

            // `Fiyat` is already converted by the rate, so `Tutar` is simply `Fiyat` times the
            // quantity; a quantity of zero or less gives a total of 0.
            if (Harekets.Miktar > 0)
                Harekets.Tutar = Harekets.Fiyat * Harekets.Miktar;
            else
                Harekets.Tutar = 0;

        }

        /// <summary>
        /// Adds a free-text extra priced at `tEkFiyat.Value`; a name already in the list is
        /// rejected with a warning, and the text box is cleared in both cases.
        /// </summary>
        private void bEkstraEkle_Click(object sender, RoutedEventArgs e)
        {
            if (tUrunAciklama.Text.Length > 0)
            {
                if (Harekets.Ozelliks.FirstOrDefault(s => s.Ozellik == tUrunAciklama.Text) != null)
                    OzelMesajKutusu.Show("Uyarı", "Zaten aynı isimde bir özellik bulunuyor!", MessageBoxButton.OK);
                else
                    Harekets.Ozelliks.Add(new Cekirdek.Model.Hareket_Ozellik { Iptal = 0, Ozellik = tUrunAciklama.Text, Tutar = tEkFiyat.Value });

                tUrunAciklama.Text = "";
            }
        }

        private void bListeyiTemizle_Click(object sender, RoutedEventArgs e)
        {
            // Clears the extras only in memory, without the API call that `Iptal_Click` makes for
            // saved rows.
            Harekets.Ozelliks.Clear();
        }

        private void bOzellik_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as SimpleButton;

            if (btn != null)
            {
                object tagValue = btn.Tag;

                if (tagValue is Cekirdek.Model.Urun_Ozellik urun_ozell)
                {

                    // Duplicates are found by an exact name match; a new extra's `EkFiyat` is
                    // converted with its own currency's `Kur`.
                    if (Harekets.Ozelliks.FirstOrDefault(s => s.Ozellik.Equals(urun_ozell.Adi)) == null)
                    {

                        var dvz = Dovizs.FirstOrDefault(s => s.Id == urun_ozell.DovizId);

                        Harekets.Ozelliks.Add(new Cekirdek.Model.Hareket_Ozellik
                        {
                            Iptal = 0,
                            Ozellik = urun_ozell.Adi,
                            Tutar = urun_ozell.EkFiyat * dvz.Kur
                        });
                    }
                    else
                        OzelMesajKutusu.Show("Bilgi", urun_ozell.Adi + " zaten listeye eklenmiş.", MessageBoxButton.OK);



                }


            }
        }

        private void bTamam_Click(object sender, RoutedEventArgs e)
        {
            // With a quantity of zero or less the window stays open and no result is set.
            if (tMiktar.Value > 0)
                this.DialogResult = true;
        }

        /// <summary>
        /// Removes one extra row given in the button's `Tag`.
        /// </summary>
        private async void Iptal_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as SimpleButton;

            if (btn != null)
            {
                object tagValue = btn.Tag;

                if (tagValue is Hareket_Ozellik satir)
                {
                    // A row with a non-empty `Id` is deleted through the API first, and it leaves
                    // the list only after that call finishes; a row with an empty `Id` is removed
                    // only from the list.
                    if (satir?.Id != Guid.Empty)
                        await Api.AdisyonOzellikSil(satir.Id);

                    Harekets.Ozelliks.Remove(satir);
                }
            }
        }
    }
}
