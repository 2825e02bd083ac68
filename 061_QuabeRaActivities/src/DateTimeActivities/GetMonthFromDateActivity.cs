/*
 * Returns the month number of the date, from 1 for January to 12 for December. For example,
 * 2024-03-05 gives 3.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Get Month from Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetMonthFromDateActivity : NativeActivity<int> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        public GetMonthFromDateActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            Result.Set(context, date.Month);
        }
    }
}
