/*
 * Collapses an element when the bound value is null or its ToString text is empty. It works for
 * any type, and a whitespace-only string stays visible.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace TalriVia.Terminal
{
    public class StringToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // String null veya boş ise Collapsed, değilse Visible döndür
            return string.IsNullOrEmpty(value?.ToString()) ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
