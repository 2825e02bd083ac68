/*
 * Adds a subject criterion with a workflow-supplied text to a shared SearchFilter. It returns
 * nothing and only changes the filter that SearchEmailsActivity later receives.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search Subject")]
    public sealed class SearchSubjectActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SearchSubjectActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var filter = Filter.Get(context);
            var value = Value.Get(context);

            // Example: a Value of report yields Subject "report"; the keyword is written as shown
            // here, and the text is placed in quotes.
            filter.AddCriteria($"Subject \"{value}\"");
        }
    }
}
