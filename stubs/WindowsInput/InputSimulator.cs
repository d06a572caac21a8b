// Stand-in for the InputSimulator library (namespace WindowsInput), which no registry serves. It
// does not go through the operating system's input queue: a key goes to the WPF element that has
// the keyboard focus, as PreviewKeyDown/KeyDown (then PreviewKeyUp/KeyUp), and the character the
// key gives in the active keyboard layout (user32 ToUnicodeEx) follows as text input, as Windows
// does for a real key press.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Input;
using WindowsInput.Native;

namespace WindowsInput
{
    public class InputSimulator
    {
        public KeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
    }

    public class KeyboardSimulator
    {
        public void KeyPress(VirtualKeyCode keyCode)
        {
            KeyDown(keyCode);
            KeyUp(keyCode);
        }

        public void KeyDown(VirtualKeyCode keyCode)
        {
            var hedef = System.Windows.Input.Keyboard.FocusedElement;
            if (hedef == null) return;
            TusOlayi(hedef, keyCode, System.Windows.Input.Keyboard.PreviewKeyDownEvent, System.Windows.Input.Keyboard.KeyDownEvent);
            var metin = Karakter(keyCode);
            if (metin.Length > 0 && !char.IsControl(metin[0]))
                TextCompositionManager.StartComposition(new TextComposition(InputManager.Current, hedef, metin));
        }

        public void KeyUp(VirtualKeyCode keyCode)
        {
            var hedef = System.Windows.Input.Keyboard.FocusedElement;
            if (hedef == null) return;
            TusOlayi(hedef, keyCode, System.Windows.Input.Keyboard.PreviewKeyUpEvent, System.Windows.Input.Keyboard.KeyUpEvent);
        }

        private static void TusOlayi(IInputElement hedef, VirtualKeyCode keyCode, RoutedEvent onizleme, RoutedEvent olay)
        {
            var kaynak = (hedef is DependencyObject nesne ? PresentationSource.FromDependencyObject(nesne) : null)
                         ?? System.Windows.Input.Keyboard.PrimaryDevice.ActiveSource;
            if (kaynak == null) return;
            var tus = KeyInterop.KeyFromVirtualKey((int)keyCode);
            var ilk = new KeyEventArgs(System.Windows.Input.Keyboard.PrimaryDevice, kaynak, Environment.TickCount, tus) { RoutedEvent = onizleme };
            hedef.RaiseEvent(ilk);
            var ikinci = new KeyEventArgs(System.Windows.Input.Keyboard.PrimaryDevice, kaynak, Environment.TickCount, tus) { RoutedEvent = olay, Handled = ilk.Handled };
            hedef.RaiseEvent(ikinci);
        }

        /// <summary>The text the key gives in the active keyboard layout with the keys held now.</summary>
        private static string Karakter(VirtualKeyCode keyCode)
        {
            var durum = new byte[256];
            GetKeyboardState(durum);
            var duzen = GetKeyboardLayout(0);
            var tampon = new StringBuilder(8);
            var adet = ToUnicodeEx((uint)keyCode, MapVirtualKeyEx((uint)keyCode, 0, duzen), durum, tampon, tampon.Capacity, 4, duzen);
            return adet > 0 ? tampon.ToString(0, adet) : "";
        }

        [DllImport("user32.dll")]
        private static extern bool GetKeyboardState(byte[] lpKeyState);

        [DllImport("user32.dll")]
        private static extern IntPtr GetKeyboardLayout(uint idThread);

        [DllImport("user32.dll")]
        private static extern uint MapVirtualKeyEx(uint uCode, uint uMapType, IntPtr dwhkl);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int ToUnicodeEx(uint wVirtKey, uint wScanCode, byte[] lpKeyState, StringBuilder pwszBuff, int cchBuff, uint wFlags, IntPtr dwhkl);
    }
}

namespace WindowsInput.Native
{
    /// <summary>Windows virtual-key codes of the keys that give text, and the editing keys.</summary>
    public enum VirtualKeyCode : ushort
    {
        BACK = 0x08, TAB = 0x09, RETURN = 0x0D, ESCAPE = 0x1B, SPACE = 0x20,
        VK_0 = 0x30, VK_1, VK_2, VK_3, VK_4, VK_5, VK_6, VK_7, VK_8, VK_9,
        VK_A = 0x41, VK_B, VK_C, VK_D, VK_E, VK_F, VK_G, VK_H, VK_I, VK_J, VK_K, VK_L, VK_M,
        VK_N, VK_O, VK_P, VK_Q, VK_R, VK_S, VK_T, VK_U, VK_V, VK_W, VK_X, VK_Y, VK_Z,
        NUMPAD0 = 0x60, NUMPAD1, NUMPAD2, NUMPAD3, NUMPAD4, NUMPAD5, NUMPAD6, NUMPAD7, NUMPAD8, NUMPAD9,
        MULTIPLY = 0x6A, ADD = 0x6B, SEPARATOR = 0x6C, SUBTRACT = 0x6D, DECIMAL = 0x6E, DIVIDE = 0x6F,
        OEM_1 = 0xBA, OEM_PLUS = 0xBB, OEM_COMMA = 0xBC, OEM_MINUS = 0xBD, OEM_PERIOD = 0xBE, OEM_2 = 0xBF,
        OEM_3 = 0xC0, OEM_4 = 0xDB, OEM_5 = 0xDC, OEM_6 = 0xDD, OEM_7 = 0xDE, OEM_8 = 0xDF, OEM_102 = 0xE2,
    }
}
