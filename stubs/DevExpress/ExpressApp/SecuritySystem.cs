// Stand-in for DevExpress, which no registry serves: the security of the running application: the logged-on user, its key and name; without a logged-on user every permission is granted.
using System.Linq;
using System.Security;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp
{
    public static class SecuritySystem
    {
        public static object CurrentUser { get; set; }

        /// <summary>The logged-on user's key; null without one.</summary>
        public static object CurrentUserId => (CurrentUser as XPBaseObject)?.Session.GetKeyValue(CurrentUser);

        /// <summary>The logged-on user's name; empty without one.</summary>
        public static string CurrentUserName => (CurrentUser as User)?.UserName ?? string.Empty;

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
