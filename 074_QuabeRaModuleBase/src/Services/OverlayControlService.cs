/*
 * Shows and closes a DevExpress overlay with a text painter over a single control passed to the
 * constructor. The handle from ShowOverlayForm is kept until CloseOverlayForm closes it. If no
 * handle is held, the default wait form is closed instead. The instance is registered with the
 * event publisher from construction until Dispose.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.ModuleBase.Services
{
    public class OverlayControlService : IDisposable
    {
        #region Constructor

        private Control control;
		private IOverlaySplashScreenHandle overlayHandle;

		public OverlayControlService(Control overlayControl)
		{
			this.control = overlayControl;
			EventPublisher.RegisterListener(this);
		}

		#endregion

		#region Public Methods

		public void ShowOverlayForm(string caption, string message)
		{
			try
			{
				// An empty or null message is replaced by "Please Wait...". Any exception while
				// showing is caught and discarded, so overlayHandle keeps its previous value.
				string displayMessage = message.IsNullOrEmpty() ? "Please Wait..." : message;
				OverlayTextPainter textPainter = new OverlayTextPainter { Text = displayMessage };
				overlayHandle = SplashScreenManager.ShowOverlayForm(this.control, customPainter: new OverlayWindowCompositePainter(textPainter));
			}
			catch (Exception)
			{
			}
		}

		public void CloseOverlayForm()
		{
			try
			{
				if (overlayHandle != null)
				{
					SplashScreenManager.CloseOverlayForm(overlayHandle);
					overlayHandle = null;
				}
				else
				{
					SplashScreenManager.CloseDefaultWaitForm();
				}
			}
			catch (Exception)
			{
				// If closing throws, SplashScreenManager.CloseForm is called as a last attempt
				// outside the try block.
				SplashScreenManager.CloseForm();
			}
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }

        #endregion
    }
}
