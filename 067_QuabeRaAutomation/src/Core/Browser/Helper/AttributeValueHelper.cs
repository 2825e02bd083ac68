/*
 * Parses an HTML fragment with HtmlAgilityPack and turns its first top-level node into a list of
 * ElementAttributeItem entries. An anchor with inner HTML yields a single item that carries that
 * HTML as its text. Any other element yields one item per recognised attribute, tagged with the
 * lowercased attribute name and filling only the matching property.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using QuabeRa.Automation.Core.Browser.Elements;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Automation.Core.Browser.Helper;

public class AttributeValueHelper
{
    public static List<ElementAttributeItem> GetAttributeValues(string html)
    {
        QuabeRa.Proxies.ProxyHelper.SetLicensing();

        var items = new List<ElementAttributeItem>();

        var document = new HtmlDocument();
        document.LoadHtml(html);

        string tag = "";
        // Only the first child of the document root is examined, so a leading space in " <a>x</a>"
        // makes that child a "#text" node with no attributes, and the result is empty; with no
        // children at all, the root itself is used.
        var element = document.DocumentNode.HasChildNodes ? document.DocumentNode.ChildNodes[0] : document.DocumentNode;

        tag = element.Name.ToLower();

        if (tag == null)
        {
            return items;
        }

        // For <a href="/x">Go</a> this returns one item with Tag "a" and Text "Go", and the href
        // is not reported; an anchor with empty inner HTML falls through to the attribute loop
        // instead.
        if (tag == "a" && element.InnerHtml.IsNotNullOrEmpty())
        {
            items.Add(new ElementAttributeItem { Tag = "a", Text = element.InnerHtml });
            return items;
        }

        if (element.Attributes.Count > 0)
        {
            // Items follow the attribute order of the markup and attributes outside the seven
            // cases are dropped, so <img src="p.png" alt="P" class="c"> gives two items: Tag "src"
            // with Source "p.png", then Tag "alt" with Alt "P".
            foreach (var attr in element.Attributes)
            {
                var attName = attr.Name?.ToLower();
                switch (attName)
                {
                    case "name":
                        items.Add(new ElementAttributeItem { Tag = attName, Name = attr.Value });
                        break;
                    case "value":
                        items.Add(new ElementAttributeItem { Tag = attName, Value = attr.Value });
                        break;
                    case "alt":
                        items.Add(new ElementAttributeItem { Tag = attName, Alt = attr.Value });
                        break;
                    case "src":
                        items.Add(new ElementAttributeItem { Tag = attName, Source = attr.Value });
                        break;
                    case "title":
                        items.Add(new ElementAttributeItem { Tag = attName, Title = attr.Value });
                        break;
                    case "href":
                        items.Add(new ElementAttributeItem { Tag = attName, HRef = attr.Value });
                        break;
                    case "text":
                        items.Add(new ElementAttributeItem { Tag = attName, Text = attr.Value });
                        break;
                }
            }
        }

        return items;
    }
}
