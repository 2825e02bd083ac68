/*
 * Iterates over a RowColumnCollection by extending ForActivity. It supplies the item count, the
 * item at the inherited currentIndex, and the test for whether another item remains.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Loop through Columns")]
    public class RowColumnLoopActivity : ForActivity<RowColumnElement>
    {
        [RequiredArgument]
        public InArgument<RowColumnCollection> Columns { get; set; }

        protected override RowColumnElement GetCurrentIndex(NativeActivityContext context)
        {
            var columns = Columns.Get(context);

            // The collection is read again on each call; the as cast yields null, rather than
            // throwing, when the item is not a RowColumnElement.
            return columns[currentIndex] as RowColumnElement;
        }

        protected override void Execute(NativeActivityContext context)
        {
            var columns = Columns.Get(context);
            // count is set before base.Execute because NextAvailable compares currentIndex against
            // it; for example, three columns let indexes 0, 1 and 2 pass, and index 3 returns
            // false.
            count = columns.Count;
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
