/*
 * Adds a BODY criterion with a workflow-supplied text to a shared SearchFilter. It returns nothing
 * and only mutates the filter, which SearchEmailsActivity later reads.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search Body")]
    public sealed class SearchBodyActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SearchBodyActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var filter = Filter.Get(context);
            var value = Value.Get(context);

            // Example: a Value of invoice yields BODY "invoice"; the text is quoted but otherwise
            // left unchanged.
            filter.AddCriteria($"BODY \"{value}\"");
        }
    }
}
