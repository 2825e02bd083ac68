/*
 * Replaces every occurrence of Value in Text with Replacement using string.Replace, and returns
 * the result. The input Text itself is left unchanged, since strings are immutable.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Replace Text Value")]
    public sealed class ReplaceTextActivity : NativeActivity<string>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        [RequiredArgument]
        public InArgument<string> Replacement { get; set; }

        #endregion

        #region Constructor

        public ReplaceTextActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            var value = Value.Get(context);
            var replacement = Replacement.Get(context);

            // Matching is ordinal, case-sensitive and non-overlapping, so "banana" with "an"
            // replaced by "X" gives "bXXa". An empty Value throws ArgumentException, and a null
            // Replacement simply removes the matches.
            Result.Set(context, text.Replace(value, replacement));
        }

        #endregion
    }
}
