/*
 * Static helpers that work on raw HTML parsed with HtmlAgilityPack. They build a display name for
 * an element, read a link's href and text, and find the inner HTML of an element or frame inside a
 * page. Each call parses its own HTML string, and no state is shared between calls. When locating
 * content, only the first non-empty locator property is tried. If that locator matches nothing,
 * the result is an empty string, and later locators are not used as a fallback.
 */
using System.Collections.Generic;
using System.Linq;
using Fizzler.Systems.HtmlAgilityPack;
using HtmlAgilityPack;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Automation.Core.Browser.Helper;
public class HtmlElementHelper
{
    /// <summary>
    /// Returns the first non-empty value in the order Name, Title, PlaceHolder, Type, AltText,
    /// Value, then Tag. Tag is returned even if it is empty. For example, an element with an empty
    /// Name and Title "Search" yields "Search" even when PlaceHolder is also set.
    /// </summary>
    public static string GetElementName(IHtmlElement element)
    {
        if (element.Name.IsNotNullOrEmpty())
        {
            return element.Name;
        }
        if (element.Title.IsNotNullOrEmpty())
        {
            return element.Title;
        }
        if (element.PlaceHolder.IsNotNullOrEmpty())
        {
            return element.PlaceHolder;
        }
        if (element.Type.IsNotNullOrEmpty())
        {
            return element.Type;
        }
        if (element.AltText.IsNotNullOrEmpty())
        {
            return element.AltText;
        }
        if (element.Value.IsNotNullOrEmpty())
        {
            return element.Value;
        }
        return element.Tag;
    }

    /// <summary>
    /// tagName is used as an XPath relative to the document node, so a bare name such as "a"
    /// matches a top-level element of that name, as in the fragment &lt;a href="x"&gt;t&lt;/a&gt;.
    /// </summary>
    public static List<string> GetAttributeValues(string html, string tagName)
    {
        List<string> results = new List<string>();
        HtmlDocument doc = new HtmlDocument();
        doc.LoadHtml(html);

        HtmlNode body = doc.DocumentNode.SelectSingleNode(tagName);
        // When no node matches, the result is an empty list, not null.
        if (body == null) return results;
        HtmlAttributeCollection coll = body.Attributes;

        // Only links produce values; any other found tag still returns an empty list.
        if (tagName.ToLower() == "a")
        {
            // The list gets two entries in fixed order: the href value, then the inner text.
            // FirstOrDefault?.Value adds null when there is no href attribute.
            results.Add(coll.FirstOrDefault(c => c.Name == "href")?.Value);
            results.Add(body.InnerText);
            return results;
        }
        return results;
    }

