/*
 * Iterates over a StringCollection by building on ForActivity<string>. It supplies the item count
 * before the base runs, and returns the item at the current position when asked.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Loop Text Collection")]
    public sealed class LoopTextCollectionActivity : ForActivity<string>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<StringCollection> Values { get; set; }

        #endregion

        #region Constructor

        public LoopTextCollectionActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var values = Values.Get(context);
            // count and currentIndex are inherited fields. count is assigned before base.Execute
            // runs, so the base sees the size of this run's collection.
            count = values.Count;

            base.Execute(context);
        }

        protected override string GetCurrentIndex(NativeActivityContext context)
        {
            var values = Values.Get(context);
            // Values is read again on each call rather than cached, so the item comes from
            // whatever collection the argument yields at that moment.
            return values[currentIndex];
        }

        #endregion
    }
}
