/*
 * Wraps Chilkat XML objects so callers can load, navigate, edit and save XML. XmlItem owns a
 * document that is loaded from a file, from a string, or from HTML converted to XML, and it caches
 * the document's root element. XmlNode wraps a single element and reads or changes its tag,
 * content, attributes and children. Every lookup returns a new XmlNode wrapper around the element
 * that Chilkat returns, and multi-node results are gathered into an XmlNodeCollection. The load
 * methods refresh the cached root, and the Root getter also fills it lazily when it is still
 * empty.
 */
using System;
using System.Text;
using Chilkat;

namespace QuabeRa.Proxies
{
    public class XmlItem : ProxyBase, IDisposable
    {
        /// <summary>
        /// Document object that the load, save, RootTag, Encoding and FindChild members act on.
        /// </summary>
        private Chilkat.Xml xml;
        /// <summary>
        /// Root element taken from GetRoot, either after a load or on the first read of Root.
        /// Dispose releases it together with the document.
        /// </summary>
        private Chilkat.Xml root;

        public XmlItem()
        {
            xml = new Chilkat.Xml();
        }

        public XmlItem(string rootTag)
        {
            xml = new Chilkat.Xml();
            xml.Tag = rootTag;
        }

        /// <summary>
        /// A failed load throws an IOException that names the path, and the cached root is then
        /// left as it was. The root is re-read only after a successful load.
        /// </summary>
        public void LoadXmlFile(string file)
        {
            if (!xml.LoadXmlFile(file))
            {
                throw new System.IO.IOException("The XML file could not be loaded: " + file);
            }
            this.root = xml.GetRoot();
        }

        /// <summary>
        /// The root is fetched again after parsing, so Root and Dispose refer to the element of the
        /// newly loaded markup.
        /// </summary>
        public void LoadXmlString(string content)
        {
            xml.LoadXml(content);
            this.root = xml.GetRoot();
        }

        /// <summary>
        /// HtmlToXml turns the HTML into XML text, which is then parsed into a new XmlItem. The
        /// caller owns the returned item and disposes it.
        /// </summary>
        public static XmlItem ConvertHtml(string html)
        {
            var htmlConverter = new HtmlToXml() { Html = html };
            var xmlString = htmlConverter.ToXml();

            var item = new XmlItem();
            item.LoadXmlString(xmlString);

            return item;
        }

        public void Save(string file)
        {
            xml.SaveXml(file);
        }

        /// <summary>
        /// Returns the whole document as a string, while the overload that takes a file writes the
        /// same markup to that path.
        /// </summary>
        public string Save()
        {
            return xml.GetXml();
        }

        public string RootTag
        {
            set
            {
                xml.Tag = value;
            }
        }

        /// <summary>
        /// Each read returns a new XmlNode around the same cached root object. Edits made through
        /// any of these wrappers therefore act on one element.
        /// </summary>
        public XmlNode Root
        {
            get
            {
                if (this.root == null)
                {
                    this.root = xml.GetRoot();
                }

                return new XmlNode(this.root);
            }
        }

        public string Encoding
        {
            set
            {
                xml.Encoding = value;
            }
        }

        /// <summary>
        /// The path is searched from the document object. No match gives null, whereas
        /// GetChildContentByPath gives an empty string.
        /// </summary>
        public XmlNode FindChild(string path)
        {
            var child = this.xml.FindChild(path);
            if (child != null)
            {
                return new XmlNode(child);
            }

            return null;
        }

        /// <summary>
        /// Both the document and the cached root are disposed. XmlNode wrappers obtained from Root
        /// hold that same root object.
        /// </summary>
        public void Dispose()
        {
            this.xml.Dispose();
            if (this.root != null)
            {
                this.root.Dispose();
            }
        }
    }

    /// <summary>
    /// Thin wrapper over one Chilkat element. The parameterless constructor creates a new
    /// standalone element, and the other constructor wraps an existing one.
    /// </summary>
    public class XmlNode : ICloneable
    {
        private Chilkat.Xml xml;

