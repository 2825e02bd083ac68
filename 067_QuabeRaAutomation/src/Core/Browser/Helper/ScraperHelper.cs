/*
 * Declares a class with no members, so its instances carry no state or behaviour.
 */
namespace QuabeRa.Automation.Core.Browser.Helper;
public class ScraperHelper
{
}
