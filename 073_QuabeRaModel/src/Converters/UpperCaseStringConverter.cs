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
            // Returns null for a null value and throws for a non-string value; uses the current
            // culture, not the culture argument.
            return ((string)value)?.ToUpper();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: edits flowing back produce null.
            return null;
        }
    }
}
