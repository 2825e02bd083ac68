// Stand-in for DevExpress, which no registry serves: the form or control a frame is shown in.
namespace DevExpress.ExpressApp.Templates
{
    public interface IFrameTemplate
    {
    }
}
