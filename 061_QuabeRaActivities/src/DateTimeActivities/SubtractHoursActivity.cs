/*
 * Moves a DateTime back by a number of hours given as text, by negating the text and then adding
 * it.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities
{
    [Activity("Subtract Hours from Time")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SubtractHoursActivity : NativeActivity<DateTime>
    {
        [RequiredArgument]
        public InArgument<DateTime> Date { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SubtractHoursActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            DateTime date = Date.Get(context);
            string value = Value.Get(context);
            // Subtraction is done by prefixing a minus sign and adding: "2.5" becomes "-2.5",
            // parsed with the invariant culture so the period is the decimal separator on any
            // machine, and 10:00 becomes 07:30.
            value = "-" + value;
            double hours = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            Result.Set(context, date.AddHours(hours));
        }
    }
}
