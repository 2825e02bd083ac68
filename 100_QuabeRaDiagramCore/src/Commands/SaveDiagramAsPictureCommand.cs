/*
 * Picture entry among the save-as choices; it calls SaveAsPicture on the diagram view model.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class SaveDiagramAsPictureCommand:DiagramCommandBase
    {
        public SaveDiagramAsPictureCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Picture";

        public override string ImageName => "";
 
        public override string SvgImageName => "";
 

        public override bool CanExecute()
        {
            // Always enabled, so read-only diagrams reach SaveAsPicture too.
            return true;
        }

        public override void Execute()
        {
            Control.SaveAsPicture();
        }
    }
}
