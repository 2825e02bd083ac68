// Stand-in for DevExpress, which no registry serves: a scheduler resource as the resource mappings read it.
namespace DevExpress.Persistent.Base.General
{
    public interface IResource
    {
        object Id { get; }
        string Caption { get; set; }
    }
}
