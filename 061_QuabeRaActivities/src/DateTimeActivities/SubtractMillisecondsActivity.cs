/*
 * Moves a DateTime back by a millisecond count given as text and returns the earlier time as the
 * result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities
{
    [Activity("Subtract Milliseconds from Time")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SubtractMillisecondsActivity : NativeActivity<DateTime>
    {
        [RequiredArgument]
        public InArgument<DateTime> Date { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SubtractMillisecondsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            DateTime date = Date.Get(context);
            string value = Value.Get(context);
            // The minus sign is prefixed to the raw text before parsing, so "500" becomes "-500"
            // and 12:00:00.000 becomes 11:59:59.500; a null Value becomes just "-", which does not
            // parse.
            value = "-" + value;
            double milliSeconds = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            Result.Set(context, date.AddMilliseconds(milliSeconds));
        }
    }
}
