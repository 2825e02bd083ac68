/*
 * Converts a string to WPF Visibility: null or empty gives Collapsed, any other text Visible. The
 * value is cast to string, so other types throw, and ConvertBack always throws, so only one-way
 * bindings work.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace QuabeRa.Pdf.Converters
{
    public class StringToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (string.IsNullOrEmpty((string)value))
                return Visibility.Collapsed;
            else
                return Visibility.Visible;
        }
        public object ConvertBack(object value, Type targetType,
        object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
