// Stand-in for DevExpress, which no registry serves: repository items shared by several controls.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class PersistentRepository : Component
    {
        public PersistentRepository()
        {
        }

        public PersistentRepository(IContainer container)
        {
            container?.Add(this);
        }

        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
