// Stand-in for DevExpress, which no registry serves: the description of the nodes the old application model may hold.
namespace DevExpress.ExpressApp
{
    public class Schema
    {
        public Schema(DictionaryNode rootNode)
        {
            RootNode = rootNode;
        }

        public DictionaryNode RootNode { get; }
    }
}
