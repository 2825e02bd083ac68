/*
 * Reports whether the year of the given date is a Gregorian leap year. Century years count only
 * when divisible by 400, so 2024 and 2000 give true while 2023 and 1900 give false.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Leap Year Check")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class LeapYearCheckActivity : NativeActivity<bool> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        public LeapYearCheckActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            Result.Set(context, System.DateTime.IsLeapYear(date.Year));
        }
    }
}
