using System;
using System.Activities;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    /// <summary>
    /// Adds a SENTBEFORE criterion built from the date part of the given value.
    /// </summary>
    [Activity("Search Before Date")]
    public sealed class SearchBeforeActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<SearchFilter> Filter { get; set; }

        [RequiredArgument]
        public InArgument<DateTime> Value { get; set; }

        public SearchBeforeActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // IMAP dates are written as d-MMM-yyyy with English month names; the time part is not used.
            Filter.Get(context).AddCriteria($"SENTBEFORE {Value.Get(context).ToString("d-MMM-yyyy", CultureInfo.InvariantCulture)}");
        }
    }
}
