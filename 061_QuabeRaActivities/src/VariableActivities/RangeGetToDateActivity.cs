/*
 * Reads the ToDate of a DateTimeRange argument and returns that DateTime as the activity result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// The result is a plain DateTime that can be bound directly to a DateTime variable.
    /// </summary>
    [Activity("Get To Date")]
    public sealed class RangeGetToDateActivity : NativeActivity<DateTime>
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
        public RangeGetToDateActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // Only ToDate is read, so the range's FromDate has no effect on the result.
            var value = Value.Get(context).ToDate;
            Result.Set(context, value);
        }
    }
}
