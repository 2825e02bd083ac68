using System;
using System.Activities;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    /// <summary>
    /// Adds a SENTON criterion built from the date part of the given value.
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
            // IMAP dates are written as day-month-year with an English month abbreviation.
            Filter.Get(context).AddCriteria($"SENTON {Value.Get(context).ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture)}");
        }
    }
}
