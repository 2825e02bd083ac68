/*
 * Returns the cards that the board's GetCardsByStatus method selects for the given status text, as
 * a KanbanCardCollection result.
 */
using DevExpress.Xpo;
using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Get Cards by Status")]
    public sealed class GetBoardCardsByStatusActivity : NativeActivity<KanbanCardCollection>
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<string> Status { get; set; }

        public GetBoardCardsByStatusActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            string status = Status.Get(context);

            // The status text goes straight to GetCardsByStatus, with no lookup in
            // StatusCategories here. SetCardStatusActivity, by contrast, first resolves the name
            // to an index.
            KanbanCardCollection cards = board.GetCardsByStatus(status);

            Result.Set(context, cards);
        }
    }
}
