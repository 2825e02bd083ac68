/*
 * Returns the input date moved by a whole number of days, with negative values moving it back. For
 * example, 2024-01-30 with 3 gives 2024-02-02.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Add Days to Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddDaysActivity : NativeActivity<System.DateTime> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }


        [RequiredArgument]
        public InArgument<int> Value { get; set; }

        public AddDaysActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            int value = Value.Get(context);

            // AddDays throws ArgumentOutOfRangeException when the result falls outside the
            // DateTime range.
            Result.Set(context, date.AddDays(value));
        }
    }
}
