// Stand-in for DevExpress, which no registry serves: shows a splash form and passes commands to it; Default is null while no splash is shown.
using System;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        private readonly SplashScreen form;

        private SplashScreenManager(SplashScreen form)
        {
            this.form = form;
        }

        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible
        {
            get { return form.Visible; }
        }

        public static void ShowForm(Type splashFormType)
        {
            var splash = (SplashScreen)Activator.CreateInstance(splashFormType);
            Default = new SplashScreenManager(splash);
            splash.Show();
        }

        public static void CloseForm()
        {
            Default?.form.Close();
            Default = null;
        }

        public void SendCommand(Enum cmd, object arg)
        {
            form.ProcessCommand(cmd, arg);
        }
    }
}
