/*
 * Common base for the board commands that fixes the image resource prefix and passes the source
 * object on to CommandControl.
 */
using QuabeRa.Commands;

namespace QuabeRa.Kanban.Commands
{
    public abstract class KanbanCommandControlBase<T> : CommandControl<T> where T : class
    {
        public KanbanCommandControlBase(T source)
            : base(source)
        {
        }

        protected override string ImageResourcePrefix => "QuabeRa.Kanban.Images";
    }
}
