/*
 * Returns the Boolean from the message's HasText call, so a workflow can test for a text body
 * before reading it with GetTextMessageActivity.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Check for Text Message")]
    public sealed class CheckForTextMessageActivity : NativeActivity<Boolean> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Check for Text Message".
        /// </summary>
        public CheckForTextMessageActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);

            Result.Set(context, ms.HasText());
        }
    }
}
