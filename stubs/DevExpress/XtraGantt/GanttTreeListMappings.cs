// Stand-in for DevExpress, which no registry serves: which fields of the task rows hold the key, parent and children; they are the tree list's own.
namespace DevExpress.XtraGantt
{
    public class GanttTreeListMappings
    {
        private readonly DevExpress.XtraTreeList.TreeList owner;

        public GanttTreeListMappings(DevExpress.XtraTreeList.TreeList owner)
        {
            this.owner = owner;
        }

        public string KeyFieldName { get => owner.KeyFieldName; set => owner.KeyFieldName = value; }
        public string ParentFieldName { get => owner.ParentFieldName; set => owner.ParentFieldName = value; }
        public string ChildListFieldName { get => owner.ChildListFieldName; set => owner.ChildListFieldName = value; }
    }
}
