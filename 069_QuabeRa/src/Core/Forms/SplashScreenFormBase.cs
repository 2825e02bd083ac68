using System;
using DevExpress.XtraSplashScreen;

namespace QuabeRa.Core.Forms
{
    /// <summary>
    /// Base of the splash screens shown while the program starts or works on its database; the
    /// commands sent to it change the text it shows.
    /// </summary>
    public class SplashScreenFormBase : SplashScreen
    {
        public enum SplashScreenCommand
        {
            Caption,
            UpdateText
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            if (cmd is SplashScreenCommand)
                Text = Convert.ToString(arg);
        }
    }
}
