/*
 * Takes a decimal out of a DecimalCollection passed in by the workflow. Execute reads the value
 * and the collection, then calls Remove on the collection. The activity has no result, so a caller
 * cannot tell from it whether a match was found.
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
    /// Validation requires both the value and the collection to be bound.
    /// </summary>
    [Activity("Remove Decimal from Collection")]
    public sealed class RemoveDecimalFromCollectionActivity : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The decimal to be removed from the collection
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
        public RemoveDecimalFromCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            var value = Value.Get(context);
            var values = Values.Get(context);
            // Whatever Remove returns is discarded.
            values.Remove(value);
        }
    }
}
