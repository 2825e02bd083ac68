using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    /// <summary>
    /// Adds a SENTSINCE criterion built from the given date and time.
    /// </summary>
    [Activity("Search Sent Since")]
    public sealed class SearchSentSinceActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> Value { get; set; }

        public SearchSentSinceActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The "u" format writes yyyy-MM-dd HH:mm:ssZ from the value as given, without
            // converting it to UTC.
            Filter.Get(context).AddCriteria($"SENTSINCE {Value.Get(context):u}");
        }
    }
}
