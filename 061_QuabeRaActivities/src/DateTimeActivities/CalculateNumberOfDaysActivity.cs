/*
 * Returns the number of whole days from BeginDate to EndDate, counting the time of day and
 * dropping any fraction.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Calculate Number Of Days")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class CalculateNumberOfDaysActivity : NativeActivity<int> {

        [RequiredArgument]
        public InArgument<System.DateTime> BeginDate { get; set; }

        [RequiredArgument]
        public InArgument<System.DateTime> EndDate { get; set; }

        public CalculateNumberOfDaysActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime beginDate = BeginDate.Get(context);

            System.DateTime endDate = EndDate.Get(context);

            // DateTime subtraction compares ticks only and ignores DateTimeKind, so a local value
            // and a UTC value are compared as written.
            System.TimeSpan timeSpan = endDate - beginDate;

            double result = timeSpan.TotalDays;

            // The cast truncates toward zero. A gap of 2.5 days gives 2, and an EndDate 1.5 days
            // before BeginDate gives -1.
            Result.Set(context, (int)result);
        }
    }
}
