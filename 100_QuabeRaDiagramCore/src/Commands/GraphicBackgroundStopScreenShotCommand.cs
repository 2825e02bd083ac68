/*
 * Stop button that ends background screenshots on a graphic view model by calling
 * BackgroundScreenShotToolDisabled.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicBackgroundStopScreenShotCommand : GraphicBackgroundCommandBase
    {
        public GraphicBackgroundStopScreenShotCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "stop";

        public override string Caption => "Stop";
      public override string SvgImageName => "BackgroundStop";


        public override bool CanExecute()
        {
            // Enabled only when IsScreenShotEnabled and IsBackgroundScreenshotEnabled are both
            // true, and ReadOnly is not read. The background Start command needs
            // IsBackgroundScreenshotEnabled false, so the two buttons are never enabled together.
            if (!Control.IsScreenShotEnabled)
                return false;
            return Control.IsBackgroundScreenshotEnabled;
        }

        public override void Execute()
        {
            Control.BackgroundScreenShotToolDisabled();
        }
    }
}
