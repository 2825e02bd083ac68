/*
 * Start button for ordinary screenshots; a chain of flag checks enables it before it calls
 * ScreenShotToolEnabled on the graphic view model.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicScreenShotEnableCommand : GraphicBackgroundCommandBase
    {
        public GraphicScreenShotEnableCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "start";
    
        public override string Caption => "Start";
      public override string SvgImageName => "Start";


        public override bool CanExecute()
        {
            // Enabled only when ReadOnly is false and both IsBackgroundScreenshotEnabled and
            // IsScreenShotEnabled are true. With those same two flags true,
            // GraphicBackgroundStopScreenShotCommand is enabled as well.
            if (Control.ReadOnly)
                return false;
            if (!Control.IsBackgroundScreenshotEnabled)
                return false;
            return Control.IsScreenShotEnabled;
        }

        public override void Execute()
        {
            Control.ScreenShotToolEnabled();
        }
    }
}
