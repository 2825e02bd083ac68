/*
 * Declares an internal ScraperService that has only an empty constructor.
 */
namespace QuabeRa.Automation.Core.Browser.Services;

internal class ScraperService
{
    public ScraperService()
    {
    }
}
