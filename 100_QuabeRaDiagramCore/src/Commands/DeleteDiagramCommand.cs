/*
 * Ribbon Delete command for a diagram view model: it is offered only while the diagram is
 * editable, and then calls the model's Delete.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class DeleteDiagramCommand:DiagramCommandBase
    {

        public DeleteDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Delete";

        public override string ImageName => "delete";
 
        public override string SvgImageName => "Delete";
 

        public override bool CanExecute()
        {
            // ReadOnly true disables the button, so a read-only diagram never reaches Delete
            // through this command.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.Delete();


        }
    }
}
