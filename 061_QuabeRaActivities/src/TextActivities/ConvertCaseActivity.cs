/*
 * Changes the case of Text with the current thread culture's TextInfo, choosing lower, upper or
 * title case from the ChangeType text.
 */
using System.Activities;
using System.Threading;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Convert Text Case")]
    public sealed class ConvertCaseActivity : NativeActivity<string>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        /// <summary>
        /// This design-time text is matched exactly against "To Lower", "To Upper" and "To Title".
        /// Any other value, including null, falls through to title case.
        /// </summary>
        public string ChangeType { get; set; }

        #endregion

        #region Constructor

        public ConvertCaseActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            // Because TextInfo comes from the current culture, the results depend on culture, for
            // example how 'i' is upper-cased under a Turkish culture.
            var textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;

            switch (ChangeType)
            {
                case "To Lower":
                    Result.Set(context, textInfo.ToLower(text));
                    break;
                case "To Upper":
                    Result.Set(context, textInfo.ToUpper(text));
                    break;
                case "To Title":
                    // ToTitleCase leaves words that are fully upper case unchanged, so "HELLO
                    // world" becomes "HELLO World".
                    Result.Set(context, textInfo.ToTitleCase(text));
                    break;
                default:
                    Result.Set(context, textInfo.ToTitleCase(text));
                    break;

            }
        }

        #endregion
    }
}
