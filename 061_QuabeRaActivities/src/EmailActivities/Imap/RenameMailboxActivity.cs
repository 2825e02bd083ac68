/*
 * Renames an IMAP mailbox on a given ImapAccount and returns the Boolean reported by
 * ImapAccount.RenameMailbox.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Rename Mailbox")]
    public sealed class RenameMailboxActivity : NativeActivity<Boolean>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }
        [RequiredArgument]
        public InArgument<String> Mailbox { get; set; }
        [RequiredArgument]
        public InArgument<String> NewMailbox { get; set; }

        public RenameMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            ImapAccount account = Account.Get(context);
            string mailbox = Mailbox.Get(context);
            string newMailbox = NewMailbox.Get(context);

            // All three required arguments are read first and passed straight through as (Mailbox,
            // NewMailbox); no existence check is made here, so the outcome comes only from the
            // account, and a null account makes the call throw NullReferenceException.
            Result.Set(context, account.RenameMailbox(mailbox, newMailbox));
        }
    }
}
