// Stand-in for DevExpress, which no registry serves: which data-source members hold a resource's id and caption.
namespace DevExpress.XtraScheduler
{
    public class ResourceMappingInfo : MappingInfoBase
    {
        public string Id { get; set; }
        public string Caption { get; set; }
    }
}
