/*
 * Deletes every occurrence of Value from Text by replacing it with the empty string, and returns
 * the new text.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Remove Text Value")]
    public sealed class RemoveTextActivity : NativeActivity<string>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        #endregion

        #region Constructor

        public RemoveTextActivity()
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

            // Replace matches ordinally and case-sensitively, scanning left to right without
            // overlap, so removing "aa" from "aaa" leaves "a". An empty Value throws
            // ArgumentException, and a null Value throws ArgumentNullException.
            var result = text.Replace(value, "");

            Result.Set(context, result);
        }

        #endregion
    }
}
