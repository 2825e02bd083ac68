/*
 * Returns whether Contains occurs as a substring of Text. string.Contains compares ordinally and
 * is case-sensitive, so "Hello" contains "ell" but not "ELL".
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Check for Text")]
    public sealed class CheckForTextActivity  : NativeActivity<bool>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Contains { get; set; }

        #endregion

        #region Constructor

        public CheckForTextActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            var contains = Contains.Get(context);

            // An empty Contains value always yields true. A null Text or Contains throws, instead
            // of returning false.
            var result = text.Contains(contains);

            Result.Set(context, result);
        }

        #endregion
    }
}
