// Stand-in for DevExpress, which no registry serves: passes commands to the splash form it shows; no caller shows one here, so Default stays null.
using System;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        private readonly SplashScreen form;

        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible
        {
            get { return form.Visible; }
        }

        public void SendCommand(Enum cmd, object arg)
        {
            form.ProcessCommand(cmd, arg);
        }
    }
}
