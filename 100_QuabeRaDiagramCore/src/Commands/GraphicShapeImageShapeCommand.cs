/*
 * Image button that sets a picture as a shape background by calling SetShapeBackgroundImage on the
 * graphic view model.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicShapeImageShapeCommand : GraphicBackgroundCommandBase
    {
        public GraphicShapeImageShapeCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "image";
     
        public override string Caption => "Image";
      public override string SvgImageName => "Image";


        public override bool CanExecute()
        {
            // Enabled only when the graphic is editable and CanAddShapeBackgroundShape returns
            // true; that second method is not called on read-only graphics.
            return !Control.ReadOnly&&Control.CanAddShapeBackgroundShape();
        }
    

        public override void Execute()
        {
            Control.SetShapeBackgroundImage();
        }
    }
}
