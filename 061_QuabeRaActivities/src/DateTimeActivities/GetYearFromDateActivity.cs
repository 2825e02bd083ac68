/*
 * Returns the year part of the date as a number from 1 to 9999. For example, 2024-03-05 gives
 * 2024.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Get Year from Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetYearFromDateActivity : NativeActivity<int> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        public GetYearFromDateActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            Result.Set(context, date.Year);
        }
    }
}
