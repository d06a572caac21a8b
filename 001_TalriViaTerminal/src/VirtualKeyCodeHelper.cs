using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Input;
using WindowsInput.Native;

namespace TalriVia.Terminal
{
    /// <summary>
    /// Joins the on-screen keyboards (Klavye, NumKlavye) to the keyboard: a key's tag becomes the
    /// key that types it in the active keyboard layout, and a pressed key becomes the text it
    /// stands for, so a window that builds its text in KeyDown gets the same text from both.
    /// </summary>
    public static class VirtualKeyCodeHelper
    {
        private static readonly CultureInfo Turkce = new CultureInfo("tr-TR");

        /// <summary>
        /// "Sil", "Enter", "Esc" and "Space" are the editing keys; any other tag is a character,
        /// e.g. "Ğ" (the Ğ key of the Turkish Q layout) or "@" (the 2 key on a US layout: one key
        /// code carries no Shift or AltGr).
        /// </summary>
        public static VirtualKeyCode GetVirtualKeyCode(string tus)
        {
            switch (tus)
            {
                case "Sil": return VirtualKeyCode.BACK;
                case "Enter": return VirtualKeyCode.RETURN;
                case "Esc": return VirtualKeyCode.ESCAPE;
                case "Space": return VirtualKeyCode.SPACE;
            }
            // The low byte is the key, the high byte the Shift/AltGr state it needs.
            short tarama = VkKeyScanEx(tus[0], GetKeyboardLayout(0));
            return (VirtualKeyCode)(tarama & 0xFF);
        }

        /// <summary>
        /// The character the key gives in the active layout, as a capital like the on-screen keys
        /// (Key.A gives "A"); keys that give no text (Enter, Shift, arrows...) give "".
        /// </summary>
        public static string GetKeyStringValue(Key key)
        {
            if (key == Key.Space) return " ";
            // MAPVK_VK_TO_CHAR: the unshifted character; a dead key sets the top bit.
            uint karakter = MapVirtualKeyEx((uint)KeyInterop.VirtualKeyFromKey(key), 2, GetKeyboardLayout(0));
            if (karakter == 0 || (karakter & 0x80000000) != 0 || char.IsControl((char)karakter)) return "";
            return ((char)karakter).ToString().ToUpper(Turkce);
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern short VkKeyScanEx(char ch, IntPtr dwhkl);

        [DllImport("user32.dll")]
        private static extern uint MapVirtualKeyEx(uint uCode, uint uMapType, IntPtr dwhkl);

        [DllImport("user32.dll")]
        private static extern IntPtr GetKeyboardLayout(uint idThread);
    }
}
