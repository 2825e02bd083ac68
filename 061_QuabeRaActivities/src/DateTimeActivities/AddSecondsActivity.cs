/*
 * Returns the time moved by a seconds count given as text, which may be fractional. A value of
 * 90.5 moves it by one minute and 30.5 seconds.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Add Seconds to Time")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddSecondsActivity : NativeActivity<System.DateTime> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }


        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public AddSecondsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            // double.Parse uses the current culture, so whether "1.5" or "1,5" is accepted depends
            // on regional settings, and null text throws.
            double value = double.Parse(Value.Get(context));

            Result.Set(context, date.AddSeconds(value));
        }
    }
}
