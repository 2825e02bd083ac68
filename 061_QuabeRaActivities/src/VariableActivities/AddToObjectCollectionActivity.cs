/*
 * Adds one entity of type T to an ObjectCollection<T> supplied by the workflow and skips null
 * entities. Through DefaultTypeArgument, the designer offers string as T when the activity is
 * first placed.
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
    [Activity("Add to Object Collection")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class AddToObjectCollectionActivity<T> : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The entity to add to the collection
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
        public AddToObjectCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            var entity = Value.Get(context);
            var entities = Values.Get(context);

            // For a reference type such as string, a null entity is skipped and no Add is called;
            // for a value type such as int this test is always true, so 0 is added like any other
            // number.
            if (entity != null)
            {
                entities.Add(entity);
            }
        }
    }
}
