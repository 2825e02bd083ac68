/*
 * Reads one cell from a scraped collection by column name and row index and, after the base step,
 * outputs it as an int.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.ScraperActivities
{
    [ActivityAttribute("Get Scraped Number")]
    public class GetScrapedNumberActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<ScrapedCollection> Collection { get; set; }

        [RequiredArgument]
        public InArgument<string> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        public OutArgument<int> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var collection = Collection.Get(context);
            var row = Row.Get(context);
            var column = Column.Get(context);

            // GetValue takes the column first and the row second, the reverse of the order in
            // which the arguments are read above.
            object value = collection.GetValue(column, row);

            // Only a boxed Int32 passes. A long, a decimal or numeric text does not, and those
            // cases, like null, leave Result unset.
            if (value != null && value.GetType() == typeof(Int32))
            {
                Result.Set(context, value);
            }
        }
    }
}
