/*
 * Adds one colored label category to a Kanban board as a workflow step. It reads the board, the
 * label text and a color string, turns the string into an ARGB color and appends a new label built
 * from them to the board's LabelCategories.
 */
using DevExpress.Xpo;
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Add Label Category")]
    public sealed class AddBoardLabelActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<KanbanBoard> Board { get; set; }

        [RequiredArgument]
        public InArgument<string> Label { get; set; }

        [RequiredArgument]
        public InArgument<string> Color { get; set; }

        public AddBoardLabelActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            KanbanBoard board = Board.Get(context);
            string label = Label.Get(context);
            string color = Color.Get(context);

            // The color text must be the decimal form of a 32-bit ARGB value, parsed with the
            // current culture; for example "-16776961" is 0xFF0000FF, opaque blue. Non-numeric or
            // out-of-range text makes int.Parse throw before the board is touched.
            Color labelColor = System.Drawing.Color.FromArgb(int.Parse(color));

            KanbanLabel kabanLabel = new KanbanLabel()
            {
                Label = label,
                Color = labelColor
            };

            // Nothing here compares against existing labels, so adding the same label text twice
            // gives two categories.
            board.LabelCategories.Add(kabanLabel);
        }
    }
}
