/*
 * New ribbon command that calls New on the diagram view model when the diagram is editable.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class NewDiagramCommand:DiagramCommandBase
    {

        public NewDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "New";

        public override string ImageName => "new";

        public override string SvgImageName => "New";
 

        public override bool CanExecute()
        {
            // ReadOnly true disables New, as it does Edit and Delete.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.New();
        }
    }
}
