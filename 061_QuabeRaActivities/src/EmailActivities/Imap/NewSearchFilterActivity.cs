/*
 * Workflow activity that creates a SearchFilter object; the search criterion activities add to it,
 * and SearchEmailsActivity reads it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("New Search Filter")]
    public sealed class NewSearchFilterActivity : NativeActivity<SearchFilter>
    {
        public NewSearchFilterActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // Each execution builds a separate instance and returns it as the Result.
            Result.Set(context, new SearchFilter());
        }
    }
}
