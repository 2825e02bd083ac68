// Stand-in for Telerik UI for WPF, which no registry serves: a shape that holds other items; collapsing it hides them.
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls
{
    public class RadDiagramContainerShape : RadDiagramShapeBase, IContainerShape
    {
        public bool IsCollapsed { get; set; }

        public bool IsCollapsible { get; set; }

        public IList<object> Items { get; } = new List<object>();

        public void AddItem(object item, Point? position = null)
        {
            if (position.HasValue && item is IDiagramItem diagramItem)
                diagramItem.Position = position.Value;
            Items.Add(item);
        }

        public void RemoveItem(object item) => Items.Remove(item);
    }
}
