// Stand-in for DevExpress, which no registry serves: the resources of a scheduler: a data source and the members its id and caption are read from.
namespace DevExpress.XtraScheduler
{
    public class ResourceDataStorage
    {
        public object DataSource { get; set; }
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
    }
}
