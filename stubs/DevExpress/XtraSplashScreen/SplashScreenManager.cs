// Stand-in for DevExpress, which no registry serves: shows a splash form and passes commands to it; Default is the manager of the form shown.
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

        /// <summary>Shows a splash form of the given type (a SplashScreen) until CloseForm.</summary>
        public static void ShowForm(Type splashFormType)
        {
            CloseForm(false);
            var splash = (SplashScreen)Activator.CreateInstance(splashFormType);
            splash.Show();
            splash.Refresh();
            Default = new SplashScreenManager(splash);
        }

        public static void CloseForm()
        {
            CloseForm(true);
        }

        /// <summary>Covers the control with a label showing the painters' text until CloseOverlayForm.</summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(System.Windows.Forms.Control owner, OverlayWindowCompositePainter customPainter = null)
        {
            return new OverlayHandle(owner, customPainter?.Text ?? string.Empty);
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle)
        {
            handle?.Close();
        }

        /// <summary>Shows the wait form of the stand-in with the caption and description as its text.</summary>
        public static void ShowDefaultWaitForm(System.Windows.Forms.Form parentForm, bool useFadeIn, bool useFadeOut, string caption, string description)
        {
            ShowForm(typeof(SplashScreen));
            Default.form.Text = caption;
            Default.form.Controls.Add(new System.Windows.Forms.Label { Text = description, Dock = System.Windows.Forms.DockStyle.Fill });
        }

        public static void CloseDefaultWaitForm()
        {
            CloseForm(false);
        }

        private class OverlayHandle : IOverlaySplashScreenHandle
        {
            private readonly System.Windows.Forms.Label label;

            public OverlayHandle(System.Windows.Forms.Control owner, string text)
            {
                label = new System.Windows.Forms.Label { Text = text, Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
                owner.Controls.Add(label);
                label.BringToFront();
            }

            public void Close()
            {
                label.Parent?.Controls.Remove(label);
                label.Dispose();
            }
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null)
            {
                if (throwExceptionIfAlreadyClosed)
                    throw new InvalidOperationException("The splash form is already closed.");
                return;
            }
            Default.form.Close();
            Default = null;
        }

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
