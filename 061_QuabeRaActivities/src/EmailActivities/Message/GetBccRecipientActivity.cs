/*
 * Returns the BCC entry at a given index as a string by calling GetBcc on the message.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Get Bcc Recipient")]
    public sealed class GetBccRecipientActivity : NativeActivity<String> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        /// <summary>
        /// Index is not marked as required, and nothing here checks its range; an out-of-range
        /// index is handled by GetBcc.
        /// </summary>
        public InArgument<Int32> Index { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get Bcc Recipient".
        /// </summary>
        public GetBccRecipientActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);
            int index = Index.Get(context);

            Result.Set(context, ms.GetBcc(index));
        }
    }
}
