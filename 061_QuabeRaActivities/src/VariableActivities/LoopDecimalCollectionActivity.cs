/*
 * Supplies ForActivity<decimal> with a DecimalCollection to walk. Execute records the collection's
 * Count in the inherited count member and then calls base.Execute, while GetCurrentIndex returns
 * the decimal at the inherited currentIndex.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Loop Decimal Collection")]
    public sealed class LoopDecimalCollectionActivity : ForActivity<decimal>
    {
        #region Arguments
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
        public LoopDecimalCollectionActivity()
        {
            // On this sealed class, typeof gives the same type GetType() would, so the label is
            // the attribute's Name either way.
            DisplayName = typeof(LoopDecimalCollectionActivity).GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // The count stored here is the size seen when this activity starts.
            var values = Values.Get(context); count = values.Count;
            base.Execute(context);
        }

        /// <inheritdoc />
        protected override decimal GetCurrentIndex(NativeActivityContext context) => Values.Get(context)[currentIndex];
    }
}
