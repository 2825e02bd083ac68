// Stand-in for DevExpress, which no registry serves: the documents of a view, in the order they were added.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocumentCollection : Collection<BaseDocument>
    {
        public BaseDocument[] ToArray() => this.ToList().ToArray();
    }
}
