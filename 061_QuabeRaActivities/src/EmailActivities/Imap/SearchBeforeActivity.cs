using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.EmailActivities.Imap
{
    /// <summary>
    /// Adds a SENTBEFORE criterion built from the given date and time.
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
            // The "u" format writes the value as yyyy-MM-dd HH:mm:ssZ without converting it to UTC
            // first.
            Filter.Get(context).AddCriteria($"SENTBEFORE {Value.Get(context):u}");
        }
    }
}
