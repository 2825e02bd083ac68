/*
 * Returns the date moved by a year count given as text and parsed as a whole number with int.Parse
 * in the current culture.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Add Years to Date")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class AddYearsActivity : NativeActivity<System.DateTime> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }


        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public AddYearsActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime date = Date.Get(context);

            int value = int.Parse(Value.Get(context));

            // A leap day moved into a common year becomes 28 February, so 2024-02-29 plus 1 gives
            // 2025-02-28.
            Result.Set(context, date.AddYears(value));
        }
    }
}
