/*
 * Reads one cell from a scraped collection by column name and row index and, after the base step,
 * outputs it as an Image.
 */
using System.Activities;
using System.Drawing;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.ScraperActivities
{
    [ActivityAttribute("Get Scraped Image")]
    public class GetScrapedImageActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<ScrapedCollection> Collection { get; set; }

        [RequiredArgument]
        public InArgument<string> Column { get; set; }

        [RequiredArgument]
        public InArgument<int> Row { get; set; }

        public OutArgument<Image> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var collection = Collection.Get(context);
            var row = Row.Get(context);
            var column = Column.Get(context);

            // GetValue takes the column first and the row second, the reverse of the order in
            // which the arguments are read above.
            object value = collection.GetValue(column, row);

            // Unlike the other Get Scraped activities, only null is filtered here. Any non-null
            // value is passed to Result without a type check.
            if (value != null)
            {
                Result.Set(context, value);
            }
        }
    }
}
