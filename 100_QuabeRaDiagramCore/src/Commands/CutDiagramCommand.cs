/*
 * Ribbon Cut command that takes both its enabled state and its action from the diagram view model
 * held as Control.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class CutDiagramCommand : DiagramCommandBase
    {
        public CutDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }


        public override string ImageName => "cut";
 
        public override string SvgImageName => "Cut";
 

        public override string Caption => "Cut";

        public override bool CanExecute()
        {
            // IsCutEnabled alone decides enablement; this command adds no read-only check of its
            // own.
            return Control.IsCutEnabled();
        }

        public override void Execute()
        {
            Control.Cut();

        }
    }
}
