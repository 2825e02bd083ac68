// Stand-in for Telerik UI for WPF, which no registry serves: an item of a diagram (shape or connection): its place, bounds, stacking, selection and saved form.
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IDiagramItem
    {
        Point Position { get; set; }
        Rect Bounds { get; }
        int ZIndex { get; set; }
        bool IsSelected { get; set; }
        IGroup ParentGroup { get; }
        Visibility Visibility { get; set; }
        SerializationInfo Serialize();
        void Deserialize(SerializationInfo info);
    }
}
