using System.Activities;
using System.Collections.Generic;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Data;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    /// <summary>
    /// Builds a new text collection and leaves both inputs unchanged. Any IList of string is
    /// accepted.
    /// </summary>
    [Activity("Combine Text Collections")]
    public sealed class CombineStringCollectionsActivity : NativeActivity<StringCollection>
    {
        #region Arguments
        /// <summary>
        /// The first collection to add to the new collection
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<string>> First { get; set; }

        /// <summary>
        /// The second collection to add to the new collection
        /// </summary>
        [RequiredArgument]
        public InArgument<IList<string>> Second { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CombineStringCollectionsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // Items keep their order: every item of First, then every item of Second. Duplicates
            // and null strings are kept, so First {a} and Second {a} give {a, a}.
            var entities = new StringCollection();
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
