/*
 * Shared base for graphic ribbon commands whose default CanExecute returns true; subclasses narrow
 * it with read-only, selection or tool-state checks.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public abstract class GraphicBackgroundCommandBase : GraphicCommandControlBase
    {
        public GraphicBackgroundCommandBase(Interfaces.IGraphicViewModel graphics) : base(graphics)
        {
        }


        public override bool CanExecute()
        {
            return true;
        }
    }
}
