/*
 * Sign-in dialog. On load it lists user codes into tKodu, the password is typed into tSifre with
 * physical keys or the numeric on-screen keypad, and Enter checks the code and password pair
 * against the API. The keypad injects simulated key presses, so its Enter reaches the window's
 * KeyDown handler and starts the same check. On a match the user is stored in User and
 * DialogResult is set to true; otherwise an error box is shown and the dialog stays open.
 */
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using DevExpress.Xpf.Core;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using TalriVia.Terminal.Kontroller;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for GarsonGirisi.xaml
    /// </summary>
    public partial class GarsonGirisi : ThemedWindow
    {
        public Kullanici? User { get; set; }
        public ApiIslemleri Api = new();
        /// <summary>
        /// Chooses which users are listed and checked: the flag is passed to KullaniciAdiGetir, and
        /// girisYap asks for users with 2 when it is true and 0 when it is false.
        /// </summary>
        public bool Garson { get; set; } = true;
        public GarsonGirisi()
        {
            InitializeComponent();
        }

        private async void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (var kullanici in await Api.KullaniciAdiGetir(Garson))
            {
                tKodu.Items.Add(kullanici.Kodu);
            }

        }

        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Back trims tSifre by one character and clears it when one character or none
                // remains.
                if (tSifre.Text.Length > 1)
                    tSifre.Text = tSifre.Text[..^1];
                else
                    tSifre.Text = "";
            }

            else if (e.Key == Key.Enter)
            {
                girisYap();
            }
            else if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key >= Key.D0 && e.Key <= Key.D9))
            {
                char deger;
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

                // Only digits are appended, and the final else covers just NumPad9 and D9 because
                // of the range test. Keys other than Back, Enter and digits change nothing.
                tSifre.Text += deger;
            }
            // Focus returns to tSifre after every key, including keys that changed nothing.
            tSifre.Focus();
        }
        private async void girisYap()
        {
            var users = await Api.KullaniciGetir((short)(Garson ? 2 : 0));
            // A user matches only when Kodu equals the text in tKodu exactly and the stored Sifre
            // equals the typed password after Md5Sifrele, not the typed text itself.
            if (users.FirstOrDefault(s => s.Kodu.Equals(tKodu.Text) && s.Sifre.Equals(tSifre.Text.Md5Sifrele())) != null)
            {
                // The same lookup runs a second time to take the matching user for the caller.
                User = users.FirstOrDefault(s => s.Kodu.Equals(tKodu.Text) && s.Sifre.Equals(tSifre.Text.Md5Sifrele()));
                this.DialogResult = true;
                this.Close();
            }
            else
            {
                // A wrong password and an unknown code both end here with the same message, and
                // the typed password is kept.
                Kontroller.OzelMesajKutusu.Show("Hata", "Şifre hatalı", MessageBoxButton.OK);
            }
        }

        private void KeyboardNumber_Key_ButtonClick(object sender, EventArgs e)
        {
          
            if (sender is NumKlavye keyControl)
            {
                WindowsInput.InputSimulator inputSimulator = new WindowsInput.InputSimulator();
                var keys = keyControl.Key; // Örneğin: "@", ",", "Sil"

                // Eğer özel bir tuşsa (mesela Backspace), onu simüle et
                if (keys.Equals("Sil") || keys.Equals("Enter"))
                {
                    if (keys.Equals("Sil"))
                        inputSimulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.BACK);
                    if (keys.Equals("Enter"))
                    {
                        // The simulated Return reaches ThemedWindow_KeyDown, which calls girisYap.
                        inputSimulator.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.RETURN);
                    }
                    // Enter tuşu simülasyonu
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

    }
}
