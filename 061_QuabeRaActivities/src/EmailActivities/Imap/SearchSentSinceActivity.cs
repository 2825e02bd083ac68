using System;
using System.Activities;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    /// <summary>
    /// Adds a SENTSINCE criterion built from the date part of the given value.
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
            // The search date is written as dd-MMM-yyyy with invariant month names; the time
            // of day is not part of the criterion.
            Filter.Get(context).AddCriteria("SENTSINCE " + Value.Get(context).ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture));
        }
    }
}
