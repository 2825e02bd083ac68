/*
 * Adds the ANSWERED keyword to a SearchFilter supplied by the workflow. It sets no Result and
 * changes the filter object in place, so it must run before SearchEmailsActivity reads that
 * filter.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search Answered")]
    public sealed class SearchAnsweredActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        public SearchAnsweredActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Filter.Get(context).AddCriteria("ANSWERED");
        }
    }
}
