// Stand-in for DevExpress, which no registry serves: the frame of a view nested in another view (a detail view's list of its
// collection); the code tells it from a window by its type.
namespace DevExpress.ExpressApp
{
    public class NestedFrame : Frame
    {
    }
}
