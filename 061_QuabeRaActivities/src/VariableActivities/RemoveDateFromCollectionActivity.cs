/*
 * Removes a DateTime from a DateCollection supplied by the workflow. Execute reads the date and
 * the collection and calls Remove on that collection object. No result is set, and whether
 * anything was removed is not reported.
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
    /// Both arguments carry RequiredArgument, so validation fails unless each one is bound.
    /// </summary>
    [Activity("Remove Date from Collection")]
    public sealed class RemoveDateFromCollectionActivity : NativeActivity
    {
        #region Arguments

        /// <summary>
        /// The date to be removed from the collection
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
        public RemoveDateFromCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            DateTime value = Value.Get(context);
            DateCollection values = Values.Get(context);
            // Any return value from Remove is ignored here.
            values.Remove(value);
        }
    }
}
