// Stand-in for Telerik UI for WPF, which no registry serves: drags the selected items of a diagram: each drag step moves them by the pointer's offset from where the drag began.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public class DraggingService : IDraggingService
    {
        private readonly IGraphInternal graph;
        private Point startPoint;
        private Point lastPoint;
        private List<IDiagramItem> items = new List<IDiagramItem>();

        public DraggingService(IGraphInternal graph)
        {
            this.graph = graph;
        }

        public bool IsDragging { get; private set; }

        public event EventHandler<CancelingPositionChangedEventArgs> StartDragging;
        public event EventHandler<PositionChangedEventArgs> Dragging;
        public event EventHandler<PositionChangedEventArgs> CompleteDragging;

        public virtual void InitializeDrag(Point point)
        {
            items = graph.Shapes.Cast<IDiagramItem>().Where(s => s.IsSelected).ToList();
            var args = new CancelingPositionChangedEventArgs(items, point, point);
            StartDragging?.Invoke(this, args);
            if (args.Cancel)
                return;
            startPoint = lastPoint = point;
            IsDragging = true;
        }

        public virtual void Drag(Point newPoint)
        {
            if (!IsDragging)
                return;
            Vector offset = newPoint - lastPoint;
            foreach (IDiagramItem item in items)
                item.Position += offset;
            Dragging?.Invoke(this, new PositionChangedEventArgs(items, lastPoint, newPoint));
            lastPoint = newPoint;
        }

        public virtual void CompleteDrag()
        {
            if (!IsDragging)
                return;
            IsDragging = false;
            CompleteDragging?.Invoke(this, new PositionChangedEventArgs(items, startPoint, lastPoint));
        }
    }
}
