/*
 * Ribbon command that activates the arrow drawing tool on a graphic view model by calling
 * ArrowToolEnabled.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicArrowToolEnabledCommand : GraphicBackgroundCommandBase
    {
     

        public GraphicArrowToolEnabledCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "arrow";
     
        public override string Caption => "Arrow";
        public override string SvgImageName => "Arrow";


        public override bool CanExecute()
        {
            // Overrides the base class's always-true CanExecute, so the tool cannot be chosen
            // while the graphic is read-only.
            return !Control.ReadOnly;
        }


        public override void Execute()
        {
            Control.ArrowToolEnabled();
        }
    }
}
