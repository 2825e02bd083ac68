/*
 * Workflow activity that calls DeleteEmail on an IMAP account for a single message and returns the
 * account's boolean answer as its Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Delete Email")]
    public sealed class DeleteEmailInMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        public DeleteEmailInMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var message = Message.Get(context);

            // Only the message is passed; this activity takes no mailbox argument, so the call
            // carries no mailbox name from here.
            Result.Set(context, account.DeleteEmail(message));
        }
    }
}
