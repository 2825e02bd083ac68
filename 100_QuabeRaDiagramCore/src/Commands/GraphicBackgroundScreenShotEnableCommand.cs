/*
 * Start button for background screenshots on a graphic view model; a chain of flag checks enables
 * it before it calls BackgroundScreenShotToolEnabled.
 */
using QuabeRa.Commands;

namespace QuabeRa.Diagram.Core.Commands
{
    public class GraphicBackgroundScreenShotEnableCommand : GraphicBackgroundCommandBase
    {
        public GraphicBackgroundScreenShotEnableCommand(Interfaces.IGraphicViewModel diagram) : base(diagram)
        {
        }

        public override string ImageName => "start";
    
        public override string Caption => "Start";
      public override string SvgImageName => "BackgroundStart";


        public override bool CanExecute()
        {
            // The checks run in order and the first failing one returns false: with ReadOnly
            // false, IsScreenShotEnabled true and IsBackgroundScreenshotEnabled false the button
            // is enabled, and setting that last flag to true disables it again.
            if (Control.ReadOnly)
                return false;
            if (!Control.IsScreenShotEnabled)
                return false;
            if (Control.IsBackgroundScreenshotEnabled)
                return false;
            return true;
        }

        public override void Execute()
        {
            Control.BackgroundScreenShotToolEnabled();
        }
    }
}
