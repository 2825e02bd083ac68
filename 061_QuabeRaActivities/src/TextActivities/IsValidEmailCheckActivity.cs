/*
 * Checks Text with the IsValidEmailAddress string extension and returns its answer as the result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Is Valid Email Check")]
    public sealed class IsValidEmailCheckActivity : NativeActivity<bool>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        #endregion

        #region Constructor

        public IsValidEmailCheckActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);

            // Which addresses pass, and how null or empty text is handled, is decided by the
            // extension alone. No trimming or other preparation happens here.
            var isValid = text.IsValidEmailAddress();

            Result.Set(context, isValid);
        }

        #endregion
    }
}
