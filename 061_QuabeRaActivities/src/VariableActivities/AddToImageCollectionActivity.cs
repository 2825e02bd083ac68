/*
 * Adds an Image to an ImageCollection given by the workflow. Execute fetches the image and the
 * collection from the running context and calls Add on the collection. The activity has no result
 * of its own.
 */
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// Both arguments are RequiredArgument, so workflow validation rejects the activity unless each
    /// one is bound to an expression or variable.
    /// </summary>
    [Activity("Add to Image Collection")]
    public sealed class AddToImageCollectionActivity : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The image to add to the collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<Image> Value { get; set; }

        /// <summary>
        /// AReference to the Collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<ImageCollection> Values { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public AddToImageCollectionActivity()
        {
            // Reads the Name from this class's Activity attribute to set the label.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            var entity = Value.Get(context);
            var entities = Values.Get(context);
            entities.Add(entity);
        }
    }
}
