/*
 * Removes every label category from a Kanban board as a workflow step.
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
    [Activity("Clear Label Categories")]
    public sealed class ClearBoardLabelActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        public ClearBoardLabelActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            // Only the category list is emptied. Cards that already copied a label's text into
            // their own Label, as SetCardLabelActivity does, keep that text.
            board.LabelCategories.Clear();
        }
    }
}
