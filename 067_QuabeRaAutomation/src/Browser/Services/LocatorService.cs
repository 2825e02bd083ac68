/*
 * Turns stored search criteria into Playwright locators on a page, inside a frame locator, or
 * inside a frame. GetLocator switches on a single search type. The page, frame and frame-element
 * lookups instead try the criteria's fields in a fixed order and build a locator from the first
 * field that is set, ignoring the rest. Playwright resolves a locator only when it is used, so
 * these methods do not check that anything matches; an unmatched locator fails later, when
 * HtmlElementItem runs an action on it. Each lookup throws a plain Exception when none of its
 * fields is set.
 */
using Microsoft.Playwright;
using System;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Enums;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Automation.Browser.Services
{
    public class LocatorService
    {
        /// <summary>
        /// The elements of the frame that the older search criteria name: Tag and Css are selectors as given, ByRole
        /// names an ARIA role.
        /// </summary>
        public static ILocator GetLocator(IFrame frame, PageSearchCriteria criteria)
        {
            string search = criteria.SearchString;
            switch (criteria.SearchType)
            {
                // A leading # is added when it is missing: "login" becomes "#login", while
                // "#login" is kept.
                case SearchTypeEnum.Id: return frame.Locator(search.StartsWith("#") ? search : "#" + search);
                // Name becomes an attribute selector: "email" gives [name="email"].
                case SearchTypeEnum.Name: return frame.Locator($"[name=\"{search}\"]");
                // A dot is put in front: "btn" gives ".btn".
                case SearchTypeEnum.Class: return frame.Locator("." + search);
                // The xpath= prefix makes Playwright read the string as XPath even when it does
                // not start with //.
                case SearchTypeEnum.XPath: return frame.Locator("xpath=" + search);
                case SearchTypeEnum.Text: return frame.GetByText(search);
                case SearchTypeEnum.AltText: return frame.GetByAltText(search);
                case SearchTypeEnum.Title: return frame.GetByTitle(search);
                case SearchTypeEnum.Label: return frame.GetByLabel(search);
                case SearchTypeEnum.PlaceHolder: return frame.GetByPlaceholder(search);
                // The role name is parsed without regard to case, so "button" gives
                // AriaRole.Button; a name that is not an AriaRole member throws ArgumentException.
                case SearchTypeEnum.ByRole: return frame.GetByRole((AriaRole)Enum.Parse(typeof(AriaRole), search, true));
                // Tag, Css and any other type are passed unchanged as a Playwright selector.
                default: return frame.Locator(search);
            }
        }

        /// <summary>
        /// These overloads share one name and pass straight on to GetPageElement or
        /// GetFrameElement.
        /// </summary>
        public static HtmlElementItem GetElement(IPage page, IHtmlElement criteria)
        {
            return GetPageElement(page, criteria);
        }

        public static HtmlElementItem GetElement(IFrameLocator frame, IHtmlElement criteria)
        {
            return GetFrameElement(frame, criteria);
        }

        /// <summary>
        /// Fields are tried in the order Id, Title, AltText, PlaceHolder, Css, XPath, Text. Only
        /// the first field that is set is used, so criteria with both Id and Css are looked up by
        /// Id alone.
        /// </summary>
        public static HtmlElementItem GetPageElement(IPage page, IHtmlElement criteria)
        {
            if (StringExtension.IsNotNullOrEmpty(criteria.Id))
            {
                string id = criteria.Id;
                // A # is added unless the first character already is one: "submit" gives
                // "#submit".
                id = id.Substring(0, 1) == "#" ? id : "#" + id;
                ILocator locator = page.Locator(id);
                // Playwright builds a locator without querying the page, so this check does not
                // show whether the element exists.
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Title))
            {
                string title = criteria.Title;
                // Like the other GetBy calls, this matches a case-insensitive substring by
                // default, so "Save" also finds the title "Save draft".
                ILocator locator = page.GetByTitle(title);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.AltText))
            {
                string altText = criteria.AltText;
                // AltText is matched through GetByAltText, so it finds elements by their alt text.
                ILocator locator = page.GetByAltText(altText);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.PlaceHolder))
            {
                string placeholder = criteria.PlaceHolder;
                // PlaceHolder is matched through GetByPlaceholder.
                ILocator locator = page.GetByPlaceholder(placeholder);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Css))
            {
                ILocator locator = page.Locator(criteria.Css);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.XPath))
            {
                // The XPath is passed as given, without the xpath= prefix that GetLocator adds;
                // Playwright treats a selector starting with // or .. as XPath.
                ILocator locator = page.Locator(criteria.XPath);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Text))
            {
                string text = criteria.Text;
                ILocator locator = page.GetByText(text);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }

            // Reached when none of the fields above is set.
            throw new Exception("Page Element Was Not Found");
        }

        /// <summary>
        /// Fields are tried in the order Id, Title, Name, Source, Css, XPath; the first field that
        /// is set picks the iframe, and the rest are ignored.
        /// </summary>
        public static FrameItem GetFrame(IPage page, IHtmlFrame criteria)
        {
            IFrameLocator locator = null;

            if (StringExtension.IsNotNullOrEmpty(criteria.Id))
            {
                string id = criteria.Id;
                // A # anywhere in the string leaves it unchanged: "main" gives "#main", while
                // "a#b" stays "a#b".
                id = id.Contains("#") ? id : "#" + id;
                locator = page.FrameLocator(id);
                if (locator != null)
                {
                    return new FrameItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Title))
            {
                // The attribute value is quoted. For example, Title "Main" gives the
                // selector [title="Main"].
                string frameTitle = $"[title=\"{criteria.Title}\"]";
                locator = page.FrameLocator(frameTitle);
                if (locator != null)
                {
                    return new FrameItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Name))
            {
                string frameName = $"[name=\"{criteria.Name}\"]";
                locator = page.FrameLocator(frameName);
                if (locator != null)
                {
                    return new FrameItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Source))
            {
                // The attribute selector needs an exact match with the iframe's src, for example
                // [src="form.html"].
                string frameSource = $"[src=\"{criteria.Source}\"]";
                locator = page.FrameLocator(frameSource);
                if (locator != null)
                {
                    return new FrameItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Css))
            {
                locator = page.FrameLocator(criteria.Css);
                if (locator != null)
                {
                    return new FrameItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.XPath))
            {
                locator = page.FrameLocator(criteria.XPath);
                if (locator != null)
                {
                    return new FrameItem(locator);
                }
            }

            throw new Exception("Frame Was Not Found");
        }

        /// <summary>
        /// Performs the same lookup inside a frame locator, but Text comes before Css and XPath:
        /// the order is Id, Title, AltText, PlaceHolder, Text, Css, XPath.
        /// </summary>
        public static HtmlElementItem GetFrameElement(IFrameLocator frame, IHtmlElement criteria)
        {
            if (StringExtension.IsNotNullOrEmpty(criteria.Id))
            {
                string id = criteria.Id;
                // As in GetFrame, a # anywhere in the id leaves it as given.
                id = id.Contains("#") ? id : "#" + id;
                ILocator locator = frame.Locator(id);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Title))
            {
                string title = criteria.Title;
                ILocator locator = frame.GetByTitle(title);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.AltText))
            {
                string altText = criteria.AltText;
                ILocator locator = frame.GetByAltText(altText);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.PlaceHolder))
            {
                string placeholder = criteria.PlaceHolder;
                ILocator locator = frame.GetByPlaceholder(placeholder);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Text))
            {
                string text = criteria.Text;
                ILocator locator = frame.GetByText(text);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.Css))
            {
                ILocator locator = frame.Locator(criteria.Css);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }
            else if (StringExtension.IsNotNullOrEmpty(criteria.XPath))
            {
                ILocator locator = frame.Locator(criteria.XPath);
                if (locator != null)
                {
                    return new HtmlElementItem(locator);
                }
            }

            throw new Exception("Frame Page Element Was Not Found");
        }
    }
}
