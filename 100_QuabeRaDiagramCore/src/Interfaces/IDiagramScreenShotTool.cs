using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Interfaces
{
    /// <summary>
    /// The tool that puts a screenshot on the diagram; the view model finds it among the diagram's tools.
    /// </summary>
    public interface IDiagramScreenShotTool : ITool
    {
    }
}
