/*
 * Creates a new EmailMessage with a sender address, an optional sender name and a subject, and
 * returns it. Later steps add recipients and body text to this object.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Message {
    [Activity("New Email Message")]
    public sealed class NewEmailActivity : NativeActivity<EmailMessage> {
        [RequiredArgument]
        public InArgument<String> FromEmail { get; set; }
        /// <summary>
        /// FromName is optional, so the message's Name may be null.
        /// </summary>
        public InArgument<String> FromName { get; set; }
        [RequiredArgument]
        public InArgument<String> Subject { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "New Email Message".
        /// </summary>
        public NewEmailActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            String from = FromEmail.Get(context);
            String name = FromName.Get(context);
            String subject = Subject.Get(context);

            EmailMessage result = new EmailMessage();

            result.FromEmail = from;
            // The FromName argument is stored in the message's Name property.
            result.Name = name;
            result.Subject = subject;

            Result.Set(context, result);
        }
    }
}
