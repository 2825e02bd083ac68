/*
 * Deletes a given Kanban board through the object space that this workflow context supplies.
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
    [Activity("Delete Board")]
    public class DeleteBoardActivity : ObjectSpaceActivity<KanbanBoard>
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        public DeleteBoardActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The required board argument is handed straight to Delete, with no lookup or
            // existence check here.
            KanbanBoard board = Board.Get(context);

            GetObjectSpace(context).Delete(board);
        }
    }
}
