/*
 * Refresh ribbon command for a diagram view model, labelled Refresh and shown with refresh icons.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class RefreshDiagramCommand:DiagramCommandBase
    {

        public RefreshDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Refresh";

        public override string ImageName => "refresh";
 
        public override string SvgImageName => "Refresh";

        public override bool CanExecute()
        {
            // Enabled in every state, because no view-model flag is read.
            return true;
        }

        public override void Execute()
        {

        }
    }
}
