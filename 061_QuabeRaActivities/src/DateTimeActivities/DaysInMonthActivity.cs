/*
 * Returns how many days the given date's month has, taking leap years into account. Any date in
 * February 2024 gives 29, February 2023 gives 28, and April gives 30.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Days in Month")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class DaysInMonthActivity : NativeActivity<int> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        public DaysInMonthActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            Result.Set(context, System.DateTime.DaysInMonth(date.Year, date.Month));
        }
    }
}
