/*
 * Seeds and configures role-based security. CheckRoles opens its own session on the VistaDB data
 * location and creates the Administrators and Users roles and an Admin user only when a lookup by
 * name finds none, so repeated calls add nothing. GetSecurity and GetAutoLoginSecurity build a
 * SecurityComplex over the same User and Role types and differ only in the authentication they
 * attach. The last two helpers report whether a user holds the Administrators role and whether the
 * current user may edit the model.
 */
using System;
using QuabeRa.Core.Builder;
using QuabeRa.Core.Factory;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Utils;
using QuabeRa.Builder.Core.Security;

namespace QuabeRa.Core.Security
{
    public class TigerSecurity
    {
        public static void CheckRoles()
        {
            // The session is separate from any application object space and gets its connection
            // before the first query.
            Session x = new Session(new DevExpress.Xpo.Metadata.ReflectionDictionary());
            x.Connection = QuabeRa.Builder.Core.Factory.Connection.GetVistaDBConnection(SoftwareSingleton.Datalocation);
            Role admin = x.FindObject<Role>(new BinaryOperator("Name", "Administrators"));
            if (admin == null)
            {
                admin = new Role(x);
                admin.Name = "Administrators";
                // Administrators get full access to every type through typeof(object), plus
                // navigation to User and permission to edit the model.
                admin.AddPermission(new ObjectAccessPermission(typeof(object), ObjectAccess.Create
                    | ObjectAccess.Delete
                    | ObjectAccess.Read
                    | ObjectAccess.Write
                    | ObjectAccess.Navigate));
                admin.AddPermission(new ObjectAccessPermission(typeof(User), ObjectAccess.Navigate, ObjectAccessModifier.Allow));
                admin.AddPermission(new EditModelPermission(ModelAccessModifier.Allow));
                admin.Save();
            }
            Role user = x.FindObject<Role>(new BinaryOperator("Name", "Users"));
            if (user == null)
            {
                user = new Role(x);
                user.Name = "Users";
                // Users start with the same full access, then Deny entries take away writing,
                // creating and deleting of User objects, all access to Role objects, and model
                // editing.
                user.AddPermission(new ObjectAccessPermission(typeof(object), 
                    ObjectAccess.Create | ObjectAccess.Delete | ObjectAccess.Read | ObjectAccess.Write | ObjectAccess.Navigate));
                user.AddPermission(new ObjectAccessPermission(typeof(User), ObjectAccess.Write | ObjectAccess.Create | ObjectAccess.Delete, ObjectAccessModifier.Deny));
                user.AddPermission(new ObjectAccessPermission(typeof(Role), 
                    ObjectAccess.Create | ObjectAccess.Delete | ObjectAccess.Read | ObjectAccess.Write | ObjectAccess.Navigate, ObjectAccessModifier.Deny));
                user.AddPermission(new EditModelPermission(ModelAccessModifier.Deny));
                user.Save();
            }
            // By this point admin is never null, because the first block either found or created
            // it.
            User userAdmin = x.FindObject<User>(new BinaryOperator("UserName", "Admin"));
            if (userAdmin == null)
            {
                userAdmin = new User(x);
                userAdmin.UserName = "Admin";
                userAdmin.FirstName = "Admin";
                userAdmin.LastName = "";
                userAdmin.Roles.Add(admin);
                userAdmin.Save();
            }
        }
        public static SecurityComplex GetSecurity()
        {
            SecurityComplex security = GetSecurityComplex();
            AuthenticationStandard a = new AuthenticationStandard();
            a.LogonParametersType = typeof(AuthenticationStandardLogonParameters);
            a.UserType = typeof(User);
            security.Authentication = a;
            return security;
        }
        /// <summary>
        /// Authentication is left unset here and is filled in by each public factory.
        /// </summary>
        private static SecurityComplex GetSecurityComplex()
        {
            SecurityComplex security = new SecurityComplex();
            security.UserType = typeof(User);
            security.RoleType = typeof(Role);
            return security;
        }
        public static SecurityComplex GetAutoLoginSecurity()
        {
            SecurityComplex security = GetSecurityComplex();
            AutoLoginAuthentication al = new AutoLoginAuthentication();
            security.Authentication = al;
            return security;
        }
        public static bool IsAdmininstator(User user)
        {
            Guard.ArgumentNotNull(user, "user");
            // The criteria counts the user's roles named Administrators, passed in as a parameter;
            // any count above zero gives true, and a null user throws from Guard before this.
            return Convert.ToBoolean(user.Evaluate(CriteriaOperator.Parse("Roles[Name = ?].Count() > 0", "Administrators")));
        }
        public static bool CanEditModel()
        {
            // The answer depends on the security system set up for the running application and its
            // logged-on user.
            return SecuritySystem.IsGranted(new DevExpress.ExpressApp.Security.EditModelPermission(ModelAccessModifier.Allow));
        }
    }
}
