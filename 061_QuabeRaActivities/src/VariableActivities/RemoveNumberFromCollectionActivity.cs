/*
 * Removes an int from a NumberCollection given through Values. Execute reads the number and the
 * collection from the running context and calls Remove on the collection. The activity sets no
 * result, so whether a match existed is not reported.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// Both arguments must be bound for workflow validation to pass.
    /// </summary>
    [Activity("Remove Number from Collection")]
    public sealed class RemoveNumberFromCollectionActivity : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The number to be removed from the collection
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
        public RemoveNumberFromCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            var value = Value.Get(context);
            var values = Values.Get(context);
            // Whatever Remove returns is not used.
            values.Remove(value);
        }
    }
}
