/*
 * Loops over the positions of a JsonList, using the loop machinery of ForActivity<int>. Execute
 * sets count from the list before base.Execute runs, and NextAvailable compares currentIndex with
 * that count. The loop value each iteration receives is the index itself, so the loop body must
 * fetch elements, for example with Get List Item Value.
 */
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;
using System.Activities;

namespace QuabeRa.Activities.JsonActivities
{
    [Activity("Loop JsonList Items")]
    public sealed class LoopJsonListItemsActivity : ForActivity<int>
    {

        [RequiredArgument]
        public InArgument<JsonList> Items { get; set; }


        public LoopJsonListItemsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }


        /// <summary>
        /// The loop value is currentIndex, not the list element at that position.
        /// </summary>
        protected override int GetCurrentIndex(NativeActivityContext context)
        {
            return currentIndex;
        }


        protected override void Execute(NativeActivityContext context)
        {
            var items = Items.Get(context);

            // A null list gives a count of 0, so NextAvailable is false for any non-negative
            // currentIndex and the loop does not iterate.
            if (items == null)
                count = 0;
            else
                count = items.Size;

            // count has to be set before this call, because NextAvailable reads it; a value left
            // over from an earlier run would give the wrong bound.
            base.Execute(context);
        }


        protected override bool NextAvailable(NativeActivityContext context)
        {
            // The bound is exclusive. With a Size of 3, this returns true for currentIndex 0, 1
            // and 2 and false at 3.
            if (currentIndex < count)
                return true;
            else
                return false;
        }
    }
}
