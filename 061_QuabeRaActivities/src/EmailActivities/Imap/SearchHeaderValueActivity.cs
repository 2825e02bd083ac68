using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    /// <summary>
    /// Adds a HEADER criterion that pairs a header field name with a value.
    /// </summary>
    [Activity("Search Headers")]
    public sealed class SearchHeaderValueActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<string> Header { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SearchHeaderValueActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var filter = Filter.Get(context);
            var header = Header.Get(context);
            var value = Value.Get(context);

            // The header is inserted without quotes, so it must already be a single search token;
            // the value is quoted, like the BCC, CC, body and subject criteria.
            filter.AddCriteria($"HEADER {header} \"{value}\"");
        }
    }
}
