/*
 * Ribbon command for the mindmap topic tool, whose enabled state and action both go through
 * Control, so the view model decides when a topic may be added.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class AddTopicCommand : TopicCommandBase
    {
        public AddTopicCommand(IMindmapViewModel mindmap) : base(mindmap)
        {
        }

        public override string Caption => "Topic";

        public override string ImageName => "topic";

        public override string SvgImageName => "Topic";

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        /// <summary>
        /// Availability rests wholly on IsTopicToolEnabled; the command adds no check of its own.
        /// </summary>
        public override bool CanExecute() => Control.IsTopicToolEnabled();

        public override void Execute()
        {
            Control.TopicToolEnabled();
        }
    }
}
