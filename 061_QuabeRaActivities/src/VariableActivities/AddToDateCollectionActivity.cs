/*
 * Appends one DateTime to a DateCollection that the workflow passes in: Execute reads both bound
 * arguments and calls Add on the collection object it was given. The activity sets no result, so
 * its only effect is that Add call on the collection the workflow supplied.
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
    /// Both arguments carry RequiredArgument, so workflow validation rejects this activity unless
    /// each one is bound.
    /// </summary>
    [Activity("Add to Date Collection")]
    public sealed class AddToDateCollectionActivity : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The date to add to the collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<DateTime> Value { get; set; }

        /// <summary>
        /// AReference to the Collection
        /// </summary>
        [RequiredArgument] 
        public InArgument<DateCollection> Values { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public AddToDateCollectionActivity()
        {
            // The label comes from the Name in the Activity attribute above, so the shown name and
            // the attribute text stay one value.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            DateTime value = Value.Get(context);
            DateCollection values = Values.Get(context);
            values.Add(value);
        }
    }
}
