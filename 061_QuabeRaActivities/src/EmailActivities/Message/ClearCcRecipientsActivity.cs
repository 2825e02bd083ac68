/*
 * Empties the message's CC list through ClearCC and returns no result. The message object is
 * changed in place for later steps.
 */
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Clear CC Recipients")]
    public sealed class ClearCcRecipientsActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Clear CC Recipients".
        /// </summary>
        public ClearCcRecipientsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);

            ms.ClearCC();
        }
    }
}
