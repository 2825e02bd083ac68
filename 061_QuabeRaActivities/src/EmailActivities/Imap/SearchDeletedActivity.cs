/*
 * Adds the DELETED keyword to a SearchFilter supplied by the workflow. It returns nothing, so its
 * effect is visible only through a later SearchEmailsActivity that uses the same filter.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search Delete")]
    public sealed class SearchDeletedActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        public SearchDeletedActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            Filter.Get(context).AddCriteria("DELETED");
        }
    }
}
