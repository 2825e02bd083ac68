// Stand-in for Telerik UI for WPF, which no registry serves: a shape that holds other diagram items.
using System.Collections.Generic;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IContainerShape : IShape
    {
        bool IsCollapsed { get; set; }
        IList<object> Items { get; }
        void AddItem(object item, Point? position = null);
        void RemoveItem(object item);
    }
}
