// Stand-in for DevExpress, which no registry serves: the application model of the old API: a tree of nodes under the Application root.
namespace DevExpress.ExpressApp
{
    public class Dictionary
    {
        public Dictionary()
            : this(new DictionaryNode("Application"))
        {
        }

        public Dictionary(DictionaryNode rootNode)
        {
            RootNode = rootNode;
        }

        public DictionaryNode RootNode { get; }
    }
}
