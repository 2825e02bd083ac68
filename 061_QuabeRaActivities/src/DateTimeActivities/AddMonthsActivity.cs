/*
 * Returns the date moved by a month count given as text and parsed with int.Parse in the current
 * culture, so text such as "1.5" throws FormatException.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Add Months to Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddMonthsActivity : NativeActivity<System.DateTime> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }


        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public AddMonthsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            int value = int.Parse(Value.Get(context));

            // AddMonths clamps the day to the length of the target month, so 2024-01-31 plus 1
            // gives 2024-02-29.
            Result.Set(context, date.AddMonths(value));
        }
    }
}
