/*
 * Returns whether Text begins with Value, using string.StartsWith(string).
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Starts With Check")]
    public sealed class StartsWithActivity : NativeActivity<bool>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        #endregion

        #region Constructor

        public StartsWithActivity()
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

            // This overload is case-sensitive and uses the current culture, so "Hello" does not
            // start with "he". An empty Value gives true, and a null Value throws
            // ArgumentNullException.
            Result.Set(context, text.StartsWith(value));
        }

        #endregion
    }
}
