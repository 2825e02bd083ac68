/*
 * Creates a card with a given caption under a named status on a board and returns it. An existing
 * placeholder card in that status is reused. Only when there is none is a new card requested from
 * the object space and added to the board. Status names are compared ignoring case, in the card
 * search and in the category search.
 */
using DevExpress.Xpo;
using System;
using System.Activities;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Create Card")]
    public sealed class CreateCardActivity : ObjectSpaceActivity<KanbanCard>
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        [RequiredArgument]
        public InArgument<string> Status { get; set; }

        public CreateCardActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            IMainObjectSpace objectSpace = GetObjectSpace(context);

            KanbanBoard board = Board.Get(context);
            string caption = Caption.Get(context);
            string status = Status.Get(context);

            /* replace placeholder card */
            KanbanCard card = board.Cards
                .FirstOrDefault(c => c.Status.ToLower() == status.ToLower() && c.Caption != null && c.Caption.Contains("Add a card"));

            if (card == null)
            {
                card = objectSpace.CreateObject(typeof(KanbanCard)) as KanbanCard;

                board.Cards.Add(card);
            }

            card.Caption = caption;

            var kanbanStatus = board.StatusCategories.FirstOrDefault(c => c.Name.ToLower() == status.ToLower());

            // If no category has that name, StatusIndex is left as it was: a reused placeholder
            // keeps its position, and a new card keeps the index it was created with.
            if (kanbanStatus != null)
            {
                // With categories To Do, Doing, Done and status "doing", StatusIndex becomes 1.
                card.StatusIndex = board.StatusCategories.IndexOf(kanbanStatus);
            }

            Result.Set(context, card);
        }
    }
}
