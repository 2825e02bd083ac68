/*
 * Large ribbon command that is always enabled and, when run, turns on the relationship tool of the
 * mindmap behind Control.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class AddTopicRelationshipCommand : TopicCommandBase
    {
        public AddTopicRelationshipCommand(IMindmapViewModel mindmap) : base(mindmap)
        {
        }

        public override string Caption => "Relationship";

        public override string ImageName => "relationship";

        public override string SvgImageName => "Relationship";

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        /// <summary>
        /// Always true, so the button stays enabled whatever is selected, and Execute only switches
        /// the tool on.
        /// </summary>
        public override bool CanExecute() => true;

        public override void Execute()
        {
            Control.RelationshipToolEnabled();
        }
    }
}
