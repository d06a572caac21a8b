using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TalriVia.Terminal
{
    public static class Uzantilar
    {
        /// <summary>
        /// Raises the button's Click as a tap would, so its handler runs (e.g. a refresh after a
        /// save).
        /// </summary>
        public static void PerformClick(this ButtonBase button)
        {
            if (button != null)
            {
                button.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));
            }
        }

        public static void PerformClick(this MenuItem item)
        {
            item?.RaiseEvent(new RoutedEventArgs(MenuItem.ClickEvent));
        }

        /// <summary>
        /// Cuts the text to at most the given length; shorter text and null come back unchanged.
        /// </summary>
        public static string MetinKirp(this string metin, int uzunluk)
        {
            return metin == null || metin.Length <= uzunluk ? metin : metin.Substring(0, uzunluk);
        }
    }
}
