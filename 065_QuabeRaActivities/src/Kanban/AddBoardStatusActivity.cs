/*
 * Appends one status category, built from the given name, to a Kanban board's StatusCategories as
 * a workflow step.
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
    [Activity("Add Status Category")]
    public sealed class AddBoardStatusActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<string> Status { get; set; }

        public AddBoardStatusActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            string value = Status.Get(context);

            KanbanStatus status = new KanbanStatus()
            {
                Name = value
            };

            // Cards store their status as a position in StatusCategories (see the set and get card
            // status activities), so the order in which statuses are added decides which index
            // each status gets.
            board.StatusCategories.Add(status);
        }
    }
}
