/*
 * Passes Text to the Spin string extension and returns what it produces as the result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Spin Text")]
    public sealed class SpinTextActivity : NativeActivity<string>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        #endregion

        #region Constructor

        public SpinTextActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);

            // All transformation rules, and any handling of null, live in Spin; this activity only
            // reads the argument and stores the output.
            Result.Set(context, text.Spin());
        }

        #endregion
    }
}
