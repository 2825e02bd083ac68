/*
 * Returns the negation of string.IsNullOrEmpty for Text. It is true for any text with at least one
 * character, including whitespace-only text, and false for null or "".
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Check if Not Empty Text")]
    public sealed class CheckIfNotEmptyTextActivity : NativeActivity<bool>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        #endregion

        #region Constructor

        public CheckIfNotEmptyTextActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            // A null input gives false rather than throwing, because IsNullOrEmpty handles null.
            Result.Set(context, !string.IsNullOrEmpty(text));
        }

        #endregion
    }
}
