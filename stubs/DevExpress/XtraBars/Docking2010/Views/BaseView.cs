// Stand-in for DevExpress, which no registry serves: the documents a document manager shows, the active one, and the events of their coming, going and activation.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView()
        {
        }

        protected BaseView(IContainer container)
        {
            container?.Add(this);
        }

        public BaseDocumentCollection Documents { get; } = new BaseDocumentCollection();
        public BaseDocument ActiveDocument { get; private set; }

        public event DocumentEventHandler DocumentAdded;
        public event DocumentEventHandler DocumentRemoved;
        public event DocumentEventHandler DocumentActivated;

        public void BeginInit() { }
        public void EndInit() { }

        protected abstract BaseDocument CreateDocument(Control control);

        internal BaseDocument FindDocument(Control control) => Documents.FirstOrDefault(d => d.Control == control);

        internal BaseDocument AddDocument(Control control)
        {
            var document = CreateDocument(control);
            Documents.Add(document);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
            return document;
        }

        internal void RemoveDocument(Control control)
        {
            var document = FindDocument(control);
            if (document == null) return;
            Documents.Remove(document);
            if (ActiveDocument == document) ActiveDocument = null;
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(document));
        }

        internal void ActivateDocument(BaseDocument document)
        {
            if (ActiveDocument == document) return;
            ActiveDocument = document;
            DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
        }
    }
}
