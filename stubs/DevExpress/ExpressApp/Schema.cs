// Stand-in for DevExpress, which no registry serves: the description of the nodes the old application model may hold.
namespace DevExpress.ExpressApp
{
    public class Schema
    {
        public DictionaryNode RootNode { get; }
    }
}
