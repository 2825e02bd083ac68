/*
 * Returns the zero-based position of the last occurrence of Value in Text, using
 * string.LastIndexOf.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Get Last Position")]
    public sealed class LastIndexActivity : NativeActivity<int>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        #endregion

        #region Constructor

        public LastIndexActivity()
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

            // The result is -1 when Value is absent. The comparison is culture-sensitive and
            // case-sensitive, so "banana" with "an" gives 3, but "AN" gives -1.
            Result.Set(context, text.LastIndexOf(value));
        }

        #endregion
    }
}
