using System.Collections.Generic;
using QuabeRa.Automation.Browser.Enums;

namespace QuabeRa.Automation.Browser
{
    /// <summary>
    /// How the older actions find an element: a search string read as SearchType says, or, when Criteria holds any,
    /// those alternatives tried in order.
    /// </summary>
    public class PageSearchCriteria
    {
        public string SearchString { get; set; }

        public SearchTypeEnum SearchType { get; set; }

        public List<SearchTypeItem> Criteria { get; set; } = new List<SearchTypeItem>();
    }
}
