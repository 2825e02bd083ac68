/*
 * Stores one column of scraped HTML table data: its table and sheet positions, visibility, chosen
 * attribute, XPath and CSS, and a list of attribute tag/value pairs. Assigning Html parses the
 * markup through AttributeValueHelper and derives ColumnName and ColumnTag from a fixed priority
 * of attribute tags. Attribute stores a tag; SetAttribute finds that tag from a value, and
 * GetAttributeValue goes back from the tag to the value. Values is a cached copy of the attribute
 * values. Each column belongs to an HtmlDataObject through the HtmlData-HtmlDataColumns
 * association.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Automation.Core.Browser.Elements;
using QuabeRa.Automation.Core.Browser.Helper;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Automation.Core.Browser.BusinessObjects
{
    public class HtmlDataColumnObject : CalneMex
    {
        private int index;
        public int ColumnIndex
        {
            get { return index; }
            set { SetProperty(ref index, value); }
        }
        private int sheetColummnindex;
        public int SheetColumnIndex
        {
            get { return sheetColummnindex; }
            set { SetProperty(ref sheetColummnindex, value); }
        }

        private bool isVisible;
        public bool IsVisible
        {
            get { return isVisible; }
            set { SetProperty(ref isVisible, value); }
        }

        private string attribute;
        public string Attribute
        {
            get { return attribute; }
            set { SetProperty(ref attribute, value); }
        }
        public void SetAttribute(string value)
        {
            // Matches by value and stores that entry's tag, and the first entry wins on
            // duplicates. With entries (href, /a) and (text, Go), SetAttribute("Go") sets
            // Attribute to "text". No match leaves Attribute unchanged.
            var attribute = Attributes.FirstOrDefault(c => c.Value == value);
            if (attribute != null)
            {
                Attribute = attribute.Tag;
            }
        }

        public string GetAttributeValue()
        {
            return GetAttributeValue(Attribute);
        }

        public string GetAttributeValue(string attValue)
        {
            // A linear scan by tag in which the first match wins; no match returns "", so a
            // missing tag looks the same as an empty value.
            foreach (var item in Attributes)
            {
                if (item.Tag == attValue)
                {
                    return item.Value;
                }
            }

            return "";
        }

        private List<string> values;

        [NonPersistent]
        public List<string> Values
        {
            get
            {
                // Built from attributes on the first read and cached; later changes to Attributes
                // are not reflected.
                if (values == null)
                {
                    values = new List<string>();

                    foreach (var item in attributes)
                    {
                        values.Add(item.Value);
                    }

                }

                return values;
            }
        }

        private List<ElementAttributeItem> attributes;
        public List<ElementAttributeItem> Attributes
        {
            get { return attributes; }
            set
            {
                // A plain field assignment without SetProperty.
                attributes = value;
            }
        }

        string html;

        [NonPersistent]
        public string Html
        {
            get { return html; }
            set
            {
                html = value;
                // Every assignment recomputes the display name, and possibly ColumnTag, from the
                // new markup.
                ColumnName = GetDisplayName();
            }
        }

        private string xpath;
        [Size(-1)]
        public string XPath
        {
            get
            {
                return xpath;
            }
            set
            {
                SetProperty(ref xpath, value);
            }
        }
        private string css;
        [Size(-1)]
        public string Css
        {
            get { return css; }
            set { SetProperty(ref css, value); }
        }

        /// <summary>
        /// Set by GetDisplayName only in the branch that matched; the image branch, empty markup
        /// and the raw-markup fallback leave it as it was.
        /// </summary>
        public string ColumnTag { get; set; }
        public string ColumnName { get; set; }
        private string GetDisplayName()
        {
            // Without markup no name can be derived.
            if (Html.IsNullOrEmpty())
            {
                return "";
            }

            var values = AttributeValueHelper.GetAttributeValues(Html);

            // Tags are tried in a fixed order (text, img, title, name, value, alt, a, href, src),
            // and the first one present decides. Markup carrying both a title and an href
            // therefore yields the title's value.
            var textType = values.FirstOrDefault(c => c.Tag == "text");

            if (textType != null)
            {
                ColumnTag = textType.Tag;
                return textType.Value;
            }

            var imgType = values.FirstOrDefault(c => c.Tag == "img");

            if (imgType != null)
            {
                // Images get the fixed label "Image" and do not update ColumnTag.
                return "Image";
            }

            var titleType = values.FirstOrDefault(c => c.Tag == "title");

            if (titleType != null)
            {
                ColumnTag = titleType.Tag;
                return titleType.Value;
            }

            var nameType = values.FirstOrDefault(c => c.Tag == "name");

            if (nameType != null)
            {
                ColumnTag = nameType.Tag;
                return nameType.Value;
            }

            var valueType = values.FirstOrDefault(c => c.Tag == "value");

            if (valueType != null)
            {
                ColumnTag = valueType.Tag;
                return valueType.Value;
            }

            var altType = values.FirstOrDefault(c => c.Tag == "alt");

            if (altType != null)
            {
                ColumnTag = altType.Tag;
                return altType.Value;
            }

            var aType = values.FirstOrDefault(c => c.Tag == "a");

            if (aType != null)
            {
                ColumnTag = aType.Tag;
                // A link uses the entry's Text rather than its Value.
                return aType.Text;
            }

            var hrefType = values.FirstOrDefault(c => c.Tag == "href");

            if (hrefType != null)
            {
                ColumnTag = hrefType.Tag;
                return hrefType.Value;
            }

            var srcType = values.FirstOrDefault(c => c.Tag == "src");

            if (srcType != null)
            {
                ColumnTag = srcType.Tag;
                return srcType.Value;
            }

            // When no known tag is found, the raw markup itself becomes the column name.
            return html;
        }

        private HtmlDataObject data;

        /// <summary>
        /// The association name ties this column to the collection on HtmlDataObject that holds its
        /// columns.
        /// </summary>
        [Association("HtmlData-HtmlDataColumns")]
        public HtmlDataObject Data
        {
            get
            {
                return data;
            }
            set
            {
                SetProperty(ref data, value);
            }
        }

        public HtmlDataColumnObject()
        {

        }

        public HtmlDataColumnObject(Session session) : base(session)
        {
            // Only session-created columns default to visible; the parameterless constructor
            // leaves IsVisible false.
            IsVisible = true;
        }
    }
}
