/*
 * Returns the number of main recipients from GetRecipientCount as an Int32. This count can bound
 * the index given to GetRecipientActivity.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Get Recipient Count")]
    public sealed class GetRecipientCountActivity : NativeActivity<Int32> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get Recipient Count".
        /// </summary>
        public GetRecipientCountActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);

            Result.Set(context, ms.GetRecipientCount());
        }
    }
}
