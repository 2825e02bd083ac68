/*
 * Inserts Value into Text at the position given by Index, which the code treats as one-based.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.TextActivities
{
    [Activity("Insert Text Value")]
    public sealed class InsertTextActivity : NativeActivity<string>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        [RequiredArgument]
        public InArgument<int> Index { get; set; }


        #endregion

        #region Constructor

        public InsertTextActivity()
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
            var index = Index.Get(context);

            // Positions of 1 and above are shifted down by one, but 0 is left alone, so both 0 and
            // 1 insert at the start. For example, "abc", "X" and 2 give "aXbc".
            if (index != 0)
            {
                index -= 1;
            }

            // A negative index makes string.Insert throw ArgumentOutOfRangeException, as does one
            // beyond Text's length plus one. An Index of exactly length plus one appends Value.
            Result.Set(context, text.Insert(index, value));
        }

        #endregion
    }
}
