/*
 * Undo ribbon command whose enabled state and action both come from the diagram view model.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class UndoDiagramCommand : DiagramCommandBase
    {
        public UndoDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }


        public override string ImageName => "undo";
 
        public override string SvgImageName => "Undo";
 

        public override string Caption => "Undo";

        public override bool CanExecute()
        {
            // IsUndoEnabled alone decides; ReadOnly is not checked here.
            return Control.IsUndoEnabled();
        }

        public override void Execute()
        {
            Control.Undo();

        }
    }
}
