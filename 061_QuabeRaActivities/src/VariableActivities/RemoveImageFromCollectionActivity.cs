/*
 * Removes an Image from an ImageCollection provided by the workflow. Execute fetches the image and
 * the collection from the context and passes the image to the collection's Remove. No result is
 * set, so the outcome of Remove is not passed back.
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
    /// Both arguments are RequiredArgument, so the activity does not validate unless each is bound.
    /// </summary>
    [Activity("Remove Image from Collection")]
    public sealed class RemoveImageFromCollectionActivity : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The image to be removed from the collection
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
        public RemoveImageFromCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            var value = Value.Get(context);
            var values = Values.Get(context);
            // Any return value from Remove is dropped.
            values.Remove(value);
        }
    }
}
