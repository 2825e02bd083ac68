/*
 * Returns the name of a card's status by using the card's StatusIndex as a position in the board's
 * StatusCategories.
 */
using DevExpress.Xpo;
using System;
using System.Activities;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Get Card Status")]
    public sealed class GetCardStatusActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }

        public GetCardStatusActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            KanbanCard card = Card.Get(context);

            // With categories To Do, Doing, Done and StatusIndex 2, the result is "Done". The
            // board passed in should be the card's own board, because the index only has meaning
            // against the list it was taken from.
            var status = board.StatusCategories[card.StatusIndex];

            // This check covers an empty entry at that position and reports it as "Board status
            // not found".
            if (status == null)
            {
                throw new Exception("Board status not found");
            }

            Result.Set(context, status.Name);
        }
    }
}
