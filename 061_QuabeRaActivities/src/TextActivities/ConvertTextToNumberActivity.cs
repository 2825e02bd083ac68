/*
 * Parses Text into a double with double.Parse and returns it as the result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Convert Text to Number")]
    public sealed class ConvertTextToNumberActivity : NativeActivity<double>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        #endregion

        #region Constructor

        public ConvertTextToNumberActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            string text = Text.Get(context);

            // double.Parse uses the current culture. Under en-US, "1,5" is read as 15 because the
            // comma is taken as a group separator. Bad text throws FormatException, and null
            // throws ArgumentNullException.
            Result.Set(context, double.Parse(text));
        }

        #endregion
    }
}
