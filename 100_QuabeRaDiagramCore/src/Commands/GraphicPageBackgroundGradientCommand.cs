/*
 * Palette button that asks the graphic view model to apply a gradient page background by calling
 * SetPageGradientBackground.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageBackgroundGradientCommand : GraphicBackgroundCommandBase
    {
        public GraphicPageBackgroundGradientCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "gradient";
     
        public override string SvgImageName => "Colors";
 

        public override string Caption => "Palette";

        public override bool CanExecute()
        {
            // No colours are passed in; this command only checks editability and then delegates to
            // the view model.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.SetPageGradientBackground();
        }
    }
}
