// Stand-in for Telerik UI for WPF, which no registry serves: the start of a drag: its source, data, visual offset and allowed effects.
using System.Windows;

namespace Telerik.Windows.DragDrop
{
    public class DragInitializeEventArgs : RoutedEventArgs
    {
        public object Data { get; set; }
        public Point DragVisualOffset { get; set; }
        public DragDropEffects AllowedEffects { get; set; }
        public Point RelativeStartPoint { get; set; }
        public bool Cancel { get; set; }
    }
}
