// Stand-in for DevExpress, which no registry serves: the kinds of views a grid can create, by name.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraGrid.Registrator
{
    public class InfoCollection : Collection<BaseInfoRegistrator>
    {
        public BaseInfoRegistrator this[string viewName] => this.FirstOrDefault(r => r.ViewName == viewName);
    }
}
