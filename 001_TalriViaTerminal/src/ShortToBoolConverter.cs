/*
 * Two-way converter between a short flag and a bool. Only a boxed short reads as true, so an int 1
 * converts to false; going back, any non-bool value becomes 0.
 */
using System.Globalization;
using System.Windows.Data;

namespace TalriVia.Terminal
{
    public class ShortToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is short shortValue)
            {
                return shortValue == 1; // 1 ise true döner, diğer durumlarda false
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool boolValue)
            {
                return boolValue ? (short)1 : (short)0; // true ise 1, false ise 0
            }
            return (short)0;
        }
    }
}
