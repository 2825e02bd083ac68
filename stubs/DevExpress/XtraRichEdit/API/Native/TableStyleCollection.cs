// Stand-in for DevExpress, which no registry serves: the table styles of a document.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableStyleCollection : Collection<TableStyle>
    {
        public TableStyle CreateNew() => new TableStyle();
    }
}
