/*
 * Reads one cell from a scraped collection by column name and row index and, after the base step,
 * outputs it as a string.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.ScraperActivities
{
    [ActivityAttribute("Get Scraped Text")]
    public class GetScrapedTextActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<ScrapedCollection> Collection { get; set; }

        [RequiredArgument]
        public InArgument<string> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        public OutArgument<string> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var collection = Collection.Get(context);
            var row = Row.Get(context);
            var column = Column.Get(context);

            // GetValue takes the column first and the row second, the reverse of the order in
            // which the arguments are read above.
            object value = collection.GetValue(column, row);

            // Only a string cell passes. Numbers and dates are not converted to text, and null or
            // any other type leaves Result unset.
            if (value != null && value.GetType() == typeof(string))
            {
                Result.Set(context, value);
            }
        }
    }
}
