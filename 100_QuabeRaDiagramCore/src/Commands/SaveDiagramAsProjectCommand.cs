/*
 * Project entry among the save-as choices; it calls SaveAsProject on the diagram view model.
 */
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class SaveDiagramAsProjectCommand:DiagramCommandBase
    {
        public SaveDiagramAsProjectCommand(Interfaces.IDiagramViewModelBase diagram) : base(diagram)
        {
        }

        public override string Caption => "Project";

        public override string ImageName => "";
 
        public override string SvgImageName => "";
 

        public override bool CanExecute()
        {
            // Unlike the clipboard and picture entries, this one is disabled on read-only
            // diagrams.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.SaveAsProject();
        }
    }
}
