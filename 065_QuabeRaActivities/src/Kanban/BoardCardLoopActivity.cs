/*
 * Loops over a KanbanCardCollection in a workflow by plugging into the ForActivity base. Execute
 * stores the collection's count and then hands over to the base loop. NextAvailable keeps the loop
 * going while currentIndex is below that count, and GetCurrentIndex returns the card at
 * currentIndex.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Loop through Board Cards")]
    public class BoardCardLoopActivity : ForActivity<KanbanCard>
    {
        [RequiredArgument]
        public InArgument<KanbanCardCollection> Items { get; set; }

        public BoardCardLoopActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override KanbanCard GetCurrentIndex(NativeActivityContext context)
        {
            KanbanCardCollection collection = Items.Get(context);

            return collection[currentIndex];
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanCardCollection itemsCollection = Items.Get(context);
            // The count is taken once, before base.Execute starts looping, and NextAvailable
            // compares against this stored value rather than re-reading the collection.
            count = itemsCollection.Count;

            base.Execute(context);
        }

        protected override bool NextAvailable(NativeActivityContext context)
        {
            // With 3 cards the check passes for currentIndex 0, 1 and 2 and fails at 3; an empty
            // collection fails at 0.
            if (currentIndex < count)
            {
                return true;
            }

            return false;
        }
    }
}
