/*
 * Removes the Value text from the given StringCollection by calling its Remove, changing the
 * collection in place. A null or empty Value leaves the collection untouched.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Remove Text from Collection")]
    public sealed class RemoveTextFromCollectionActivity : NativeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<StringCollection> Values { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        #endregion

        #region Constructor

        public RemoveTextFromCollectionActivity()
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

            // Because of this guard, Remove is never called with null or "". Which matching
            // entries are removed, and what happens when none match, is decided by the collection.
            if (!string.IsNullOrEmpty(value))
            {
                values.Remove(value);
            }
        }

        #endregion
    }
}
