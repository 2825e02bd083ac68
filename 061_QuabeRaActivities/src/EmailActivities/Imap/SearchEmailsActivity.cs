/*
 * Workflow activity that runs an IMAP search on an account with a filter built by
 * NewSearchFilterActivity and the criterion activities, and returns the matches as an
 * EmailCollection.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search for Emails")]
    public sealed class SearchEmailsActivity : NativeActivity<EmailCollection>
    {
        [RequiredArgument]
        public InArgument<ImapAccount> Account { get; set; }

        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        public SearchEmailsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            var filter = Filter.Get(context);

            // Criteria added to the filter after this call are not part of this search; the
            // returned collection can feed the copy and delete activities.
            Result.Set(context, account.SearchEmails(filter));
        }
    }
}
