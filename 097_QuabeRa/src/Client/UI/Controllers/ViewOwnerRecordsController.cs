/*
 * Limits list views to the records owned by the current user, unless that user has the
 * Administrators role or the object's ViewAll flag is set. The filter is added to the collection
 * source under the key "ByUser".
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Actions;
using DevExpress.Data.Filtering;

namespace QuabeRa.Client.UI.Controllers
{
    public partial class ViewOwnerRecordsController : ViewController
    {
        public ViewOwnerRecordsController()
        {
            InitializeComponent();
            RegisterActions(components);
            TargetViewType = ViewType.ListView;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            DevExpress.Persistent.BaseImpl.Role roleBYNAME = View.ObjectSpace.Session.FindObject<DevExpress.Persistent.BaseImpl.Role>(new BinaryOperator("Name", "Administrators"));
            DevExpress.Persistent.BaseImpl.User loggedInUser = (DevExpress.Persistent.BaseImpl.User)DevExpress.ExpressApp.SecuritySystem.CurrentUser;

            // If no role named Administrators exists, every user is filtered.
            if (roleBYNAME == null || loggedInUser.Roles.Lookup(roleBYNAME.Oid) == null)
            {
                 foreach (Builder.Core.BusinessObjects.BO bo in Core.Builder.SoftwareSingleton.Software.CustomObjects)
                 {
                     // The criterion keeps only rows whose OwnerID equals the user's Oid, so rows
                     // without an owner are hidden. Because it is stored under a fixed key,
                     // activating the view again replaces the filter instead of adding a second
                     // one.
                     if (bo.BOName.Replace(" ", "") == View.ObjectTypeInfo.Name && !bo.ViewAll)
                     {
                         ((ListView)View).CollectionSource.Criteria["ByUser"] = CriteriaOperator.Parse("!isnull(OwnerID) && OwnerID = ?", loggedInUser.Oid);
                         break;
                     }
                 }
            }
        }
    }
}
