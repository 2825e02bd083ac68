// Stand-in for Chilkat, which no registry serves: an element of an XML tree, on System.Xml.Linq. Each Xml object is a
// handle on one element; several handles may share it. Loading replaces the handle's element with the document's root;
// a tag path names child tags from this element down, separated by '/', the first child of each tag taken. The QuabeRa
// proxies reach it only behind their refused Global.UnlockBundle.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Chilkat
{
    public class Xml : IDisposable
    {
        private XElement node;

        public Xml()
            : this(new XElement("root"))
        {
        }

        private Xml(XElement node)
        {
            this.node = node;
        }

        private static Xml Wrap(XElement element)
        {
            return element == null ? null : new Xml(element);
        }

        public void Dispose()
        {
        }

        public string Tag
        {
            get { return node.Name.LocalName; }
            set { node.Name = value; }
        }

        /// <summary>The element's own text, without its children's.</summary>
        public string Content
        {
            get { return string.Concat(node.Nodes().OfType<XText>().Select(t => t.Value)); }
            set
            {
                node.Nodes().OfType<XText>().ToList().ForEach(t => t.Remove());
                node.AddFirst(value);
            }
        }

        /// <summary>The charset named in the declaration that GetXml and SaveXml write (utf-8 when not set).</summary>
        public string Encoding { get; set; }

        public int NumChildren
        {
            get { return node.Elements().Count(); }
        }

        public bool LoadXml(string xmlData)
        {
            try
            {
                return Replace(XDocument.Parse(xmlData).Root);
            }
            catch (XmlException)
            {
                return false;
            }
        }

        public bool LoadXmlFile(string fileName)
        {
            try
            {
                return Replace(XDocument.Load(fileName).Root);
            }
            catch (Exception ex) when (ex is XmlException || FileAccess.IsFileError(ex))
            {
                return false;
            }
        }

        private bool Replace(XElement root)
        {
            if (node.Parent != null) node.ReplaceWith(root);
            node = root;
            return true;
        }

        public string GetXml()
        {
            return "<?xml version=\"1.0\" encoding=\"" + (Encoding ?? "utf-8") + "\"?>\r\n" + node.ToString() + "\r\n";
        }

        public bool SaveXml(string fileName)
        {
            try
            {
                File.WriteAllText(fileName, GetXml(), System.Text.Encoding.GetEncoding(Encoding ?? "utf-8"));
                return true;
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex))
            {
                return false;
            }
        }

        public Xml GetRoot()
        {
            return new Xml(node.AncestorsAndSelf().Last());
        }

        public Xml GetParent()
        {
            return Wrap(node.Parent);
        }

        public Xml GetChild(int index)
        {
            return Wrap(node.Elements().ElementAtOrDefault(index));
        }

        public Xml NewChild(string tagPath, string content)
        {
            var child = new XElement(tagPath, content);
            node.Add(child);
            return new Xml(child);
        }

        public Xml FindChild(string tagPath)
        {
            XElement found = node;
            foreach (string tag in tagPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                found = found?.Elements().FirstOrDefault(e => e.Name.LocalName == tag);
            }
            return found == node ? null : Wrap(found);
        }

        public int NumChildrenHavingTag(string tag)
        {
            return node.Elements().Count(e => e.Name.LocalName == tag);
        }

        public Xml GetNthChildWithTag(string tag, int n)
        {
            return Wrap(node.Elements().Where(e => e.Name.LocalName == tag).ElementAtOrDefault(n));
        }

        public bool HasChildWithTag(string tag)
        {
            return NumChildrenHavingTag(tag) > 0;
        }

        public bool HasAttribute(string name)
        {
            return node.Attribute(name) != null;
        }

        public bool HasAttrWithValue(string name, string attrValue)
        {
            return (string)node.Attribute(name) == attrValue;
        }

        public string GetAttrValue(string name)
        {
            return (string)node.Attribute(name);
        }

        public bool AddOrUpdateAttribute(string name, string value)
        {
            node.SetAttributeValue(name, value);
            return true;
        }

        public bool AddOrUpdateAttributeI(string name, int value)
        {
            node.SetAttributeValue(name, value);
            return true;
        }

        public bool RemoveAllAttributes()
        {
            node.RemoveAttributes();
            return true;
        }

        public bool RemoveAttribute(string name)
        {
            XAttribute attribute = node.Attribute(name);
            attribute?.Remove();
            return attribute != null;
        }

        public void RemoveAllChildren()
        {
            node.Elements().Remove();
        }

        /// <summary>Removes the children whose own text is the content given.</summary>
        public void RemoveChildWithContent(string content)
        {
            node.Elements().Where(e => new Xml(e).Content == content).Remove();
        }

        /// <summary>Removes the first child with the tag.</summary>
        public void RemoveChild(string tagPath)
        {
            node.Elements().FirstOrDefault(e => e.Name.LocalName == tagPath)?.Remove();
        }

        /// <summary>
        /// The next element below this one, in document order after afterPtr (from the first when afterPtr is this
        /// element or null), whose tag matches tag and whose attribute matches valuePattern (* and ? as wildcards).
        /// </summary>
        public Xml SearchForAttribute(Xml afterPtr, string tag, string attr, string valuePattern)
        {
            var below = node.Descendants().ToList();
            int start = afterPtr == null || afterPtr.node == node ? 0 : below.IndexOf(afterPtr.node) + 1;
            return Wrap(below.Skip(start).FirstOrDefault(e => Wildcard.Matches(tag, e.Name.LocalName)
                && e.Attribute(attr) != null && Wildcard.Matches(valuePattern, e.Attribute(attr).Value)));
        }
    }
}
