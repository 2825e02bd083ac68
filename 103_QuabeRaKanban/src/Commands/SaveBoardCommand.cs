/*
 * Describes a save-board command, enabled only while Control.NeedSave is true, that calls
 * Control.Save when run; it names the view model interface through the Interfaces namespace.
 */
namespace QuabeRa.Kanban.Commands
{
    public class SaveBoardCommand : KanbanCommandControlBase<Interfaces.IKanbanBoardViewModel>
    {
        public SaveBoardCommand(Interfaces.IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Save";
        public override string ImageName => "save";

        public override string SvgImageName => "Save";

        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        public override void Execute()
        {
            Control.Save();
        }
    }
}
