using System;
using System.Globalization;
using System.Windows.Data;
using QuabeRa.Model.Helper;

namespace QuabeRa.Model.Converters
{
    public class UpperCaseStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws for a null or non-string value; uses the current culture, not the culture
            // argument.
            return ((string)value).ToUpper();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: edits flowing back produce null.
            return null;
        }
    }
}
