using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Automation.Browser.Interfaces
{
    /// <summary>
    /// The browser as the older actions use it: elements found by search criteria in the current frame. Each lookup
    /// gives null when nothing on the page matches.
    /// </summary>
    public interface IBrowser : IAutoBrowser
    {
        PageElement GetPageElement(PageSearchCriteria criteria);

        PageSelectElement GetPageSelectElement(PageSearchCriteria criteria);

        PageTableElement GetTableElement(PageSearchCriteria criteria);

        bool DoesElementExist(PageSearchCriteria criteria);
    }
}
