/*
 * Adds a main recipient, with an optional display name, to a message and returns the Boolean from
 * AddRecipient.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Add Email Recipient")]
    public sealed class AddRecipientActivity : NativeActivity<Boolean> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        [RequiredArgument]
        public InArgument<String> Email { get; set; }
        /// <summary>
        /// Name is optional, so it may be null when it is passed on.
        /// </summary>
        public InArgument<String> Name { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Add Email Recipient".
        /// </summary>
        public AddRecipientActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);
            String email = Email.Get(context);
            String name = Name.Get(context);

            // AddRecipient takes the name first and the email second, the reverse of the argument
            // order above.
            Result.Set(context, ms.AddRecipient(name, email));
        }
    }
}
