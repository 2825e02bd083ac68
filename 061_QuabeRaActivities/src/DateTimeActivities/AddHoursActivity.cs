/*
 * Adds a number of hours, given as text, to a workflow DateTime and returns the shifted time as
 * the activity's result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities
{
    [Activity("Add Hours to Time")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddHoursActivity : NativeActivity<DateTime>
    {
        [RequiredArgument]
        public InArgument<DateTime> Date { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public AddHoursActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            DateTime date = Date.Get(context);
            // double.Parse reads Value with the current culture's number format; where the period
            // is the decimal separator, "1.5" adds 90 minutes, so 10:00 becomes 11:30.
            double value = double.Parse(Value.Get(context));

            Result.Set(context, date.AddHours(value));
        }
    }
}
