/*
 * Lets only members of the Administrators role use LocalDataViewController: for them its activity
 * follows the software's MultiUser setting, and for everyone else it is switched off.
 */
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.Core.Builder;

namespace QuabeRa.Client.UI.Controllers
{
    public class DisableLocalDataViewController : ViewController
    {
        private IContainer components;

        public DisableLocalDataViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnActivated()
        {
            base.OnActivated();

            // The role is looked up by name in the view's own session; if no such role exists,
            // nobody counts as an administrator.
            var role = View.ObjectSpace.Session.FindObject<Role>(new BinaryOperator("Name", "Administrators"));
            if (role == null)
            {
                Disable();
                return;
            }
            // Assumes the current user is a User; Lookup by the role's Oid returns null when the
            // user lacks that role.
            if (((User)SecuritySystem.CurrentUser).Roles.Lookup(role.Oid) == null)
            {
                Disable();
                return;
            }
            Frame.GetController<LocalDataViewController>().Active.SetItemValue("", SoftwareSingleton.Software.MultiUser);
        }
        private void Disable()
        {
            Frame.GetController<LocalDataViewController>().Active.SetItemValue("", false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
