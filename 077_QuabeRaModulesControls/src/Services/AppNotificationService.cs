/*
 * Turns application events into feedback on the WinForms main window. The constructor registers
 * the instance with EventPublisher for wait-form, status and message events, and Dispose
 * unregisters it. A show-wait event without a caption opens an overlay over the main form and
 * stores its handle; with a caption, the default wait form is shown instead. The close event uses
 * that stored handle to decide which of the two to close, so show and close events are expected in
 * pairs.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.XtraSplashScreen;
using QuabeRa.Modules.Controls.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using DevExpress.ExpressApp.Notifications;
using QuabeRa.ModuleBase.Events;
using QuabeRa.Core.Events;

namespace QuabeRa.Modules.Controls.Services
{
    public class AppNotificationService : IDisposable,
        IEventListener<ShowWaitFormEvent>,
        IEventListener<CloseWaitFormEvent>,
        IEventListener<ShowStatusMessageEvent>,
        IEventListener<ShowMessageEvent>
    {
        /// <summary>
        /// Container for windows application
        /// </summary>
        private WinApplication winApp;

        /// <summary>
        /// Overlay wait handle for wait form close
        /// </summary>
        private IOverlaySplashScreenHandle overlayHandle;

        /// <summary>
        /// Constructor
        /// Create instance of app notification
        /// </summary>
        /// <param name="app"></param>
        public AppNotificationService(WinApplication app)
        {
            winApp = app;

            EventPublisher.RegisterListener(this);
        }

        /// <summary>
        /// Get main module by template control
        /// </summary>
        private System.Windows.Forms.Form Template
        {
            get
            {
                return (System.Windows.Forms.Form)winApp.MainWindow.Template;
            }
        }

        /// <summary>
        /// Show wait form from event
        /// </summary>
        /// <param name="message"></param>
        public void Handle(ShowWaitFormEvent message)
        {
            try
            {
                // An empty or null caption selects the overlay, whose text painter shows the
                // message; any exception while showing is caught and ignored.
                if (string.IsNullOrEmpty(message.Caption))
                {
                    OverlayTextPainter overlayDescriptionPainter = new OverlayTextPainter();
                    overlayDescriptionPainter.Text = message.Message;
                    // An existing overlay is closed first so that only one handle is stored, and a
                    // second show without a close leaves no overlay that can no longer be closed.
                    if (this.overlayHandle != null)
                    {
                        SplashScreenManager.CloseOverlayForm(this.overlayHandle);
                        this.overlayHandle = null;
                    }
                    this.overlayHandle = SplashScreenManager.ShowOverlayForm(Template, customPainter: new OverlayWindowCompositePainter(overlayDescriptionPainter));
                }
                else
                {
                    SplashScreenManager.ShowDefaultWaitForm(Template, true, true, message.Caption, message.Message);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Close wait form from event
        /// </summary>
        /// <param name="message"></param>
        public void Handle(CloseWaitFormEvent message)
        {
            try
            {
                // A stored handle means an overlay is open; otherwise the default wait form is
                // assumed and closed.
                if (this.overlayHandle != null)
                {
                    SplashScreenManager.CloseOverlayForm(this.overlayHandle);
                    this.overlayHandle = null;
                }
                else
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
            }
            catch (Exception)
            {
                // If closing throws, SplashScreenManager.CloseForm is tried as a fallback, and its
                // own exceptions are ignored.
                StopWaitForm();
            }
        }

        /// <summary>
        /// Use if close wait form not close correctly
        /// </summary>
        private void StopWaitForm()
        {
            try
            {
                SplashScreenManager.CloseForm();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Show informational message from info notification type
        /// </summary>
        /// <param name="message"></param>
        public void Handle(ShowStatusMessageEvent message)
        {
            // The main window template must implement IStatusMessage; the null check only skips
            // the call when there is no template.
            IStatusMessage mainForm = (IStatusMessage)winApp.MainWindow.Template;
            if (mainForm != null)
            {
                mainForm.SetStatusMessage(message.Message);
            }
        }
        public void Handle(ShowMessageEvent message)
        {
            // ShowMessage is queued with BeginInvoke on the main form, so this handler returns at
            // once and the message is shown on that form's UI thread.
            MessageOptions options = new MessageOptions();
            options.Duration = message.Duration;
            options.Message = message.Message;
            options.Win.Caption = message.Caption;
            options.Win.Tag = message.Url;
            options.Type = message.InfoType;
            // When a URL is given, pressing OK in the message starts it through Process.Start; the
            // URL is also kept in Win.Tag.
            if (message.Url.IsNotNullOrEmpty())
            {
                options.OkDelegate = () =>
                {
                    System.Diagnostics.Process.Start(message.Url);
                };
            }
           
            ((System.Windows.Forms.Form)winApp.MainWindow.Template).BeginInvoke(new System.Windows.Forms.MethodInvoker(() => winApp.ShowViewStrategy.ShowMessage(options)));
        }

        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }
    }
}
