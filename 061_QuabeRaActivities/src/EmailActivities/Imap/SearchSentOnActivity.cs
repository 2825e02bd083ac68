using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    /// <summary>
    /// Adds a SENTON criterion built from the given date and time.
    /// </summary>
    [Activity("Search Sent On")]
    public sealed class SearchSentOnActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> Value { get; set; }

        public SearchSentOnActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The "u" format writes the time as well as the date and does not shift it to UTC.
            Filter.Get(context).AddCriteria($"SENTON {Value.Get(context):u}");
        }
    }
}
