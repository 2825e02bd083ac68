/*
 * Returns the message's text body from GetTextBody as a string. CheckForTextMessageActivity can
 * test for a body first.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Get Text Message")]
    public sealed class GetTextMessageActivity : NativeActivity<String> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Get Text Message".
        /// </summary>
        public GetTextMessageActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);

            Result.Set(context, ms.GetTextBody());
        }
    }
}
