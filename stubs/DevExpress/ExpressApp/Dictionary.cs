// Stand-in for DevExpress, which no registry serves: the application model of the old API: a tree of nodes under the Application root.
using System.Collections.Generic;

namespace DevExpress.ExpressApp
{
    public class Dictionary
    {
        private readonly List<string> aspects = new List<string> { string.Empty };

        public Dictionary()
            : this(new DictionaryNode("Application"))
        {
        }

        /// <summary>An empty model with the schema's root node name.</summary>
        public Dictionary(Schema schema)
            : this(new DictionaryNode(schema.RootNode.Name))
        {
        }

        public Dictionary(DictionaryNode rootNode)
        {
            RootNode = rootNode;
        }

        public DictionaryNode RootNode { get; }

        /// <summary>The language aspects the model holds values for; the default aspect is the empty name.</summary>
        public IEnumerable<string> Aspects
        {
            get { return aspects; }
        }

        /// <summary>Merges the values of one aspect's node tree into the model.</summary>
        public void AddAspect(string aspect, DictionaryNode node)
        {
            if (!aspects.Contains(aspect))
                aspects.Add(aspect);
            Merge(RootNode, node);
        }

        private static void Merge(DictionaryNode target, DictionaryNode source)
        {
            foreach (DictionaryAttribute attribute in source.Attributes)
                target.SetAttribute(attribute.Name, attribute.Value);
            foreach (DictionaryNode child in source.ChildNodes)
                Merge(target.GetChildNode(child.Name), child);
        }
    }
}
