/*
 * Appends one decimal to a DecimalCollection supplied by the workflow. Execute reads the two bound
 * arguments, the value first and the collection second, and then calls Add on that collection
 * object. There is no result; the Add call is the whole effect.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// Validation fails unless both the value and the collection are bound, since each is a
    /// RequiredArgument.
    /// </summary>
    [Activity("Add to Decimal Collection")]
    public sealed class AddToDecimalCollectionActivity : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The decimal to add to the collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<decimal> Value { get; set; }

        /// <summary>
        /// AReference to the Collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<DecimalCollection> Values { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public AddToDecimalCollectionActivity()
        {
            // DisplayName is the attribute's Name, so renaming the attribute text renames the
            // activity.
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
