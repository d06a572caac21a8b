/*
 * Shows a product-entry dialog that builds or edits one order line (Hareket) for a product with
 * menu groups. On load it fetches currencies, converts the first unit's price by the currency rate
 * and creates a line with quantity 1, unless a line was passed in through Harekets. Digit keys,
 * real or simulated by the on-screen keypad, edit the quantity through a text buffer and recompute
 * Tutar. Group choices and free-text extras become feature rows in Harekets.Ozelliks, and removing
 * a row that already has an Id also deletes it through the API.
 */
using TalriVia.Cekirdek.Model;
using TalriVia.Terminal.Kontroller;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using WindowsInput;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for MenuUrunuEkle.xaml
    /// </summary>
    public partial class MenuUrunuEkle : ThemedWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns false and raises no PropertyChanged when the new value equals the stored one, so
        /// rebinding the same object causes no refresh.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            this.OnPropertyChanged(propertyName);
            return true;
        }
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;

        private Urunler urun;
        public Urunler Urun
        {
            get { return urun; }
            set { SetProperty(ref urun, value); }
        }

        public Hareket hareket;
        public Hareket Harekets
        {
            get { return hareket; }
            set { SetProperty(ref hareket, value); }
        }

        public bool PaketSiparisi { get; set; } = false;
        ApiIslemleri Api = new ApiIslemleri();
        /// <summary>
        /// While true, the next digit replaces the shown quantity instead of being appended to it.
        /// </summary>
        bool IlkAcilis = true;
        public List<Doviz> Dovizs;
        /// <summary>
        /// Text form of the quantity being typed; Miktar is re-parsed from it after each digit or
        /// backspace.
        /// </summary>
        string miktarBuffer = "";

        public MenuUrunuEkle()
        {
            InitializeComponent();
        }

        private void bBirim_Click(object sender, RoutedEventArgs e)
        {
            // Lists the clicked menu group's selectable products in tOzellik, where their buttons
            // go to bOzellik_Click.
            if (sender is SimpleButton btn && btn.Tag is Urun_MenuGrubu grub) tOzellik.ItemsSource = grub.SecilebilirUrunler;
        }

        /// <summary>
        /// The main window supplies the waiter id for a new line, and the currency list loaded here
        /// is reused later by bOzellik_Click.
        /// </summary>
        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var ana = Application.Current.Windows.OfType<AnaEkran>().FirstOrDefault();
            Dovizs = await Api.DovizGetir();

            // Each price holder gets the symbol of its own currency, matched by DovizId.
            Urun.Kultur = Dovizs.FirstOrDefault(s => s.Id == Urun.DovizId).Simge;
            foreach (var item in Urun.Birimler) item.Kultur = Dovizs.FirstOrDefault(s => s.Id == item.DovizId).Simge;
            foreach (var item in Urun.Ozellik) item.Kultur = Dovizs.FirstOrDefault(s => s.Id == item.DovizId).Simge;
            // The first unit is the default one for a new line.
            Urun_Birim tempBirim = Urun.Birimler[0];
            Doviz dovizTemp = Dovizs.FirstOrDefault(s => s.Id == tempBirim.DovizId);
            // Delivery orders use PaketFiyat when it is above zero, as UrunEkle does.
            decimal fiyat = PaketSiparisi && tempBirim.PaketFiyat > 0 ? tempBirim.PaketFiyat : tempBirim.Fiyat;

            if (Harekets == null)
            {
                // Price and total are stored in converted form: a unit Fiyat of 10 with a Kur of
                // 30 gives Fiyat 300 and Tutar 300 for quantity 1.
                Harekets = new Hareket
                {
                    BirimAdi = tempBirim.BirimAdi,
                    Barkod = tempBirim.Barkod,
                    Tart = tempBirim.Tart,
                    Saat = DateTime.Now.TimeOfDay,
                    BirimId = tempBirim.Id,
                    GarsonId = ana.User.Id,
                    Etiket = tempBirim.Etiket,
                    Indirim = 0,
                    Fiyat = fiyat * dovizTemp.Kur,
                    OKC = 0,
                    Tutar = fiyat * dovizTemp.Kur,
                    Miktar = 1,
                    Kdv = Urun.Kdv,
                    Ozelliks = new ObservableCollection<Hareket_Ozellik>(),
                    Yazildi = 0,
                    UrunAdi = $"{Urun.UrunAdi} {tempBirim.OzAdi}",
                    UrunId = Urun.Id,
                    Iptal = 0,
                    Aciklama = ""
                };
            }
            else
            {
                // A whole quantity is cast through int, so a decimal such as 2.000 is stored as 2.
                if ((Harekets.Miktar % 1 == 0) && (Harekets.Miktar % 1 == 0)) Harekets.Miktar = (int)Harekets.Miktar;
            }

            // The buffer starts from the quantity rounded to a whole number, so 3 becomes "3".
            miktarBuffer = Harekets.Miktar.ToString("0");
            // Set after Harekets is filled, so bindings first evaluate against the finished line.
            this.DataContext = this;
        }

        private void Num_Tik(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                // Each keypad button sends the matching numpad key or backspace as a real key
                // press, so a digit reaches ThemedWindow_KeyDown like a typed one when no text box
                // has focus.
                e.Handled = true;
                InputSimulator Simulator = new InputSimulator();

                if (btn.Tag.Equals("Sil")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.BACK);
                if (btn.Tag.Equals("0")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD0);
                if (btn.Tag.Equals("1")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD1);
                if (btn.Tag.Equals("2")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD2);
                if (btn.Tag.Equals("3")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD3);
                if (btn.Tag.Equals("4")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD4);
                if (btn.Tag.Equals("5")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD5);
                if (btn.Tag.Equals("6")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD6);
                if (btn.Tag.Equals("7")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD7);
                if (btn.Tag.Equals("8")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD8);
                if (btn.Tag.Equals("9")) Simulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.NUMPAD9);
            }
        }

        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // While a text box has focus, keys go to it and the quantity is left alone.
            if (FocusManager.GetFocusedElement(this)?.GetType().Name.Contains("TextBox") == true) return;
            if (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9 || e.Key >= Key.D0 && e.Key <= Key.D9)
            {
                char keyNum = e.Key switch
                {
                    Key.NumPad0 or Key.D0 => '0',
                    Key.NumPad1 or Key.D1 => '1',
                    Key.NumPad2 or Key.D2 => '2',
                    Key.NumPad3 or Key.D3 => '3',
                    Key.NumPad4 or Key.D4 => '4',
                    Key.NumPad5 or Key.D5 => '5',
                    Key.NumPad6 or Key.D6 => '6',
                    Key.NumPad7 or Key.D7 => '7',
                    Key.NumPad8 or Key.D8 => '8',
                    Key.NumPad9 or Key.D9 => '9',
                    _ => throw new InvalidOperationException("Bilinmeyen tuş!")
                };
                // With a starting quantity of 1, pressing 3 gives "3" rather than "13"; pressing 5
                // next gives "35".
                if (IlkAcilis == true)
                {
                    miktarBuffer = keyNum.ToString();
                    IlkAcilis = false;
                }
                else miktarBuffer += keyNum;

                // If the buffer no longer parses, for example when too many digits overflow
                // decimal, it is rebuilt from the last valid quantity.
                if (decimal.TryParse(miktarBuffer, out decimal result)) Harekets.Miktar = result;
                else miktarBuffer = Harekets.Miktar.ToString(System.Globalization.CultureInfo.InvariantCulture);
                IlkAcilis = false;
            }
            else if (e.Key == Key.Back)
            {
                // Backspace on "35" gives "3" and quantity 3; on "3" it gives an empty buffer and
                // quantity 0.
                if (!string.IsNullOrEmpty(miktarBuffer)) miktarBuffer = miktarBuffer.Substring(0, miktarBuffer.Length - 1);
                if (string.IsNullOrEmpty(miktarBuffer)) Harekets.Miktar = 0;
                else if (decimal.TryParse(miktarBuffer, out decimal result)) Harekets.Miktar = result;
            }
            // Recomputed after every key; Tutar covers only price times quantity, and feature rows
            // keep their own Tutar.
            if (Harekets.Miktar > 0) Harekets.Tutar = Harekets.Fiyat * Harekets.Miktar;
            else Harekets.Tutar = 0;
        }

        private void bListeyiTemizle_Click(object sender, RoutedEventArgs e)
        {
            Harekets.Ozelliks.Clear();
        }

        private void bOzellik_Click(object sender, RoutedEventArgs e)
        {
            // A group's limit counts the feature rows whose BirimId belongs to any of its
            // selectable products. With a group Miktar of 2 and two such rows already added, a
            // third click shows the limit message instead.
            if (sender is SimpleButton btn && btn.Tag is Urun_MenuGrubuUrunler grubUrun)
            {
                var grub = Urun.MenuGrups.FirstOrDefault(s => s.Id == grubUrun.Urun_MenuGrubuId);
                int secilenAdet = 0;
                foreach (var urunGrup in grub.SecilebilirUrunler)
                {
                    secilenAdet += Harekets.Ozelliks.Count(s => s.BirimId == urunGrup.BirimId);
                }
                if (secilenAdet < grub.Miktar)
                {
                    Doviz dovizTemp = Dovizs.FirstOrDefault(s => s.Id == grubUrun.DovizId);
                    // The extra price is converted by the chosen product's currency rate, the same
                    // way as the main price.
                    Harekets.Ozelliks.Add(new Hareket_Ozellik { Iptal = 0, Ozellik = grubUrun.UrunAdi, BirimId = grubUrun.BirimId, Tutar = grubUrun.EkFiyat * dovizTemp.Kur });
                }
                else OzelMesajKutusu.Show("Bilgi", $"Maksimum eklenebilir ürün miktarı: {grub.Miktar}", MessageBoxButton.OK);
            }
        }

        private void bTamam_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes with a true result only for a quantity above zero; otherwise the
            // click does nothing.
            if (tMiktar.Value > 0)
            {
                this.DialogResult = true;
            }
        }

        private async void Iptal_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton btn && btn.Tag is Hareket_Ozellik satir)
            {
                // A row with an Id already exists on the server, so it is deleted there first; if
                // that call throws, the row stays in the list. New rows are only removed locally.
                if (satir.Id != Guid.Empty)
                {
                    await Api.AdisyonOzellikSil(satir.Id);
                }

                Harekets.Ozelliks.Remove(satir);
            }
        }

        private void bEkstraEkle_Click(object sender, RoutedEventArgs e)
        {
            if (tUrunAciklama.Text.Length > 0)
            {
                // Free-text extras are matched by exact name, and a duplicate is rejected.
                var ayniOzellik = Harekets.Ozelliks.FirstOrDefault(s => s.Ozellik == tUrunAciklama.Text);
                if (ayniOzellik != null)
                {
                    OzelMesajKutusu.Show("Bilgi", "Zaten aynı isimde bir özellik bulunuyor!", MessageBoxButton.OK);
                }
                else
                {
                    // The typed extra price is stored as entered, without currency conversion.
                    Harekets.Ozelliks.Add(new Hareket_Ozellik { Iptal = 0, Ozellik = tUrunAciklama.Text, Tutar = tEkFiyat.Value });
                }
                // The text box is cleared whether or not the extra was added.
                tUrunAciklama.Text = "";
            }
        }
    }
}
