// Stand-in for Telerik UI for WPF, which no registry serves: the tools of a diagram and the active one.

namespace Telerik.Windows.Diagrams.Core
{
    public interface IToolService
    {
        ITool ActiveTool { get; }
        bool ActivateTool(string name);
        void ActivatePrimaryTool();
        ITool FindTool(string name);
        IGraphInternal Graph { get; }
    }
}
