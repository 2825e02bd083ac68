/*
 * Wraps the commit and object-loading handlers of a non-persistent object space service so that a
 * wait form is shown while they run. A show event is sent before the base handler, and a close
 * event is sent in a finally block.
 */
using DevExpress.ExpressApp;
using System;
using System.ComponentModel;
using QuabeRa.Data.Services;
using QuabeRa.ModuleBase.Events;
using QuabeRa.Utils.Events;

namespace QuabeRa.ModuleBase.Services
{
    public class DesktopNonPersistentService : NonPersistentService
    {
        public DesktopNonPersistentService(NonPersistentObjectSpace os) : base(os) { }

        protected override void Committing(object sender, CancelEventArgs e)
        {
            EventPublisher.SendEvent(new ShowWaitFormEvent());
            try
            {
                base.Committing(sender, e);
            }
            catch (Exception ex)
            {
                // Commit errors still reach the caller, after the finally block has closed the
                // wait form.
                throw ex;
            }
            finally
            {
                EventPublisher.SendEvent(new CloseWaitFormEvent());
            }
        }

        protected override void ObjectsGetting(object sender, ObjectsGettingEventArgs e)
        {
            EventPublisher.SendEvent(new ShowWaitFormEvent());
            try
            {
                base.ObjectsGetting(sender, e);
            }
            catch (Exception ex)
            {
                // A loading error ends the handler without rethrowing, leaving the event arguments
                // as the base handler left them.
                return;
            }
            finally
            {
                EventPublisher.SendEvent(new CloseWaitFormEvent());
            }
        }
    }
}
