// Stand-in for Telerik UI for WPF, which no registry serves: the tools of a diagram: one is active at a time, the primary one (the pointer) when no other is.
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Windows.Diagrams.Core
{
    public class ToolService : IToolService
    {
        public IList<ITool> ToolList { get; } = new List<ITool>();

        public ITool ActiveTool { get; private set; }

        public IGraphInternal Graph { get; set; }

        public bool IsControlDown { get; set; }

        public bool IsAltDown { get; set; }

        public ITool FindTool(string name) => ToolList.FirstOrDefault(t => t.Name == name);

        public bool ActivateTool(string name)
        {
            ITool tool = FindTool(name);
            if (tool == null)
                return false;
            if (ActiveTool != null)
                ActiveTool.DeactivateTool();
            ActiveTool = tool;
            return tool.ActivateTool();
        }

        public void ActivatePrimaryTool() => ActivateTool(PointerTool.ToolName);
    }
}
