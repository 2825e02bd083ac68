/*
 * Returns the machine's current local date and time from DateTime.Now with Kind set to Local,
 * keeping the time of day rather than cutting it to midnight.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Get Current Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class CurrentDateActivity : NativeActivity<System.DateTime> {

        public CurrentDateActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            Result.Set(context, System.DateTime.Now);
        }
    }
}
