/*
 * Ribbon command that selects the circle drawing tool on a graphic view model by calling
 * CircleToolEnabled.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicCircleToolEnabledCommand : GraphicBackgroundCommandBase
    {
     

        public GraphicCircleToolEnabledCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "circle";
     
        public override string Caption => "Circle";
      public override string SvgImageName => "ShapeCircle";


        public override bool CanExecute()
        {
            // Read-only graphics disable the button, overriding the base class's always-true
            // default.
            return !Control.ReadOnly;
        }


        public override void Execute()
        {
            Control.CircleToolEnabled();
        }
    }
}
