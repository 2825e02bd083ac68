/*
 * Returns a board's cards, as produced by its GetCards method, as the activity's result so later
 * steps such as the card loop can consume them.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Get Cards")]
    public sealed class GetBoardCardsActivity : NativeActivity<KanbanCardCollection>
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        public GetBoardCardsActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);

            // The collection comes straight from GetCards; this activity neither filters nor sorts
            // it.
            KanbanCardCollection cards = board.GetCards();

            Result.Set(context, cards);
        }
    }
}
