/*
 * Workflow activities that apply the static System.Text.RegularExpressions calls to text: replace,
 * test, collect matches and split. Each activity reads Text and Pattern, plus Replacement where
 * used, calls Regex with default options and sets Result. The two activities that return lists
 * copy the strings into a new StringCollection.
 */
using System.Activities;
using System.Text.RegularExpressions;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RegexActivities
{
    [Activity("Regex Replace Text")]
    public sealed class RegexReplaceActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        [RequiredArgument]
        public InArgument<string> Replacement { get; set; }

        public RegexReplaceActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            var pattern = Pattern.Get(context);
            var replacement = Replacement.Get(context);

            // Every match is replaced, and the replacement may use group references such as $1;
            // for example Text "a1b22" with Pattern "\d+" and Replacement "#" gives "a#b#". A null
            // Text, Pattern or Replacement makes Regex throw ArgumentNullException.
            Result.Set(context,Regex.Replace(text,pattern,replacement));
        }
    }

    [Activity("Regex IsMatch")]
    public sealed class RegexIsMatchActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        public RegexIsMatchActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            var pattern = Pattern.Get(context);

            // The result is true when the pattern matches anywhere in the text, not only across
            // the whole string; anchor the pattern with ^ and $ to require a full match.
            Result.Set(context, Regex.IsMatch(text, pattern));
        }
    }

    [Activity("Regex Get Matches")]
    public sealed class RegexGetMatchesActivity : NativeActivity<StringCollection>
    {
        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        public RegexGetMatchesActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            var pattern = Pattern.Get(context);

            var matches = new StringCollection();

            // Only the Value of each whole match is kept, and group captures are dropped; "a1b22"
            // with "\d+" yields "1" and "22", and text with no match yields an empty collection.
            foreach (Match item in Regex.Matches(text, pattern))
            {
                matches.Add(item.Value);
            }

            Result.Set(context, matches);
        }
    }

    [Activity("Regex Split")]
    public sealed class RegexSplitActivity : NativeActivity<StringCollection>
    {
        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        public RegexSplitActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var text = Text.Get(context);
            var pattern = Pattern.Get(context);

            var matches = new StringCollection();

            // Empty pieces are kept, so "a,,b" split on "," gives "a", "" and "b"; text captured
            // by groups in the pattern is also added as extra items.
            foreach (var item in Regex.Split(text, pattern))
            {
                matches.Add(item);
            }

            Result.Set(context, matches);
        }
    }
}
