using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// A shape of a picture annotation (the page of a graphic).
    /// </summary>
    public interface IGraphicShape : IShape
    {
    }
}
