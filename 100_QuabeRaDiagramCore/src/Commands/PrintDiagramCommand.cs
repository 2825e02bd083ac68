/*
 * Print ribbon command that hands printing to the diagram view model's Print method.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class PrintDiagramCommand:DiagramCommandBase
    {

        public PrintDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Print";

        public override string ImageName => "print";

        public override string SvgImageName => "Print";
 

        public override bool CanExecute()
        {
            // Always enabled, read-only diagrams included, because no view-model state is
            // consulted.
            return true;
        }

        public override void Execute()
        {
            Control.Print();
        }
    }
}
