/*
 * Merges two IList<T> inputs into a new ObjectCollection<T> that becomes the activity result; the
 * designer offers string as T by default.
 */
using System.Activities;
using System.Activities.Presentation;
using System.Collections.Generic;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Combine Object Collections")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class CombineObjectCollectionsActivity<T> : NativeActivity<ObjectCollection<T>>
    {
        #region Arguments
        /// <summary>
        /// The first collection to add to the new collection
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<T>> First { get; set; }

        /// <summary>
        /// The second collection to add to the new collection
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<T>> Second { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CombineObjectCollectionsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // Created per execution, so the returned collection is a different object from both
            // inputs.
            var entities = new ObjectCollection<T>();
            var first = First.Get(context);
            var second = Second.Get(context);
            // First is appended before Second, so for First [x, y] and Second [z] the new
            // collection receives x and y through this call and z through the next.
            entities.AddRange(first);
            entities.AddRange(second);
            // The result is published only once both AddRange calls have returned.
            Result.Set(context, entities);
        }
    }
}
