// Stand-in for Telerik UI for WPF, which no registry serves: a shape's saved values, as the diagram reads or writes them.
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls.Diagrams
{
    public class ShapeSerializationRoutedEventArgs : RadRoutedEventArgs
    {
        public ShapeSerializationRoutedEventArgs(IShape shape, SerializationInfo info)
        {
            Shape = shape;
            SerializationInfo = info;
        }

        public IShape Shape { get; }

        public SerializationInfo SerializationInfo { get; }
    }
}
