// Stand-in for Telerik UI for WPF, which no registry serves: the adorner that shows a path or pencil line as it is drawn, set through attached properties.
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls.Diagrams.Primitives
{
    public static class DrawingAdorner
    {
        public static readonly DependencyProperty IsShapeFilledProperty = DependencyProperty.RegisterAttached("IsShapeFilled", typeof(bool), typeof(DrawingAdorner), new PropertyMetadata(true));
        public static readonly DependencyProperty IsShapeClosedProperty = DependencyProperty.RegisterAttached("IsShapeClosed", typeof(bool), typeof(DrawingAdorner), new PropertyMetadata(true));
        public static readonly DependencyProperty StrokeProperty = DependencyProperty.RegisterAttached("Stroke", typeof(Brush), typeof(DrawingAdorner), new PropertyMetadata(null));
        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.RegisterAttached("StrokeThickness", typeof(double), typeof(DrawingAdorner), new PropertyMetadata(1.0));

        public static void SetIsShapeFilled(DependencyObject element, bool value) => element.SetValue(IsShapeFilledProperty, value);
        public static void SetIsShapeClosed(DependencyObject element, bool value) => element.SetValue(IsShapeClosedProperty, value);
        public static void SetStroke(DependencyObject element, Brush value) => element.SetValue(StrokeProperty, value);
        public static void SetStrokeThickness(DependencyObject element, double value) => element.SetValue(StrokeThicknessProperty, value);
    }
}
