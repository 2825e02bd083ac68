// Stand-in for DevExpress, which no registry serves: the name of the service column in which deferred deletion marks an object.
namespace DevExpress.Xpo.Metadata.Helpers
{
    public static class GCRecordField
    {
        public const string StaticName = "GCRecord";
    }
}
