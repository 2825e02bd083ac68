/*
 * Reads one cell from a scraped collection by column name and row index and, after the base step,
 * outputs it as a DateTime.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.ScraperActivities
{
    [ActivityAttribute("Get Scraped Date")]
    public class GetScrapedDateActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<ScrapedCollection> Collection { get; set; }

        [RequiredArgument]
        public InArgument<string> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        public OutArgument<DateTime> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var collection = Collection.Get(context);
            var row = Row.Get(context);
            var column = Column.Get(context);

            // GetValue takes the column first and the row second, the reverse of the order in
            // which the arguments are read above.
            object value = collection.GetValue(column, row);

            // Only an exact type match passes. A null cell or a value of any other type leaves
            // Result unset rather than converted, so a date held as text is not parsed.
            if (value != null && value.GetType() == typeof(DateTime))
            {
                Result.Set(context, value);
            }
        }
    }
}
