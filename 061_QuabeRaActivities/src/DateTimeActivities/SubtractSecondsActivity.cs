/*
 * Returns the time moved back by a seconds count given as text, which may be fractional. For
 * example, "90.5" moves 10:00:00 back one minute and 30.5 seconds.
 */
using System.Activities;
using System.Activities.Presentation;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Subtract Seconds from Time")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SubtractSecondsActivity : NativeActivity<System.DateTime> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }


        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SubtractSecondsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            string value = Value.Get(context);

            // Negation works by prefixing a minus sign, so text that is already negative becomes
            // "--" plus digits and throws FormatException, and null or empty text becomes "-" and
            // throws.
            value = "-" + value;

            // With the invariant culture, a period is always the decimal separator, whatever the
            // regional settings.
            double seconds = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);

            Result.Set(context, date.AddSeconds(seconds));
        }
    }
}
