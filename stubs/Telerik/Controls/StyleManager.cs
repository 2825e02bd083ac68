// Stand-in for Telerik UI for WPF, which no registry serves: the look set on a control.
using System.Windows;

namespace Telerik.Windows.Controls
{
    public static class StyleManager
    {
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.RegisterAttached("Theme", typeof(Theme), typeof(StyleManager), new PropertyMetadata(null));

        public static void SetTheme(DependencyObject element, Theme theme) => element.SetValue(ThemeProperty, theme);

        /// <summary>The theme of every Telerik control of the application that sets none of its own.</summary>
        public static Theme ApplicationTheme { get; set; }
    }
}
