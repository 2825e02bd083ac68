/*
 * Workflow activity that reads an IMAP account, a message and a mailbox name from its bound
 * arguments. It calls the account's AddEmailToMailbox with the message and the name, and returns
 * the boolean it gets back as the activity Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Add Email to Mailbox")]
    public sealed class AddEmailToMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<EmailMessage> Message { get; set; }

        [RequiredArgument]
        public InArgument<string> Mailbox { get; set; }

        public AddEmailToMailboxActivity()
        {
            // The designer label is read from the Activity attribute on this type, so changing
            // that attribute's text changes the name shown.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var message = Message.Get(context);
            var mailbox = Mailbox.Get(context);

            Result.Set(context, account.AddEmailToMailbox(message, mailbox));
        }
    }
}
