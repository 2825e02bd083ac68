/*
 * Save command shown with the Save As icons for a diagram view model; it always reports itself as
 * executable.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class SaveDiagramAsSubCommand:DiagramCommandBase
    {

        public SaveDiagramAsSubCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Save";

        public override string ImageName => "saveas";
 
        public override string SvgImageName => "SaveAs";
 

        public override bool CanExecute()
        {
            // No state is checked, so the command is enabled for read-only diagrams as well.
            return true;
        }

        public override void Execute()
        {

        }
    }
}
