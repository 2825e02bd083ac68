/*
 * Returns the weekday of the date as the name of its DayOfWeek enum member, such as "Tuesday" for
 * 2024-03-05.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Get Day Name from Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetDayNameFromDateActivity : NativeActivity<string> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        public GetDayNameFromDateActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            // Enum member names are fixed English words, so the text does not follow the current
            // culture.
            Result.Set(context, date.DayOfWeek.ToString());
        }
    }
}
