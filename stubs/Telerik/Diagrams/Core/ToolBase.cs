// Stand-in for Telerik UI for WPF, which no registry serves: the base of a diagram tool: its name, whether it is active, and the diagram it works on.
using System.Windows.Input;

namespace Telerik.Windows.Diagrams.Core
{
    public abstract class ToolBase : ITool
    {
        protected ToolBase(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool IsActive { get; set; }

        public virtual bool ActivateTool()
        {
            IsActive = true;
            return true;
        }

        public virtual bool DeactivateTool()
        {
            bool wasActive = IsActive;
            IsActive = false;
            return wasActive;
        }

        public Cursor Cursor { get; set; }

        /// <summary>Where the pointer went down when the tool started its action.</summary>
        public System.Windows.Point? InitialPoint { get; set; }

        public IGraphInternal Graph { get; set; }

        public ToolService ToolService { get; set; }

        public abstract void Initialize(IGraphServiceLocator serviceLocator);
    }
}
