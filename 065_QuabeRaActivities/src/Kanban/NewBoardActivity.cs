/*
 * Creates a new Kanban board in the workflow's object space, sets its name and optional category,
 * and returns it.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Diagnostics;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.BusinessObjects;
using DevExpress.Xpo;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("New Board")]
    public sealed class NewBoardActivity : ObjectSpaceActivity<KanbanBoard>
    {
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        public InArgument<string> Category { get; set; }

        public NewBoardActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // The board is created through the object space so it belongs to that object space.
            // Nothing here saves it or checks for an existing board with the same name.
            KanbanBoard board = GetObjectSpace(context).CreateObject(typeof(KanbanBoard)) as KanbanBoard;
            String name = Name.Get(context);
            // Category is optional, so null is assigned unchanged when it isn't given.
            String category = Category.Get(context);

            board.Name = name;
            board.Category = category;

            Result.Set(context, board);
        }
    }
}
