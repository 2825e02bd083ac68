/*
 * Reacts to wait-form events from the event publisher by showing or closing a wait indicator over
 * one form. A ShowWaitFormEvent with a message produces a text overlay whose handle is stored.
 * Without a message, the default wait form is shown with the caption. A CloseWaitFormEvent closes
 * whichever of the two is active, choosing by whether a handle is held. Dispose stops the instance
 * from receiving further events.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Events;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.ModuleBase.Services
{
    public class OverlayService : IEventListener<ShowWaitFormEvent>, IEventListener<CloseWaitFormEvent>, IDisposable
    {
		#region Constructor

		private Form form;
		private IOverlaySplashScreenHandle overlayHandle;

		public OverlayService(Form overlayForm)
		{
			this.form = overlayForm;
			EventPublisher.RegisterListener(this);
		}

		#endregion

		#region Public Methods

		public void ShowOverlayForm(string caption, string message)
		{
			try
			{
				if (!string.IsNullOrEmpty(message))
				{
					OverlayTextPainter textPainter = new OverlayTextPainter { Text = message };
					// An overlay already open from an earlier show is closed first, so repeated
					// show events leave only one overlay and its handle is not lost.
					if (overlayHandle != null)
					{
						SplashScreenManager.CloseOverlayForm(overlayHandle);
						overlayHandle = null;
					}
					overlayHandle = SplashScreenManager.ShowOverlayForm(this.form, customPainter: new OverlayWindowCompositePainter(textPainter));
				}
				else
				{
					// No handle is stored in this branch, so the next close call goes through
					// CloseDefaultWaitForm.
					SplashScreenManager.ShowDefaultWaitForm(form, true, true, caption, message);
				}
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
				// When closing throws, CloseForm is tried outside the try block, so an exception
				// from it is not caught here.
				SplashScreenManager.CloseForm();
			}
		}

		#endregion

		#region IEventListener<ShowWaitFormEvent> Members

		void IEventListener<ShowWaitFormEvent>.Handle(ShowWaitFormEvent message)
		{
			ShowOverlayForm(message.Caption, message.Message);
		}

		#endregion

		#region IEventListener<CloseWaitFormEvent> Members

		void IEventListener<CloseWaitFormEvent>.Handle(CloseWaitFormEvent message)
		{
			CloseOverlayForm();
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
