/*
 * Workflow activity that takes an IMAP account and a mailbox name, calls CloseMailbox on the
 * account with that name, and returns the account's boolean answer as its Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Close Mailbox")]
    public sealed class CloseMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<string> Mailbox { get; set; }

        public CloseMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var mailbox = Mailbox.Get(context);

            // A null account throws here before any Result is set; otherwise the boolean is passed
            // through unchanged.
            Result.Set(context, account.CloseMailbox(mailbox));
        }
    }
}
