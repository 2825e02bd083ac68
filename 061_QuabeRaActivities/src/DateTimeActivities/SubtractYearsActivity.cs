/*
 * Returns the date moved back by a whole number of years given as text. A leap day lands on 28
 * February, so 2024-02-29 minus "1" gives 2023-02-28.
 */
using System.Activities;
using System.Activities.Presentation;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Subtract Years from Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SubtractYearsActivity : NativeActivity<System.DateTime> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }


        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SubtractYearsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            string value = Value.Get(context);

            // Negation works by prefixing a minus sign, so text that is already negative becomes
            // "--" plus digits and throws FormatException, as do null and empty text.
            value = "-" + value;

            // Convert.ToInt32 accepts only whole numbers, so "2.5" throws FormatException.
            int years = System.Convert.ToInt32(value, CultureInfo.InvariantCulture);

            Result.Set(context, date.AddYears(years));
        }
    }
}
