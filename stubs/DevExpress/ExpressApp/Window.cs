// Stand-in for DevExpress, which no registry serves: a frame shown in its own form.
namespace DevExpress.ExpressApp
{
    public class Window : Frame
    {
    }
}
