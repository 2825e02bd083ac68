/*
 * Stop button for ordinary screenshots; it calls ScreentShotToolDisabled on the graphic view
 * model.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicStopScreenShotCommand : GraphicBackgroundCommandBase
    {
        public GraphicStopScreenShotCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "stop";

        public override string Caption => "Stop";
      public override string SvgImageName => "Stop";


        public override bool CanExecute()
        {
            // Enabled when IsBackgroundScreenshotEnabled is true and IsScreenShotEnabled is false,
            // and ReadOnly is not read. GraphicScreenShotEnableCommand needs IsScreenShotEnabled
            // true, so the two are never enabled together.
            if (!Control.IsBackgroundScreenshotEnabled)
                return false;
            return !Control.IsScreenShotEnabled;
        }

        public override void Execute()
        {
            Control.ScreentShotToolDisabled();
        }
    }
}
