/*
 * Appends the Value text to the given StringCollection, changing it in place. The call is skipped
 * entirely when Value is null or empty.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Add to Text Collection")]
    public sealed class AddToTextCollectionActivity : NativeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<StringCollection> Values { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        #endregion

        #region Constructor

        public AddToTextCollectionActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var value = Value.Get(context);
            var values = Values.Get(context);

            // The guard keeps null and "" out of the collection, but whitespace-only text such as
            // " " still passes and is added as is.
            if (!string.IsNullOrEmpty(value))
            {
                values.Add(value);
            }
        }

        #endregion
    }
}
