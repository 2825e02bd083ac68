// Stand-in for DevExpress, which no registry serves: a property editor that can also edit in a list's cells through a repository item.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public interface IInplaceEditSupport
    {
        RepositoryItem CreateRepositoryItem();
    }
}
