/*
 * Parses Text into a DateTime with DateTime.Parse and returns it as the result.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Convert Text to Date")]
    public sealed class ConvertTextToDateActivity : NativeActivity<DateTime>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        #endregion

        #region Constructor

        public ConvertTextToDateActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            string text = Text.Get(context);

            // Parsing follows the current culture's date formats, so the same day-month text can
            // read differently under another culture. Unparseable text throws FormatException, and
            // null throws ArgumentNullException.
            Result.Set(context, DateTime.Parse(text));
        }

        #endregion
    }
}
