/*
 * Gives the workflow a new, empty StringCollection as its result; nothing is read from the
 * context.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// The attribute's Name is what the constructor copies into DisplayName.
    /// </summary>
    [Activity("Create a Text Collection")]
    public sealed class NewStringCollectionActivity : NativeActivity<StringCollection>
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public NewStringCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // Because it is created new on each execution, separate runs never share the returned
            // collection.
            Result.Set(context, new StringCollection());
        }
    }
}
