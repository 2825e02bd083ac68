/*
 * Returns the message's CC count from GetCCCount as an Int32. This count can bound the index given
 * to GetCCRecipientActivity.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Get CC Count")]
    public sealed class GetCCCountActivity : NativeActivity<Int32> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get CC Count".
        /// </summary>
        public GetCCCountActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);

            Result.Set(context, ms.GetCCCount());
        }
    }
}
