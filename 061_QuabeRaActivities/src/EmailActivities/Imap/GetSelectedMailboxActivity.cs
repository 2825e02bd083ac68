/*
 * Workflow activity that asks an IMAP account for the name of its selected mailbox and returns
 * that string as its Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Get Selected Mailbox")]
    public sealed class GetSelectedMailboxActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        public GetSelectedMailboxActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);

            // The string reflects the account at the moment this runs, so the activity's position
            // in the workflow decides what it reads.
            Result.Set(context, account.GetSelectedMailbox());
        }
    }
}
