/*
 * Two message types whose values are set once by their constructors. BrowserExecutingEvent carries
 * an activity and its execution context, and ShowAlertEvent carries DevExpress MessageOptions for
 * an alert.
 */
using DevExpress.ExpressApp;
using System.Activities;

namespace QuabeRa.Activities.Common.Events
{
    public class BrowserExecutingEvent
    {
        public BrowserExecutingEvent(Activity sender, NativeActivityContext context)
        {
            this.Sender = sender;
            this.Context = context;
        }

        public Activity Sender { get; private set; }
        public NativeActivityContext Context { get; private set; }
    }

    public class ShowAlertEvent
    {
        public ShowAlertEvent(MessageOptions messageOptions)
        {
            this.Message = messageOptions;
        }

        public MessageOptions Message { get; private set; }
    }
}
