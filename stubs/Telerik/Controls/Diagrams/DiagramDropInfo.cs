// Stand-in for Telerik UI for WPF, which no registry serves: the data of diagram items dragged from a toolbox: their size and saved form.
using System.Windows;

namespace Telerik.Windows.Controls.Diagrams
{
    public class DiagramDropInfo
    {
        public DiagramDropInfo(Size size, string serializationInfo)
        {
            Size = size;
            SerializationInfo = serializationInfo;
        }

        public Size Size { get; }
        public string SerializationInfo { get; }
    }
}
