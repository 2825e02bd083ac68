/*
 * Diagram control that exposes a mind-map editor and looks up WPF styles by name.
 */
using System.Windows;
using QuabeRa.Diagram.Core.Editors;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IMindmapControl : IDiagramControl
    {
        MindmapDiagramEditor Diagram { get; }

        Style GetStyle(string styleName);
    }
}
