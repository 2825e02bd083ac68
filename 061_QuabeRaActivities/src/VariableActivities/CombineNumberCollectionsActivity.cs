using System.Activities;
using System.Collections.Generic;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// Builds a new collection of whole numbers and leaves both inputs unchanged. Any IList of int
    /// is accepted.
    /// </summary>
    [Activity("Combine Number Collections")]
    public sealed class CombineNumberCollectionsActivity : NativeActivity<NumberCollection>
    {
        #region Arguments
        /// <summary>
        /// The first collection to add to the new collection
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<int>> First { get; set; }

        /// <summary>
        /// The second collection to add to the new collection
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<int>> Second { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CombineNumberCollectionsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // Items keep their order: every item of First, then every item of Second. Duplicates
            // are kept, so First {1, 2} and Second {2} give {1, 2, 2}.
            var entities = new NumberCollection();
            var first = First.Get(context);
            var second = Second.Get(context);
            // A null First or Second is passed straight to AddRange, and nothing here checks for
            // it.
            entities.AddRange(first);
            entities.AddRange(second);
            Result.Set(context, entities);
        }
    }
}
