/*
 * Workflow activity that hands a whole EmailCollection to the account's DeleteEmails call and
 * returns the boolean it gives back.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Delete Emails")]
    public sealed class DeleteEmailsInMailboxActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        /// <summary>
        /// Named Message but typed as a collection; a SearchEmailsActivity Result can be bound here
        /// directly.
        /// </summary>
        [RequiredArgument]
        public InArgument<EmailCollection> Message { get; set; }

        public DeleteEmailsInMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var message = Message.Get(context);

            Result.Set(context, account.DeleteEmails(message));
        }
    }
}
