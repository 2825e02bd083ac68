/*
 * Assigns the given content to the message's Message property and returns nothing, so
 * GetTextMessageActivity and CheckForTextMessageActivity can read it later.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Set Text Message")]
    public sealed class SetTextMessageActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        [RequiredArgument]
        public InArgument<String> Content { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Set Text Message".
        /// </summary>
        public SetTextMessageActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);
            String content = Content.Get(context);

            // This assignment replaces any existing text rather than adding to it.
            ms.Message = content;
        }
    }
}
