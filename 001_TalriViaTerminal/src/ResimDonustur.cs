/*
 * WPF binding converter that turns a byte array into a BitmapImage, frozen when possible. Any
 * other value, including null, gets a packaged placeholder image.
 */
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace TalriVia.Terminal
{
    public class ResimDonustur : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is byte[] imageBytes)
            {
                using var ms = new MemoryStream(imageBytes);
                var bitmapImage = new BitmapImage();

                bitmapImage.BeginInit();
                // OnLoad decodes the whole stream during EndInit, so the image stays usable after
                // the using declaration disposes the MemoryStream.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad; // Resim yüklendiğinde belleği serbest bırak
                bitmapImage.StreamSource = ms;
                bitmapImage.EndInit();

                if (bitmapImage.CanFreeze)
                {
                    bitmapImage.Freeze(); // Resmi dondurarak başka iş parçacıklarından kullanılabilir yap
                }

                return bitmapImage;
            }

            return new BitmapImage(new Uri("pack://application:,,,/Image/resimyok.png"));
        }

        /// <summary>
        /// One-way only: binding back to the source throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
