/*
 * Returns the zero-based position of the first occurrence of Value in Text, using string.IndexOf.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Get First Position")]
    public sealed class FirstIndexActivity : NativeActivity<int>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        #endregion

        #region Constructor

        public FirstIndexActivity()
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

            // The search is culture-sensitive and case-sensitive. A missing Value gives -1 and an
            // empty Value gives 0; for "banana" and "an" the result is 1.
            Result.Set(context, text.IndexOf(value));
        }

        #endregion
    }
}
