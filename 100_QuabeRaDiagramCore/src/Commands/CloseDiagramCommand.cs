/*
 * Ribbon command labelled Close for a diagram view model, with its image resource prefix and SVG
 * switch coming from DiagramCommandBase.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class CloseDiagramCommand:DiagramCommandBase
    {

        public CloseDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Close";

        public override string ImageName => "close";
 
        public override string SvgImageName => "Close";
 

        public override bool CanExecute()
        {
            // Enabled in every state, read-only included, because no view-model flag is read.
            return true;
        }

        public override void Execute()
        {

        }
    }
}
