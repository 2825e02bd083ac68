/*
 * Turns the date into text using the current culture's default general pattern, so the same date
 * gives different text on machines with different regional settings.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Convert Date to Text")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ConvertDateToStringActivity : NativeActivity<string> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        public ConvertDateToStringActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime dateTime = Date.Get(context);
            // Both the date and the time of day appear in the output.
            Result.Set(context, dateTime.ToString());
        }
    }
}
