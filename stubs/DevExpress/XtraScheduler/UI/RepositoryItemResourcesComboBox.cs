// Stand-in for DevExpress, which no registry serves: the settings of a scheduler's resource picker, an image combo box.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler.UI
{
    public class RepositoryItemResourcesComboBox : RepositoryItemImageComboBox
    {
    }
}
