/*
 * Adds a CC criterion with a workflow-supplied value to a shared SearchFilter. There is no Result;
 * the filter object itself carries the change to SearchEmailsActivity.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search CC")]
    public sealed class SearchCCActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SearchCCActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var filter = Filter.Get(context);
            var value = Value.Get(context);

            // Example: a Value of team yields CC "team", quoted in the same way as BCC and BODY.
            filter.AddCriteria($"CC \"{value}\"");
        }
    }
}
