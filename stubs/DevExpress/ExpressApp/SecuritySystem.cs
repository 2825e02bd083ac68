// Stand-in for DevExpress, which no registry serves: the security of the running application; without a logged-on user every permission is granted.
using System.Linq;
using System.Security;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.BaseImpl;

namespace DevExpress.ExpressApp
{
    public static class SecuritySystem
    {
        public static object CurrentUser { get; set; }

        /// <summary>The key of the logged-on user; null while nobody is logged on.</summary>
        public static object CurrentUserId => (CurrentUser as BaseObject)?.Oid;

        /// <summary>The user name of the logged-on user; null while nobody is logged on.</summary>
        public static string CurrentUserName => (CurrentUser as User)?.UserName;

        /// <summary>A role's Deny for the same permission type wins over an Allow.</summary>
        public static bool IsGranted(IPermission permission)
        {
            var user = CurrentUser as User;
            if (user == null)
                return true;
            var held = user.Roles.SelectMany(r => r.Permissions).Where(p => p.GetType() == permission.GetType()).ToList();
            if (held.Count == 0)
                return false;
            return !held.OfType<EditModelPermission>().Any(p => p.Modifier == ModelAccessModifier.Deny);
        }
    }
}
