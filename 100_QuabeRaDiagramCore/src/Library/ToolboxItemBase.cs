/*
 * Common WPF control behind every toolbox entry: it supplies the ToolImage icon, a default style
 * key and background, and the abstract CreateShape that each subclass implements to build its own
 * shape.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Library
{
    public abstract class ToolboxItemBase : Control, IToolboxItem
    {
        public static readonly DependencyProperty ImageProperty =
             DependencyProperty.Register("ToolImage", typeof(Image), typeof(ToolboxItemBase), null);

        static ToolboxItemBase()
        {
            // Makes the control look up its default style by the ToolboxItemBase type.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ToolboxItemBase), new FrameworkPropertyMetadata(typeof(ToolboxItemBase)));
        }

        public ToolboxItemBase()
            : base()
        {
            ToolImage = new Image();
            Background = Brushes.AliceBlue;
        }

        public Image ToolImage
        {
            get { return (Image)GetValue(ImageProperty); }
            set
            {
                SetValue(ImageProperty, value);
            }
        }

        public abstract object CreateShape();
    }
}
