/*
 * Kinds of web data; each member's Description attribute holds a lowercase name for that kind.
 */
using System.ComponentModel;

namespace QuabeRa.Automation.Core.Browser.Enums
{
    public enum WebDataTypeEnum
    { [Description("table")] Table = 0, [Description("scraper")] Scraper = 1 }
}
