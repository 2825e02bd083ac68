using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// A shape of a plain diagram, as the toolbox galleries make it.
    /// </summary>
    public interface IDiagramShape : IShape, ICustomShape
    {
    }
}
