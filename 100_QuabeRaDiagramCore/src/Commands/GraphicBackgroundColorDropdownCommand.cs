/*
 * Ribbon command labelled Color, with fill-colour icons, for a graphic view model; its CanExecute
 * follows the graphic's read-only flag.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicBackgroundColorDropdownCommand : GraphicBackgroundCommandBase
    {
     

        public GraphicBackgroundColorDropdownCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "fillcolor";

        public override string SvgImageName => "FillColor";
 

        public override string Caption => "Color";

        public override bool CanExecute()
        {
            // Replaces the base class's unconditional true with an editability check, so the
            // button greys out on read-only graphics.
            return !Control.ReadOnly;
        }

        public override void Execute()
        {
        }
    }
}
