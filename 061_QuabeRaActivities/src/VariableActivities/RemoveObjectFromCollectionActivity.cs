/*
 * Removes an entity of type T from an ObjectCollection<T>, with string as the designer's default
 * T, and skips null entities.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Remove Object from Collection")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class RemoveObjectFromCollectionActivity<T> : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The entity to be removed from the collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<T> Value { get; set; }

        /// <summary>
        /// AReference to the Collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<ObjectCollection<T>> Values { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public RemoveObjectFromCollectionActivity()
        {
            // Reads the label from the Activity attribute of the constructed generic type.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            var entity = Value.Get(context);
            var entities = Values.Get(context);

            // Here default converts to object and is null. A null string is therefore skipped,
            // while any value-type entity, including 0 for T = int, is boxed, is never null, and
            // goes to Remove.
            if (!Equals(entity, default))
            {
                entities.Remove(entity);
            }
        }
    }
}
