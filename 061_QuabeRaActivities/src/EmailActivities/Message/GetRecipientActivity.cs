/*
 * Returns the main-recipient entry at a given index as a string by calling GetRecipient on the
 * message.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Get Recipient")]
    public sealed class GetRecipientActivity : NativeActivity<String> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        /// <summary>
        /// Index is not marked as required, and nothing here checks its range; an out-of-range
        /// index is handled by GetRecipient.
        /// </summary>
        public InArgument<Int32> Index { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get Recipient".
        /// </summary>
        public GetRecipientActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);
            int index = Index.Get(context);

            Result.Set(context, ms.GetRecipient(index));
        }
    }
}
