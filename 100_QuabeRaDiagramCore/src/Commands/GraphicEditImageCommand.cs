/*
 * Edit button for the document image; it calls the graphic view model's EditDocumentImage.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicEditImageCommand : GraphicBackgroundCommandBase
    {
   

        public GraphicEditImageCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "imageedit";
     
        public override string Caption => "Edit";

        public override string SvgImageName => "EditImage";
 

        public override bool CanExecute()
        {
            // Requires an editable graphic with IsBackgroundLoaded true; while that flag is false
            // the button stays disabled, even on an editable graphic.
            return !Control.ReadOnly&&Control.IsBackgroundLoaded;
        }

        public override void Execute()
        {
            Control.EditDocumentImage();
        }
    }
}
