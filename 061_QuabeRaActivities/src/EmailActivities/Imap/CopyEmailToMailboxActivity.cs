/*
 * Workflow activity that takes an IMAP account, one message and a target mailbox name. It calls
 * CopyEmailToMailbox on the account and exposes the returned boolean as its Result, with no
 * handling of its own.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Copy Email to Mailbox")]
    public sealed class CopyEmailToMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        [RequiredArgument]
        public InArgument<string> Mailbox { get; set; }

        public CopyEmailToMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var message = Message.Get(context);
            var mailbox = Mailbox.Get(context);

            // The mailbox name is handed over exactly as read, so an empty or unknown name reaches
            // CopyEmailToMailbox unchanged and only the account's answer decides the Result.
            Result.Set(context, account.CopyEmailToMailbox(message, mailbox));
        }
    }
}
