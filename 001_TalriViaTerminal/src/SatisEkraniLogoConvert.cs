/*
 * Binding converter that loads the logo from the file path given as a string. A non-string value
 * or a path with no file behind it gets the packaged default logo.
 */
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace TalriVia.Terminal
{
    public class SatisEkraniLogoConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var imagePath = value as string;

            // Eğer dosya varsa oku
            if (File.Exists(imagePath))
            {
                // Reaching here means File.Exists returned true, which rules out null and
                // non-string values.
                return new BitmapImage(new Uri(imagePath));
            }

            // Default resim (statik resim URI olarak)
            return new BitmapImage(new Uri("pack://application:,,,/TalriVia.Terminal;component/Image/talrivia.png"));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
