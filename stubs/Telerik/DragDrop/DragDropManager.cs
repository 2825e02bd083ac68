// Stand-in for Telerik UI for WPF, which no registry serves: the drag handlers registered on elements.
using System.Windows;

namespace Telerik.Windows.DragDrop
{
    public static class DragDropManager
    {
        public static readonly RoutedEvent DragInitializeEvent = EventManager.RegisterRoutedEvent("DragInitialize", RoutingStrategy.Bubble, typeof(DragInitializeEventHandler), typeof(DragDropManager));

        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            ((UIElement)element).AddHandler(DragInitializeEvent, handler);
        }
    }
}
