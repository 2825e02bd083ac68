/*
 * Builds an IMAP flag-lookup step for a workflow. It reads an account, a message and a flag name
 * from the context and returns the integer the account reports for that flag on that message.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Get Flag Value")]
    public sealed class GetEmailFlagValueActivity : NativeActivity<int> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }
        [RequiredArgument]
        public InArgument<String> Flag { get; set; }

        /// <summary>
        /// The Activity attribute on this class sets DisplayName, so the step is labelled "Get Flag
        /// Value".
        /// </summary>
        public GetEmailFlagValueActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);
            EmailMessage mailMessage = Message.Get(context);
            String flag = Flag.Get(context);

            // The flag string goes to GetEmailFlagValue unchanged, and that method alone decides
            // the returned number.
            Result.Set(context, account.GetEmailFlagValue(mailMessage, flag));
        }
    }
}
