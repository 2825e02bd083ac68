// Stand-in for DevExpress, which no registry serves: an object that is told the object space it lives in.
namespace DevExpress.ExpressApp
{
    public interface IObjectSpaceLink
    {
        IObjectSpace ObjectSpace { get; set; }
    }
}
