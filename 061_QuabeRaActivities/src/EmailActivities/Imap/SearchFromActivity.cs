/*
 * Adds a FROM criterion with a workflow-supplied value to a shared SearchFilter. It returns
 * nothing; its effect reaches the search only through the filter object that a later
 * SearchEmailsActivity receives.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search From")]
    public sealed class SearchFromActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SearchFromActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var filter = Filter.Get(context);
            // Example: a Value of team yields FROM "team" once it is quoted below.
            var value = Value.Get(context);

            // The value is inserted in quotes, like the BCC, CC, body and subject criteria.
            filter.AddCriteria($"FROM \"{value}\"");
        }
    }
}
