/*
 * Adds a BCC recipient, with an optional display name, to a message and returns the Boolean from
 * AddBcc.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("Add BCC Recipient")]
    public sealed class AddBccRecipientActivity : NativeActivity<Boolean> {
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        [RequiredArgument]
        public InArgument<String> Email { get; set; }
        /// <summary>
        /// Name is optional, so it may be null when it is passed on.
        /// </summary>
        public InArgument<String> Name { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Add BCC Recipient".
        /// </summary>
        public AddBccRecipientActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            EmailMessage ms = Message.Get(context);
            String email = Email.Get(context);
            String name = Name.Get(context);

            // AddBcc takes the name first and the email second, the reverse of the argument order
            // above.
            Result.Set(context, ms.AddBcc(name, email));
        }
    }
}
