/*
 * Shows and closes the application's splash screen through DevExpress SplashScreenManager. It
 * defaults to SplashScreenForm, and the other overload accepts any splash form type.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Forms;

namespace QuabeRa.ModuleBase.Helper
{
    public class SplashScreenHelper
    {
        public static void ShowSplashScreen()
        {
            ShowSplashScreen(typeof(SplashScreenForm));
        }

        public static void ShowSplashScreen(Type splashFormType)
        {
            SplashScreenManager.ShowForm(splashFormType);
        }

        public static void CloseSplashScreen()
        {
            SplashScreenManager.CloseForm(false);
        }

    }
}
