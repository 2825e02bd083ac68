/*
 * Abstract base for activities that read one table. It finds the configured element, parses its
 * HTML with the element's DataObject into a WebDataCollection, keeps it in Data and returns it
 * through Result. Unlike the scrape activities, it reads only the current page.
 */
using System.Activities;
using QuabeRa.Automation.Core.Browser.Elements;
using QuabeRa.Automation.Core.Browser.Helper;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    public abstract class TableElementBaseActivity : ElementBaseActivity
    {
        public TableElementBaseActivity()
        {
        }

        public OutArgument<WebDataCollection> Result { get; set; }

        private WebDataCollection Data { get; set; }

        protected override void RunActivity(NativeActivityContext context)
        {
            string html = GetElement().GetHtml();
            Data = WebDataHelper.GetTableData(html, Element.DataObject);
            Result.Set(context, Data);
        }
    }
}
