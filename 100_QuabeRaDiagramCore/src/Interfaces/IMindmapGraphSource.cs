/*
 * Mind-map graph source that adds a main idea at an optional position.
 */
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IMindmapGraphSource : IDiagramGraphSource
    {
        void AddMainIdea(Point? position);
    }
}
