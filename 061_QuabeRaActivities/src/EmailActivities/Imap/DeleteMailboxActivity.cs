/*
 * Workflow activity that calls DeleteMailbox on an IMAP account with a workflow-supplied name and
 * returns the boolean answer as its Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Delete Mailbox")]
    public sealed class DeleteMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<string> Mailbox { get; set; }

        public DeleteMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var mailboxName = Mailbox.Get(context);
            // The name goes to the account unchanged; a null account throws before any Result is
            // set.
            Result.Set(context, account.DeleteMailbox(mailboxName));
        }
    }
}
