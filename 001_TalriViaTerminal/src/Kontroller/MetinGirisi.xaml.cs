/*
 * Text-entry window whose on-screen Klavye clicks are replayed as simulated key presses through
 * InputSimulator, so they reach the focused window like physical keys. ThemedWindow_KeyDown then
 * edits Metin: Back trims one character, digit keys append their digit, and other keys append the
 * string VirtualKeyCodeHelper returns. Enter on the on-screen keyboard closes the window with
 * DialogResult true, while Escape closes it without a result. Each Metin change goes through
 * SetProperty, which raises PropertyChanged only when the value differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using WindowsInput;
using WindowsInput.Native;

namespace TalriVia.Terminal.Kontroller;

public partial class MetinGirisi : ThemedWindow, INotifyPropertyChanged
{
    private string metin;

    /// <summary>
    /// Returns false and raises nothing when the new value equals the stored one; CallerMemberName
    /// fills in the calling property's name, so the Metin setter notifies "Metin".
    /// </summary>
    protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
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
    public string Metin
    {
        get => metin;
        set
        {
            SetProperty(ref metin, value);
        }
    }

    public decimal Scale { get; set; } = 1.0m;

    
    public MetinGirisi()
    {
        InitializeComponent();

        // Bindings to Metin and Scale resolve against this window itself.
        DataContext = this;
    }

    private void Klavye_Key_ButtonClick(object sender, EventArgs e)
    {
        if (sender is Klavye klavye)
        {
            // A new simulator per click; key presses go to whichever window has keyboard focus.
            InputSimulator InputSimulator = new InputSimulator();

            if (klavye.Key.Equals("Enter"))
            {
                // Setting DialogResult needs the window to have been opened with ShowDialog, whose
                // caller then receives true.
                DialogResult = true;
                Close();
            }
            else if (klavye.Key.Equals("Sil"))
            {
                InputSimulator.Keyboard.KeyPress(VirtualKeyCode.BACK);
            }
            else if (klavye.Key.Equals("Esc"))
            {
                InputSimulator.Keyboard.KeyPress(VirtualKeyCode.ESCAPE);
            }
            else if (klavye.Key.Equals("Space"))
            {
                InputSimulator.Keyboard.KeyPress(VirtualKeyCode.SPACE);
            }
            else
            {
                // Any other Tag text, such as a single character, is looked up through the helper
                // and pressed as that virtual key.
                VirtualKeyCode vk = VirtualKeyCodeHelper.GetVirtualKeyCode(klavye.Key);
                InputSimulator.Keyboard.KeyPress(vk);
            }
        }
    }

    private void ThemedWindow_KeyDown(object sender, KeyEventArgs e)
    {
        // '*' marks that no digit matched, so nothing is appended unless a branch below replaces
        // it.
        var c = '*';

        if (e.Key == Key.Back)
        {
            // "42" becomes "4"; a one-character, empty or null Metin becomes "".
            if (Metin?.Length > 1)
            {
                Metin = Metin[..(Metin.Length - 1)];
            }
            else
            {
                Metin = "";
            }
        }
        else if (e.Key == Key.Escape)
        {
            // Closing without setting DialogResult makes ShowDialog return false.
            Close();
        }
        else if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || (e.Key >= Key.D0 && e.Key <= Key.D9))
        {
            // Top-row and numpad keys give the same digit, e.g. D7 or NumPad7 both give '7'.
            if (e.Key.Equals(Key.NumPad0) || e.Key.Equals(Key.D0))
            {
                c = '0';
            }
            else if (e.Key.Equals(Key.NumPad1) || e.Key.Equals(Key.D1))
            {
                c = '1';
            }
            else if (e.Key.Equals(Key.NumPad2) || e.Key.Equals(Key.D2))
            {
                c = '2';
            }
            else if (e.Key.Equals(Key.NumPad3) || e.Key.Equals(Key.D3))
            {
                c = '3';
            }
            else if (e.Key.Equals(Key.NumPad4) || e.Key.Equals(Key.D4))
            {
                c = '4';
            }
            else if (e.Key.Equals(Key.NumPad5) || e.Key.Equals(Key.D5))
            {
                c = '5';
            }
            else if (e.Key.Equals(Key.NumPad6) || e.Key.Equals(Key.D6))
            {
                c = '6';
            }
            else if (e.Key.Equals(Key.NumPad7) || e.Key.Equals(Key.D7))
            {
                c = '7';
            }
            else if (e.Key.Equals(Key.NumPad8) || e.Key.Equals(Key.D8))
            {
                c = '8';
            }
            else if (e.Key.Equals(Key.NumPad9) || e.Key.Equals(Key.D9))
            {
                c = '9';
            }

            if (c != '*') Metin += c;
        }
        else
        {
            // Non-digit keys append whatever string the helper maps the key to.
            string c2 = VirtualKeyCodeHelper.GetKeyStringValue(e.Key);
            Metin += c2;
        }
    }
}
