/*
 * Produces an empty ImageCollection as its result each time it executes, with no inputs.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Create a Image Collection")]
    public sealed class NewImageCollectionActivity : NativeActivity<ImageCollection>
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public NewImageCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // Each run creates its own collection, so items added to the result of one run are not
            // in the result of the next.
            Result.Set(context, new ImageCollection());
        }
    }
}
