// Stand-in for Telerik UI for WPF, which no registry serves: a diagram's saved values, as it reads or writes them.
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls.Diagrams
{
    public class DiagramSerializationRoutedEventArgs : RadRoutedEventArgs
    {
        public DiagramSerializationRoutedEventArgs(SerializationInfo info)
        {
            SerializationInfo = info;
        }

        public SerializationInfo SerializationInfo { get; }
    }
}
