// Stand-in for DevExpress, which no registry serves: view info of one kind of editor.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class ImageComboBoxEditViewInfo : ComboBoxViewInfo
    {
        public ImageComboBoxEditViewInfo(RepositoryItem item) : base(item)
        {
        }
    }
}
