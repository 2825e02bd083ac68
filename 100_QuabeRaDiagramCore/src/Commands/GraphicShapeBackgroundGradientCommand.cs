/*
 * Gradient button that applies a gradient background to shapes by calling
 * SetShapeBackgroundGradient on the graphic view model.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicShapeBackgroundGradientCommand : GraphicBackgroundCommandBase
    {
        public GraphicShapeBackgroundGradientCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "gradient";

        public override string Caption => "Gradient";
 
        public override string SvgImageName => "Palette";
 

        public override bool CanExecute()
        {
            // Needs an editable graphic and IsBackgroundGradientEnabled true; when ReadOnly is
            // true, && skips the second call.
            return !Control.ReadOnly && Control.IsBackgroundGradientEnabled();
        }
    

        public override void Execute()
        {
            Control.SetShapeBackgroundGradient();
        }
    }
}
