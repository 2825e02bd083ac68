// Stand-in for DevExpress, which no registry serves: shows the MDI children of its form as the documents of its view: a child is added as a document when it joins the form, before it first activates, an activated one becomes the active document and a closed one is removed, the child activated after it becoming the active document.
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        Form mdiParent;

        public DocumentManager()
        {
        }

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        public object Images { get; set; }
        public object MenuManager { get; set; }
        public BaseView View { get; set; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnMdiChildActivate;
            }
        }

        public void BeginInit() { }

        /// <summary>The form is an MDI container by now: its children are added as documents as they join it.</summary>
        public void EndInit()
        {
            var client = mdiParent?.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client != null) client.ControlAdded += (s, e) => AddDocument(e.Control as Form);
        }

        BaseDocument AddDocument(Form child)
        {
            if (child == null || View == null) return null;
            var document = View.FindDocument(child);
            if (document == null)
            {
                document = View.AddDocument(child);
                child.FormClosed += (s, a) =>
                {
                    View.RemoveDocument(child);
                    // Closing the active child activates the next one without MdiChildActivate under Mono: it becomes the active document.
                    if (mdiParent.ActiveMdiChild != child) OnMdiChildActivate(s, a);
                };
            }
            return document;
        }

        void OnMdiChildActivate(object sender, System.EventArgs e)
        {
            var document = AddDocument(mdiParent.ActiveMdiChild);
            if (document != null) View.ActivateDocument(document);
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views) Add(view);
        }
    }
}