        public XmlNode()
        {
            xml = new Chilkat.Xml();
        }

        public XmlNode(Chilkat.Xml node)
        {
            xml = node;
        }

        /// <summary>
        /// The child is created with the given tag and text content and appended under this
        /// element, and a wrapper for it is returned. The one-argument overload passes empty
        /// content.
        /// </summary>
        public XmlNode AddNewChild(string tag, string content)
        {
            var newChild = this.xml.NewChild(tag, content);
            return new XmlNode(newChild);
        }

        public XmlNode AddNewChild(string tag)
        {
            return AddNewChild(tag, "");
        }

        public string Tag
        {
            get
            {
                return xml.Tag;
            }
            set
            {
                xml.Tag = value;
            }
        }

        public string Content
        {
            get
            {
                return xml.Content;
            }
            set
            {
                xml.Content = value;
            }
        }

        public string Save()
        {
            return xml.GetXml();
        }

        public void Save(string fileName)
        {
            xml.SaveXml(fileName);
        }

        public bool HasAttribute(string attName)
        {
            return xml.HasAttribute(attName);
        }

        public bool HasAttributeValue(string attName, string value)
        {
            return xml.HasAttrWithValue(attName, value);
        }

        public string GetAttributeValue(string attName)
        {
            return xml.GetAttrValue(attName);
        }

        public void SetAttribute(string attName, string value)
        {
            xml.AddOrUpdateAttribute(attName, value);
        }

        public void SetAttribute(string attName, int value)
        {
            xml.AddOrUpdateAttributeI(attName, value);
        }

        public void RemoveAllAttributes()
        {
            this.xml.RemoveAllAttributes();
        }

        public void RemoveAttribute(string attName)
        {
            this.xml.RemoveAttribute(attName);
        }

        public void RemoveAllChildren()
        {
            xml.RemoveAllChildren();
        }

        public void RemoveChildWithContent(string content)
        {
            xml.RemoveChildWithContent(content);
        }

        /// <summary>
        /// Removal goes through the passed node's Tag, so the child is chosen by tag name in
        /// RemoveChild(tag), not by the identity of the wrapper.
        /// </summary>
        public void RemoveChild(XmlNode node)
        {
            xml.RemoveChild(node.Tag);
        }

        public int GetNodesWithTagCount(string name)
        {
            return xml.NumChildrenHavingTag(name);
        }

        /// <summary>
        /// Returns null when the path finds nothing, unlike GetChildContentByPath, which returns
        /// String.Empty in that case.
        /// </summary>
        public XmlNode GetChildByPath(string tagPath)
        {
            Chilkat.Xml xmlNode = xml.FindChild(tagPath);
            if (xmlNode != null)
            {
                return new XmlNode(xmlNode);
            }

            return null;
        }

        public string GetChildContentByPath(string tagPath)
        {
            var child = this.xml.FindChild(tagPath);
            if (child != null)
            {
                return child.Content;
            }

            return String.Empty;
        }

        /// <summary>
        /// The tagPath argument is passed straight to GetChildNodesWithTag as a tag, so only direct
        /// children with exactly that tag are returned.
        /// </summary>
        public XmlNodeCollection GetChildrenByPath(string tagPath)
        {
            return GetChildNodesWithTag(tagPath);
        }

        /// <summary>
        /// Collects grandchildren: first the direct children tagged tagPath, then each of their
        /// children tagged childTag, in order. For example, two "row" children with three "cell"
        /// children each give six nodes, with the first row's cells first.
        /// </summary>
        public XmlNodeCollection GetChildrenByPath(string tagPath, string childTag)
        {
            var nodes = GetChildrenByPath(tagPath);
            var children = new XmlNodeCollection();
            foreach (var node in nodes)
            {
                foreach (var child in node.GetChildNodesWithTag(childTag))
                {
                    children.Add(child);
                }
            }

            return children;
        }

