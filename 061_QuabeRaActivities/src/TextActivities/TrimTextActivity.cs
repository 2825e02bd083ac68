/*
 * Returns Text with its leading and trailing white space removed by string.Trim.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Remove Leading Ending Spaces")]
    public sealed class TrimTextActivity : NativeActivity<string>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        #endregion

        #region Constructor

        public TrimTextActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            string text = Text.Get(context);

            // Trim removes Unicode white space, including tabs and line breaks, but leaves inner
            // spaces, so "  a b \t" becomes "a b". A null Text throws NullReferenceException.
            Result.Set(context, text.Trim());
        }

        #endregion
    }
}
