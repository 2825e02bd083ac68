/*
 * Ribbon Edit command that calls the diagram view model's Edit method and is shown with the
 * Details SVG icon.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class EditDiagramCommand:DiagramCommandBase
    {

        public EditDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Edit";

        public override string ImageName => "edit";
 
        public override string SvgImageName => "Details";
 

        public override bool CanExecute()
        {
            // Same gate as Delete and New: only an editable diagram enables it.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.Edit();


        }
    }
}
