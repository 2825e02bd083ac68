/*
 * Returns the first card on a board whose caption matches the given text ignoring case, and throws
 * when none matches.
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
    [Activity("Get Card by Caption")]
    public sealed class GetBoardCardByCaptionActivity : NativeActivity<KanbanCard>
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        public GetBoardCardByCaptionActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            // The caption argument is required and is compared against every card in board.Cards
            // order.
            string caption = Caption.Get(context);

            // ToLower uses the current culture, so matching can differ between cultures; cards
            // with a null caption are skipped.
            KanbanCard card = board.Cards.FirstOrDefault(c => c.Caption != null && c.Caption.ToLower() == caption.ToLower());

            // A missing card raises an exception, so callers never receive null. When several
            // cards share the caption, the earliest one in board.Cards is returned.
            if (card == null)
            {
                throw new Exception("Kanban Card was not found.");
            }
            else
            {
                Result.Set(context, card);
            }
        }
    }
}
