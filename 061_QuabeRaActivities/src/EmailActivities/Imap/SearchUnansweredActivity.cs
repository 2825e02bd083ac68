/*
 * Adds the UNANSWERED keyword to a SearchFilter supplied by the workflow. It sets no Result and
 * mutates the filter, so it must precede SearchEmailsActivity.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search Unanswered")]
    public sealed class SearchUnansweredActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        public SearchUnansweredActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Filter.Get(context).AddCriteria("UNANSWERED");
        }
    }
}
