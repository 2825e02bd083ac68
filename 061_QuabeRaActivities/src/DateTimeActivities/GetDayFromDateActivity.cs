/*
 * Returns the day-of-month part of the date, from 1 to 31, ignoring the time of day. For example,
 * 2024-03-05 gives 5.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Get Day from Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetDayFromDateActivity : NativeActivity<int> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        public GetDayFromDateActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            Result.Set(context, date.Day);
        }
    }
}
