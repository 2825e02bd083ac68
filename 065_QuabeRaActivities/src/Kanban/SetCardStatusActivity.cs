/*
 * Moves a card to a named status on a board. It resolves the name, ignoring case, to a status
 * category and stores that category's position as the card's StatusIndex.
 */
using DevExpress.Xpo;
using System;
using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Set Card Status")]
    public sealed class SetCardStatusActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<KanbanCard> Card { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public SetCardStatusActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            KanbanCard card = Card.Get(context);
            string value = Value.Get(context);

            var status = board.StatusCategories.FirstOrDefault(c => c.Name.ToLower() == value.ToLower());

            // An unknown status name throws, so the card keeps its previous StatusIndex instead of
            // being changed silently.
            if (status == null)
            {
                throw new Exception("Board status not found");
            }
            // With categories To Do, Doing, Done and value "DONE", StatusIndex becomes 2. Only the
            // position is stored, so reordering or clearing StatusCategories later changes which
            // status the card shows.
            card.StatusIndex = board.StatusCategories.IndexOf(status);
        }
    }
}
