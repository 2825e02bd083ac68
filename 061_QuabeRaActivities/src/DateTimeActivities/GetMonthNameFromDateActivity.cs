/*
 * Returns the full English name of the date's month, such as "March" for 2024-03-05.
 */
using System.Activities;
using System.Activities.Presentation;
using System.Globalization;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Get Month Name from Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class GetMonthNameFromDateActivity : NativeActivity<string> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        public GetMonthNameFromDateActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            // The invariant culture keeps the name in English whatever the regional settings are,
            // and "MMMM" selects the full name rather than the abbreviation.
            string month = date.ToString("MMMM", CultureInfo.InvariantCulture);

            Result.Set(context, month);
        }
    }
}
