/*
 * Describes a show-URL command, enabled only while a task is selected, that calls Control.ShowUrl
 * when run.
 */
using QuabeRa.Kanban.Interfaces;

namespace QuabeRa.Kanban.Commands
{
    public class ShowCardUrlCommand : KanbanCommandControlBase<IKanbanBoardViewModel>
    {
        public ShowCardUrlCommand(IKanbanBoardViewModel viewModel) : base(viewModel)
        {
        }

        public override string Caption => "Url";

        /// <summary>
        /// The SVG key "Browser" and the raster key "url" do not share a name.
        /// </summary>
        public override string SvgImageName => "Browser";

        public override string ImageName => "url";

        public override bool CanExecute()
        {
            return Control.IsTaskSelected;
        }

        public override void Execute()
        {
            Control.ShowUrl();
        }
    }
}
