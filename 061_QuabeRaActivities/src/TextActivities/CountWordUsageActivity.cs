/*
 * Counts how often Word appears in Text by sliding over every start position and comparing a
 * substring of Word's length. Case is ignored by default.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Count Word Usage")]
    public sealed class CountWordUsageActivity : NativeActivity<int>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Word { get; set; }

        /// <summary>
        /// This optional design-time flag is parsed with bool.Parse. Empty keeps the default of
        /// true, and unparseable text throws FormatException.
        /// </summary>
        public string IgnoreCase { get; set; }

        #endregion

        #region Constructor

        public CountWordUsageActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            var word = Word.Get(context);

            var ignoreCase = true;

            if (IgnoreCase.IsNotNullOrEmpty())
            {
                ignoreCase = bool.Parse(IgnoreCase);
            }

            Result.Set(context, WordCount(text, word, ignoreCase));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Matches may overlap and need not be whole words. For example, "aaa" with "aa" counts 2,
        /// and "cat" inside "concatenate" counts 1.
        /// </summary>
        private int WordCount(String input, String chars, bool ignoreCases)
        {
            int count = 0;
            // The bounds check stops Substring from running past the end. An empty search string
            // matches at every index, so the count equals input.Length.
            for (int i = 0; i < input.Length; i++)
                if (i + chars.Length <= input.Length && string.Compare(input.Substring(i, chars.Length), chars, ignoreCases) == 0)
                    count++;
            return count;
        }

        #endregion
    }
}
