/*
 * Color button that recolours an image through the graphic view model's ChangeImageColor.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicChangeImageColorCommand : GraphicBackgroundCommandBase
    {
       


        public GraphicChangeImageColorCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "imagecolor";
     
        public override string SvgImageName => "ImageColor";
 

        public override string Caption => "Color";

        public override bool CanExecute()
        {
            // Both conditions must hold: the graphic must be editable and IsImageColorEnabled must
            // return true. When ReadOnly is true, && skips the second call.
            return !Control.ReadOnly&&Control.IsImageColorEnabled();
        }
    

        public override void Execute()
        {
            Control.ChangeImageColor();
        }
    }
}
