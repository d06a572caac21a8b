/*
 * A themed dialog for entering a decimal amount, kept as text in tAnahtar. Physical keys are
 * handled in ThemedWindow_KeyDown, which edits that text directly. On-screen buttons don't touch
 * the text: they inject synthetic key presses through InputSimulator, so both keyboards end up in
 * the same handler. Enter parses the text into Anahtar and closes the dialog with DialogResult
 * true. The caller reads Anahtar afterwards, and sets Olcek, IslemTutar and IslemTipiAcik before
 * the dialog is shown.
 */
using DevExpress.Xpf.Core;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WindowsInput;
using WindowsInput.Native;
using TalriVia.Terminal.Ekranlar;

namespace TalriVia.Terminal.Kontroller
{
    public partial class NumaraGirisi : ThemedWindow, INotifyPropertyChanged
    {
        bool _islemtipi;
        bool _islemtipiacik;
        decimal _islemtutar;
        decimal _maxdeger;
        decimal _anahtar;
        decimal _olcek;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and raises PropertyChanged with the calling property's name only if it
        /// differs from the stored value. Returns whether a change happened.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(storage, value)) return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        public decimal IslemTutar
        {
            get { return _islemtutar; }
            set { SetProperty(ref _islemtutar, value); }
        }
        public decimal Anahtar
        {
            get { return _anahtar; }
            set { SetProperty(ref _anahtar, value); }
        }
        public decimal MaxDeger
        {
            get { return _maxdeger; }
            set { SetProperty(ref _maxdeger, value); }
        }
        public decimal Olcek
        {
            get { return _olcek; }
            set { SetProperty(ref _olcek, value); }
        }
        public bool IslemTipi
        {
            get { return _islemtipi; }
            set { SetProperty(ref _islemtipi, value); }
        }
        public bool IslemTipiAcik
        {
            get { return _islemtipiacik; }
            set { SetProperty(ref _islemtipiacik, value); }
        }
        public NumaraGirisi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Acts only while IslemTipiAcik is true. Checking the switch caps MaxDeger at 100, and
        /// unchecking it (ToggleSwitch_Unchecked) sets the cap back to IslemTutar.
        /// </summary>
        private void ToggleSwitch_Checked(object sender, RoutedEventArgs e)
        {
            if (IslemTipiAcik)
            {
                MaxDeger = 100;
            }
        }

        /// <summary>
        /// Every branch returns once handled. The text "0" acts as the empty state that digits
        /// replace and Backspace falls back to.
        /// </summary>
        private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Backspace drops the last character, so "125" becomes "12". A single character
                // such as "5" resets to "0" rather than leaving an empty string.
                if (tAnahtar.Text.Length > 1)
                {
                    tAnahtar.Text = tAnahtar.Text.Remove(tAnahtar.Text.Length - 1);
                }
                else
                {
                    tAnahtar.Text = "0";
                }
                return;
            }
            if (e.Key == Key.Escape)
            {
                Close();
                return;
            }
            if (e.Key == Key.Enter)
            {
                // Parsed with the current culture. The dialog closes only for an amount above
                // zero, or for any amount, including zero, when IslemTipiAcik is true. Otherwise
                // it stays open.
                Anahtar = decimal.Parse(tAnahtar.Text);
                if (Anahtar > 0 || IslemTipiAcik)
                {
                    DialogResult = true;
                    Close();
                }
                return;
            }
            // Only top-row and numpad digit keys pass this range check, so the default case below
            // covers exactly D9 and NumPad9.
            if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key >= Key.D0 && e.Key <= Key.D9))
            {

                char rakam;
                switch (e.Key)
                {
                    case Key.D0:
                    case Key.NumPad0:
                        rakam = '0';
                        break;
                    case Key.D1:
                    case Key.NumPad1:
                        rakam = '1';
                        break;
                    case Key.D2:
                    case Key.NumPad2:
                        rakam = '2';
                        break;
                    case Key.D3:
                    case Key.NumPad3:
                        rakam = '3';
                        break;
                    case Key.D4:
                    case Key.NumPad4:
                        rakam = '4';
                        break;
                    case Key.D5:
                    case Key.NumPad5:
                        rakam = '5';
                        break;
                    case Key.D6:
                    case Key.NumPad6:
                        rakam = '6';
                        break;
                    case Key.D7:
                    case Key.NumPad7:
                        rakam = '7';
                        break;
                    case Key.D8:
                    case Key.NumPad8:
                        rakam = '8';
                        break;
                    default:
                        rakam = '9';
                        break;
                }
                // A leading "0" is replaced rather than extended: typing 7 then 3 turns "0" into
                // "7", then "73".
                if (tAnahtar.Text == "0")
                {
                    tAnahtar.Text = rakam.ToString();
                }
                else
                {
                    tAnahtar.Text += rakam;
                }
                return;
            }
            // The period and comma keys both insert the current culture's decimal separator, and
            // only when the text has none yet. So "12" becomes "12," under a comma culture, and a
            // second press changes nothing.
            if (e.Key == Key.OemPeriod || e.Key == Key.OemComma)
            {
                string ayraç = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (tAnahtar.Text.IndexOf(ayraç) < 0)
                {
                    tAnahtar.Text += ayraç;
                }
                return;
            }

        }

        private void ToggleSwitch_Unchecked(object sender, RoutedEventArgs e)
        {
            if (IslemTipiAcik)
            {
                MaxDeger = IslemTutar;
            }
        }

        /// <summary>
        /// Clamps the editor's value to its MaxValue when one is set. With MaxValue 100, an entered
        /// 150 is reset to 100.
        /// </summary>
        private void tAnahtar_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var _tAnahtar = sender as DevExpress.Xpf.Editors.SpinEdit;
            if (_tAnahtar != null)
            {
                decimal maxValue;
                if (_tAnahtar.MaxValue != null)
                {
                    maxValue = _tAnahtar.MaxValue.GetValueOrDefault();
                    if (_tAnahtar.Value > maxValue)
                    {
                        _tAnahtar.Value = maxValue;
                    }
                }
            }
        }

        /// <summary>
        /// Each button's Tag becomes a synthetic key press. The named tags "Sil", "Esc" and "Enter"
        /// map to Backspace, Escape and Return.
        /// </summary>
        private void VirtualKey_Click(object sender, RoutedEventArgs e)
        {
            var xButton = sender as DevExpress.Xpf.Core.SimpleButton;
            if (xButton != null)
            {
                InputSimulator simulator = new InputSimulator();
                string tag = (xButton.Tag).ToString();
                if (tag.Equals("Sil"))
                {
                    simulator.Keyboard.KeyPress(VirtualKeyCode.BACK);
                    return;
                }

                if (tag.Equals("Esc"))
                {
                    simulator.Keyboard.KeyPress(VirtualKeyCode.ESCAPE);
                    return;
                }

                if (tag.Equals("Enter"))
                {
                    simulator.Keyboard.KeyPress(VirtualKeyCode.RETURN);
                    return;
                }
                // Any other Tag, such as a digit, is turned into a virtual key code by
                // VirtualKeyCodeHelper.
                var key = VirtualKeyCodeHelper.GetVirtualKeyCode(tag);
                simulator.Keyboard.KeyPress(key);
            }
        }

        /// <summary>
        /// Olcek is read only here, so it must be set before the window loads. DataContext is
        /// assigned at load time, so bindings resolve against this window's properties from then
        /// on.
        /// </summary>
        private void ThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            WindowScaleTransform.ScaleX = Convert.ToDouble(Olcek);
            WindowScaleTransform.ScaleY = Convert.ToDouble(Olcek);
            DataContext = this;
        }
    }
}
