/*
 * Stored attributes shared by elements and frames: identifiers and selectors (id, name, title,
 * XPath, CSS, source) plus captured HTML.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Automation.Browser.Interfaces
{
    public interface IHtmlBase : IDatabaseObject
    {
        string Id { get; set; }
        string Name { get; set; }
        string Title { get; set; }
        string XPath { get; set; }
        string Css { get; set; }
        string Source { get; set; }
        string Html { get; set; }
    }
}
