/*
 * Empties the message's BCC list through ClearBCC and returns no result. The message object is
 * changed in place.
 */
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Clear Bcc Recipients")]
    public sealed class ClearBccRecipientsActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Clear Bcc Recipients".
        /// </summary>
        public ClearBccRecipientsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            var ms = Message.Get(context);

            ms.ClearBCC();
        }
    }
}
