/*
 * Lets activities expose a page search criteria as a settable property.
 */
using System.Activities;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Activities.Browser
{
    public interface ICriteriaActivity
    {
        PageSearchCriteria Criteria { get; set; }
    }
}
