/*
 * Redo ribbon command that takes both its enablement and its action from the diagram view model.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class RedoDiagramCommand : DiagramCommandBase
    {
        public RedoDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string ImageName => "redo";
 
        public override string SvgImageName => "Redo";
 

        public override string Caption => "Redo";

        public override bool CanExecute()
        {
            // IsRedoEnabled alone decides; no read-only check is added here, matching
            // UndoDiagramCommand.
            return Control.IsRedoEnabled();
        }

        public override void Execute()
        {
            Control.Redo();

        }
    }
}
