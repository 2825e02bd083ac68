/*
 * Removes every status category from a Kanban board as a workflow step.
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
    [Activity("Clear Status Categories")]
    public sealed class ClearBoardStatusActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        public ClearBoardStatusActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            // Cards keep their StatusIndex values, which then refer to positions that no longer
            // exist until statuses are added again. After that, they point at whatever status sits
            // at each position.
            board.StatusCategories.Clear();
        }
    }
}
