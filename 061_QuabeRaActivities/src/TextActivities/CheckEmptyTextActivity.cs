/*
 * Returns true when Text is null or the empty string, and false otherwise. Whitespace-only text
 * such as " " counts as not empty.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Check if Empty Text")]
    public sealed class CheckEmptyTextActivity : NativeActivity<bool>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        #endregion

        #region Constructor

        public CheckEmptyTextActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            // string.IsNullOrEmpty handles null itself, so a null input yields true instead of
            // throwing.
            Result.Set(context, string.IsNullOrEmpty(text));
        }

        #endregion
    }
}
