/*
 * Builds a new ImageCollection from two lists of images and returns it as the activity result.
 * Execute creates the empty collection, reads First and Second, and appends them with AddRange in
 * that order, so First's images go in before Second's.
 */
using System.Activities;
using System.Collections.Generic;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Combine Image Collections")]
    public sealed class CombineImageCollectionsActivity : NativeActivity<ImageCollection>
    {

        #region Arguments
        /// <summary>
        /// The first collection to add to the new collection
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<Image>> First { get; set; }

        /// <summary>
        /// The second collection to add to the new collection
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<Image>> Second { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CombineImageCollectionsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // A fresh collection is made on every run, so the result is never the First or Second
            // object itself.
            var entities = new ImageCollection();
            var first = First.Get(context);
            var second = Second.Get(context);
            entities.AddRange(first);
            entities.AddRange(second);
            // Result is set only after both lists have been appended.
            Result.Set(context, entities);
        }
    }
}
