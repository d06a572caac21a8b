using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using TalriVia.Cekirdek.Model;

namespace TalriVia.Terminal
{
    /// <summary>
    /// Shows the code of the user who added a line (Hareket.GarsonId); an unknown id shows nothing.
    /// </summary>
    public class GarsonIdToKoduConverter : IValueConverter
    {
        public List<Kullanici> Garsonlar { get; set; } = new();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int garsonId)
            {
                return Garsonlar?.FirstOrDefault(s => s.Id == garsonId)?.Kodu ?? "";
            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }
}
