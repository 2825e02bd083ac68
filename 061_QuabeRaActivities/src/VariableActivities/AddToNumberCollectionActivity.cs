/*
 * Adds an int to a NumberCollection supplied through the Values argument. Execute pulls the number
 * and the collection out of the running context and calls Add on that collection; nothing is
 * written to a result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// The text in this attribute becomes DisplayName when the constructor runs, and both arguments
    /// must be bound for validation to pass.
    /// </summary>
    [Activity("Add to Number Collection")]
    public sealed class AddToNumberCollectionActivity : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The number to add to the collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<int> Value { get; set; }

        /// <summary>
        /// AReference to the Collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<NumberCollection> Values { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public AddToNumberCollectionActivity()
        {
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
