// Stand-in for DevExpress, which no registry serves: shows a splash form and passes commands to it; Default is the manager of the form shown. A manager made for a splash screen type shows it at once; one made for a wait form shows it on ShowWaitForm. Forms are shown on the calling thread.
using System;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        private SplashScreen form;
        private readonly Type splashFormType;
        private readonly System.Windows.Forms.Form parentForm;

        private SplashScreenManager(SplashScreen form)
        {
            this.form = form;
        }

        public SplashScreenManager(System.Windows.Forms.Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.splashFormType = splashFormType;
        }

        public SplashScreenManager(System.Windows.Forms.Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, int closingDelay)
            : this(parentForm, splashFormType, useFadeIn, useFadeOut)
        {
            ClosingDelay = closingDelay;
            if (!typeof(DevExpress.XtraWaitForm.WaitForm).IsAssignableFrom(splashFormType)) ShowWaitForm();
        }

        /// <summary>Shows the manager's form, over its parent form when it has one.</summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            form = (SplashScreen)Activator.CreateInstance(splashFormType);
            if (parentForm != null && parentForm.Visible) form.Show(parentForm);
            else form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            form?.Close();
            form = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            (form as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption);
            form?.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            (form as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description);
            form?.Refresh();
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

        /// <summary>Hides a splash image or form shown before; none shown is no error.</summary>
        public static void HideImage()
        {
            CloseForm(false);
        }

        /// <summary>Covers the control with a label showing the painters' text until CloseOverlayForm.</summary>
        /// <summary>The form with its fade, colour and image options (the stand-in shows no images): the painters' text.</summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(System.Windows.Forms.Control owner, bool? fadeIn, bool? fadeOut, System.Drawing.Color? backColor, System.Drawing.Color? foreColor, int? opacity, System.Drawing.Image image, OverlayWindowCompositePainter customPainter)
        {
            return ShowOverlayForm(owner, customPainter);
        }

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
            get { return form != null && !form.IsDisposed && form.Visible; }
        }

        /// <summary>Hands the command to the form shown; with none shown it throws, as the code expects.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            if (!IsSplashFormVisible) throw new InvalidOperationException("Splash Form is not shown");
            form.ProcessCommand(cmd, arg);
        }
        public int ClosingDelay { get; set; }
    }
}