    /// <summary>
    /// Locators are checked in the order Id, XPath, Css, Value, Name, Title, PlaceHolder, AltText,
    /// Source, and only the first non-empty one is searched. For example, Id "main" missing from
    /// the page returns "" even if XPath would match.
    /// </summary>
    public static string GetElementContent(IHtmlElement element, string pageHtml)
    {
        HtmlDocument doc = new HtmlDocument();
        doc.LoadHtml(pageHtml);
        if (element.Id.IsNotNullOrEmpty())
        {
            var node = doc.GetElementbyId(element.Id);
            if (node != null)
            {
                return node.InnerHtml;
            }
        }
        else if (element.XPath.IsNotNullOrEmpty())
        {
            // SelectNodes returns null when nothing matches, so the null-conditional Count makes
            // the test false instead of throwing.
            var nodes = doc.DocumentNode.SelectNodes(element.XPath);
            if (nodes?.Count > 0)
            {
                return nodes[0].InnerHtml;
            }
        }
        else if (element.Css.IsNotNullOrEmpty())
        {
            // Count() walks the whole Fizzler match sequence, and First() then takes the first
            // match in document order.
            var nodes = doc.DocumentNode.QuerySelectorAll(element.Css);
            if (nodes.Count() > 0)
            {
                return nodes.First().InnerHtml;
            }
        }
        else if (element.Value.IsNotNullOrEmpty())
        {
            // Attribute locators select every element carrying the attribute and return the first
            // one whose value equals the locator exactly, with case-sensitive ordinal string
            // equality. The ?? guard covers SelectNodes returning null.
            var elements = doc.DocumentNode.SelectNodes("//*[@value]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("value", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == element.Value)
                {
                    return node.InnerHtml;
                }
            }
        }
        else if (element.Name.IsNotNullOrEmpty())
        {
            var elements = doc.DocumentNode.SelectNodes("//*[@name]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("name", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == element.Name)
                {
                    return node.InnerHtml;
                }
            }
        }
        else if (element.Title.IsNotNullOrEmpty())
        {
            var elements = doc.DocumentNode.SelectNodes("//*[@title]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("title", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == element.Title)
                {
                    return node.InnerHtml;
                }
            }
        }
        else if (element.PlaceHolder.IsNotNullOrEmpty())
        {
            var elements = doc.DocumentNode.SelectNodes("//*[@placeholder]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("placeholder", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == element.PlaceHolder)
                {
                    return node.InnerHtml;
                }
            }
        }
        else if (element.AltText.IsNotNullOrEmpty())
        {
            var elements = doc.DocumentNode.SelectNodes("//*[@alt]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("alt", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == element.AltText)
                {
                    return node.InnerHtml;
                }
            }
        }
        else if (element.Source.IsNotNullOrEmpty())
        {
            var elements = doc.DocumentNode.SelectNodes("//*[@src]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("src", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == element.Source)
                {
                    return node.InnerHtml;
                }
            }
        }
        // Reached when no locator is set, or when the chosen locator matched nothing.
        return "";
    }

    /// <summary>
    /// The frame variant has a shorter order: Id, XPath, Css, Source, Name, Title. Source is
    /// checked before Name here, unlike the element overload.
    /// </summary>
    public static string GetElementContent(IHtmlFrame frame, string pageHtml)
    {
        HtmlDocument doc = new HtmlDocument();
        doc.LoadHtml(pageHtml);
        if (frame.Id.IsNotNullOrEmpty())
        {
            var node = doc.GetElementbyId(frame.Id);
            if (node != null)
            {
                return node.InnerHtml;
            }
        }
        else if (frame.XPath.IsNotNullOrEmpty())
        {
            var nodes = doc.DocumentNode.SelectNodes(frame.XPath);
            if (nodes?.Count > 0)
            {
                return nodes[0].InnerHtml;
            }
        }
        else if (frame.Css.IsNotNullOrEmpty())
        {
            var nodes = doc.DocumentNode.QuerySelectorAll(frame.Css);
            if (nodes.Count() > 0)
            {
                return nodes.First().InnerHtml;
            }
        }
        else if (frame.Source.IsNotNullOrEmpty())
        {
            // A frame's Source is matched against src attributes on any element, not just frame
            // tags.
            var elements = doc.DocumentNode.SelectNodes("//*[@src]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("src", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == frame.Source)
                {
                    return node.InnerHtml;
                }
            }
        }
        else if (frame.Name.IsNotNullOrEmpty())
        {
            var elements = doc.DocumentNode.SelectNodes("//*[@name]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("name", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == frame.Name)
                {
                    return node.InnerHtml;
                }
            }
        }
        else if (frame.Title.IsNotNullOrEmpty())
        {
            var elements = doc.DocumentNode.SelectNodes("//*[@title]");
            foreach (var node in elements ?? Enumerable.Empty<HtmlNode>())
            {
                var nodeValue = node.GetAttributeValue("title", "");
                if (nodeValue.IsNotNullOrEmpty() && nodeValue == frame.Title)
                {
                    return node.InnerHtml;
                }
            }
        }
        return "";
    }
}
