// Stand-in for DevExpress, which no registry serves: a security role of the old security system: a name and the permissions it grants.
using System.Collections.Generic;
using System.Security;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class Role : BaseObject
    {
        private string name;

        public Role(Session session)
            : base(session)
        {
        }

        public string Name
        {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }

        public List<IPermission> Permissions { get; } = new List<IPermission>();

        public void AddPermission(IPermission permission)
        {
            Permissions.Add(permission);
        }
    }
}
