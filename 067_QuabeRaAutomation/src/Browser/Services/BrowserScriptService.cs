/*
 * Declares a public service class with no members, state or behavior.
 */
namespace QuabeRa.Automation.Browser.Services
{
    public class BrowserScriptService
    {
    }
}
