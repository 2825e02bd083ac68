/*
 * Formats the date as text with a caller-given .NET format string in the current culture. For
 * example, "yyyy-MM-dd" gives "2024-03-05".
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DateTimeActivities {
    [Activity("Convert Date to Format")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ConvertDateToFormatStringActivity : NativeActivity<string> {

        [RequiredArgument]
        public InArgument<System.DateTime> Date { get; set; }

        [RequiredArgument]
        public InArgument<string> Format { get; set; }

        public ConvertDateToFormatStringActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            System.DateTime dateTime = Date.Get(context);

            string format = Format.Get(context);

            // A null or empty format falls back to the general pattern, and an invalid format
            // throws FormatException.
            Result.Set(context, dateTime.ToString(format));
        }
    }
}
