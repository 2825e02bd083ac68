/*
 * Empties the message's main recipient list through ClearRecipients and returns no result. It
 * changes the shared message object in place.
 */
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Clear Recipients")]
    public sealed class ClearRecipientsActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Clear Recipients".
        /// </summary>
        public ClearRecipientsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            var ms = Message.Get(context);

            ms.ClearRecipients();
        }
    }
}