        /// <summary>
        /// The search starts from this element and returns the first element with the given tag
        /// whose attribute matches the pattern, or null when none does.
        /// </summary>
        public XmlNode GetChildWithPattern(string tag, string attribute, string pattern)
        {
            Chilkat.Xml xmlNode = xml.SearchForAttribute(xml, tag, attribute, pattern);
            if (xmlNode != null)
            {
                return new XmlNode(xmlNode);
            }

            return null;
        }

        /// <summary>
        /// After the first match, each search is given the previous match as its starting point so
        /// it continues past it. The loop ends when a search returns null, so an empty collection
        /// means no match.
        /// </summary>
        public XmlNodeCollection GetAllChildrenWithPattern(string tag, string attribute, string pattern)
        {
            XmlNodeCollection col = new XmlNodeCollection();

            Chilkat.Xml xmlNode = xml.SearchForAttribute(xml, tag, attribute, pattern);
            while (xmlNode != null)
            {
                col.Add(new XmlNode(xmlNode));

                xmlNode = xml.SearchForAttribute(xmlNode, tag, attribute, pattern);
            }

            return col;
        }

        /// <summary>
        /// Counts the children that have the tag, then fetches each one by its index among that
        /// tag. A null result for an index is skipped rather than added.
        /// </summary>
        public XmlNodeCollection GetChildNodesWithTag(string tag)
        {
            XmlNodeCollection nodes = new XmlNodeCollection();

            Chilkat.Xml childNode = null;
            int numNodes = xml.NumChildrenHavingTag(tag);
            for (int i = 0; i < numNodes; i++)
            {
                childNode = xml.GetNthChildWithTag(tag, i);
                if (childNode != null)
                {
                    nodes.Add(new XmlNode(childNode));
                }
            }

            return nodes;
        }

        public XmlNodeCollection GetChildNodes()
        {
            return GetChildNodes(xml);
        }

        /// <summary>
        /// Enumerates the children of the given element by position from 0 to NumChildren minus 1
        /// and wraps each non-null child.
        /// </summary>
        private XmlNodeCollection GetChildNodes(Chilkat.Xml xmlNode)
        {
            XmlNodeCollection nodes = new XmlNodeCollection();

            Chilkat.Xml childNode = null;

            int numChildren = xmlNode.NumChildren;
            for (int i = 0; i < numChildren; i++)
            {
                childNode = xmlNode.GetChild(i);
                if (childNode != null)
                {
                    nodes.Add(new XmlNode(childNode));
                }
            }

            return nodes;
        }

        public int GetChildCount()
        {
            return xml.NumChildren;
        }

        public int GetChildCount(string tag)
        {
            return xml.NumChildrenHavingTag(tag);
        }

        public bool HasChildWithTag(string tag)
        {
            return xml.HasChildWithTag(tag);
        }

        public XmlNode Parent
        {
            get
            {
                // Null is returned when GetParent returns null, that is, on the root.
                var parent = this.xml.GetParent();
                return parent != null ? new XmlNode(parent) : null;
            }
        }

        /// <summary>
        /// Releases only the wrapped Chilkat object. Other XmlNode wrappers around the same element
        /// are not affected by this call.
        /// </summary>
        public void Dispose()
        {
            this.xml.Dispose();
        }

        /// <summary>
        /// The clone is parsed from this node's markup, so the tag, attributes and children are
        /// copied.
        /// </summary>
        public XmlNode Clone()
        {
            var clone = new Xml();
            clone.LoadXml(this.xml.GetXml());
            return new XmlNode(clone);
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }
    }

    /// <summary>
    /// Typed collection returned by the lookup methods. All its behaviour comes from
    /// CollectionBase.
    /// </summary>
    public class XmlNodeCollection : CollectionBase<XmlNode>
    {

    }
}
