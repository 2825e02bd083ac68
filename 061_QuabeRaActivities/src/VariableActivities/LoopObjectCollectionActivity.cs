/*
 * Walks an ObjectCollection<T> through ForActivity<T>, with string as the designer's default T.
 * Execute records the collection's Count in the inherited count and calls base.Execute.
 * GetCurrentIndex returns the element at currentIndex, read from the Values argument on every
 * call.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Loop Object Collection")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class LoopObjectCollectionActivity<T> : ForActivity<T>
    {
        #region Arguments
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
        public LoopObjectCollectionActivity()
        {
            // GetType() here returns the closed type, for example
            // LoopObjectCollectionActivity<string>.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;;
        }

        #endregion

        /// <inheritdoc />
        protected override void Execute(NativeActivityContext context)
        {
            // count reflects the collection as it stands when this activity starts.
            var values = Values.Get(context); count = values.Count;
            base.Execute(context);
        }

        /// <inheritdoc />
        protected override T GetCurrentIndex(NativeActivityContext context) => Values.Get(context)[currentIndex];
    }
}
