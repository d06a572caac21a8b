/*
 * Collects a cancellation reason in Aciklama and closes with DialogResult true only when the
 * reason is longer than five characters; the caller reads Aciklama afterwards. On-screen keyboard
 * buttons are replayed as simulated key presses through InputSimulator. Physical keys handled in
 * KeyDown edit Aciklama directly: Backspace trims, digits and other keys are appended, and Return
 * applies the same length check.
 */
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using TalriVia.Terminal.Kontroller;

namespace TalriVia.Terminal.Ekranlar
{
    /// <summary>
    /// Interaction logic for BelgeIptaliAciklama.xaml
    /// </summary>
    public partial class BelgeIptaliAciklama : ThemedWindow, INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        public bool Yetki { get; set; }

        public BelgeIptaliAciklama()
        {
            InitializeComponent();
        }

        private string aciklama;
        public string Aciklama
        {
            get { return aciklama; }
            set { SetProperty(ref aciklama, value); }
        }
        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = this;
        }

        private void Klavye_Key_ButtonClick(object sender, EventArgs e)
        {
            if (sender is Klavye bt)
            {
                var sim = new WindowsInput.InputSimulator();
                // Enter is checked here instead of being simulated, so that the length rule
                // applies; every other key goes to whichever control has keyboard focus.
                if (bt.Key.Equals("Enter"))
                {
                    // More than five means at least six characters: "abcde" shows the message,
                    // "abcdef" closes the dialog, and a null reason counts as too short.
                    if (Aciklama?.Length > 5)
                    {
                        this.DialogResult = true;
                        this.Close();
                    }
                    else
                        OzelMesajKutusu.Show("Bilgi", "Açıklama \"6\" karekterden küçük olmamalıdır.", MessageBoxButton.OK);
                }
                else
                if (bt.Key.Equals("Sil"))
                    sim.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.BACK);
                else
                if (bt.Key.Equals("Esc"))
                    sim.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.ESCAPE);
                else
                if (bt.Key.Equals("Space"))
                    sim.Keyboard.KeyPress(WindowsInput.Native.VirtualKeyCode.SPACE);
                else
                {
                    // Key names not handled above are turned into a virtual key code by
                    // VirtualKeyCodeHelper before being pressed.
                    var keyCode = VirtualKeyCodeHelper.GetVirtualKeyCode(bt.Key);
                    sim.Keyboard.KeyPress(keyCode);
                }
            }
        }

        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // "ab" becomes "a", while a one-character or null reason becomes an empty string.
                if (Aciklama?.Length > 1)
                    Aciklama = Aciklama[..^1];
                else
                    Aciklama = "";
            }
            else if (e.Key == Key.Return)
            {
                // Physical Enter accepts the reason as the on-screen Enter does.
                if (Aciklama?.Length > 5)
                    this.DialogResult = true;
                else
                    OzelMesajKutusu.Show("Bilgi", "Açıklama \"6\" karekterden küçük olmamalıdır.", MessageBoxButton.OK);
            }
            else if (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9 || e.Key >= Key.D0 && e.Key <= Key.D9)
            {
                // Main-row and numpad digits map to the same character, so D7 or NumPad7 gives
                // '7'. The final '9' is reached only by D9 or NumPad9, because the enclosing range
                // check lets no other key in.
                char c =
                    (e.Key == Key.NumPad0 || e.Key == Key.D0) ? '0' :
                    (e.Key == Key.NumPad1 || e.Key == Key.D1) ? '1' :
                    (e.Key == Key.NumPad2 || e.Key == Key.D2) ? '2' :
                    (e.Key == Key.NumPad3 || e.Key == Key.D3) ? '3' :
                    (e.Key == Key.NumPad4 || e.Key == Key.D4) ? '4' :
                    (e.Key == Key.NumPad5 || e.Key == Key.D5) ? '5' :
                    (e.Key == Key.NumPad6 || e.Key == Key.D6) ? '6' :
                    (e.Key == Key.NumPad7 || e.Key == Key.D7) ? '7' :
                    (e.Key == Key.NumPad8 || e.Key == Key.D8) ? '8' : '9';
                Aciklama += c;
            }
            else
            {
                // Every key not handled above, modifier keys included, goes through the helper,
                // and the string it returns is appended to the reason.
                var val = VirtualKeyCodeHelper.GetKeyStringValue(e.Key);
                Aciklama += val;
            }
        }
    }
}
