// Stand-in for ColorBox, which no registry serves: a picker control that keeps the brush (solid or gradient) chosen in it.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ColorBox
{
    public class ColorBox : Control
    {
        public static readonly DependencyProperty BrushProperty =
            DependencyProperty.Register(nameof(Brush), typeof(Brush), typeof(ColorBox), new FrameworkPropertyMetadata(Brushes.Black));

        public Brush Brush
        {
            get { return (Brush)GetValue(BrushProperty); }
            set { SetValue(BrushProperty, value); }
        }
    }
}
