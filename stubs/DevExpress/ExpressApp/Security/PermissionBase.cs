// Stand-in for DevExpress, which no registry serves: base of the old security system's permissions (they are IPermission values a role holds).
using System.Security;

namespace DevExpress.ExpressApp.Security
{
    public abstract class PermissionBase : IPermission
    {
        public IPermission Copy()
        {
            return (IPermission)MemberwiseClone();
        }

        public void Demand()
        {
        }

        public IPermission Intersect(IPermission target)
        {
            return target != null && target.GetType() == GetType() ? Copy() : null;
        }

        public bool IsSubsetOf(IPermission target)
        {
            return target != null && target.GetType() == GetType();
        }

        public IPermission Union(IPermission other)
        {
            return Copy();
        }

        public SecurityElement ToXml()
        {
            return new SecurityElement(GetType().Name);
        }

        public void FromXml(SecurityElement e)
        {
        }
    }
}
