// Stand-in for DevExpress, which no registry serves: a frame shown in its own form.
namespace DevExpress.ExpressApp
{
    public class Window : Frame
    {
        public Window(XafApplication application, TemplateContext context, bool isMain, params Controller[] controllers)
            : base(application, context, controllers)
        {
            IsMain = isMain;
        }

        public bool IsMain { get; }

        public void Close()
        {
            Dispose();
        }
    }
}
