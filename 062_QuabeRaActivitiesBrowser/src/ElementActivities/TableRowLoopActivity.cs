/*
 * Iterates over a TableRowCollection by extending ForActivity. It supplies the row count, the row
 * at the inherited currentIndex, and the test for whether another row remains.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Loop through Rows")]
    public class TableRowLoopActivity : ForActivity<TableRowElement>
    {
        [RequiredArgument]
        public InArgument<TableRowCollection> Rows { get; set; }

        protected override TableRowElement GetCurrentIndex(NativeActivityContext context)
        {
            var rows = Rows.Get(context);

            // Rows is read again on each call; the as cast gives null, not an exception, when the
            // item is not a TableRowElement.
            return rows[currentIndex] as TableRowElement;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var rows = Rows.Get(context);
            // count must be assigned before base.Execute because NextAvailable reads it; with two
            // rows, indexes 0 and 1 pass and index 2 returns false.
            count = rows.Count;
            base.Execute(context);
        }

        protected override bool NextAvailable(NativeActivityContext context)
        {
            if (currentIndex < count)
                return true;
            else
                return false;
        }
    }
}
