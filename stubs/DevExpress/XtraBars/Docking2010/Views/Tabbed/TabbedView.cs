// Stand-in for DevExpress, which no registry serves: a view showing documents as tabs; the MDI children are the tabs' contents.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView()
        {
        }

        public TabbedView(IContainer container) : base(container)
        {
        }

        public TabbedViewAppearancePage AppearancePage { get; } = new TabbedViewAppearancePage();
        public DocumentGroupProperties DocumentGroupProperties { get; } = new DocumentGroupProperties();
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();

        protected override BaseDocument CreateDocument(Control control) => new Document(control);
    }

    public class TabbedViewAppearancePage
    {
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class DocumentGroupProperties
    {
        public bool ShowTabHeader { get; set; } = true;
    }

    public class DocumentProperties
    {
        public bool AllowFloat { get; set; } = true;
    }
}
