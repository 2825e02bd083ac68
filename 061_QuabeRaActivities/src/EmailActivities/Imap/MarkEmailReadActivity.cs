/*
 * Marks one message as seen on the account by calling SetEmailFlagSeen and returns that call's
 * Boolean outcome. Both the account and the message are required arguments.
 */
using System;
using System.Activities;
using QuabeRa.Utils.Extensions;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.EmailActivities.Imap {
    [Activity("Mark Email as Read")]
    public sealed class MarkEmailReadActivity : NativeActivity<Boolean> {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }
        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        /// <summary>
        /// DisplayName comes from the Activity attribute, which gives "Mark Email as Read".
        /// </summary>
        public MarkEmailReadActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            ImapAccount account = Account.Get(context);
            EmailMessage mailMessage = Message.Get(context);

            // Unlike SetEmailFlagActivity, no flag name or value is passed; the account method
            // chooses both.
            Result.Set(context, account.SetEmailFlagSeen(mailMessage));
        }
    }
}
