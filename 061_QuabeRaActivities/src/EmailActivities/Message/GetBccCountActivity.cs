/*
 * Returns the message's BCC count from GetBccCount as an Int32. This count can bound the index
 * passed to GetBccRecipientActivity.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Get Bcc Count")]
    public sealed class GetBccCountActivity : NativeActivity<Int32> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get Bcc Count".
        /// </summary>
        public GetBccCountActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);

            Result.Set(context, ms.GetBccCount());
        }
    }
}
