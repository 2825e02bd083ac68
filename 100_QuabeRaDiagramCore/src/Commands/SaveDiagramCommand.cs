/*
 * Save ribbon command that calls Save on the diagram view model.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class SaveDiagramCommand:DiagramCommandBase
    {

        public SaveDiagramCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Save";

        public override string ImageName => "save";

        public override string SvgImageName => "Save";


        public override bool CanExecute()
        {
            // Enabled only while NeedSave is true, so NeedSave false greys the button out whatever
            // ReadOnly is.
            return Control.NeedSave;
        }

        public override void Execute()
        {
            Control.Save();
     
        }

    }
}
