/*
 * Reports whether Text is numeric by calling the IsNumeric string extension and returning its
 * answer as the boolean result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Check if Numeric")]
    public sealed class CheckNumericActivity : NativeActivity<bool>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        #endregion

        #region Constructor

        public CheckNumericActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);

            // What counts as numeric, and how null is treated, rests entirely on that extension;
            // this activity adds no checks of its own.
            Result.Set(context, text.IsNumeric());
        }

        #endregion
    }
}
