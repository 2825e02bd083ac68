/*
 * Ribbon command that is always enabled and, when run, switches the mindmap view model behind
 * Control into its floating-topic tool.
 */
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class AddFloatingTopicCommand : TopicCommandBase
    {
        public AddFloatingTopicCommand(IMindmapViewModel mindmap) : base(mindmap)
        {
        }

        public override string Caption => "Floating";

        public override string ImageName => "float";

        public override string SvgImageName => "ShapeRoundRectangle";

        public override RibbonItemStyles RibbonStyle => RibbonItemStyles.Large;

        /// <summary>
        /// Enabled in every state, unlike AddTopicCommand, which asks Control first.
        /// </summary>
        public override bool CanExecute() => true;

        public override void Execute()
        {
            Control.FloatTopicToolEnabled();
        }
    }
}
