using QuabeRa.Automation.Browser.Enums;

namespace QuabeRa.Automation.Browser
{
    /// <summary>
    /// One alternative search of a PageSearchCriteria.
    /// </summary>
    public class SearchTypeItem
    {
        public string SearchString { get; set; }

        public SearchTypeEnum Search { get; set; }
    }
}
