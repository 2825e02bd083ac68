// Stand-in for Telerik UI for WPF, which no registry serves: drags the selected items of a diagram and tells its listeners.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IDraggingService
    {
        bool IsDragging { get; }
        event EventHandler<CancelingPositionChangedEventArgs> StartDragging;
        event EventHandler<PositionChangedEventArgs> Dragging;
        event EventHandler<PositionChangedEventArgs> CompleteDragging;
        void InitializeDrag(Point point);
        void Drag(Point newPoint);
        void CompleteDrag();
    }
}
