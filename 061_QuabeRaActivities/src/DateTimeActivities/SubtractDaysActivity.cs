/*
 * Returns the date moved back by a day count given as text, which may be fractional. For example,
 * "2.5" moves 2024-03-05 00:00 to 2024-03-02 12:00.
 */
using System.Activities;
using System.Activities.Presentation;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Subtract Days from Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SubtractDaysActivity : NativeActivity<System.DateTime> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }


        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SubtractDaysActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            string value = Value.Get(context);

            // Negation works by prefixing a minus sign, so negative text such as "-3" becomes
            // "--3" and throws FormatException, and null or empty text becomes "-" and throws too.
            value = "-" + value;

            // With the invariant culture, a period is always the decimal separator.
            double days = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);

            Result.Set(context, date.AddDays(days));
        }
    }
}
