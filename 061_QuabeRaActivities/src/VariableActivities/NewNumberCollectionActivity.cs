/*
 * Creates an empty NumberCollection and sets it as the result; no arguments are read.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// The attribute's Name is copied into DisplayName by the constructor.
    /// </summary>
    [Activity("Create a Number Collection")]
    public sealed class NewNumberCollectionActivity : NativeActivity<NumberCollection>
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public NewNumberCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // A new collection is made once per execution, so every run of the activity hands out
            // a separate collection object.
            Result.Set(context, new NumberCollection());
        }
    }
}
