/*
 * Border button for a graphic view model, shown with the page-border icons and enabled only while
 * the graphic is editable.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicPageBorderColorDropdownCommand : GraphicBackgroundCommandBase
    {


        public GraphicPageBorderColorDropdownCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "pageborder";
     
        public override string SvgImageName => "PageBorder";

 

        public override string Caption => "Border";

        public override bool CanExecute()
        {
            // Overrides the base class's unconditional true with the read-only check.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
        }
    }
}
