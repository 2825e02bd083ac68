/*
 * Clipboard entry among the save-as choices; it calls SaveAsClipboard on the diagram view model.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class SaveDiagramAsClipboardCommand:DiagramCommandBase
    {
        public SaveDiagramAsClipboardCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Clipboard";

        public override string ImageName => "";
 
        public override string SvgImageName => "";
 

        public override bool CanExecute()
        {
            // Always enabled, so read-only diagrams reach SaveAsClipboard too.
            return true;
        }

        public override void Execute()
        {
            Control.SaveAsClipboard();
        }
    }
}
