/*
 * Tests Text against a wildcard Pattern through the Wildcard type and returns whether it matches.
 * Matching ignores case unless the IgnoreCase property says otherwise.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Check for Pattern")]
    public sealed class CheckForPatternActivity : NativeActivity<bool>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        /// <summary>
        /// This is a plain string, not an argument, so it is fixed at design time. It must be text
        /// that bool.Parse accepts, such as "True" or "false".
        /// </summary>
        public string IgnoreCase { get; set; }

        #endregion

        #region Constructor

        public CheckForPatternActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            var pattern = Pattern.Get(context);

            // A null or empty IgnoreCase keeps the default of true; any other text that cannot be
            // parsed makes bool.Parse throw FormatException.
            var ignoreCase = true;

            if (IgnoreCase.IsNotNullOrEmpty())
            {
                ignoreCase = bool.Parse(IgnoreCase);
            }

            var wildcard = ignoreCase ? new Wildcard(pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase) : new Wildcard(pattern);

            Result.Set(context, wildcard.IsMatch(text));
        }

        #endregion
    }
}
