/*
 * Workflow activity that passes a mailbox name to the IMAP account's SelectMailbox call and
 * returns the boolean answer as its Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Select Mailbox")]
    public sealed class SelectMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<string> Mailbox { get; set; }

        public SelectMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var mailboxName = Mailbox.Get(context);
            // The name goes to the account unchanged; GetSelectedMailboxActivity run afterwards on
            // the same account reads the account's selected mailbox.
            Result.Set(context, account.SelectMailbox(mailboxName));
        }
    }
}
