// Stand-in for DevExpress, which no registry serves: the settings of a persistence behavior: where the layout is kept.
namespace DevExpress.Utils.Behaviors.Common
{
    public class PersistenceBehaviorProperties
    {
        public string Path { get; set; }
        public DefaultBoolean StoreChildLayouts { get; set; }
        public Storage Storage { get; set; }
    }
}
