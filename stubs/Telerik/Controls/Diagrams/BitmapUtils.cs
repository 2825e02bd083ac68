// Stand-in for Telerik UI for WPF, which no registry serves: draws a part of an element into a bitmap of a given size and resolution.
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Telerik.Windows.Controls.Diagrams
{
    public static class BitmapUtils
    {
        public static WriteableBitmap CreateWriteableBitmap(FrameworkElement element, Rect bounds, Size size, Brush background, Thickness margin, double dpi = 96)
        {
            int width = (int)(size.Width + margin.Left + margin.Right);
            int height = (int)(size.Height + margin.Top + margin.Bottom);
            var visual = new DrawingVisual();
            using (DrawingContext context = visual.RenderOpen())
            {
                context.DrawRectangle(background, null, new Rect(0, 0, width, height));
                context.PushTransform(new TranslateTransform(margin.Left - bounds.X, margin.Top - bounds.Y));
                context.DrawRectangle(new VisualBrush(element), null, new Rect(0, 0, element.ActualWidth, element.ActualHeight));
            }
            var target = new RenderTargetBitmap(width, height, dpi, dpi, PixelFormats.Pbgra32);
            target.Render(visual);
            return new WriteableBitmap(target);
        }
    }
}
