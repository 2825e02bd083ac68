using QuabeRa.Core.Enums;

namespace QuabeRa.Automation.Browser
{
    /// <summary>
    /// A column of scraped content: the elements a CSS selector matches, read by their Attribute (by their text when
    /// none is given) as values of ColumnType.
    /// </summary>
    public class ScrapedColumn
    {
        public string Name { get; set; }

        public string Css { get; set; }

        public string Attribute { get; set; }

        public WebDataColumnType ColumnType { get; set; }
    }
}
