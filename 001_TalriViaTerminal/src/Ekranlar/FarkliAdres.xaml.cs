/*
 * Lets the user pick one of a customer's saved addresses or add a new one, and hands the pick back
 * to the caller through DialogResult and SeciliAdres. On load, the customer named by MusteriId is
 * fetched and the window becomes its own binding source. Musteris and Anahtar raise
 * PropertyChanged through SetProperty, so the view follows them. Typed text builds up in Anahtar
 * from physical keys in the window's KeyDown handler, while the on-screen keyboard control injects
 * simulated key presses that reach that same handler. Adding an address saves the whole customer
 * and replaces Musteris with what the API returns.
 */
using TalriVia.Cekirdek.Model;
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Runtime.CompilerServices;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for FarkliAdres.xaml
    /// </summary>
    public partial class FarkliAdres : ThemedWindow, INotifyPropertyChanged
    {
        #region Properties

        private Musteri musteris;
        public Musteri Musteris
        {
            get => musteris;
            set => SetProperty(ref musteris, value);
        }
        private string anahtar;
        public string Anahtar
        {
            get => anahtar;
            set => SetProperty(ref anahtar, value);
        }
        /// <summary>
        /// The caller must set this before the window loads, because the Loaded handler fetches the
        /// customer with it.
        /// </summary>
        public Guid MusteriId;
        /// <summary>
        /// It is filled only when an address button is clicked, so the caller should read it only
        /// after the dialog returned true.
        /// </summary>
        public Musteri_Adres SeciliAdres;

        #endregion Properties

        #region Diğer Alanlar

        private ApiIslemleri Api = new ApiIslemleri();

        #endregion Diğer Alanlar

        #region Ctor

        public FarkliAdres()
        {
            InitializeComponent();
        }

        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Musteris = await Api.MusteriGetir(MusteriId);
            // DataContext is assigned after Musteris is filled, so the bindings first resolve
            // against the loaded customer.
            this.DataContext = this;
        }

        private void Adres_Click(object sender, RoutedEventArgs e)
        {
            if (sender is SimpleButton button)
            {
                // Each address button carries its Musteri_Adres in Tag; a click on a button
                // without one is ignored and the dialog stays open.
                if (button.Tag is Musteri_Adres adres)
                {
                    SeciliAdres = adres;
                    this.DialogResult = true;
                    this.Close();
                }
            }
        }
        private async void tYeni_Click(object sender, RoutedEventArgs e)
        {
            // Null text or text of three characters or fewer is ignored: "Ev" adds nothing, while
            // "Evim" adds an address.
            if (Anahtar != null && Anahtar.Length > 3)
            {
                Musteris.Adres.Add(new Musteri_Adres { Adres = Anahtar });
                // The API's returned customer replaces the local one, and setting Musteris raises
                // PropertyChanged so the view shows the saved address list.
                Musteris = await Api.Kaydet_Musteri(Musteris);
                // Clearing Anahtar empties the entry for the next address.
                Anahtar = "";
            }
        }
        #endregion Ctor

        private void tAnahtar_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

        }

        private void Klavye_Key_ButtonClick(object sender, EventArgs e)
        {
            if (sender is Kontroller.Klavye keyControl)
            {
                WindowsInput.InputSimulator inputSimulator = new WindowsInput.InputSimulator();
                var keys = keyControl.Key; // Örneğin: "@", ",", "Sil"

                // Eğer özel bir tuşsa (mesela Backspace), onu simüle et
                if (keys.Equals("Sil"))
                {
                    inputSimulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.BACK);
                }
                else if (keys.Equals("Enter"))
                {
                    // Enter is not simulated as a key press; it goes straight to the add-address
                    // button so the typed text is saved.
                    tYeni.PerformClick();
                }

                else if (keys.Equals("Esc"))
                {
                    // Escape tuşu simülasyonu
                    inputSimulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.ESCAPE);
                }

                else if (keys.Equals("Space"))
                {
                    // Space tuşu simülasyonu
                    inputSimulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.SPACE);
                }
                else
                {
                    // Sembolik karakterleri al: Örneğin "@" -> VirtualKeyCode.VK_2
                    var keyCode = VirtualKeyCodeHelper.GetVirtualKeyCode(keys); // "@" sembolünün doğru sanal tuş kodunu al

                    // Tuşu klavyede yazmak için InputSimulator kullanıyoruz
                    inputSimulator.Keyboard.KeyPress(keyCode);
                }
            }
        }

        /// <summary>
        /// Physical and simulated keys both land here and edit Anahtar directly. Back drops the
        /// last character, so "Ev1" becomes "Ev", and a single character or null becomes an empty
        /// string.
        /// </summary>
        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                if (Anahtar?.Length > 1)
                    Anahtar = Anahtar[..^1];
                else
                    Anahtar = "";
            }

            else if (e.Key == Key.Escape)
            {
                // Escape closes without setting DialogResult, so the caller receives no selection.
                this.Close();
            }
            else if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key >= Key.D0 && e.Key <= Key.D9))
            {
                char deger;
                // The outer range test admits only NumPad0–9 and D0–9, so reaching the final else
                // means NumPad9 or D9, which gives '9'; for example, NumPad7 and D7 both append
                // '7'.
                if (e.Key.Equals(Key.NumPad0) || e.Key.Equals(Key.D0)) deger = '0';
                else if (e.Key.Equals(Key.NumPad1) || e.Key.Equals(Key.D1)) deger = '1';
                else if (e.Key.Equals(Key.NumPad2) || e.Key.Equals(Key.D2)) deger = '2';
                else if (e.Key.Equals(Key.NumPad3) || e.Key.Equals(Key.D3)) deger = '3';
                else if (e.Key.Equals(Key.NumPad4) || e.Key.Equals(Key.D4)) deger = '4';
                else if (e.Key.Equals(Key.NumPad5) || e.Key.Equals(Key.D5)) deger = '5';
                else if (e.Key.Equals(Key.NumPad6) || e.Key.Equals(Key.D6)) deger = '6';
                else if (e.Key.Equals(Key.NumPad7) || e.Key.Equals(Key.D7)) deger = '7';
                else if (e.Key.Equals(Key.NumPad8) || e.Key.Equals(Key.D8)) deger = '8';
                else deger = '9';

                Anahtar += deger;
            }
            else
            {
                // Any other key is turned into text by VirtualKeyCodeHelper and appended as it is
                // returned.
                var keyString = VirtualKeyCodeHelper.GetKeyStringValue(e.Key);
                Anahtar += keyString;
            }
        }
        #region INotifyPropertyChanged
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // Equal values return false and raise no event, so setting Anahtar to "" when it is
            // already "" notifies nothing.
            if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(storage, value))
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

        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion INotifyPropertyChanged
    }
}
