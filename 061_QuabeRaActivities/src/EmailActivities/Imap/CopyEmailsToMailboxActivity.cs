/*
 * Workflow activity that copies a whole EmailCollection, for example the Result of
 * SearchEmailsActivity, into a named mailbox through the account's CopyEmailsToMailbox. It returns
 * that call's boolean as its Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Copy Emails to Mailbox")]
    public sealed class CopyEmailsToMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        /// <summary>
        /// Although it is named Message, this argument holds a collection, and the whole collection
        /// goes to the account in one call.
        /// </summary>
        [RequiredArgument]
        public InArgument<EmailCollection> Message { get; set; }

        [RequiredArgument]
        public InArgument<string> Mailbox { get; set; }

        public CopyEmailsToMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var message = Message.Get(context);
            var mailbox = Mailbox.Get(context);

            Result.Set(context, account.CopyEmailsToMailbox(message, mailbox));
        }
    }
}
