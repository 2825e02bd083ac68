// Stand-in for DevExpress, which no registry serves: joins the PDF bar items to the viewer they command.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfBarController : Component, ISupportInitialize
    {
        PdfViewer control;

        public PdfBarController()
        {
        }

        public PdfBarController(IContainer container)
        {
            container?.Add(this);
        }

        public Collection<BarItem> BarItems { get; } = new Collection<BarItem>();

        public PdfViewer Control
        {
            get { return control; }
            set { control = value; Bind(); }
        }

        void Bind()
        {
            foreach (var item in BarItems)
                if (item is PdfBarItem command) command.Viewer = control;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Bind();
        }
    }
}
