/*
 * Open button that asks the graphic view model to load a background image by calling
 * LoadBackgroundImage.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicLoadImageCommand : GraphicBackgroundCommandBase
    {
        public GraphicLoadImageCommand(Interfaces.IGraphicViewModel graphics) : base(graphics)
        {
        }

        public override string ImageName => "documentsize";
     
        public override string SvgImageName => "Open";
 

        public override string Caption => "Open";



        public override bool CanExecute()
        {
            // Only editable graphics can take a new background through this command.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.LoadBackgroundImage();
        }
    }
}
