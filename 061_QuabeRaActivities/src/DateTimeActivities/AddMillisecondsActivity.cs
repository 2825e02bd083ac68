/*
 * Shifts a workflow DateTime by a millisecond count supplied as text and sets the shifted value as
 * the result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities
{
    [Activity("Add Milliseconds to Time")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddMillisecondsActivity : NativeActivity<DateTime>
    {
        [RequiredArgument]
        public InArgument<DateTime> Date { get; set; }
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public AddMillisecondsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            DateTime date = Date.Get(context);
            // Value is parsed with the current culture; a negative count such as "-250" moves the
            // time back, and a result outside DateTime's range makes AddMilliseconds throw.
            double value = double.Parse(Value.Get(context));

            Result.Set(context, date.AddMilliseconds(value));
        }
    }
}
