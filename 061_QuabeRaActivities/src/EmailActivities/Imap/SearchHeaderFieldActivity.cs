/*
 * Adds a HEADER criterion naming a single header field, with an empty quoted string as the second
 * argument, to a shared SearchFilter in place. It has no Result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    [Activity("Search Header Name")]
    public sealed class SearchHeaderFieldActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SearchHeaderFieldActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var filter = Filter.Get(context);
            var value = Value.Get(context);

            // The field name is inserted without quotes, so a Value of Priority yields HEADER
            // Priority "" and must be a single token.
            filter.AddCriteria($"HEADER {value} \"\"");
        }
    }
}
