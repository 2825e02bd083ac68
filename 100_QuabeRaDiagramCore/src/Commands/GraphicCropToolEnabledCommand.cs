/*
 * Crop button that activates the cropping tool on a graphic view model by calling
 * CroppingToolEnabled.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicCropToolEnabledCommand : GraphicBackgroundCommandBase
    {


        public GraphicCropToolEnabledCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "slice";
     
        public override string Caption => "Crop";
      public override string SvgImageName => "Slice";


        public override bool CanExecute()
        {
            // ReadOnly is not checked here, so the button stays enabled on a read-only graphic
            // too.
            return true;
        }


        public override void Execute()
        {
            Control.CroppingToolEnabled();
        }
    }
}
