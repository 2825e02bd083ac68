/*
 * Adds a text-given number of minutes to an input DateTime and returns the new time as the
 * activity result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities
{
    [Activity("Add Minutes to Time")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddMinutesActivity : NativeActivity<DateTime>
    {
        [RequiredArgument]
        public InArgument<DateTime> Date { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public AddMinutesActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            DateTime date = Date.Get(context);
            // The parse runs before the addition, so null text throws ArgumentNullException and
            // non-numeric text throws FormatException; "90" turns 10:00 into 11:30.
            double value = double.Parse(Value.Get(context));

            Result.Set(context, date.AddMinutes(value));
        }
    }
}
