/*
 * Returns the cards that the board's GetCardsByLabel method selects for the given label text, as a
 * KanbanCardCollection result.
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
    [Activity("Get Cards by Label")]
    public sealed class GetBoardCardsByLabelActivity : NativeActivity<KanbanCardCollection>
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<string> Label { get; set; }

        public GetBoardCardsByLabelActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            string label = Label.Get(context);

            // Matching rules, such as case handling, belong to GetCardsByLabel. Unlike
            // SetCardLabelActivity, nothing here checks the label against LabelCategories first.
            KanbanCardCollection cards = board.GetCardsByLabel(label);

            Result.Set(context, cards);
        }
    }
}
