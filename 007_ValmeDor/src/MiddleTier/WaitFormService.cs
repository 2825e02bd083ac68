using DevExpress.XtraSplashScreen;

namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// Shows the main window's wait form during long work and closes it with a last caption and
    /// description, left on screen for the given time.
    /// </summary>
    public static class WaitFormService
    {
        public static SplashScreenManager SplashScreenManager { get; set; }

        public static void ShowWaitForm(string caption)
        {
            if (SplashScreenManager == null)
                return;

            if (!SplashScreenManager.IsSplashFormVisible)
                SplashScreenManager.ShowWaitForm();

            SplashScreenManager.SetWaitFormCaption(caption);
        }

        public static void CloseWaitForm(int delayMilliseconds = 0, string caption = null, string description = null)
        {
            if (SplashScreenManager == null || !SplashScreenManager.IsSplashFormVisible)
                return;

            if (caption != null)
                SplashScreenManager.SetWaitFormCaption(caption);
            if (description != null)
                SplashScreenManager.SetWaitFormDescription(description);
            if (delayMilliseconds > 0)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(delayMilliseconds);
            }

            SplashScreenManager.CloseWaitForm();
        }
    }
}
