/*
 * Returns the message's FromEmail property as a string result. It reads only the sender address
 * and ignores the sender name.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Get From Address")]
    public sealed class GetFromAddressActivity : NativeActivity<String> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get From Address".
        /// </summary>
        public GetFromAddressActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);
            Result.Set(context, ms.FromEmail);
        }
    }
}
