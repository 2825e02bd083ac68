// Stand-in for Telerik UI for WPF, which no registry serves: the adorner that shows extra content (such as a settings pane) beside the selected diagram item; the content is set on the diagram as an attached property.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls.Diagrams.Primitives
{
    public class ItemInformationAdorner : Control
    {
        public static readonly DependencyProperty AdditionalContentProperty =
            DependencyProperty.RegisterAttached("AdditionalContent", typeof(object), typeof(ItemInformationAdorner));

        public static object GetAdditionalContent(DependencyObject element) => element.GetValue(AdditionalContentProperty);

        public static void SetAdditionalContent(DependencyObject element, object value) => element.SetValue(AdditionalContentProperty, value);
    }
}
