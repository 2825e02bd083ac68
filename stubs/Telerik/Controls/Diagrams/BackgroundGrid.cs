// Stand-in for Telerik UI for WPF, which no registry serves: the grid drawn behind a diagram, set through attached properties.
using System.Windows;

namespace Telerik.Windows.Controls.Diagrams
{
    public static class BackgroundGrid
    {
        public static readonly DependencyProperty CellSizeProperty = DependencyProperty.RegisterAttached("CellSize", typeof(Size), typeof(BackgroundGrid), new PropertyMetadata(new Size(20, 20)));

        public static void SetCellSize(DependencyObject element, Size value) => element.SetValue(CellSizeProperty, value);
    }
}
