/*
 * Image button that sets a picture as the page background by calling SetPageBackgroundImage on the
 * graphic view model.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageBackgroundImageCommand : GraphicBackgroundCommandBase
    {
        public GraphicPageBackgroundImageCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "image";

        public override string Caption => "Image";
      public override string SvgImageName => "Image";


        public override bool CanExecute()
        {
            // Disabled while the graphic is read-only.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
            Control.SetPageBackgroundImage();
        }
    }
}
