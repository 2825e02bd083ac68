/*
 * A WPF binding converter that turns a form-type string into a fill brush. Null counts as "Grid",
 * ModelFactory.GetBackgroundColor supplies a colour string, and BrushConverter parses that string
 * into a SolidColorBrush. ConvertBack returns null, so the binding works in one direction only.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using QuabeRa.Model.Factory;

namespace QuabeRa.Model.Models
{
    [ValueConversion(typeof(string), typeof(SolidColorBrush))]
    public class FormTypeBackgroundColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                value = "Grid";
            }
            var backGroundColor = ModelFactory.GetBackgroundColor(value.ToString());

            return (SolidColorBrush)new BrushConverter().ConvertFrom(backGroundColor);
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
