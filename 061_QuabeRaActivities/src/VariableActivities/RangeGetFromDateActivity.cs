/*
 * Reads the FromDate of a DateTimeRange argument and returns that DateTime as the activity result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// The result is a plain DateTime, so it can be assigned straight to any DateTime variable in
    /// the workflow.
    /// </summary>
    [Activity("Get From Date")]
    public sealed class RangeGetFromDateActivity : NativeActivity<DateTime>
    {
        #region Arguments

        /// <summary>
        /// The reference to the DateTimeRange
        /// </summary>
        [RequiredArgument]
        public InArgument<DateTimeRange> Value { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public RangeGetFromDateActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // Only FromDate is read, so the range's ToDate has no effect on the result.
            var value = Value.Get(context).FromDate;
            Result.Set(context, value);
        }
    }
}
