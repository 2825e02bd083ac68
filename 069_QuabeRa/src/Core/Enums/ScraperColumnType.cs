/*
 * Maps each scraped column kind to a .NET type through its ColumnType attribute. Several kinds
 * share a type: Text, Link, Email and Html are all string, and Decimal and Currency are both
 * decimal.
 */
using QuabeRa.Core.Attributes;

namespace QuabeRa.Core.Enums
{
    public enum ScraperColumnType
    {
        [ColumnType(typeof(string))]
        Text,
        [ColumnType(typeof(decimal))]
        Decimal,
        [ColumnType(typeof(int))]
        Number,
        [ColumnType(typeof(decimal))]
        Currency,
        [ColumnType(typeof(System.Drawing.Image))]
        Image,
        [ColumnType(typeof(bool))]
        Bool,
        [ColumnType(typeof(string))]
        Link,
        [ColumnType(typeof(string))]
        Email,
        [ColumnType(typeof(System.DateTime))]
        Date,
        [ColumnType(typeof(string))]
        Html
    }
}
