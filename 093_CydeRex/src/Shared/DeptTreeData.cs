/*
 * Plain data record holding an item id, a parent id and a name.
 */
namespace CydeRex.Shared
{
    public class DeptTreeData
    {
        public string ParentId { get; set; }
        public string ItemId { get; set; }
        public string Name { get; set; }
    }
}
