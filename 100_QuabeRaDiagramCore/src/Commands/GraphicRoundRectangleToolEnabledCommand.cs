/*
 * Round Rectangle button that selects the rounded-rectangle drawing tool on a graphic view model
 * by calling RoundRectToolEnabled.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicRoundRectangleToolEnabledCommand : GraphicBackgroundCommandBase
    {
     

        public GraphicRoundRectangleToolEnabledCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "rectangle";
     
        public override string Caption => "Round Rectangle";
      public override string SvgImageName => "ShapeRoundRectangle";


        public override bool CanExecute()
        {
            // Only an editable graphic enables the tool, overriding the base class's default of
            // true.
            return !Control.ReadOnly;
        }


        public override void Execute()
        {
            Control.RoundRectToolEnabled();
        }
    }
}
