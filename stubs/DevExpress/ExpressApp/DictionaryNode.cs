// Stand-in for DevExpress, which no registry serves: a node of the application model of the old API: a name, named values and child nodes.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp
{
    public class DictionaryNode
    {
        private readonly List<DictionaryAttribute> attributes = new List<DictionaryAttribute>();

        public DictionaryNode(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public DictionaryNode Parent { get; private set; }

        public List<DictionaryNode> ChildNodes { get; } = new List<DictionaryNode>();

        public IEnumerable<DictionaryAttribute> Attributes
        {
            get { return attributes; }
        }

        /// <summary>The named value; a name that is not set gives an attribute with an empty value.</summary>
        public DictionaryAttribute GetAttribute(string name)
        {
            return attributes.FirstOrDefault(a => a.Name == name) ?? new DictionaryAttribute(name, string.Empty);
        }

        public string GetAttributeValue(string name)
        {
            return GetAttribute(name).Value;
        }

        public void SetAttribute(string name, string value)
        {
            DictionaryAttribute attribute = attributes.FirstOrDefault(a => a.Name == name);
            if (attribute == null)
                attributes.Add(new DictionaryAttribute(name, value));
            else
                attribute.Value = value;
        }

        public void SetAttribute(string name, int value)
        {
            SetAttribute(name, value.ToString());
        }

        public DictionaryNode AddChildNode(string name)
        {
            var node = new DictionaryNode(name) { Parent = this };
            ChildNodes.Add(node);
            return node;
        }

        public DictionaryNode FindChildNode(string name)
        {
            return ChildNodes.FirstOrDefault(n => n.Name == name);
        }

        public DictionaryNode GetChildNode(string name)
        {
            return FindChildNode(name) ?? AddChildNode(name);
        }
    }
}
