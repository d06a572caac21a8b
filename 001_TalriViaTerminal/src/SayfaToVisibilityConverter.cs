/*
 * Shows an element only when the bound value is a short equal to Sayfalar.Paket or Sayfalar.Masa.
 * Every other value collapses it, including the same number boxed as an int.
 */
using TalriVia.Cekirdek.Sabit;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace TalriVia.Terminal;

public class SayfaToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is short sayfaDeger)
        {
            return (sayfaDeger == (short)Sayfalar.Paket || sayfaDeger == (short)Sayfalar.Masa) ? Visibility.Visible : Visibility.Collapsed;
        }
        return Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => throw new NotImplementedException();
}
