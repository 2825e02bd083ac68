/*
 * Reads one column's value from a web data row in a workflow, using the required Row and Index
 * arguments, and writes it to the typed Result argument.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Core.Browser.Elements;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [Activity("Get Value")]
    public class GetColumnValueActivity<TResult> : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<WebDataRow> Row { get; set; }
      [RequiredArgument]
        public InArgument<int> Index { get; set; }

        public OutArgument<TResult> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // Base execution runs before any arguments are read.
            base.Execute(context);
            var row = Row.Get(context);
            var index = Index.Get(context);
            WebColumnValue column = row.Columns[index];
            ((Argument)Result).Set(context, column.Value);
        }

    }
}
