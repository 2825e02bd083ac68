/*
 * Workflow activity that passes a mailbox name to the IMAP account's CreateMailbox call and
 * returns the boolean result, so later activities can branch on it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Create Mailbox")]
    public sealed class CreateMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<string> Mailbox { get; set; }

        public CreateMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var mailboxName = Mailbox.Get(context);
            // The name is not checked or trimmed here; whatever string the workflow binds is sent
            // to the account as is.
            Result.Set(context, account.CreateMailbox(mailboxName));
        }
    }
}
